/*
 * Runs the editor page's side controls. It starts rotate, flip and resize operations, asking
 * before it flattens layers the bridge reports as unsupported. It opens and closes the app
 * settings panel, the format picker and the help-map popups. It loads and unloads the floating
 * touch modifier and nudge tool, moves the layout when the toolbar changes side, and opens and
 * closes the lesson card. Popup, dialog and tool fields are set on open and nulled on close, so an
 * Unload or Hide must follow its Load or Show. Dialog and fade-out callbacks reach the page
 * through a WeakReference and do nothing if it no longer exists.
 */
using Adobe.SpectrumComponents.Controls;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using Windows.ApplicationModel;
using Windows.ApplicationModel.DataTransfer;
using Windows.Graphics.Display;
using Windows.Storage;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Markup;
using System.CodeDom.Compiler;
using Windows.UI;
using WinUIExtensions;

namespace GeminiAppUICommon
{
    public sealed partial class EditorPage : Page, IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate
    {
        #region Document Transform Operations

        /// <summary>
        /// Runs a rotate or flip action, first asking the user to flatten if needed. Only the first
        /// call while _wasTransformOperationDoneInDocumentSettings is false locks the UI, starts
        /// transform mode and asks the layers bridge about unsupported layers. Later calls reuse
        /// that cached answer in _showFlattenLayersDialog. The flip argument only chooses between
        /// the flip and rotate title and body strings.
        /// </summary>
        private void StartDocumentTransformOperation(Action action, bool flip = false)
        {
            // This guard makes the UI lock, BeginTransformMode and the layer query happen once.
            // Further transforms skip all three.
            if (!_wasTransformOperationDoneInDocumentSettings)
            {
                _wasTransformOperationDoneInDocumentSettings = true;
                // Hit testing is switched off before transform mode begins, so taps on the chrome
                // or canvas are ignored while the transform is active.
                EnableUIElements(false);
                _bridgeContainer.DrawingViewBridge((DrawingViewBridge bridge) => { bridge.BeginTransformMode(); });
                // The answer is cached here and read by every later call in the same transform
                // session instead of asking the bridge again.
                _showFlattenLayersDialog = _bridgeContainer.LayersBridge(delegate (LayersBridge bridge) { return bridge.HasNonGESupportedLayers(); });
            }


            // When no flattening is needed, the action runs at once in the else branch. Otherwise
            // it runs only from the dialog's confirm callback.
            if (_showFlattenLayersDialog)
            {
                // The dialog callbacks capture this weak reference instead of the page. If the
                // page is gone when a button is pressed, the callback does nothing.
                WeakReference<EditorPage> weakEditorPage = new WeakReference<EditorPage>(this);
                string title = flip ? LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLIP_PPO_LAYERS_TITLE") : LocalizationUtils.GetLocalizedString("GEM_DIALOG_ROTATE_PPO_LAYERS_TITLE");
                string body = flip ? LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLIP_PPO_LAYERS_BODY") : LocalizationUtils.GetLocalizedString("GEM_DIALOG_ROTATE_PPO_LAYERS_BODY");

                // Arguments are the dialog type, the title, the body, the flatten and go-back
                // button texts, then the two callbacks. The first callback hides and releases the
                // dialog and runs the action. The second only hides and releases it, so the
                // transform is dropped.
                _flattenLayerDialog = new Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Confirmation,
                                                 title,
                                                 body,
                                                 LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_TEXT"),
                                                 LocalizationUtils.GetLocalizedString("GEM_DIALOG_GO_BACK_TEXT"),
                                                 null,
                                                 delegate (object senderDialog, RoutedEventArgs e)
                                                 {
                                                     EditorPage editorPage;
                                                     if (weakEditorPage != null && weakEditorPage.TryGetTarget(out editorPage))
                                                     {
                                                         // Clearing the flag on confirm means later rotate or
                                                         // flip calls in this session run their action
                                                         // without asking again. Going back leaves it set, so
                                                         // the next attempt asks again.
                                                         editorPage._showFlattenLayersDialog = false;
                                                         editorPage._flattenLayerDialog.Hide();
                                                         editorPage._flattenLayerDialog = null;
                                                         // The action runs after _flattenLayerDialog has been
                                                         // hidden and nulled, so it starts with no dialog
                                                         // field left over.
                                                         action.Invoke();
                                                     }

                                                 },
                                                 delegate (object senderDialog, RoutedEventArgs e)
                                                 {
                                                     EditorPage editorPage;

                                                     if (weakEditorPage != null && weakEditorPage.TryGetTarget(out editorPage))
                                                     {
                                                         editorPage._flattenLayerDialog.Hide();
                                                         editorPage._flattenLayerDialog = null;
                                                     }

                                                 },
                                                 null);

                // ShowAsync is not awaited. This method returns before the user answers, and the
                // action runs later from the callback.
                DialogManager.GetInstance().ShowAsync(_flattenLayerDialog, null);
            }
            else
            {
                action.Invoke();
            }
        }

        /// <summary>
        /// Switches hit testing on or off for the toolbars, the taskbar and its panel, the docking
        /// highlight, the layer and properties stack and the canvas. It also does this for the
        /// document settings panel through the panel manager.
        /// </summary>
        private void EnableUIElements(bool enabled)
        {
            _toolBarContainer.IsHitTestVisible = enabled;
            _topBarContainer.IsHitTestVisible = enabled;
            _taskBarContainer.IsHitTestVisible = enabled;
            _highlightedViewForDockingAndUndocking.IsHitTestVisible = enabled;
            _layerAndPropertiesStackPanel.IsHitTestVisible = enabled;
            _taskbarPanelView.IsHitTestVisible = enabled;
            _canvasView.IsHitTestVisible = enabled;
            _panelManager.SetHitTestForPanelType(PanelType.DocumentSettings, enabled);
            // DisableBottomHudBarContainer takes the opposite meaning ("disable"), so the flag is
            // inverted here.
            DisableBottomHudBarContainer(!enabled);
        }

        #endregion

        #region Touch Modifier

        /// <summary>
        /// Brings the floating touch modifier in line with the data source's setting. It loads the
        /// modifier only when the setting is on and none exists, and unloads it only when the
        /// setting is off and one exists. Any other combination does nothing, so repeated calls do
        /// no harm.
        /// </summary>
        void OnTouchModifierStateToggled()
        {
            bool isTouchModifierEnabled = _documentSettingsDataSource.IsTouchModifierEnabled();
            if (isTouchModifierEnabled && _touchModifier == null)
            {
                LoadTouchModifier();
                // Returning here skips the unload check, which cannot apply once the setting is
                // known to be on.
                return;
            }

            if (!isTouchModifierEnabled && _touchModifier != null)
            {
                UnloadTouchModifier();
            }

        }

        #endregion

        #region IAppSettingsDelegate

        /// <summary>
        /// Creates and shows the settings panel only if no controller exists. A second call while
        /// the panel is open does nothing until the panel is dismissed and the field is cleared.
        /// </summary>
        void ShowAppSettingsPanel(object sender = null)
        {
            if (_appSettingsPanelController == null)
            {
                _appSettingsPanelController = new AppSettingsPanelController();
                _appSettingsPanelController.AppSettingsPanelDismissedEvent += OnAppSettingsPanelDismissed;

                // The page is handed over as a weak delegate, so the controller does not keep the
                // page alive through it.
                WeakReference<IAppSettingsDelegate> weakDelegate = new WeakReference<IAppSettingsDelegate>(this);
                _appSettingsPanelController.ShowAppSettingsPanel(sender, weakDelegate, _bridgeContainer);
            }
        }

        /// <summary>
        /// Runs when the settings panel closes. It unsubscribes and drops the controller so the
        /// next ShowAppSettingsPanel builds a new one. It then compares the page's cached toolbar
        /// side and pressure sensitivity with AppSettingsBridge and applies only the ones that
        /// changed.
        /// </summary>
        void OnAppSettingsPanelDismissed()
        {
            _appSettingsPanelController.AppSettingsPanelDismissedEvent -= OnAppSettingsPanelDismissed;
            _appSettingsPanelController = null;

            if (_isLeftToolbar != AppSettingsBridge.IsLeftToolbar())
            {
                // SwitchToolbarPosition flips _isLeftToolbar itself. A single call makes the
                // cached value match the setting again.
                SwitchToolbarPosition();
            }

            if (_pressureSensitivity != AppSettingsBridge.GetPressureSensitivity())
            {
                // The new value is cached before it is pushed to the document bridge, so the next
                // dismissal compares against it.
                _pressureSensitivity = AppSettingsBridge.GetPressureSensitivity();
                _bridgeContainer.DocBridge((DocumentBridge bridge) => { bridge.SetPressureCurve(_pressureSensitivity); });
            }
            // Input settings are refreshed on every dismissal, whether or not either value above
            // changed.
            _canvasView.UpdateInputSettings();
        }

        /// <summary>
        /// Acts only when the user has become a paid user. A false argument does nothing.
        /// </summary>
        void OnIsPaidUserChangedEvent(bool isPaidUser)
        {
            if (isPaidUser)
            {
                if (_appSettingsPanelController != null)
                {
                    // Closes the settings panel, if open, with animation before the purchase toast
                    // appears.
                    _appSettingsPanelController.HideAppSettingsPanel(hideWithAnimation: true);
                }
                ToastItem toastItem = new ToastItem();
                // The toast is given the resource key, not an already localized string.
                toastItem.ToastText = "GEM_IAP_PURCHASE_SUCCESS";
                ShowToast(toastItem);

                // Reports the purchase success event, with the paywall page's recorded upgrade
                // source as the event value.
                AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Paywall, AnalyticsSubEventType.PurchaseSuccess, AnalyticsSubcategoryType.Document, AnalyticsWorkflowType.StartAfterSigin)
                {
                    UIViewType = AnalyticsUIViewType.PurchaseModal,
                    EventValue = PaywallPageContainer.UpgradePageSource
                });
            }
        }

        /// <summary>
        /// Hides the settings panel without animation and closes every popup and panel before
        /// switching the theme through the ThemeManager resource. A presented taskbar panel is also
        /// reset and hidden.
        /// </summary>
        public void ChangeAppColorThemeTo(AppColorTheme appColorTheme)
        {
            _appSettingsPanelController.HideAppSettingsPanel(hideWithAnimation: false);
            _panelManager.CloseAllPopupsAndPanels();
            ((ThemeManager)Application.Current.Resources["ThemeManager"]).SwitchAppTheme(appColorTheme, false);
            // The toggled taskbar button is reset before the panel is hidden, so no button stays
            // highlighted for a closed panel.
            if (_taskbarPanelView.IsContentPresented())
            {
                ResetCurrentlyToggledTaskBarButton();
                HideTaskbarPanelView();
            }
        }

        /// <summary>
        /// Hides settings, tells the gallery to open its Learn section, then finishes pending work
        /// and saves. It passes true as the last argument, as the home and invite exits do.
        /// </summary>
        public void ViewAllTutorials()
        {
            _appSettingsPanelController.HideAppSettingsPanel(hideWithAnimation: false);

            ViewNotifications.Notify("NAVIGATE_GALLERY_NOTIFICATION", new GalleryNavigationViewButtonInfo(GalleryNavigationViewButtonTypeEnum.Learn, null, null));
            FinishPendingOperationsAndTriggerSave(new AnalyticsViewDataModel(), SaveSource.kSaveTouchShortcut, true);
        }
        #endregion

        #region Tool Bar Position

        /// <summary>
        /// Moves every side-dependent element to the other side. The flag is flipped first because
        /// the Align methods and OnToolBarPositionSwitched handlers read _isLeftToolbar to pick
        /// their side.
        /// </summary>
        void SwitchToolbarPosition()
        {
            _isLeftToolbar = !_isLeftToolbar;
            AlignToolbarAsPerToolbarPosition();          
            _toolBarContainer.OnToolBarPositionSwitched();
            _transformToolBarContainer.OnToolBarPositionSwitched();
            _liquifyToolBarContainer.OnToolBarPositionSwitched();
            _toolBarOptionLiquify.OnToolBarPositionSwitched();
            AlignTaskbarAsPerToolbarPosition();
            _taskBarContainer.OnToolBarPositionSwitched();
            AlignLayerStackAndPropertiesPanelAsPerToolbarPosition();
            _layerStackContainer.ToggleDisplayConfiguration();

            // A visible layer stack moves by the taskbar panel's width only while that panel shows
            // content. For example, a width of 320 gives -320 for a left toolbar and 320 for a
            // right one. With no content it gives 0.
            if (_layerStackVisible)
            {
                double layerStackXOffset = _isLeftToolbar ? -_taskbarPanelView.Width : _taskbarPanelView.Width;
                double taskbarOffset = _taskbarPanelView.IsContentPresented() ? layerStackXOffset : 0.0;
                RepositionLayerStackPanel(false, taskbarOffset, true);
            }
            else
            {
                // A hidden layer stack moves by the combined widths of the taskbar container and
                // the layer and properties panel. For example, 60 + 300 gives 360 for a left
                // toolbar and -360 for a right one.
                RepositionLayerStackPanel(false, _isLeftToolbar ? _taskBarContainer.ActualWidth + _layerAndPropertiesStackPanel.ActualWidth : -_taskBarContainer.ActualWidth - _layerAndPropertiesStackPanel.ActualWidth, false);
            }
            _toolBarOption.OnToolBarPositionSwitched();
            AlignTouchModifierAsPerToolbarPosition();
            AlignNudgeToolAsPerToolbarPosition();
            // 180.0 and 120.0 are the same tool widths used when the touch modifier and nudge tool
            // are loaded. The stored percentage positions are mapped with the new side.
            UpdateToolPositionForToolbar(_touchModifier, 180.0, _modifierPercentSizeX, _modifierPercentSizeY);
            UpdateToolPositionForToolbar(_nudgeTool, 120.0, _nudgeToolPercentSizeX, _nudgeToolPercentSizeY);
            AlignEyedropperColorPreviewAsPerToolbarPosition();
            _panelManager.SetIsleftToolBar(_isLeftToolbar);

            AlignDockingHighlightedViewAsPerToolbarPosition();
            AlignTaskbarPanelViewAsPerToolbarPosition();
            _highlightedViewForDockingAndUndocking.OnToolBarPositionSwitched();

            // Listeners receive the new side as the notification payload.
            ViewNotifications.Notify("SWITCH_TOOLBAR_POSITION_NOTIFICATION", _isLeftToolbar);
            SetHighlightViewPermissibleOffset(false);
        }

        #endregion

        #region Document Settings

        /// <summary>
        /// Closes the document settings popup, then opens the format picker only if it isn't
        /// already open. The picker is seeded with the current document format in custom mode for
        /// resizing the document, then faded in over 200 ms.
        /// </summary>
        void ShowFormatPicker()
        {
            HideDocumentSettingsPopup();
            if (_formatPickerPopup == null)
            {
                _formatPickerPopup = new AppPopup();
                _formatPickerPopup.XamlRoot = this.XamlRoot;
                FormatPicker formatPicker = new FormatPicker(new GalleryFormatPickerDataSource(FormatPickerType.DocSetting));
                formatPicker.AddCustomFormatView(new Tuple<DocumentFormat, int, FormatPickerMode>(_documentSettingsDataSource.GetDocumentFormat(), 0, FormatPickerMode.Custom), false, FormatEditorMode.FormatEditorModeDocumentResize);
                // The page listens for the picker's own dismissal. DismissFormatPickerHandler
                // removes this subscription again.
                formatPicker.DismissFormatpickerEvent += DismissFormatPickerHandler;
                _formatPickerPopup.Child = formatPicker;
                _formatPickerPopup.IsOpen = true;

                AnimationExtensions.AnimateDoubleProperty(_formatPickerPopup.PopupElement, "(UIElement.Opacity)", 0.0, 1.0, 200.0).Begin();
            }
        }

        /// <summary>
        /// Closes the format picker, either at once or after a 200 ms fade. The subscription is
        /// removed first, so a second dismissal from the same picker isn't handled. The analytics
        /// event is sent right away in both cases, before any fade ends.
        /// </summary>
        void DismissFormatPickerHandler(bool animate)
        {
            if (_formatPickerPopup != null)
            {
                (_formatPickerPopup.Child as FormatPicker).DismissFormatpickerEvent -= DismissFormatPickerHandler;
                if (animate)
                {
                    var weakContainer = new WeakReference<EditorPage>(this);
                    Microsoft.UI.Xaml.Media.Animation.Storyboard storyboard = AnimationExtensions.AnimateDoubleProperty(_formatPickerPopup.PopupElement, "(UIElement.Opacity)", 1.0, 0.0, 200.0);
                    storyboard.Completed += (s, e) =>
                    {
                        EditorPage editorPage;
                        if (weakContainer.TryGetTarget(out editorPage))
                        {
                            // The popup is closed only if the field is still set when the fade
                            // completes.
                            if (editorPage._formatPickerPopup != null)
                            {
                                editorPage._formatPickerPopup.IsOpen = false;
                                editorPage._formatPickerPopup = null;
                            }
                        }
                    };
                    storyboard.Begin();
                }
                else
                {
                    _formatPickerPopup.IsOpen = false;
                    _formatPickerPopup = null;
                }
                SendAnalyticsForDocumentOperations(AnalyticsSubEventType.LessonDone);
            }
        }

        // Used for document size / format transform
        void DocumentResizeEventHandler(object transformMode)
        {
            // The payload must be a Tuple<DocumentFormat, Action>, or this cast throws. Item2 runs
            // first and Item1 is then passed to ResizeDocumentFormat.
            var transformModeFormatAction = (Tuple<DocumentFormat, Action>)transformMode;
            WeakReference<EditorPage> weakEditorPage = new WeakReference<EditorPage>(this);

            // Unlike rotate and flip, the layers bridge is asked on every resize and the answer is
            // not cached.
            bool showFlattenLayersDialog = _bridgeContainer.LayersBridge(delegate (LayersBridge bridge) { return bridge.HasNonGESupportedLayers(); });
            if (showFlattenLayersDialog)
            {
                _flattenLayerDialog = new Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Confirmation,
                                                 LocalizationUtils.GetLocalizedString("GEM_DIALOG_RESIZE_PPO_LAYERS_TITLE"),
                                                 LocalizationUtils.GetLocalizedString("GEM_DIALOG_RESIZE_PPO_LAYERS_BODY"),
                                                 LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_TEXT"),
                                                 LocalizationUtils.GetLocalizedString("GEM_DIALOG_GO_BACK_TEXT"),
                                                 null,
                                                 delegate (object senderDialog, RoutedEventArgs e)
                                                 {
                                                     EditorPage editorPage;
                                                     if (weakEditorPage != null && weakEditorPage.TryGetTarget(out editorPage))
                                                     {
                                                         editorPage._flattenLayerDialog.Hide();
                                                         editorPage._flattenLayerDialog = null;
                                                         // On confirm the dialog is released, the tuple's
                                                         // action runs, and only then is the document resized
                                                         // to the chosen format. Going back resizes nothing.
                                                         transformModeFormatAction.Item2.Invoke();

                                                         _bridgeContainer.DocBridge((DocumentBridge bridge) => { bridge.ResizeDocumentFormat(transformModeFormatAction.Item1); });
                                                     }
                                                 },
                                                 delegate (object senderDialog, RoutedEventArgs e)
                                                 {
                                                     EditorPage editorPage;

                                                     if (weakEditorPage != null && weakEditorPage.TryGetTarget(out editorPage))
                                                     {
                                                         editorPage._flattenLayerDialog.Hide();
                                                         editorPage._flattenLayerDialog = null;
                                                     }
                                                 },
                                                 null);

                DialogManager.GetInstance().ShowAsync(_flattenLayerDialog, null);
            }
            else
            {
                // With no unsupported layers the same two steps run at once, in the same order as
                // after a confirm.
                transformModeFormatAction.Item2.Invoke();
                _bridgeContainer.DocBridge((DocumentBridge bridge) => { bridge.ResizeDocumentFormat(transformModeFormatAction.Item1); });
            }
        }
        #endregion

        #region Nudge Tool

        /// <summary>
        /// Creates the nudge tool, adds it to the host panel, wires its three events and aligns it
        /// to the toolbar side. It then places it from the stored percentage position, sized 120 by
        /// 123 before view scaling.
        /// </summary>
        void LoadNudgeTool()
        {
            (_, _) = XamlUtils.PageBounds;
            _nudgeTool = new NudgeTool();

            _hostPanel.Children.Add(_nudgeTool);

            _nudgeTool.ButtonClickedEvent += NudgeToolButtonEventHandler;
            _nudgeTool.NudgeToolPositionEvent += NudgeToolPositionEventHandler;
            _nudgeTool.NudgeToolMovedEvent += NudgeToolMovedEventHandler;
            AlignNudgeToolAsPerToolbarPosition();
            // The final true makes the right-edge clamp also leave room for the layer stack when
            // the toolbar is on the left.
            Thickness margin = GetToolMarginAdjustedToWithinWindowBounds(_nudgeToolPercentSizeX, _nudgeToolPercentSizeY, 120.0, 123.0, true);
            _nudgeTool.Margin = margin;
        }

        /// <summary>
        /// Expects LoadNudgeTool to have run. Removal from the panel is guarded, but the event
        /// unsubscriptions dereference _nudgeTool directly.
        /// </summary>
        void UnloadNudgeTool()
        {
            if (_hostPanel.Children.Contains(_nudgeTool))
            {
                _hostPanel.Children.Remove(_nudgeTool);
            }

            _nudgeTool.ButtonClickedEvent -= NudgeToolButtonEventHandler;
            _nudgeTool.NudgeToolPositionEvent -= NudgeToolPositionEventHandler;
            _nudgeTool.NudgeToolMovedEvent -= NudgeToolMovedEventHandler;
            _nudgeTool = null;
        }

        #endregion

        #region Learn Panel

        /// <summary>
        /// Builds the lesson card from _lessonData and wires its help and lesson events. The card
        /// appears after the given delay in seconds, which defaults to 0.0.
        /// </summary>
        void LoadLearnPanel(double time = 0.0)
        {
            _lessonContainer = new LessonContainer(_lessonData);

            // The touch shortcut lesson needs the touch modifier. The setting is turned on and
            // OnTouchModifierStateToggled creates the control, but only if the setting was off.
            if (_lessonData.identifier == "introduction-to-touch-shortcut" && !_documentSettingsDataSource.IsTouchModifierEnabled())
            {
                _documentSettingsDataSource.SetTouchModifierState(true);
                OnTouchModifierStateToggled();
            }
            _lessonContainer.OnShowGestureHelpEvent += OpenGesturesHelpMap;
            _lessonContainer.OnShowTouchShortcutHelpEvent += ViewTouchShortcutMap;
            _lessonContainer.OnShowLearnLessonEvent += CloseDocAndOpenLearnLesson;
            LoadLearnPanelAfterDelay(time, false);
        }

        /// <summary>
        /// Closes the lesson card. Calling it with no card open does nothing.
        /// </summary>
        void UnloadLearnPanel(object completed)
        {
            if (_lessonContainer == null)
            {
                return;
            }

            // When a popup or dropdown is open, _shouldDismissPopupOnGotFocusEvent is set to
            // false.
            if (_panelManager.HasPopupsOrDropdown())
            {
                _shouldDismissPopupOnGotFocusEvent = false;
            }

            // The argument must be a boxed bool, or this cast throws.
            bool isLessonCompleted = (bool)completed;

            if (_lessonData != null)
            {
                // Completing the capture-shapes lesson only hides the shapes learn section.
                // Because of the else, it never marks the interactive tour finished here.
                if (isLessonCompleted && _lessonData.identifier == "capture-shapes")
                {
                    _bridgeContainer.ShapesBridge(delegate (ShapesBridge bridge) { bridge.SetShapeLearnSectionVisibility(false); });
                }
                else if (isLessonCompleted && GalleryViewContainer.StartInteractiveTourFromHomeOrEditor && !DevSettingsBridge.tourFinished())
                {
                    DevSettingsBridge.setTourFinished(true);
                }
            }

            _lessonContainer.OnShowGestureHelpEvent -= OpenGesturesHelpMap;
            _lessonContainer.OnShowTouchShortcutHelpEvent -= ViewTouchShortcutMap;
            _lessonContainer.OnShowLearnLessonEvent -= CloseDocAndOpenLearnLesson;
            // The events are removed before the card is closed and released, so no help-map or
            // lesson request reaches the page from a closing card.
            _lessonContainer.CloseLessonCard();
            _lessonContainer = null;
        }

        #endregion

        #region Touch Modifier

        /// <summary>
        /// Inserts the touch modifier right after the toolbar container in the host panel's child
        /// order. If the toolbar isn't found, IndexOf gives -1 and the modifier goes in at index 0.
        /// It then listens to both the control's state changes and the tools bridge's state
        /// updates, and places it at 180 by 180 before scaling.
        /// </summary>
        void LoadTouchModifier()
        {
            (double pageWidth, double pageHeight) = XamlUtils.PageBounds;
            int childIndex = _hostPanel.Children.IndexOf(_toolBarContainer);
            _touchModifier = new TouchModifier();
            _touchModifier.Loaded += OnTouchModifierLoaded;
            _touchModifier.RenderTransform = new Microsoft.UI.Xaml.Media.TranslateTransform();
            _hostPanel.Children.Insert(childIndex + 1, _touchModifier);
            _touchModifier.ModifierStateChangedEvent += ModifierStateChangedEventHandler;
            _bridgeContainer.ToolsBridge(delegate (ToolsBridge bridge) { bridge.TouchModifierStateChangedEvent += ModifierStateUpdatedHandler; });
            _touchModifier.ModifierPositionEvent += ModifierPositionEventHandler;
            _touchModifier.ModifierMovedEvent += ModifierMovedEventHandler;
            AlignTouchModifierAsPerToolbarPosition();
            Thickness margin = GetToolMarginAdjustedToWithinWindowBounds(_modifierPercentSizeX, _modifierPercentSizeY, 180.0, 180.0, true);
            _touchModifier.Margin = margin;
        }

        /// <summary>
        /// Turns a stored percentage position into left and top margins, clamped so the tool's
        /// right and bottom edges stay on the page. Tool size is multiplied by the platform view
        /// scale. For example, page 1000x800, percent (0.9, 0.95), tool 180x180 at scale 1, left
        /// toolbar with a 300-wide layer stack: x starts at 900, but 100 &lt; 480, so x = 520; y
        /// starts at 760, but 40 &lt; 180, so y = 620.
        /// </summary>
        Thickness GetToolMarginAdjustedToWithinWindowBounds(double percentX, double percentY, double toolWidth, double toolHeight, bool layerStackContainerOffsetRequired)
        {
            (double pageWidth, double pageHeight) = XamlUtils.PageBounds;
            Vector2 platformViewScale = _bridgeContainer.DrawingViewBridge(bridge => bridge.PlatformViewScale);
            double xValue = percentX * pageWidth;
            double yValue = percentY * pageHeight;
            double width = toolWidth * platformViewScale.X;
            double height = toolHeight * platformViewScale.Y;

            double layerStackContainerOffset = 0;
            // The layer stack width is reserved only when asked for and when the container exists.
            // Otherwise only the tool's own width is reserved.
            if (layerStackContainerOffsetRequired && _layerStackContainer != null)
            {
                layerStackContainerOffset = _layerStackContainer.ActualWidth;
            }
            // With a left toolbar the right edge is shared with the layer stack. With a right
            // toolbar, the toolbar container's width is reserved instead.
            if (_isLeftToolbar)
            {
                if ((pageWidth - xValue) < (width + layerStackContainerOffset))
                {
                    xValue = pageWidth - (width + layerStackContainerOffset);
                }
            }
            else if ((pageWidth - xValue) < (width + _toolBarContainer.ActualWidth))
            {
                xValue = pageWidth - (width + _toolBarContainer.ActualWidth);
            }
            if ((pageHeight - yValue) < height)
            {
                yValue = pageHeight - height;
            }

            // Only left and top are set. The tool stays anchored to the top-left, and right and
            // bottom are 0.
            return new Thickness(xValue, yValue, 0, 0);
        }

        /// <summary>
        /// Handles only the first Loaded event, then unsubscribes. It raises the modifier's ZIndex
        /// to one more than the current child count, so it draws above the panel's other children.
        /// </summary>
        void OnTouchModifierLoaded(object sender, RoutedEventArgs e)
        {
            _touchModifier.Loaded -= OnTouchModifierLoaded;
            int childrenCount = _hostPanel.Children.Count;
            Canvas.SetZIndex(_touchModifier, childrenCount + 1);
        }

        /// <summary>
        /// Expects LoadTouchModifier to have run. It unsubscribes from both the control and the
        /// tools bridge, mirroring what LoadTouchModifier subscribed to.
        /// </summary>
        void UnloadTouchModifier()
        {
            if (_hostPanel.Children.Contains(_touchModifier))
            {
                _hostPanel.Children.Remove(_touchModifier);
            }
            _touchModifier.ModifierStateChangedEvent -= ModifierStateChangedEventHandler;
            _bridgeContainer.ToolsBridge(delegate (ToolsBridge bridge) { bridge.TouchModifierStateChangedEvent -= ModifierStateUpdatedHandler; });
            _touchModifier.ModifierPositionEvent -= ModifierPositionEventHandler;
            _touchModifier.ModifierMovedEvent -= ModifierMovedEventHandler;
            _touchModifier = null;
            // After unloading, the tool modifier state returns to NoneActive so no held modifier
            // remains in effect without its control.
            _bridgeContainer.ToolsBridge(delegate (ToolsBridge bridge) { bridge.SetTouchModifierState(TouchModifierStateType.NoneActive, false); });
        }

        #endregion

        #region Modal PopUp Container

        /// <summary>
        /// Fades the gestures help map out over 200 ms. When the fade completes, it closes the
        /// shared _modalPopup and clears both fields. The close event is removed at once, so it
        /// isn't handled again during the fade.
        /// </summary>
        void HideGesturesHelpMap()
        {
            if (_gesturesHelpMap != null)
            {
                var weakContainer = new WeakReference<EditorPage>(this);
                _gesturesHelpMap.GesturesHelpMapClosedEvent -= HideGesturesHelpMap;
                Microsoft.UI.Xaml.Media.Animation.Storyboard storyboard = AnimationExtensions.AnimateDoubleProperty(_gesturesHelpMap, "(UIElement.Opacity)", 1.0, 0.0, 200.0);
                storyboard.Completed += (s, e) =>
                {
                    EditorPage editorPage;
                    if (weakContainer.TryGetTarget(out editorPage))
                    {
                        // _gesturesHelpMap, _touchShortcutMap and _keyboardShortcutMap all use the
                        // one _modalPopup, so closing any of them closes that popup.
                        editorPage._modalPopup.IsOpen = false;
                        editorPage._gesturesHelpMap = null;
                        editorPage._modalPopup = null;
                    }
                };
                storyboard.Begin();
            }
        }

        /// <summary>
        /// Same fade-and-release pattern as HideGesturesHelpMap, for the touch shortcut map.
        /// </summary>
        void HideTouchShortcutMap()
        {
            if (_touchShortcutMap != null)
            {
                var weakContainer = new WeakReference<EditorPage>(this);
                _touchShortcutMap.TouchShortcutMapClosedEvent -= HideTouchShortcutMap;
                Microsoft.UI.Xaml.Media.Animation.Storyboard storyboard = AnimationExtensions.AnimateDoubleProperty(_touchShortcutMap, "(UIElement.Opacity)", 1.0, 0.0, 200.0);
                storyboard.Completed += (s, e) =>
                {
                    EditorPage editorPage;
                    if (weakContainer.TryGetTarget(out editorPage))
                    {
                        editorPage._modalPopup.IsOpen = false;
                        editorPage._touchShortcutMap = null;
                        editorPage._modalPopup = null;
                    }
                };
                storyboard.Begin();
            }
        }

        /// <summary>
        /// Same fade-and-release pattern as HideGesturesHelpMap, for the keyboard shortcut map.
        /// </summary>
        void HideKeyboardShortcutMap()
        {
            if (_keyboardShortcutMap != null)
            {
                var weakContainer = new WeakReference<EditorPage>(this);
                _keyboardShortcutMap.KeyboardShortcutMapClosedEvent -= HideKeyboardShortcutMap;
                Microsoft.UI.Xaml.Media.Animation.Storyboard storyboard = AnimationExtensions.AnimateDoubleProperty(_keyboardShortcutMap, "(UIElement.Opacity)", 1.0, 0.0, 200.0);
                storyboard.Completed += (s, e) =>
                {
                    EditorPage editorPage;
                    if (weakContainer.TryGetTarget(out editorPage))
                    {
                        editorPage._modalPopup.IsOpen = false;
                        editorPage._keyboardShortcutMap = null;
                        editorPage._modalPopup = null;
                    }
                };
                storyboard.Begin();
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Saves before leaving the editor through an invite, tagging the save with kSaveInvite.
        /// </summary>
        void InviteLeaveEditor(object analyticsViewDataModel)
        {
            FinishPendingOperationsAndTriggerSave(analyticsViewDataModel, SaveSource.kSaveInvite, true);
        }

        /// <summary>
        /// Turns off the motion path before the save, which uses the same kSaveTouchShortcut source
        /// as ViewAllTutorials.
        /// </summary>
        void HomeButtonPressed(object analyticsViewDataModel)
        {
            _bridgeContainer.MotionBridge(delegate (MotionBridge bridge) { bridge.SetMotionPathEnabled(false); });
            FinishPendingOperationsAndTriggerSave(analyticsViewDataModel, SaveSource.kSaveTouchShortcut, true);
        }
        #endregion
    }
}
