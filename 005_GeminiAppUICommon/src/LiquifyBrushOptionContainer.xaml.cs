/*
 * Provides the Liquify tool's brush option strip: it shows the selected brush size and lets the
 * user change it by dragging on the size button, which opens a slider popup, by tapping it, which
 * opens a numeric keypad, by double-tapping it or clicking the size tab, or with the keyboard
 * shortcuts, and it can open the brush control panel. Handlers are attached in the Loaded handler
 * and detached in the Unloaded handler, so input is handled only while the control is in the
 * visual tree. Size changes go to the document through LiquifyCommandsBridge.SetBrushSize or the
 * keyboard shortcut bridge, and the new value is mirrored into _liquifyOption with UpdateSize. The
 * open slider popup, the open keypad and their placement targets are shared state that the gesture
 * and keyboard handlers check to decide which one receives input.
 */
using System;

using gemini_ui;
using gemini_uwp_bridge;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Input;

using Windows.Foundation;

namespace GeminiAppUICommon
{
    public sealed partial class LiquifyBrushOptionContainer : UserControl,IOptionContent
    {
        /// <summary>
        /// Subscriptions go on Loaded and Unloaded rather than here so that they follow the visual
        /// tree. The static _toolbarWidth is reloaded from the app-level resource dictionary on
        /// every construction, and the cast assumes that "ToolBarWidth" holds a double.
        /// </summary>
        public LiquifyBrushOptionContainer(BridgeContainer bridgeContainer,ToolType type)
        {
            this.InitializeComponent();
            this._bridgeContainer = bridgeContainer;

            this.Loaded += this.BrushOptionLoaded;
            this.Unloaded += this.BrushOptionUnloaded;

            const string kAppLevelRes = "ms-appx:///gemini_ui/src/util/AppLevelResources.xaml";
            Uri appLevelResUri = new Uri(kAppLevelRes, UriKind.Absolute);
            ResourceDictionary appLevelRes = new ResourceDictionary();
            Application.LoadComponent(appLevelRes, appLevelResUri);
            LiquifyBrushOptionContainer._toolbarWidth = (double)appLevelRes["ToolBarWidth"];
        }
        
        #region IOptionContent
        /// <summary>
        /// The control itself serves as the option content.
        /// </summary>
        public FrameworkElement GetViewContent()
        {
            return this;
        }
        #endregion IOptionContent

        /// <summary>
        /// Each subscription here has a matching removal in BrushOptionUnloaded, and a new one
        /// needs the same, or repeated loads would stack duplicate handlers. UpdateBrushSize runs
        /// before the loaded notification is sent, so the size display is already current when
        /// listeners react.
        /// </summary>
        private void BrushOptionLoaded(object sender, RoutedEventArgs e)
        {
            _sizePanGesture = new UIElementSliderGestureRecognizer(_liquifyOption.GetSizeButtonContainer());
            _sizePanGesture.OnManipulatedEvent += this.BSizePanGestureHandler;
            _liquifyOption.GetSizeButtonContainer().PointerPressed += this.BrushOptionsItemPointerPressed;
            _liquifyOption.GetSizeTabButton().Click += this.BrushOptionSizeTabKey;
            _liquifyOption.GetBrushControlOptionsButton().Click += this.BrushControlOptionsClicked;
            // Re-reads the document's brush size whenever that notification arrives.
            ViewNotifications.Subscribe("LIQUIFY_TOOL_BUTTON_PRESS_NOTIFICATION", this.UpdateBrushSize);
            this.UpdateBrushSize();
            ViewNotifications.Notify(kLiquifyToolLiquifyBrushOptionLoadedNotification);
            _liquifyOption.BrushSizeTooltipHandlerEvent += this.UpdateLiquifyBrushSizeTooltipLabel;
            _liquifyOption.BrushSettingsTooltipHandlerEvent += this.UpdateLiquifyBrushSettingsTooltipLabel;

            _bridgeContainer.KeyboardShortcutBridge(bridge => {
                bridge.IncreaseBrushSizeEvent += this.IncreaseLiquifyBrushSize;
                bridge.DecreaseBrushSizeEvent += this.DecreaseLiquifyBrushSize;
            });
        }

        /// <summary>
        /// Copies the document's selected brush size into the size display.
        /// </summary>
        private void UpdateBrushSize()
        {
            _bridgeContainer.DocBridge(bridge => {
                _liquifyOption.UpdateSize(LiquifyCommandsBridge.SelectedBrushSize(bridge));
            });
        }

        /// <summary>
        /// The size tab opens the slider popup in tap mode, so dismissal goes to
        /// OnBrushStampPreviewWidgetPopupDismissedFromTap.
        /// </summary>
        public void BrushOptionSizeTabKey(object sender, RoutedEventArgs e)
        {
            this.ShowBrushSizeWidgetFlyout(true);
        }

        /// <summary>
        /// Undoes the wiring done in BrushOptionLoaded and drops the handlers and the reference to
        /// the current slider popup.
        /// </summary>
        private void BrushOptionUnloaded(object sender, RoutedEventArgs e)
        {
            if (_sizePanGesture != null)
            {
                _sizePanGesture.OnManipulatedEvent -= this.BSizePanGestureHandler;
                // Releasing and clearing the recognizer lets the next Loaded build a fresh one on
                // the size button.
                _sizePanGesture.Release();
                _sizePanGesture = null;
            }
            _liquifyOption.GetSizeButtonContainer().PointerPressed -= this.BrushOptionsItemPointerPressed;
            _liquifyOption.GetSizeTabButton().Click -= this.BrushOptionSizeTabKey;
            _liquifyOption.GetBrushControlOptionsButton().Click -= this.BrushControlOptionsClicked;
            ViewNotifications.UnSubscribe("LIQUIFY_TOOL_BUTTON_PRESS_NOTIFICATION", this.UpdateBrushSize);
            this.UnregisterBrushWidgetPopupEvents();
            _liquifyOption.BrushSizeTooltipHandlerEvent -= this.UpdateLiquifyBrushSizeTooltipLabel;
            _liquifyOption.BrushSettingsTooltipHandlerEvent -= this.UpdateLiquifyBrushSettingsTooltipLabel;

            _bridgeContainer.KeyboardShortcutBridge(bridge => {
                bridge.IncreaseBrushSizeEvent -= this.IncreaseLiquifyBrushSize;
                bridge.DecreaseBrushSizeEvent -= this.DecreaseLiquifyBrushSize;
            });
        }

        /// <summary>
        /// Detaches both dismiss handlers because ShowBrushSizeWidgetFlyout attaches only one of
        /// them, chosen by opededFromTap. Clearing _brushPropertyWidgetPopup also makes the
        /// keyboard handlers change the size directly again.
        /// </summary>
        private void UnregisterBrushWidgetPopupEvents()
        {
            if (_brushPropertyWidgetPopup != null)
            {
                _brushPropertyWidgetPopup.BrushWidgetPopupDismissedEvent -= this.OnBrushStampPreviewWidgetPopupDismissed;
                _brushPropertyWidgetPopup.BrushWidgetPopupDismissedEvent -= this.OnBrushStampPreviewWidgetPopupDismissedFromTap;
                _brushPropertyWidgetPopup.BrushWidgetValueChangedEvent -= BrushWidgetLiquifyBrushSizeChangedEvent;
                _brushPropertyWidgetPopup = null;
            }
        }

        /// <summary>
        /// Runs only while the Liquify tool is selected. It steps the size by +1 only when the
        /// result stays within the maximum.
        /// </summary>
        private void IncreaseLiquifyBrushSize()
        {
            _bridgeContainer.ToolsBridge(bridge => {
                if(bridge.SelectedToolType == ToolType.Liquify)
                {
                    _bridgeContainer.DocBridge(bridgeDoc => {
                        double currentSize = LiquifyCommandsBridge.SelectedBrushSize(bridgeDoc);
                        currentSize += 1.0;

                        // With max 50, a size of 49 becomes 50 and is applied, while a size of 50
                        // gives 51 and nothing happens.
                        if(currentSize <= LiquifyCommandsBridge.SelectedBrushMaxSize(bridgeDoc))
                        {
                            // While a slider popup is open, the step is given to the popup, whose
                            // value changes reach the document through
                            // BrushWidgetLiquifyBrushSizeChangedEvent.
                            if (_brushPropertyWidgetPopup != null)
                            {
                                _brushPropertyWidgetPopup.UpdateWidgetValueOffset(1.0);
                                // This return exits only the DocBridge callback.
                                return;
                            }

                            // With no popup open, the shortcut bridge changes the size and the
                            // display shows the value computed above.
                            _bridgeContainer.KeyboardShortcutBridge(shortcutBridge => shortcutBridge.IncrementBrushSize(1.0));
                            _liquifyOption.UpdateSize(currentSize);
                        }
                        });
                    }
                });
            }

        /// <summary>
        /// Mirrors IncreaseLiquifyBrushSize with a step of -1, checked against the minimum. For
        /// example, with min 1 a size of 1 gives 0 and is ignored.
        /// </summary>
        private void DecreaseLiquifyBrushSize()
        {
            _bridgeContainer.ToolsBridge(bridge => {
                if (bridge.SelectedToolType == ToolType.Liquify)
                {
                    _bridgeContainer.DocBridge(bridgeDoc => {
                        double currentSize = LiquifyCommandsBridge.SelectedBrushSize(bridgeDoc);
                        currentSize -= 1.0;

                        if (currentSize >= LiquifyCommandsBridge.SelectedBrushMinSize(bridgeDoc))
                        {
                            if (_brushPropertyWidgetPopup != null)
                            {
                                _brushPropertyWidgetPopup.UpdateWidgetValueOffset(-1.0);
                                return;
                            }

                            _bridgeContainer.KeyboardShortcutBridge(shortcutBridge => shortcutBridge.IncrementBrushSize(-1.0));
                            _liquifyOption.UpdateSize(currentSize);
                        }
                        });
                    }
                });
            }

        /// <summary>
        /// Snapshots the slider popup's placement target at press time so the DOUBLE_TAP branch can
        /// tell whether the popup was already open on the size button.
        /// </summary>
        private void BrushOptionsItemPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            this._prevBrushStampPreviewWidgetPlacementTarget = this._brushStampPreviewWidgetPlacementTarget;
        }

        private void BrushControlOptionsClicked(object sender, RoutedEventArgs e)
        {
            ShowBrushControlContainer(sender as FrameworkElement);
        }

        /// <summary>
        /// Turns gestures on the size button into brush size input. A drag opens the slider popup
        /// and moves its value, a tap opens the keypad, and a double tap opens the slider popup in
        /// tap mode.
        /// </summary>
        private void BSizePanGestureHandler(object sender, GestureEvent gestureEvent,Windows.Foundation.Point position,uint pointerId)
        {
            switch (gestureEvent)
            {
                case GestureEvent.PanStarted:
                {
                    // Passes the dragging pointer's id to the document for haptics.
                    _bridgeContainer.DocBridge(doc => doc.SetHapticPenId(pointerId));

                    // No popup may exist yet here; it is created on the first PanUpdated.
                    this._brushPropertyWidgetPopup?.StartSliderAnimation();

                    _lastPosition = position;
                    // The notification is sent with true when a drag starts and with false when it
                    // completes.
                    ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", true);
                    break;
                }

                case GestureEvent.PanUpdated:
                {
                    // The first update only opens the popup and applies no movement, so
                    // _lastPosition keeps its PanStarted value until the next update.
                    if (this._isBrushSizeWidgetVisible == false)
                    {
                        this._isBrushSizeWidgetVisible = true;
                                    //if numeric keypad is currently shown, hide it because we need to show brush size value widget popup
                        if (this._numericKeypadPopupPlacementTarget == this._liquifyOption.GetSizeButtonContainer())
                        {
                            // Only a keypad anchored to the size button is closed, and its
                            // placement target is cleared so a later tap can reopen it.
                            this._numericKeypadContainer.NumericKeypadPopupDismissedEvent -= this.OnNumericKeypadPopupDismissed;
                            this._numericKeypadContainer.HideNumericKeypad();
                            this._numericKeypadContainer = null;
                            this._numericKeypadPopupPlacementTarget = null;
                        }

                        this.ShowBrushSizeWidgetFlyout(false);
                    }
                    else
                    {
                        double oldValue = 0;
                        this._brushPropertyWidgetPopup?.StartSliderAnimation();

                        // The vertical delta is negated so that dragging up increases the size.
                        // For example, a last Y of 100 and a new Y of 94 give an offset of +6.
                        oldValue = position.Y - _lastPosition.Y;
                        _lastPosition = position;
                        oldValue *= -1;

                        this._brushPropertyWidgetPopup?.UpdateWidgetValueOffset(oldValue);
                    }
                    break;
                }

                // Ends the drag. The popup is hidden and forgotten only if this drag opened it.
                case GestureEvent.PanCompeted:
                {
                    this._brushPropertyWidgetPopup?.StopSliderAnimation();

                    if (this._isBrushSizeWidgetVisible == true)
                    {
                        this._isBrushSizeWidgetVisible = false;
                        this._brushPropertyWidgetPopup?.HidePopup();
                        this._brushPropertyWidgetPopup = null;
                    }
                    ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", false);
                    
                    break;
                }

                case GestureEvent.Tapped:
                {
                    /*
                    * Show the Numeric Keypad, upon Tap event,
                    * unless it is already shown for this button.
                    */
                    if (this._numericKeypadPopupPlacementTarget != this._liquifyOption.GetSizeButtonContainer())
                    {
                        // Clearing _numericKeypadPopupPlacementTarget in
                        // OnNumericKeypadPopupDismissed is what lets a later tap pass this check.
                        this.ShowBrushSizeNumericKeypad();
                    }
                    break;
                }

                case GestureEvent.DOUBLE_TAP:
                {
                    /*
                    * Dismiss the popup widget.
                    * Popup will be re-opened again,
                    * with initial location and default values.
                    */
                    if (this._prevBrushStampPreviewWidgetPlacementTarget != this._liquifyOption.GetSizeButtonContainer())
                    {
                        // Uses the target snapshotted in BrushOptionsItemPointerPressed, so the
                        // popup is not reopened when it was already open on the size button.
                        this.ShowBrushSizeWidgetFlyout(true);
                    }

                    break;
                }

                default:
                    break;
            }
        }

        /// <summary>
        /// Dismiss handler for a popup opened by dragging. It clears the popup wiring and the
        /// placement target that the DOUBLE_TAP check reads.
        /// </summary>
        void OnBrushStampPreviewWidgetPopupDismissed(BrushPropertyWidgetPopup sender)
        {
            //unregister popup dismiss event
            this.UnregisterBrushWidgetPopupEvents();

            this._brushStampPreviewWidgetPlacementTarget = null;
        }

        /// <summary>
        /// Dismiss handler for a popup opened by a tap or double tap. It clears the same state as
        /// the drag variant.
        /// </summary>
        void OnBrushStampPreviewWidgetPopupDismissedFromTap(BrushPropertyWidgetPopup sender)
        {
            //unregister popup dismiss event
            this.UnregisterBrushWidgetPopupEvents();

            this._brushStampPreviewWidgetPlacementTarget = null;
        }

        /// <summary>
        /// Detaches both keypad handlers but keeps the reference; the caller clears it.
        /// </summary>
        void UnregisterNumericKeypadPopupEvents()
        {
            if(this._numericKeypadContainer != null)
            {
                this._numericKeypadContainer.NumericKeypadPopupDismissedEvent -= this.OnNumericKeypadPopupDismissed;
    	        this._numericKeypadContainer.NumericKeypadValueChangedEvent -= this.NumericKeypadBrushSizeValueChanged;
            }
        }

        /// <summary>
        /// Resetting the container and the target lets the Tapped gesture open a new keypad.
        /// </summary>
        void OnNumericKeypadPopupDismissed(NumericKeypadPopup sender, double currentKeypadValue)
        {
            //unregister numeric keypad dismiss and value change events
            this.UnregisterNumericKeypadPopupEvents();

            //reset the numeric keypad instance
            this._numericKeypadContainer = null;
            this._numericKeypadPopupPlacementTarget = null;
        }

        /// <summary>
        /// Replaces any tracked popup with a new slider popup anchored to the size tab button. It
        /// shows the current size within the document's min and max, and opededFromTap chooses
        /// which dismiss handler is attached.
        /// </summary>
        private void ShowBrushSizeWidgetFlyout(bool opededFromTap)
        {
            this.UnregisterBrushWidgetPopupEvents();

            this._brushPropertyWidgetPopup = new BrushPropertyWidgetPopup(this._bridgeContainer);

            if (opededFromTap)
            {
                this._brushPropertyWidgetPopup.BrushWidgetPopupDismissedEvent += this.OnBrushStampPreviewWidgetPopupDismissedFromTap;
            }
            else
            {
                this._brushPropertyWidgetPopup.BrushWidgetPopupDismissedEvent += this.OnBrushStampPreviewWidgetPopupDismissed;
            }

            this._bridgeContainer.DocBridge(bridge => {
                // Adding 0.5 and truncating rounds a non-negative size to the nearest whole
                // number. For example, 12.6 gives 13 and 12.4 gives 12.
                this._lastAnalyticsValue = (int)(LiquifyCommandsBridge.SelectedBrushSize(bridge) + 0.5);

                this._brushPropertyWidgetPopup.BrushWidgetValueChangedEvent += BrushWidgetLiquifyBrushSizeChangedEvent;

                // Marks the size button as the popup's anchor; the DOUBLE_TAP check and the
                // dismiss handlers depend on this.
                this._brushStampPreviewWidgetPlacementTarget = _liquifyOption.GetSizeButtonContainer();

                _brushPropertyWidgetPopup.ShowBrushPropertySliderPopup(
                    this,
                    LiquifyCommandsBridge.SelectedBrushSize(bridge),
                    LiquifyCommandsBridge.SelectedBrushMinSize(bridge),
                    LiquifyCommandsBridge.SelectedBrushMaxSize(bridge),
                    LocalizationUtils.GetLocalizedString("GEM_TOOLBAR_SIZE_LABEL"),
                    this._liquifyOption.GetSizeTabButton(),
                    ToolOptionSliderType.Nonlinear);
            });
        }

        /// <summary>
        /// Applies a slider value to the document, plays haptic feedback when the bridge reports
        /// any, and updates the display.
        /// </summary>
        private void BrushWidgetLiquifyBrushSizeChangedEvent(BrushPropertyWidgetPopup sender, double value)
        {
            this._bridgeContainer.DocBridge(bridge => {
                // Rounds before applying, so 23.5 becomes 24 and 23.49 becomes 23, and the rounded
                // value is what the document and the display receive.
                value = (int)(value + 0.5);
                // The result of SetBrushSize is mapped to a haptic kind, and HapticFeedback.None
                // means no feedback.
                HapticFeedback feedback = ToolsBridge.GetFeedback(LiquifyCommandsBridge.SetBrushSize(bridge, value));

                if(feedback != HapticFeedback.None)
                {
                    bridge.ProvideHapticFeedback(feedback, 1.0f);
                }

                this._lastAnalyticsValue = value;

                this._liquifyOption.UpdateSize(value);
            });
        }

        /// <summary>
        /// Opens a whole-number keypad seeded with the document's current, min and max size. It is
        /// positioned beside the size button by ToolsOptionPopupConfiguration.
        /// </summary>
        private void ShowBrushSizeNumericKeypad()
        {
            this._bridgeContainer.DocBridge(bridge => {
                this._numericKeypadContainer = new NumericKeypadPopup(
                    LiquifyCommandsBridge.SelectedBrushSize(bridge),
                    LiquifyCommandsBridge.SelectedBrushMinSize(bridge),
                    LiquifyCommandsBridge.SelectedBrushMaxSize(bridge),
                    false,
                    null,
                    true,
                    2,
                    3);

                this._numericKeypadContainer.NumericKeypadPopupDismissedEvent += this.OnNumericKeypadPopupDismissed;

                this._lastAnalyticsValue = LiquifyCommandsBridge.SelectedBrushSize(bridge);

                this._numericKeypadContainer.NumericKeypadValueChangedEvent += this.NumericKeypadBrushSizeValueChanged;
            });

            // A non-null target marks the keypad as open on the size button; the Tapped and
            // PanUpdated branches compare against it.
            this._numericKeypadPopupPlacementTarget = _liquifyOption.GetSizeButtonContainer();

            (_popupHorizontalOffset, _popupHorizontalAlignment, _panelHorizontalAlignment, _popupAnimation) =
            ToolsOptionPopupConfiguration.SetPopupConfiguration(_numericKeypadPopupPlacementTarget, true);

            // The horizontal alignment, offset and animation come from the configuration computed
            // just above for this target.
            _numericKeypadContainer.ShowNumericKeypadAndKeepAnchorHitTestEnabled(this._numericKeypadPopupPlacementTarget,
                                                      _popupHorizontalAlignment,
                                                      PopupVerticalAlignment.Center,
                                                      _popupHorizontalOffset,
                                                      0.0,
                                                      NumericKeypadConfiguration.WholeNumbers,
                                                      true,
                                                      _popupAnimation);
        }

        /// <summary>
        /// Applies a keypad value to the document without rounding, since the keypad is shown in
        /// whole-number mode, then plays haptics and updates the display.
        /// </summary>
        private void NumericKeypadBrushSizeValueChanged(NumericKeypadPopup sender, double value)
        {
            this._bridgeContainer.DocBridge(bridge => {
                HapticFeedback feedback = ToolsBridge.GetFeedback(LiquifyCommandsBridge.SetBrushSize(bridge, value));
                if(feedback != HapticFeedback.None)
                {
                    bridge.ProvideHapticFeedback(feedback, 1.0f);
                }
                
                this._liquifyOption.UpdateSize(value);
                this._lastAnalyticsValue = value;
            });
        }

        /// <summary>
        /// Requests the brush control panel by notification. The PanelToOpen carries a callback to
        /// the two-argument overload, which builds the panel when it is called with true.
        /// </summary>
        private void ShowBrushControlContainer(FrameworkElement sender)
        {
            // The method group is stored in a field before it is packaged, so the same delegate
            // object is the one sent in the request.
            this.ShouldCreateInternalViewInstanceEvent = this.ShowBrushControlContainer;
            PanelToOpen brushControlPanel = new PanelToOpen(PanelType.BrushControlPanel,
                                                            this.ShouldCreateInternalViewInstanceEvent,
                                                            sender);
            ViewNotifications.Notify("SHOULD_SHOW_POPUP_NOTIFICATION", brushControlPanel);
        }

        /// <summary>
        /// Does nothing when val is false. Otherwise it builds a new
        /// LiquifyControlOptionsContainer, anchors it to the top of sender with the computed popup
        /// configuration, and asks for it to be shown at once.
        /// </summary>
        private void ShowBrushControlContainer(bool val, FrameworkElement sender)
        {
            if (val)
            {
                bool createsSectionsInternally;
                DockTypePanelProperties panelProperties;

                (_popupHorizontalOffset, _popupHorizontalAlignment, _panelHorizontalAlignment, _popupAnimation) =
                ToolsOptionPopupConfiguration.SetPopupConfiguration(sender, true);
                _liquifyControlOptionsContainer = new LiquifyControlOptionsContainer(this._bridgeContainer);
                PanelInitialAlignmentProperties panelProps = new PanelInitialAlignmentProperties(sender, false, _panelHorizontalAlignment, PanelVerticalAlignment.Top, _popupHorizontalOffset, 0.0, _popupAnimation);

                // Sections are created internally only when the container reports no Liquify
                // preview in the panel.
                createsSectionsInternally = _liquifyControlOptionsContainer.LiquifyPreviewPresentInPanel() ? false : true;

                panelProperties = new DockTypePanelProperties(panelProps, PanelType.BrushControlPanel, _liquifyControlOptionsContainer, sender, false, true, true, true, false, true, createsSectionsInternally);
                ViewNotifications.Notify("SHOW_POPUP_NOW_NOTIFICATION", panelProperties);
            }
        }

        /// <summary>
        /// Sets the brush settings tooltip text for the selected Liquify brush type; a type without
        /// a case leaves the text unchanged.
        /// </summary>
        private void UpdateLiquifyBrushSettingsTooltipLabel(Adobe.SpectrumComponents.Controls.SpectrumTooltip brushSettingsTooltip)
        {
            switch(_bridgeContainer.DocBridge(bridge => LiquifyCommandsBridge.SelectedBrushType(bridge)))
            {
                case LiquifyToolType.warp:
                    brushSettingsTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_WARP_BRUSH_SETTINGS_LABEL");
                    break;

                case LiquifyToolType.reconstruct:
                    brushSettingsTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_RECONSTRUCT_BRUSH_SETTINGS_LABEL");
                    break;

                case LiquifyToolType.smooth:
                    brushSettingsTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_SMOOTH_BRUSH_SETTINGS_LABEL");
                    break;

                case LiquifyToolType.twirl:
                    brushSettingsTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_TWIRL_BRUSH_SETTINGS_LABEL");
                    break;

                case LiquifyToolType.pucker:
                    brushSettingsTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_PUCKER_BRUSH_SETTINGS_LABEL");
                    break;  

                case LiquifyToolType.bloat:
                    brushSettingsTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_BLOAT_BRUSH_SETTINGS_LABEL");
                    break;

                case LiquifyToolType.pushLeft:
                    brushSettingsTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_PUSH_LEFT_BRUSH_SETTINGS_LABEL");
                    break;   
            }
        }

        /// <summary>
        /// Sets the size tooltip text in the same way, using the size label of each brush type.
        /// </summary>
        private void UpdateLiquifyBrushSizeTooltipLabel(Adobe.SpectrumComponents.Controls.SpectrumTooltip brushSizeTooltip)
        {
            switch(_bridgeContainer.DocBridge(bridge => LiquifyCommandsBridge.SelectedBrushType(bridge)))
            {
                case LiquifyToolType.warp:
                    brushSizeTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_WARP_BRUSH_SIZE_LABEL");
                    break;

                case LiquifyToolType.reconstruct:
                    brushSizeTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_RECONSTRUCT_BRUSH_SIZE_LABEL");
                    break;

                case LiquifyToolType.smooth:
                    brushSizeTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_SMOOTH_BRUSH_SIZE_LABEL");
                    break;

                case LiquifyToolType.twirl:
                    brushSizeTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_TWIRL_BRUSH_SIZE_LABEL");
                    break;

                case LiquifyToolType.pucker:
                    brushSizeTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_PUCKER_BRUSH_SIZE_LABEL");
                    break;  

                case LiquifyToolType.bloat:
                    brushSizeTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_BLOAT_BRUSH_SIZE_LABEL");
                    break;

                case LiquifyToolType.pushLeft:
                    brushSizeTooltip.Text = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_PUSH_LEFT_BRUSH_SIZE_LABEL");
                    break;             
            }
        }

        /// <summary>
        /// Shared by all instances and overwritten each time the constructor runs.
        /// </summary>
        private static double _toolbarWidth;
        /// <summary>
        /// These defaults are replaced by ToolsOptionPopupConfiguration.SetPopupConfiguration
        /// whenever a keypad or panel is positioned.
        /// </summary>
        private PanelHorizontalAlignment _panelHorizontalAlignment = PanelHorizontalAlignment.Right;
        private PopupHorizontalAlignment _popupHorizontalAlignment = PopupHorizontalAlignment.Right;
        private double _popupHorizontalOffset = 0.0f;
        public const double kDiffToolOptionContainer = 4.0;
        private PopupAnimation _popupAnimation;
        /// <summary>
        /// Sent at the end of each Loaded handling.
        /// </summary>
        public const string kLiquifyToolLiquifyBrushOptionLoadedNotification = "LIQUIFY_TOOL_LIQUIFY_BRUSH_OPTION_LOADED_NOTIFICATION";

        /// <summary>
        /// Exists only between Loaded and Unloaded.
        /// </summary>
        private UIElementSliderGestureRecognizer _sizePanGesture;
        /// <summary>
        /// Last drag position, used to turn each PanUpdated into a relative offset.
        /// </summary>
        private Point _lastPosition;
        /// <summary>
        /// Set on the first PanUpdated of a drag and cleared on PanCompeted.
        /// </summary>
        private bool _isBrushSizeWidgetVisible;
        private Action<bool, FrameworkElement> ShouldCreateInternalViewInstanceEvent;
        private BridgeContainer _bridgeContainer;

        /// <summary>
        /// The slider popup currently wired to this control. While it is non-null, keyboard steps
        /// go to the popup instead of the document.
        /// </summary>
        private BrushPropertyWidgetPopup _brushPropertyWidgetPopup;
        /// <summary>
        /// Set to the size button when a slider popup is shown and cleared when it is dismissed.
        /// </summary>
        private FrameworkElement _brushStampPreviewWidgetPlacementTarget;
        private FrameworkElement _prevBrushStampPreviewWidgetPlacementTarget;

        /// <summary>
        /// The open keypad, or null when none is open or after it has been dismissed.
        /// </summary>
        private NumericKeypadPopup _numericKeypadContainer;
        private FrameworkElement _numericKeypadPopupPlacementTarget;

        private LiquifyControlOptionsContainer _liquifyControlOptionsContainer;

        /// <summary>
        /// Last brush size recorded by the slider, the keypad or when a popup opens.
        /// </summary>
        private double _lastAnalyticsValue;
    }
}
