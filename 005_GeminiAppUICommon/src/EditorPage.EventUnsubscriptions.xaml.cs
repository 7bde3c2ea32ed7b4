using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using System.ComponentModel;
using Windows.Foundation;
using Windows.Foundation.Collections;
using System.Numerics;
using Windows.UI.Text;
using Windows.UI;
using Windows.ApplicationModel.DataTransfer;
using Windows.Storage;
using Windows.System.UserProfile;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using Windows.Graphics.Display;
using System.Web;
using gemini_uwp_bridge;
using Windows.Graphics.Imaging;
using Windows.Storage.Streams;
using Windows.Storage.FileProperties;
using GeminiAppUICommon;
using gemini_ui;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Navigation;
using Windows.UI.Popups;
using Microsoft.UI.Dispatching;
using WinUIExtensions;
using WinUI = Microsoft.UI;

#if PLATFORM_WINDOWSUWP
using Windows.Devices.Input;
using gemini_uwp_bridge.Assets;
using Windows.Foundation.Metadata;
using Windows.Media;
using UWPGeminiApp;
using gemini_ink;
#else
#endif

namespace GeminiAppUICommon
{
    /// <summary>
    /// A class for encapsulating the state of the Editor page
    /// </summary>
    public sealed partial class EditorPage : Page, IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate
    {
        private void RemoveEventHandlers(bool closePopupsAndPanels = true)
        {
            ViewNotifications.UnSubscribe("HOME_BUTTON_PRESS_NOTIFICATION", HomeButtonPressed);
            ViewNotifications.UnSubscribe("FULLSCREEN_MODE_NOTIFICATION", EnterFullScreenMode);
            ViewNotifications.UnSubscribe("NUDGE_BUTTON_PRESS_NOTIFICATION", ToggleNudgeVisibility);
            ViewNotifications.UnSubscribe("INTERACTING_WITH_CANVAS", UpdateInteractingWithCanvas);

            ViewNotifications.UnSubscribe("SHOW_TOAST_NOTIFICATION", ShowToast);
            ViewNotifications.UnSubscribe("HIDE_TOAST_NOTIFICATION", HideToast);
            ViewNotifications.UnSubscribe("ENABLE_DISABLE_UI_ELEMENTS", EnableDisableUIElements);
            ViewNotifications.UnSubscribe("NOTIFY_CANVAS_TRANSFORM", NotifyCanvasTransform);
            ViewNotifications.UnSubscribe("DRAWING_STARTED_NOTIFICATION", DrawingStarted);
            ViewNotifications.UnSubscribe("SHOW_FORMAT_PICKER", ShowFormatPicker);
            ViewNotifications.UnSubscribe("DOCUMENT_RESIZE_NOTIFICATION", DocumentResizeEventHandler);
            ViewNotifications.UnSubscribe("PS_DOC_TO_IMPORT_NOTIFICATION", CloseEditorToImportPSD);
            ViewNotifications.UnSubscribe("DOCUMENT_BROWSER_OPEN_DOCUMENT_URI_NOTIFICATION", CloseEditorToOpenCPSD);
            ViewNotifications.UnSubscribe("PUBLISH_AND_EXPORT_NOTIFICATION", ShowPublishAndExportPopupHandler);
            ViewNotifications.UnSubscribe("SHARE_ASSET_NOTIFICATION", ShowShareAssetLinkDialog);
            ViewNotifications.UnSubscribe("PREVIEW_TIME_LAPSE_NOTIFICATION", ShowTimelapsePreview);
            ViewNotifications.UnSubscribe("MODAL_ELEMENT_OPENED_NOTIFICATION", modalElementOpened);
            ViewNotifications.UnSubscribe("MODAL_ELEMENT_CLOSED_NOTIFICATION", modalElementClosed);
            ViewNotifications.UnSubscribe(kInviteLeaveEditorNotification, InviteLeaveEditor);
            ViewNotifications.UnSubscribe("SHAPES_VIEW_SHOW_LEARN_CONTENT_NOTIFICATION", CloseDocAndOpenCaptureShapeLesson);
            ViewNotifications.UnSubscribe(kNotifyDocumentRotation, OnDocumentRotation);
            ViewNotifications.UnSubscribe("SHOW_FONT_BROWSER", ShowFontBrowser);
            ViewNotifications.UnSubscribe("STYLUS_PRESSURE_CURVE_EDITOR_CLOSED_NOTIFICATION", DisableDismissPopupsAfterOtherPopoupDismissed);
            ViewNotifications.UnSubscribe("PAYWALL_POPUP_OPENED_NOTIFICATION", DisableDismissPopupsAfterOtherPopoupDismissed);
            ViewNotifications.UnSubscribe(kCreateGridNotification, CreateGridAsync);
            ViewNotifications.UnSubscribe("COLOR_WELL_DRAG_DROP_IN_PROGRESS_NOTIFICATION", SetDropInteraction);
            ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);

            if (closePopupsAndPanels) {
                _panelManager.CloseAllPopupsAndPanels();
            }

            _hostPanel.SizeChanged -= _toastManager.RealignToasts;
            _panelManager.PrepareEditorForDockOrUndockEvent -= UpdateHighlightedViewForPanelContainer;
            _panelManager.DockOrUndockPanelContainerEvent -= DockOrUndockPanelContainer;
            _panelManager.PanelTranslationBeginEvent -= HandleBeginTranslationOnHighlightedView;
            _panelManager.PanelTranslationEvent -= HandleTranslationOnHighlightedView;
            _panelManager.PanelTranslationEndedEvent -= HandleEndTranslationOnHighlightedView;
            _panelManager.RemoveDockedOrFloatingPanelEvent -= RemoveDockedOrFloatingPanel;
            _panelManager.ShowDockedOrFloatingPanelContainersEvent -= ShowDockedOrFloatingPanels;
            _panelManager.ShouldAllowFurtherDockingEvent -= ShouldAllowFurtherDocking;
            _panelManager.RegisterGotFocusEvent -= RegisterGotFocusToDismissPopup;
            _panelManager.UnregisterGotFocusEvent -= UnregisterGotFocus;
            _panelManager.UpdateExplicitlyOpenedPanelsListEvent -= this.UpdatePanelsList;
            _panelManager.BringPanelContanerToFrontEvent -= BringPanelViewToFront;
            _panelManager.IsPanelHiddenEvent -= this.IsPanelHiddenEvent;
            _panelManager.ShouldPanelBeVisibleEvent -= this.ShouldPanelBeVisible;
            _panelManager.RemovePanelFromExplicitListEvent -= this.RemovePanelFromExplicitListEventHandler;

            _layersDataSource?.DeregisterBridgeEvents();

            _topBarContainer.HelpMenuButtonTappedEvent -= OpenHelpMenu;
            _topBarContainer.InviteInPopupOpenEvent -= InviteInButtonTapped;
            _topBarContainer.SharePopupOpenEvent -= ShareDocumentPage;
            _topBarContainer.DocumentSettingsButtonTappedEvent -= ShowDocumentSettingsPopup;
            _topBarContainer.HeaderLabelClickedEvent -= TopBarLabelClicked;
            _topBarContainer.ScaleIndicatorClickedEvent -= OpenNumericKeypadPopupForZooming;
            _topBarContainer.ScaleIndicatorDragEvent -= OnScaleIndicatorDragEvent;
            _layerStackContainer.MotionPathTransformDialogCancelledEvent -= MotionPathTransformDialogCancelled;
            if (_textKeyboardViewContainer != null)
            {
                _textKeyboardViewContainer.TextKeyboardDidShowKeyboardEvent -= TextKeyboardDidShowkeyboard;
                _textKeyboardViewContainer.TextKeyboardDidHideKeyboardEvent -= TextKeyboardDidHidekeyboard;
                _textKeyboardViewContainer.TextCommandbarStyleTextButtonClickedEvent -= OnStyleTextButtonTap;
                ViewNotifications.UnSubscribe("EYEDROPPER_SAMPLING_BEGAN_EVENT", EyedropperSamplingBegan);
                ViewNotifications.UnSubscribe("EYEDROPPER_SAMPLING_ENDED_EVENT", EyedropperSamplingEnded);
                ViewNotifications.UnSubscribe("OPEN_LAYER_PROPERTY_PANEL_WITH_FONTS_DROPDOWN", OpenLayerPropertyPanelWithFontsDropdown);
            }

            DisplayUtils.OrientationChangedEvent -= OnScreenOrientationChanged;
            XamlRoot.Changed -= XamlRootPropertyChanged;
            _editErrorWatcher?.ReleaseReferences();

            AccountModelBridge.Instance().IsPaidUserChangedEvent -= OnIsPaidUserChangedEvent;
            CoachingContextBridge.Instance().CoachingContextEvent -= CoachingContextEvent;

            XamlRoot.Content.PreviewKeyDown -= DismissPopupOnEscapeKeyDown;
            if (_closeWebView2Processes) WebView2Utils.Close();
        }

        private void AttachKeyEvents()
        {
            KeyProcessor.Instance.SetProcessorDelegate(new WeakReference<IKeyboardShortcutProcessorDelegate>(this));
            KeyProcessor.Instance.SetActionDelegate(new WeakReference<IKeyboardShortcutActionDelegate>(this));

            _bridgeContainer.KeyboardShortcutBridge(bridge =>
            {
                bridge.KeyAlertEventInstance += HandleKeyAlertEvent;
                bridge.KeyErrorEventInstance += HandleKeyErrorEvent;
                bridge.ToggleTMEvent += ToggleTouchModifier;
                bridge.ZoomInEvent += ZoomIn;
                bridge.ZoomOutEvent += ZoomOut;
                bridge.RotateCWEvent += RotateCW;
                bridge.RotateCCWEvent += RotateCCW;
                bridge.NavigateHomeEvent += PerformNavigateHome;
                bridge.ToggleFullScreenEvent += PerformToggleFullScreen;
                bridge.PublishAndExportEvent += PerformPublishAndExport;
                bridge.QuickExportEvent += PerformQuickExport;
                bridge.FlipCanvasHorizontalEvent += PeformDocumentFlipHorizontal;
                bridge.FlipCanvasVerticalEvent += PeformDocumentFlipVertical;
                bridge.SaveDocumentEvent += SaveWithKeyboardShortcut;
            });

            _bridgeContainer.DocBridge(bridge =>
            {
                bridge.PanGestureKBSCStartedEvent += PanGestureKBSCStartedEvent;
            });
        }

        private void RemoveKeyEvents()
        {
            KeyProcessor.Instance.SetProcessorDelegate(null);
            KeyProcessor.Instance.SetActionDelegate(null);

            _bridgeContainer.KeyboardShortcutBridge(bridge =>
            {
                bridge.KeyAlertEventInstance -= HandleKeyAlertEvent;
                bridge.KeyErrorEventInstance -= HandleKeyErrorEvent;
                bridge.ToggleTMEvent -= ToggleTouchModifier;
                bridge.ZoomInEvent -= ZoomIn;
                bridge.ZoomOutEvent -= ZoomOut;
                bridge.RotateCWEvent -= RotateCW;
                bridge.RotateCCWEvent -= RotateCCW;
                bridge.NavigateHomeEvent -= PerformNavigateHome;
                bridge.ToggleFullScreenEvent -= PerformToggleFullScreen;
                bridge.PublishAndExportEvent -= PerformPublishAndExport;
                bridge.QuickExportEvent -= PerformQuickExport;
                bridge.FlipCanvasHorizontalEvent -= PeformDocumentFlipHorizontal;
                bridge.FlipCanvasVerticalEvent -= PeformDocumentFlipVertical;
                bridge.SaveDocumentEvent -= SaveWithKeyboardShortcut;
            });

            _bridgeContainer.DocBridge(bridge =>
            {
                bridge.PanGestureKBSCStartedEvent -= PanGestureKBSCStartedEvent;
            });
        }

        private void PanGestureKBSCStartedEvent()
        {
            KeyProcessor.Instance.SetPanGestureKBSC();
        }

        private void RegisterForAutoSaveAndMemoryMonitor()
        {
            if (!_autoSaveAndStorageMonitoringStarted)
            {
                _bridgeContainer.DocBridge(bridge =>
                {
                    bridge.RegisterDocumentSessionForAutoSave();
                    bridge.RegisterCurrentDocumentSessionForStrorageMonitoring();
                    bridge.LowStorageForSavingEvent += ShowLowStorageAlertIfPossible;
                });
                _autoSaveAndStorageMonitoringStarted = true;
            }
        }
        private void DeRegisterForAutoSaveAndMemoryMonitor()
        {
            if (_autoSaveAndStorageMonitoringStarted)
            {
                _bridgeContainer.DocBridge(bridge =>
                {
                    bridge.UnRegisterDocumentSessionForAutoSave();
                    bridge.UnRegisterCurrentDocumentSessionForStorageMonitoring();
                    bridge.LowStorageForSavingEvent -= ShowLowStorageAlertIfPossible;
                });
                _autoSaveAndStorageMonitoringStarted = false;
            }
        }

        private void FadeInCanvasAndHideLoadDrawingSpinner()
        {
            PopupSpinner.HideSpinnerForOperationsWhichBlockMainThread(ref _loadingDrawingSpinnerPopup);

            _bridgeContainer.DocBridge(bridge =>
            {
                bridge.DrawingLoadedEventHandler -= FadeInCanvasAndHideLoadDrawingSpinner;
            });

            var child = _canvasView;
            Storyboard storyBoard = new Storyboard();
            AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyBoard, 0, 1, 500, child, "(UIElement.Opacity)");
            storyBoard.Begin();

            var weakContainer = new WeakReference<EditorPage>(this);
            storyBoard.Completed += (sender, e) =>
            {
                if (weakContainer.TryGetTarget(out EditorPage editorPage))
                {
                    editorPage.IsHitTestVisible = true;
                    editorPage._bridgeContainer.DocBridge(bridge =>
                    {
                        ViewNotifications.Notify("DOCUMENT_CREATED_FROM_FORMAT_NOTIFICATION", bridge);
                        editorPage.ShowPPODialogIfNeeded();

                        if (!bridge.isPreExistingDoc() && !GalleryPage._isRunningAutomation)
                        {
                            editorPage.ShowSavingToCloudNoticeIfNeeded();
                        }

                        editorPage._taskBarContainer.showMotionUI();
                    });
                }
            };
        }

        private void PerformShapeActions(bool isErase)
        {
            if (isErase)
            {
                _bridgeContainer.ShapesBridge(bridge => bridge.ReportShapeActionTouchModifierAnalytics(true));
                _shapeActionUtil.ShowEraseShapeDialogIfNeeded(_bridgeContainer, true);
            }
            else
            {
                _bridgeContainer.ShapesBridge(bridge => bridge.ReportShapeActionTouchModifierAnalytics(false));
                _shapeActionUtil.ShowFillShapeDialogIfNeeded(_bridgeContainer, true);
            }
            SendTouchModifierAnalyticsEvent(isErase);
        }

        private void SendTouchModifierAnalyticsEvent(bool isErase)
        {
            AnalyticsEventValueType eventValue = isErase ? AnalyticsEventValueType.EraseTouchModifier : AnalyticsEventValueType.DrawOnTop;
            _bridgeContainer.ToolsBridge(bridge =>
            {
                TouchModifierEventsBridge.sendTouchModifierAnalyticsEvent(eventValue, bridge.GetTouchModifierState(), bridge.GetTouchModifierLockedState());
            });
        }

        private void ShowPPODialogIfNeeded()
        {
            bool motionPPOExists = _bridgeContainer.LayersBridge(bridge => bridge.HasNonGESupportedMotionLayers());
            bool imagePPOExists = !motionPPOExists && !AppSettingsBridge.IsPPOPreservedDialogSuppressed() && _bridgeContainer.LayersBridge(bridge => bridge.HasNonGESupportedLayers());

            if (motionPPOExists)
            {
                if (_imageDialog == null)
                {
                    string message = LocalizationUtils.GetLocalizedString("GEM_DIALOG_MOTION_PPO_BODY");
                    message = message.Replace("@", Environment.NewLine);
                    _imageDialog = new ImageDialogView(LocalizationUtils.GetLocalizedString("GEM_DIALOG_MOTION_PPO_TITLE"), message,
                        LocalizationUtils.GetLocalizedString("GEM_DIALOG_MOTION_PPO_OK_ACTION_TEXT"), null,
                        "ms-appx:///gemini_ui/Assets/Dialogs/S_IlluPSLayersPreserved.png", kImageDialogHeight);


                    _customDialog = new Dialog() { Content = _imageDialog };
                    _imageDialog.ButtonClickedEvent += (isCheckboxChecked) =>
                    {
                        _customDialog.Hide();
                        _customDialog = null;
                        _imageDialog = null;
                    };
                    _customDialog.ShowDialogAfterDelay(0.0);
                }
            }
            else if (imagePPOExists)
            {

                if (_imageDialog == null)
                {
                    _imageDialog = new ImageDialogView(LocalizationUtils.GetLocalizedString("GEM_DIALOG_PRESERVE_PPO_TITLE"),
                     LocalizationUtils.GetLocalizedString("GEM_DIALOG_PRESERVE_PPO_BODY"),
                     LocalizationUtils.GetLocalizedString("GEM_DIALOG_PRESERVE_PPO_OK_ACTION_TEXT"), null,
                     "ms-appx:///gemini_ui/Assets/Dialogs/S_IlluPSLayersPreserved.png", kImageDialogHeight);

                    _imageDialog.AddCheckBox(LocalizationUtils.GetLocalizedString("GEM_DIALOG_PRESERVE_PPO_LAYERS_DONT_SHOW"));
                    _customDialog = new Dialog() { Content = _imageDialog };
                    _imageDialog.ButtonClickedEvent += (isCheckboxChecked) =>
                    {
                        if (isCheckboxChecked)
                        {
                            AppSettingsBridge.SetSuppressPPOPreservedDialog();
                        }
                        _customDialog.Hide();
                        _customDialog = null;
                        _imageDialog = null;
                    };
                    _customDialog.ShowDialogAfterDelay(0.0);
                }
            }
        }

        private void ShowSavingToCloudNoticeIfNeeded()
        {
            if (!AppSettingsBridge.SavingToCloudNoticeDisplayed() && _imageDialog == null)
            {
                _imageDialog = new ImageDialogView(LocalizationUtils.GetLocalizedString("GEM_DIALOG_SAVING_TO_CLOUD_TITLE"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_SAVING_TO_CLOUD_BODY"),
                    LocalizationUtils.GetLocalizedString("GEM_DIALOG_SAVING_TO_CLOUD_OK_ACTION_TEXT"), null,
                "ms-appx:///gemini_ui/Assets/Dialogs/S_IlluSaveToCloudAutomatically.png", 400);

                _customDialog = new Dialog() { Content = _imageDialog };
                _imageDialog.ButtonClickedEvent += SavingToCloudButtonClicked;
                _customDialog.ShowDialogAfterDelay(0.0);
            }
        }

        private void SavingToCloudButtonClicked(bool isCheckboxChecked)
        {
            _imageDialog.ButtonClickedEvent -= SavingToCloudButtonClicked;
            AppSettingsBridge.SetSavingToCloudNoticeDisplayed(true);
            _customDialog.Hide();
            _customDialog = null;
            _imageDialog = null;
        }

        private void UndoRedoStateChanged(DocumentBridge sender, bool undoEnabled, bool redoEnabled, uint undoCount, uint redoCount)
        {
            if ((undoEnabled || redoEnabled) && _isLearn)
            {
                _isLearn = false;
            }

            if (undoCount > _undosFromRotates)
            {
                _documentShouldRotateWithDevice = false;
            }
            else
            {
                _documentShouldRotateWithDevice = !_bridgeContainer.DocBridge(bridge => bridge.isPreExistingDoc());
            }
        }
    }
}
