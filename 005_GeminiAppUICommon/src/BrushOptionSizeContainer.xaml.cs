/*
 * Hosts the brush size option in a tool panel and connects it to the tools, layers and document
 * bridges. When loaded, it seeds the size view from the tools bridge, attaches a slider gesture
 * recognizer to the size panel, and subscribes to brush, size, layer and notification events; when
 * unloaded, it removes those hookups. Vertical pans, double taps and the size button's click open
 * a stamp preview popup whose value changes are rounded and written back as the tool size, while a
 * single tap opens a numeric keypad instead. The flags _widgetVisible and
 * _tappedWidgetWasDismissed coordinate these gestures, and dismissing either popup sends a size
 * analytics event for supported tools and saves the brush state.
 */
using System;
using Microsoft.UI.Input;
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;

namespace GeminiAppUICommon
{
    public sealed partial class BrushOptionSizeContainer : UserControl, gemini_ui.IOptionContent
    {
        /// <summary>
        /// Created in the Loaded handler on the size panel and released in the Unloaded handler; it
        /// feeds every pan, tap and double tap into BrushSizePanGestureHandler.
        /// </summary>
        private gemini_ui.UIElementSliderGestureRecognizer _brushSizePanGesture;

        private gemini_ui.BridgeContainer _bridgeContainer;
        /// <summary>
        /// Position of the previous pan event, so each PanUpdated step sends only the movement
        /// since the last one rather than since the pan began.
        /// </summary>
        private Windows.Foundation.Point _lastPosition;
        /// <summary>
        /// Set to true whenever the stamp preview popup is shown and back to false by its dismissal
        /// handlers; pan updates use it to choose between adjusting the open popup and opening a
        /// new one.
        /// </summary>
        private bool _widgetVisible;
        /// <summary>
        /// Records whether the popup was open when the panel was pressed, so the double tap that
        /// follows a dismissing press does not immediately reopen the popup.
        /// </summary>
        private bool _tappedWidgetWasDismissed;
        private BrushPropertyWidgetPopup _brushStampPreviewWidgetContainer;
        /// <summary>
        /// Null whenever no keypad is shown; the tap handler opens a keypad only in that state.
        /// </summary>
        private gemini_ui.NumericKeypadPopup _numericKeypadContainer;
        private double _popupHorizontalOffset;
        private gemini_ui.PanelHorizontalAlignment _panelHorizontalAlignment;
        private gemini_ui.PopupHorizontalAlignment _popupHorizontalAlignment;
        private gemini_ui.PopupAnimation _popupAnimation;
        private double _toolbarWidth;

        /// <summary>
        /// Last size value seen by the popups; SendBrushSizeAnalytics reports it when a popup is
        /// dismissed.
        /// </summary>
        private double _lastAnalyticsValue;

        /// <summary>
        /// Event hookups wait for Loaded rather than happening here, and Unloaded undoes them, so
        /// the control can be loaded and unloaded repeatedly without stacking handlers.
        /// </summary>
        public BrushOptionSizeContainer(gemini_ui.BridgeContainer bridgeContainer)
        {
            InitializeComponent();
            _bridgeContainer = bridgeContainer;
            _widgetVisible = false;
            _tappedWidgetWasDismissed = false;
            Loaded += BrushOptionSizeLoaded;
            Unloaded += BrushOptionSizeUnloaded;
        }

        public FrameworkElement GetViewContent()
        {
            return this;
        }

        public gemini_ui.BrushOptionSize GetBrushOptionSize()
        {
            return _brushOptionSize;
        }

        private void BrushOptionSizeUnloaded(object sender, RoutedEventArgs e)
        {
            // Releases the recognizer and drops the reference, so a later Loaded builds a fresh
            // one.
            if (_brushSizePanGesture != null)
            {
                _brushSizePanGesture.OnManipulatedEvent -= BrushSizePanGestureHandler;
                _brushSizePanGesture.Release();
                _brushSizePanGesture = null;
            }

            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.BrushSizeChangedEvent -= BrushSizeChangedEvent;
                bridge.SelectedBrushChangedEvent -= SelectedBrushChanged;
            });

            _bridgeContainer.LayersBridge(bridge =>
            {
                bridge.LayerSelectionChangedEvent -= LayerSelectionChanged;
            });

            gemini_ui.ViewNotifications.UnSubscribe("BRUSH_COLLECTION_OPENED", UpdateBrushOptionSize);
            _brushOptionSize.GetBrushOptionSizeRelativePanel().PointerPressed -= BrushOptionsSizePointerPressed;
            _brushOptionSize.GetBrushOptionSizeButton().Click -= BrushOptionSizeTabKey;

            UnregisterBrushStampPreviewWidgetContainerEvents();
        }

        private void BrushOptionSizeLoaded(object sender, RoutedEventArgs e)
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // Seeds the view with the current core size and the tool colour before any size
                // event arrives.
                _brushOptionSize.Init(bridge.GetToolOptionSize(), bridge.GetToolOptionColor().ColorToUIColor());
            });

            // Runs before the size gestures are attached, so the first popup or keypad already
            // uses the right single or half-step mode for the current tool and layer.
            UpdateDoubleSizeValuesEnabledState();

            _bridgeContainer.LayersBridge(bridge =>
            {
                bridge.LayerSelectionChangedEvent += LayerSelectionChanged;
            });

            // Clears any recognizer still held from a previous load before creating a new one, so
            // the panel never has two recognizers raising pan events.
            if (_brushSizePanGesture != null)
            {
                _brushSizePanGesture.OnManipulatedEvent -= BrushSizePanGestureHandler;
                _brushSizePanGesture.Release();
                _brushSizePanGesture = null;
            }

            _brushSizePanGesture = new gemini_ui.UIElementSliderGestureRecognizer(_brushOptionSize.GetBrushOptionSizeRelativePanel());
            _brushSizePanGesture.OnManipulatedEvent += BrushSizePanGestureHandler;

            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.SelectedBrushChangedEvent += SelectedBrushChanged;
                bridge.BrushSizeChangedEvent += BrushSizeChangedEvent;
            });
            gemini_ui.ViewNotifications.Subscribe("BRUSH_COLLECTION_OPENED", UpdateBrushOptionSize);
            _brushOptionSize.GetBrushOptionSizeRelativePanel().PointerPressed += BrushOptionsSizePointerPressed;
            _brushOptionSize.GetBrushOptionSizeButton().Click += BrushOptionSizeTabKey;

            var themeDictionaryUri = new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml", UriKind.Absolute);
            var themeDictionary = new ResourceDictionary();
            Application.LoadComponent(themeDictionary, themeDictionaryUri);
            // The cast to double throws if the ToolBarWidth resource is missing or is not a
            // double.
            _toolbarWidth = (double)themeDictionary["ToolBarWidth"];

            _brushOptionSize.BrushSizeTooltipHandlerEvent += UpdateTooltipLabel;
        }

        /// <summary>
        /// Called on the BRUSH_COLLECTION_OPENED notification; like the brush and size change
        /// handlers, it leaves the view alone while GetBrushIsSelectedForStylusPressureCurveEditor
        /// is true.
        /// </summary>
        private void UpdateBrushOptionSize()
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                if (!bridge.GetBrushIsSelectedForStylusPressureCurveEditor())
                {
                    _brushOptionSize.UpdateBrushSizeView(bridge.GetToolOptionSize());
                }
            });
        }

        private void LayerSelectionChanged(gemini_uwp_bridge.LayersBridge sender, string layerIdentifier)
        {
            UpdateDoubleSizeValuesEnabledState();
        }

        /// <summary>
        /// Half-step sizes apply to the vector brush on any layer, and to the eraser only on a
        /// pixel layer. Because &amp;&amp; binds tighter than ||, an eraser on a non-pixel layer
        /// gives false, and so does any other tool. The view is then refreshed so it picks up the
        /// new mode.
        /// </summary>
        private void UpdateDoubleSizeValuesEnabledState()
        {
            var isRasterLayer = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Type == gemini_uwp_bridge.LayerType.pixel);

            bool vectorBrush = false;
            bool eraserBrush = false;
            _bridgeContainer.ToolsBridge(bridge =>
            {
                vectorBrush = bridge.SelectedToolType == gemini_uwp_bridge.ToolType.VectorBrush;
                eraserBrush = bridge.SelectedToolType == gemini_uwp_bridge.ToolType.Eraser;
            });

            _brushOptionSize.DoubleSizeValuesEnabled = vectorBrush || eraserBrush && isRasterLayer;
            _brushOptionSize.UpdateBrushSizeView(_bridgeContainer.ToolsBridge(bridge => bridge.GetToolOptionSize()));
        }

        private void UpdateTooltipLabel(Adobe.SpectrumComponents.Controls.SpectrumTooltip brushSizeTooltip, TextBlock brushSize)
        {
            var brushSizeMid = _bridgeContainer.ToolsBridge(bridge => (bridge.GetToolOptionMaxSize() - bridge.GetToolOptionMinSize()) / 2d);
            if (Convert.ToDouble(brushSize.Text) < brushSizeMid)
            {
                brushSizeTooltip.Text = GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_BRUSH_SIZE_INCREASING_TOOLTIP");
            }
            else
            {
                brushSizeTooltip.Text = GeminiAppUICommon.LocalizationUtils.GetLocalizedString("GEM_BRUSH_SIZE_DECREASING_TOOLTIP");
            }
        }

        private void UnregisterBrushStampPreviewWidgetContainerEvents()
        {
            if (_brushStampPreviewWidgetContainer != null)
            {
                // Both dismissal handlers are removed because ShowBrushSizeWidgetFlyout attaches
                // one or the other depending on how the popup was opened.
                _brushStampPreviewWidgetContainer.BrushWidgetPopupDismissedEvent -= OnBrushWidgetPopupDismissed;
                _brushStampPreviewWidgetContainer.BrushWidgetPopupDismissedEvent -= OnBrushWidgetTappedPopupDismissed;
                _brushStampPreviewWidgetContainer.BrushWidgetValueChangedEvent -= BrushStampPreviewWidgetValueChanged;
                _brushStampPreviewWidgetContainer.BrushWidgetSliderCaptureLostEvent -= BrushSizeSliderPointerLostEvent;
                _brushStampPreviewWidgetContainer = null;
            }
        }

        public void UpdateTools(bool val)
        {
            _brushOptionSize.UpdateTools(val);
        }

        private void SelectedBrushChanged(object sender, gemini_uwp_bridge.SelectedBrushChangedArgs e)
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                if (!bridge.GetBrushIsSelectedForStylusPressureCurveEditor())
                {
                    _brushOptionSize.UpdateBrushSizeView(bridge.GetToolOptionSize());
                }
            });
        }

        private void BrushSizeChangedEvent(object sender, gemini_uwp_bridge.SizeChangedArgs e)
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                if (!bridge.GetBrushIsSelectedForStylusPressureCurveEditor())
                {
                    _brushOptionSize.UpdateBrushSizeView(bridge.GetToolOptionSize());
                }
            });
        }

        private void BrushOptionsSizePointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // A press that lands while the popup is open is remembered as a dismissing press; the
            // DOUBLE_TAP case checks this flag, and PanCompeted clears it.
            _tappedWidgetWasDismissed = _widgetVisible;
        }

        private void BrushOptionSizeTabKey(object sender, RoutedEventArgs e)
        {
            // The guard stops a repeated click from building a second popup while one is already
            // visible.
            if (!_widgetVisible)
            {
                ShowBrushSizeWidgetFlyout(true);
                _widgetVisible = true;
            }
        }

        private void BrushSizePanGestureHandler(object sender, gemini_ui.GestureEvent gestureEvent, Windows.Foundation.Point position, uint pointerId)
        {
            switch (gestureEvent)
            {
                case gemini_ui.GestureEvent.PanStarted:
                    _bridgeContainer.DocBridge(doc =>
                    {
                        // Gives the document bridge the pointer id of the pen doing the drag, for
                        // the haptic feedback sent later by BrushStampPreviewWidgetValueChanged.
                        doc.SetHapticPenId(pointerId);
                    });

                    _brushStampPreviewWidgetContainer?.StartSliderAnimation();
                    _lastPosition = position;
                    break;
                case gemini_ui.GestureEvent.PanUpdated:
                    if (_widgetVisible)
                    {
                        _brushStampPreviewWidgetContainer?.StartSliderAnimation();
                        // Screen Y grows downward, so the delta is negated to make an upward drag
                        // raise the value; for example, moving from Y 120 to Y 110 gives -10,
                        // which is sent as +10.
                        double yOffset = position.Y - _lastPosition.Y;
                        _lastPosition = position;
                        yOffset *= -1;
                        _brushStampPreviewWidgetContainer?.UpdateWidgetValueOffset(yOffset);
                    }
                    else
                    {
                        // A pan that starts with no popup open closes any open keypad first, so
                        // the keypad and the popup are never shown together. The popup is then
                        // opened in pan mode, so its dismissal goes to
                        // OnBrushWidgetPopupDismissed, which leaves _tappedWidgetWasDismissed
                        // untouched.
                        if (_numericKeypadContainer != null)
                        {
                            _numericKeypadContainer.NumericKeypadPopupDismissedEvent -= OnNumericKeypadPopupDismissed;
                            _numericKeypadContainer.NumericKeypadValueChangedEvent -= OnNumericKeypadValueChanged;
                            _numericKeypadContainer.HideNumericKeypad();
                            _numericKeypadContainer = null;
                        }

                        ShowBrushSizeWidgetFlyout(false);
                        _widgetVisible = true;
                    }
                    break;
                case gemini_ui.GestureEvent.PanCompeted:
                    _brushStampPreviewWidgetContainer?.StopSliderAnimation();
                    // Hides a popup that was shown or driven by this pan when the finger lifts,
                    // and drops the reference.
                    if (_widgetVisible)
                    {
                        _brushStampPreviewWidgetContainer?.HidePopup();
                        _brushStampPreviewWidgetContainer = null;
                    }
                    else
                    {
                        if (_tappedWidgetWasDismissed)
                        {
                            _tappedWidgetWasDismissed = false;
                        }
                        break;
                    }
                    break;
                case gemini_ui.GestureEvent.Tapped:
                    if (_numericKeypadContainer == null)
                    {
                        ShowBrushSizeNumericKeypad();
                    }
                    break;
                case gemini_ui.GestureEvent.DOUBLE_TAP:
                    // Skipped when the press before this double tap had just dismissed the popup,
                    // or while the keypad is open.
                    if (!_tappedWidgetWasDismissed && _numericKeypadContainer == null)
                    {
                        ShowBrushSizeWidgetFlyout(true);
                        _widgetVisible = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Differs from OnBrushWidgetPopupDismissed only in setting _tappedWidgetWasDismissed. The
        /// dismissal then reports the last size to analytics and saves the brush state through the
        /// tools bridge.
        /// </summary>
        private void OnBrushWidgetTappedPopupDismissed(BrushPropertyWidgetPopup sender)
        {
            UnregisterBrushStampPreviewWidgetContainerEvents();
            _tappedWidgetWasDismissed = true;
            _widgetVisible = false;
            SendBrushSizeAnalytics();
            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.SaveBrushState();
            });
        }

        private void OnBrushWidgetPopupDismissed(BrushPropertyWidgetPopup sender)
        {
            UnregisterBrushStampPreviewWidgetContainerEvents();
            _widgetVisible = false;
            SendBrushSizeAnalytics();
            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.SaveBrushState();
            });
        }

        private void OnNumericKeypadPopupDismissed(gemini_ui.NumericKeypadPopup sender, double currentKeypadValue)
        {
            // The reference is cleared afterwards so that the next single tap can open a new
            // keypad.
            if (_numericKeypadContainer != null)
            {
                _numericKeypadContainer.NumericKeypadPopupDismissedEvent -= OnNumericKeypadPopupDismissed;
                _numericKeypadContainer.NumericKeypadValueChangedEvent -= OnNumericKeypadValueChanged;
            }

            _numericKeypadContainer = null;

            SendBrushSizeAnalytics();
            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.SaveBrushState();
            });
        }

        private void ShowBrushSizeWidgetFlyout(bool isOpenedFromTapped)
        {
            // Detaches any earlier popup first, so events from that popup no longer reach this
            // control once the new one replaces it.
            UnregisterBrushStampPreviewWidgetContainerEvents();

            _brushStampPreviewWidgetContainer = new BrushPropertyWidgetPopup(_bridgeContainer);

            if (isOpenedFromTapped)
            {
                _brushStampPreviewWidgetContainer.BrushWidgetPopupDismissedEvent += OnBrushWidgetTappedPopupDismissed;
            }
            else
            {
                _brushStampPreviewWidgetContainer.BrushWidgetPopupDismissedEvent += OnBrushWidgetPopupDismissed;
            }

            _brushStampPreviewWidgetContainer.BrushWidgetValueChangedEvent += BrushStampPreviewWidgetValueChanged;
            _brushStampPreviewWidgetContainer.BrushWidgetSliderCaptureLostEvent += BrushSizeSliderPointerLostEvent;
            double CoreToUIConversionFactor = 1;

            // In half-step mode, core sizes are doubled for display. For example, a core size of
            // 3.5 with a range of 0.5 to 50 is shown as 7, with a range of 1 to 100.
            // BrushStampPreviewWidgetValueChanged halves the value on the way back.
            if (_brushOptionSize.DoubleSizeValuesEnabled)
            {
                CoreToUIConversionFactor = 2;
            }

            _bridgeContainer.ToolsBridge(bridge =>
            {
                _lastAnalyticsValue = bridge.GetToolOptionSize() * CoreToUIConversionFactor;
                double brushMinSize = bridge.GetToolOptionMinSize() * CoreToUIConversionFactor;
                double brushMaxSize = bridge.GetToolOptionMaxSize() * CoreToUIConversionFactor;
                double brushCurrentSize = bridge.GetToolOptionSize() * CoreToUIConversionFactor;
                var parent = Parent as FrameworkElement;
                // The popup is anchored to this control's grandparent element, and the size button
                // is also passed to it.
                var parentParent = parent.Parent as FrameworkElement;
                _brushStampPreviewWidgetContainer.ShowBrushSizeStampPreviewPopup(parentParent, brushCurrentSize, brushMinSize, brushMaxSize, _brushOptionSize.DoubleSizeValuesEnabled, _brushOptionSize.GetBrushOptionSizeButton());
            });
        }

        /// <summary>
        /// Saves the brush state when the popup's slider loses pointer capture, not only when the
        /// popup closes.
        /// </summary>
        private void BrushSizeSliderPointerLostEvent()
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.SaveBrushState();
            });
        }

        private void BrushStampPreviewWidgetValueChanged(BrushPropertyWidgetPopup sender, double value)
        {
            // Converts the displayed value back to core units and rounds it to the nearest 0.5.
            // For example, 7.3 becomes 3.65, then 7.3 rounds to 7, giving 3.5. In integer mode,
            // adding 0.5 and truncating rounds to the nearest whole number: 7.3 gives 7 and 7.5
            // gives 8.
            if (_brushOptionSize.DoubleSizeValuesEnabled)
            {
                value = value / 2;
                value = Math.Round(value * 2, MidpointRounding.AwayFromZero) / 2;
            }
            else
            {
                value = (int)(value + 0.5);
            }

            _lastAnalyticsValue = value;
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // The result of SetToolOptionSize is mapped to a haptic kind; when that kind is
                // not None, the document bridge plays it at intensity 1.
                gemini_uwp_bridge.HapticFeedback haptic = gemini_uwp_bridge.ToolsBridge.GetFeedback(bridge.SetToolOptionSize((float)value));
                if (haptic != gemini_uwp_bridge.HapticFeedback.None)
                {
                    _bridgeContainer.DocBridge(doc => doc.ProvideHapticFeedback(haptic, 1f));
                }
            });
            _brushOptionSize.UpdateBrushSizeView(value);
        }

        private void ShowBrushSizeNumericKeypad()
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // The keypad is seeded with core units, with no doubling, so its values go
                // straight to SetToolOptionSize.
                _numericKeypadContainer = new gemini_ui.NumericKeypadPopup(bridge.GetToolOptionSize(), bridge.GetToolOptionMinSize(), bridge.GetToolOptionMaxSize(), false, null, true, 1, 1);
            });

            _numericKeypadContainer.NumericKeypadPopupDismissedEvent += OnNumericKeypadPopupDismissed;
            _numericKeypadContainer.NumericKeypadValueChangedEvent += OnNumericKeypadValueChanged;

            (_popupHorizontalOffset, _popupHorizontalAlignment, _panelHorizontalAlignment, _popupAnimation) = ToolsOptionPopupConfiguration.SetPopupConfiguration(_brushOptionSize, true);

            // Half-step mode lets the keypad accept fractional input; otherwise it accepts
            // integers only.
            if (_brushOptionSize.DoubleSizeValuesEnabled)
            {
                _numericKeypadContainer.ShowNumericKeypadAndKeepAnchorHitTestEnabled(_brushOptionSize, _popupHorizontalAlignment, gemini_ui.PopupVerticalAlignment.Center, _popupHorizontalOffset, 0, gemini_ui.NumericKeypadConfiguration.Fractionals, true, _popupAnimation);
            }
            else
            {
                _numericKeypadContainer.ShowNumericKeypadAndKeepAnchorHitTestEnabled(_brushOptionSize, _popupHorizontalAlignment, gemini_ui.PopupVerticalAlignment.Center, _popupHorizontalOffset, 0, gemini_ui.NumericKeypadConfiguration.Integers, true, _popupAnimation);
            }
        }

        private void OnNumericKeypadValueChanged(gemini_ui.NumericKeypadPopup sender, double value)
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                if (_brushOptionSize.DoubleSizeValuesEnabled)
                {
                    // Rounds typed values to the nearest 0.5; for example, 3.3 becomes 6.6, which
                    // rounds to 7, giving 3.5. In integer mode, the value is passed on as typed.
                    value = Math.Round(value * 2, MidpointRounding.AwayFromZero) / 2;
                }

                _lastAnalyticsValue = value;
                bridge.SetToolOptionSize((float)value);
            });
            _brushOptionSize.UpdateBrushSizeView(value);
        }

        /// <summary>
        /// Returns false when no popup is open, so the caller knows the offset was not applied.
        /// </summary>
        public bool ReloadBrushSizePopUp(double offset)
        {
            if (_brushStampPreviewWidgetContainer == null)
                return false;

            _brushStampPreviewWidgetContainer?.UpdateWidgetValueOffset(offset);

            return true;
        }
        private void SendBrushSizeAnalytics()
        {
            var selectedTool = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
            var analyticsContentSubcategoryType = gemini_uwp_bridge.AnalyticsSubcategoryType.None;
            // Only the five listed tool types produce an event; any other selected tool leaves the
            // value at None and nothing is reported.
            switch (selectedTool)
            {
                case gemini_uwp_bridge.ToolType.PixelBrush:
                    analyticsContentSubcategoryType = gemini_uwp_bridge.AnalyticsSubcategoryType.PixelBrush;
                    break;
                case gemini_uwp_bridge.ToolType.VectorBrush:
                    analyticsContentSubcategoryType = gemini_uwp_bridge.AnalyticsSubcategoryType.VectorBrush;
                    break;
                case gemini_uwp_bridge.ToolType.Pencil:
                    analyticsContentSubcategoryType = gemini_uwp_bridge.AnalyticsSubcategoryType.Pencil;
                    break;
                case gemini_uwp_bridge.ToolType.PencilOptimized:
                    analyticsContentSubcategoryType = gemini_uwp_bridge.AnalyticsSubcategoryType.PencilOptimized;
                    break;
                case gemini_uwp_bridge.ToolType.Eraser:
                    analyticsContentSubcategoryType = gemini_uwp_bridge.AnalyticsSubcategoryType.Eraser;
                    break;
                default:
                    break;
            }

            if (analyticsContentSubcategoryType == gemini_uwp_bridge.AnalyticsSubcategoryType.None)
            {
                return;
            }

            // EventValue uses Math.Round with its default midpoint-to-even rule, so 2.5 is
            // reported as "2" and 3.5 as "4", while ContentSize keeps the unrounded value.
            gemini_uwp_bridge.AnalyticsDataModel myEvent = new gemini_uwp_bridge.AnalyticsDataModel(gemini_uwp_bridge.AnalyticsEventType.Canvas, gemini_uwp_bridge.AnalyticsSubEventType.Size, analyticsContentSubcategoryType, gemini_uwp_bridge.AnalyticsWorkflowType.Canvas)
            {
                EventValue = ((int)(Math.Round(_lastAnalyticsValue))).ToString(),
                ContentId = _bridgeContainer.ToolsBridge(bridge => bridge.GetSelectedBrushID()),
                ContentName = _bridgeContainer.ToolsBridge(bridge => bridge.GetSelectedBrushName()),
                ContentSize = _lastAnalyticsValue,
                ContentCategory = gemini_uwp_bridge.AnalyticsContentCategoryType.Tool,
            };
            gemini_uwp_bridge.AnalyticsBridge.reportEvent(myEvent);
        }
    }
}
