/*
 * Connects the editor page to everything that can signal it. AddEventHandlers subscribes handlers
 * to named view notifications, panel manager events, bridge events reached through the bridge
 * container, the top bar, layer stack and text keyboard containers, and app-wide singletons. It
 * reads XamlRoot twice, so XamlRoot must be set before it runs or a NullReferenceException
 * follows. The small handlers below mostly turn one signal into another: Escape broadcasts a
 * close-all-popups notification, and a new cloud id reaches both the invite container and the
 * notification bus.
 */
using System;
using Rect = Windows.Foundation.Rect;
using Point = Windows.Foundation.Point;
using Windows.System.Threading;
using Microsoft.UI;
using Microsoft.UI.Composition;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

using gemini_ui;
using gemini_uwp_bridge;


namespace GeminiAppUICommon
{
    public sealed partial class EditorPage : Page, IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate
    {
        /// <summary>
        /// Every subscription uses +=, so calling this a second time would register each handler
        /// again and make it run twice per event.
        /// </summary>
        private void AddEventHandlers()
        {
            // Toast Notifications
            _hostPanel.SizeChanged += _toastManager.RealignToasts;

            // Orientation change events
            DisplayUtils.OrientationChangedEvent += OnScreenOrientationChanged;
            // Both orientation fields start at the current orientation, so code that compares
            // against them has a real value before the first orientation change arrives.
            _prevOrientation = DisplayUtils.CurrentOrientation;
            _lastOrientationBeforeEnteringFullScreenMode = _prevOrientation;
            XamlRoot.Changed += XamlRootPropertyChanged;
            // Notifications are matched by exact string name, so a typo here or at the sender
            // leaves the handler silently unsubscribed. A few names come from constants such as
            // kInviteLeaveEditorNotification and must be changed there.
            ViewNotifications.Subscribe("HOME_BUTTON_PRESS_NOTIFICATION", HomeButtonPressed);
            ViewNotifications.Subscribe("FULLSCREEN_MODE_NOTIFICATION", EnterFullScreenMode);
            ViewNotifications.Subscribe("NUDGE_BUTTON_PRESS_NOTIFICATION", ToggleNudgeVisibility);
            ViewNotifications.Subscribe("INTERACTING_WITH_CANVAS", UpdateInteractingWithCanvas);
            ViewNotifications.Subscribe("SHOW_TOAST_NOTIFICATION", ShowToast);
            ViewNotifications.Subscribe("HIDE_TOAST_NOTIFICATION", HideToast);
            ViewNotifications.Subscribe("ENABLE_DISABLE_UI_ELEMENTS", EnableDisableUIElements);
            ViewNotifications.Subscribe("NOTIFY_CANVAS_TRANSFORM", NotifyCanvasTransform);
            ViewNotifications.Subscribe("DRAWING_STARTED_NOTIFICATION", DrawingStarted);
            ViewNotifications.Subscribe("SHOW_FORMAT_PICKER", ShowFormatPicker);
            ViewNotifications.Subscribe("DOCUMENT_RESIZE_NOTIFICATION", DocumentResizeEventHandler);
            ViewNotifications.Subscribe("PS_DOC_TO_IMPORT_NOTIFICATION", CloseEditorToImportPSD);
            ViewNotifications.Subscribe("DOCUMENT_BROWSER_OPEN_DOCUMENT_URI_NOTIFICATION", CloseEditorToOpenCPSD);
            ViewNotifications.Subscribe("PUBLISH_AND_EXPORT_NOTIFICATION", ShowPublishAndExportPopupHandler);
            ViewNotifications.Subscribe("SHARE_ASSET_NOTIFICATION", ShowShareAssetLinkDialog);
            ViewNotifications.Subscribe("PREVIEW_TIME_LAPSE_NOTIFICATION", ShowTimelapsePreview);
            ViewNotifications.Subscribe("MODAL_ELEMENT_OPENED_NOTIFICATION", modalElementOpened);
            ViewNotifications.Subscribe("MODAL_ELEMENT_CLOSED_NOTIFICATION", modalElementClosed);
            ViewNotifications.Subscribe(kInviteLeaveEditorNotification, InviteLeaveEditor);
            ViewNotifications.Subscribe("SHAPES_VIEW_SHOW_LEARN_CONTENT_NOTIFICATION", CloseDocAndOpenCaptureShapeLesson);
            ViewNotifications.Subscribe(kNotifyDocumentRotation, OnDocumentRotation);
            ViewNotifications.Subscribe("SHOW_FONT_BROWSER", ShowFontBrowser);
            // Two different notifications, the pressure curve editor closing and the paywall popup
            // opening, share one handler.
            ViewNotifications.Subscribe("STYLUS_PRESSURE_CURVE_EDITOR_CLOSED_NOTIFICATION", DisableDismissPopupsAfterOtherPopoupDismissed);
            ViewNotifications.Subscribe("PAYWALL_POPUP_OPENED_NOTIFICATION", DisableDismissPopupsAfterOtherPopoupDismissed);
            ViewNotifications.Subscribe(kCreateGridNotification, CreateGridAsync);
            ViewNotifications.Subscribe("COLOR_WELL_DRAG_DROP_IN_PROGRESS_NOTIFICATION", SetDropInteraction);
            ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);


            // Panel Manager
            // Docking and Undocking
            _panelManager.PrepareEditorForDockOrUndockEvent += UpdateHighlightedViewForPanelContainer;
            // Panel manager events are plain .NET events; each handler here is called
            // synchronously by the panel manager when it raises the event.
            _panelManager.DockOrUndockPanelContainerEvent += DockOrUndockPanelContainer;
            _panelManager.PanelTranslationBeginEvent += HandleBeginTranslationOnHighlightedView;
            _panelManager.PanelTranslationEvent += HandleTranslationOnHighlightedView;
            _panelManager.PanelTranslationEndedEvent += HandleEndTranslationOnHighlightedView;
            _panelManager.RemoveDockedOrFloatingPanelEvent += RemoveDockedOrFloatingPanel;
            _panelManager.ShowDockedOrFloatingPanelContainersEvent += ShowDockedOrFloatingPanels;
            _panelManager.ShouldAllowFurtherDockingEvent += ShouldAllowFurtherDocking;
            _panelManager.BringPanelContanerToFrontEvent += BringPanelViewToFront;

            //Explicitly opened panel list update for the floating panels.
            _panelManager.UpdateExplicitlyOpenedPanelsListEvent += UpdatePanelsList;
            _panelManager.IsPanelHiddenEvent += IsPanelHiddenEvent;
            _panelManager.ShouldPanelBeVisibleEvent += ShouldPanelBeVisible;
            _panelManager.RemovePanelFromExplicitListEvent += RemovePanelFromExplicitListEventHandler;
            _panelManager.RegisterGotFocusEvent += RegisterGotFocusToDismissPopup;
            _panelManager.UnregisterGotFocusEvent += UnregisterGotFocus;

            // Doc Bridge:
            _bridgeContainer.GridViewBridge(bridge =>
            {
                // Each bridge subscription happens inside the callback given to the container, so
                // it attaches to whatever bridge instance the container hands to that callback.
                bridge.GridEditModeChangedEvent += OnGridEditModeChanged;
            });
            _bridgeContainer.DocBridge(bridge =>
            {
                // DocBridge is requested twice in this method, here and below for undo/redo state;
                // both sets of handlers end up on the bridge the container supplies.
                bridge.CloudIdCreated += CloudIdCreatedEvent;
                bridge.DismissOpenPopupsHandler += DismissOpenPopups;
                bridge.FigureDrawingAreaChangedEvent += UpdateBottomHudBarViewStateInternal;
                bridge.BackgroundSaveConflictEvent += BackgroundSaveConflictHandler;
            });

            _bridgeContainer.EditStateBridge(bridge =>
            {
                // Undo count changes and transform type changes both lead to the same selection
                // visibility refresh.
                bridge.UndoCountChangeEvent += SelectionVisiblilityUpdateHandler;
                bridge.TransformTypeChangeEvent += SelectionVisiblilityUpdateHandler;
                bridge.MotionTransformTypeChangeEvent += MotionTransformTypeChanged;
            });

            _bridgeContainer.LayersBridge(bridge =>
            {
                bridge.LayerContentOrMetadataChangedEvent += LayerContentOrMetadataChangedEventHandler;
                bridge.LayerSelectionChangedEvent += LayerSelectionChangedEvent;
            });

            // Subscribe to Tools/Selection bridge events
            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.ChangingSelectionContentsEvent += DebounceBottomHudBar;
            });

            // Motion bridge handlers are attached only when the Animation feature is available;
            // otherwise motion and timeline events never reach this page.
            if (FeatureAvailabilityBridge.Animation())
            {
                _bridgeContainer.MotionBridge(bridge =>
                {
                    bridge.MotionEnabledChanged += UpdateMotionTimelineState;
                    bridge.MotionPathEnabledChanged += UpdateMotionTimelineState;
                    bridge.MotionPlayStateChanged += MotionPlayStateChanged;
                    bridge.DocumentTimelineEnabledChanged += UpdateDocumentTimelineContainer;
                });
            }

            // Top bar container
            _topBarContainer.HelpMenuButtonTappedEvent += OpenHelpMenu;
            // Top bar events are forwarded to page methods, such as the invite, share, document
            // settings and zoom entry points.
            _topBarContainer.InviteInPopupOpenEvent += InviteInButtonTapped;
            _topBarContainer.SharePopupOpenEvent += ShareDocumentPage;
            _topBarContainer.DocumentSettingsButtonTappedEvent += ShowDocumentSettingsPopup;
            _topBarContainer.HeaderLabelClickedEvent += TopBarLabelClicked;
            _topBarContainer.ScaleIndicatorClickedEvent += OpenNumericKeypadPopupForZooming;
            // Dragging the scale indicator zooms directly, while a click opens a numeric keypad
            // popup instead.
            _topBarContainer.ScaleIndicatorDragEvent += OnScaleIndicatorDragEvent;

            // Layer stack container
            _layerStackContainer.MotionPathTransformDialogCancelledEvent += MotionPathTransformDialogCancelled;

            // Text keyboard container
            _textKeyboardViewContainer.TextKeyboardDidShowKeyboardEvent += TextKeyboardDidShowkeyboard;
            _textKeyboardViewContainer.TextKeyboardDidHideKeyboardEvent += TextKeyboardDidHidekeyboard;
            _textKeyboardViewContainer.TextCommandbarStyleTextButtonClickedEvent += OnStyleTextButtonTap;


            // These eyedropper and font dropdown notifications are registered apart from the main
            // block above; they are still part of the same single setup pass.
            ViewNotifications.Subscribe("EYEDROPPER_SAMPLING_BEGAN_EVENT", EyedropperSamplingBegan);
            ViewNotifications.Subscribe("EYEDROPPER_SAMPLING_ENDED_EVENT", EyedropperSamplingEnded);
            ViewNotifications.Subscribe("OPEN_LAYER_PROPERTY_PANEL_WITH_FONTS_DROPDOWN", OpenLayerPropertyPanelWithFontsDropdown);

            // TextBridge is also requested twice, once for the transform-or-edit decision and
            // again below for text layer creation completion.
            _bridgeContainer.TextBridge(bridge =>
            {
                bridge.ShouldStartTextLayerTransformOrEdit += ShouldStartTextLayerTransformOrEditHandler;
            });

            // Autosave and memory monitoring registration happens in the middle of the
            // subscriptions, after the text bridge hookup and before the undo/redo and layers data
            // source hookups.
            RegisterForAutoSaveAndMemoryMonitor();

            _bridgeContainer.DocBridge(bridge =>
            {
                bridge.UndoRedoStateChangeEvent += UndoRedoStateChanged;
            });

            // The layers data source registers its own bridge handlers; this call only triggers
            // that.
            _layersDataSource.RegisterBridgeEvents();

            _bridgeContainer.ShapesBridge(bridge =>
            {
                bridge.PerformShapeActionEventHandler += PerformShapeActions;
            });

            _bridgeContainer.TextBridge(bridge =>
            {
                bridge.TextLayerCreationCompletedEvent += TextLayerCreationCompletedHandler;
            });

            // The error presenter is kept in a field so it stays referenced for as long as the
            // page holds it.
            _editErrorWatcher = new ErrorPresenter(_bridgeContainer);
            // Paid-user and shutdown events come from process-wide singletons rather than the
            // bridge container, so these handlers are attached to objects outside the page.
            AccountModelBridge.Instance().IsPaidUserChangedEvent += OnIsPaidUserChangedEvent;
            ApplicationBridge.Instance().AppShutdownEvent += HandleAppShutdown;
            _bridgeContainer.EditStateBridge(bridge =>
            {
                bridge.EditInProgressChangeEvent += UpdateEditInProgress;
            });

            // The coaching bridge singleton is stored in a field as well as subscribed to, so the
            // same instance is on hand later.
            coachingContextBridgeInstance = CoachingContextBridge.Instance();
            coachingContextBridgeInstance.CoachingContextEvent += CoachingContextEvent;

               // use preview keydown event because it doesn't place focus on accelerator button & allows dismiss panels without keyboard focus issues.
            XamlRoot.Content.PreviewKeyDown += DismissPopupOnEscapeKeyDown;
        }

        /// <summary>
        /// Cancelling the motion path transform dialog also takes the top bar out of transform
        /// mode, keeping the two in step.
        /// </summary>
        private void MotionPathTransformDialogCancelled()
        {
            _topBarContainer.AbortTransformMode();
        }

        /// <summary>
        /// Runs during the preview (tunneling) phase and does not set Handled, so the Escape key
        /// still continues to whatever element has focus after popups are asked to close.
        /// </summary>
        private void DismissPopupOnEscapeKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == Windows.System.VirtualKey.Escape)
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            }
        }

        /// <summary>
        /// Unlike the preview handler, this marks every accelerator invocation as handled,
        /// including keys other than Escape, which then notify nothing.
        /// </summary>
        private void DismissPopupOnEscapeKeyAccelerator(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs e)
        {
            if (e.KeyboardAccelerator.Key.Equals(Windows.System.VirtualKey.Escape))
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            }
            e.Handled = true;
        }

        /// <summary>
        /// The placement target is not used; a drag only applies the new zoom percentage through
        /// SetZoomPercentage.
        /// </summary>
        private void OnScaleIndicatorDragEvent(FrameworkElement popupPlacementTarget, double newDrawingViewZoomPercentage,
                                                DrawingScaleChangedHandler drawingScaleChangedHandler)
        {
            // The handler is passed through so the caller's scale-change callback can be driven by
            // the new zoom.
            SetZoomPercentage(newDrawingViewZoomPercentage, drawingScaleChangedHandler, false);
        }

        /// <summary>
        /// Called from the doc bridge once a cloud id exists for the document.
        /// </summary>
        private void CloudIdCreatedEvent()
        {
            // The invite container may not have been created yet, so it is told only when present,
            // while the notification goes out in both cases.
            if (_inviteInViewContainer != null)
            {
                _inviteInViewContainer.CloudIdCreated();
            }
            ViewNotifications.Notify(kCloudIdCreatedNotification);
        }

        /// <summary>
        /// Reports through ret whether anything was closed: false when no popup, dropdown or font
        /// browser is open.
        /// </summary>
        void DismissOpenPopups(out bool ret)
        {
            // Starting at false means ret stays false unless one of the checks below actually
            // closes something.
            ret = false;
            // The two checks are independent, so one call can close both the panel manager popups
            // and the font browser; ret is true if either was open.
            if (_panelManager.HasPopupsOrDropdown())
            {
                _panelManager.CloseAllPopups(false);
                ret = true;
            }
            if (_isFontBrowserPopupOpen)
            {
                CloseFontBrowser();
                ret = true;
            }
        }
    }
}
