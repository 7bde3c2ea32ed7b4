/*
 * Hosts the brush option strip of a tool options bar. It reads color, amount, water level,
 * thickness and smoothing through the tools bridge, shows them on the _BrushOption control, and
 * writes user edits back as fractions. Each of the four property buttons gets a slider gesture
 * recognizer: a pan opens a drag-driven slider popup, a tap opens the same popup from a tap, and a
 * hold opens a numeric keypad. All of these share one BrushPropertyWidgetPopup field and one
 * NumericKeypadPopup field, so at most one of each is tracked at a time. Bridge, gesture, button
 * and notification subscriptions are made in the Loaded handler and removed in the Unloaded
 * handler. Each dismissal of a slider popup or keypad reports an analytics event and saves the
 * brush state.
 */
using gemini_ui;
using gemini_uwp_bridge;
using GeminiAppUICommon;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using Windows.Foundation;

namespace GeminiAppUICommon
{
    public sealed partial class BrushOptionContainer : Microsoft.UI.Xaml.Controls.UserControl, IOptionContent
    {
        /// <summary>
        /// Slider gesture recognizers, one for each property button. They are created in
        /// BrushOptionLoaded and released and nulled in BrushOptionUnloaded, and each one forwards
        /// its pan, hold and tap events to its own B...PanGestureHandler.
        /// </summary>
        private gemini_ui.UIElementSliderGestureRecognizer _flowPanGesture;
        private gemini_ui.UIElementSliderGestureRecognizer _smoothingPanGesture;
        private gemini_ui.UIElementSliderGestureRecognizer _waterLevelPanGesture;
        private gemini_ui.UIElementSliderGestureRecognizer _oilpaintThicknessPanGesture;
        /// <summary>
        /// Pointer position at the previous pan event. The pan handlers subtract it from the new
        /// position to get the vertical step and then overwrite it. All four buttons share it, so
        /// it is valid only within the current pan.
        /// </summary>
        private Windows.Foundation.Point _lastPosition;
        
        /// <summary>
        /// Set on the first PanUpdated of a pan so that later updates adjust the open popup instead
        /// of opening another one, and cleared when the pan completes. The water level tap also
        /// sets its flag.
        /// </summary>
        private bool _isBrushSmoothingWidgetVisible = false;
        private bool _isBrushWaterLevelWidgetVisible = false;

        /// <summary>
        /// Thickness counterpart of the flags above. It is set and cleared only by the thickness
        /// pan.
        /// </summary>
        private bool _isBrushOilpaintThicknessWidgetVisible = false;

        /// <summary>
        /// Alignments returned by ToolsOptionPopupConfiguration.SetPopupConfiguration each time a
        /// popup, panel or keypad is shown. The Right defaults hold only until the first such call
        /// overwrites them.
        /// </summary>
        private gemini_ui.PanelHorizontalAlignment _panelHorizontalAlignment = gemini_ui.PanelHorizontalAlignment.Right;
        private gemini_ui.PopupHorizontalAlignment _popupHorizontalAlignment = gemini_ui.PopupHorizontalAlignment.Right;

        /// <summary>
        /// Callback handed to the popup host inside PanelToOpen. It is set to the (bool,
        /// FrameworkElement) overload of ShowBrushControlContainer, which builds the panel only
        /// when it is called with true.
        /// </summary>
        private Action<bool, Microsoft.UI.Xaml.FrameworkElement> ShouldCreateInternalViewInstanceEvent = null;

        /// <summary>
        /// Every bridge call in this class goes through this container, which passes the Tools,
        /// Layers, Doc or KeyboardShortcut bridge to a lambda. Some of these calls also return the
        /// lambda's result.
        /// </summary>
        private gemini_ui.BridgeContainer _bridgeContainer;
        /// <summary>
        /// Size control created in the constructor and inserted as the first child of _BrushOption.
        /// It also receives the HIDE_TOOLOPTIONS value and gets the first chance to handle the
        /// keyboard size shortcuts.
        /// </summary>
        private BrushOptionSizeContainer _brushOptionSizeContainer;

        // we have one BrushPropertyWidgetPopup per brush option
        private BrushPropertyWidgetPopup _brushPropertyWidgetPopup = null;

        // this is set to the placement target of current widget popup
        private FrameworkElement _brushStampPreviewWidgetPlacementTarget = null;

        // store the prev widget to determine if the last one was the widget which was dismissed
        // by a tap on selection button
        private FrameworkElement _prevBrushStampPreviewWidgetPlacementTarget = null;

        // we have one NumericKeypadPopup per brush option
        private gemini_ui.NumericKeypadPopup _numericKeypadContainer = null;

        // this is set to the placement target of current keypad
        private FrameworkElement _numericKeypadPopupPlacementTarget = null;

        // This is required to open the brush size popup
        // We hold weak reference to BrushControlOptionsContainer to determine if the container
        // is alive or destroyed
        private WeakReference _weakBrushControlOptionsContainer = null;

        // This will be used for setting the horizontal offset for all popup widgets and keypads
        private double _popupHorizontalOffset = 0;

        public const double kDiffToolOptionContainer = 4;

        // Custom animation
        PopupAnimation _popupAnimation;

        /// <summary>
        /// True while the flow slider popup is open or about to open. The flow tab, a tap and the
        /// first pan update set it, and only the two dismissed handlers clear it. The flow pan
        /// handler reads it to choose between opening the popup and adjusting its value.
        /// </summary>
        bool _flowWidgetVisible = false;
        /// <summary>
        /// Holds whether the flow popup was visible when a pointer went down on a property button,
        /// or marks that a tap dismissed the flow popup. It is reset in the flow handler's
        /// PanCompeted branch when no popup was shown.
        /// </summary>
        private bool _tappedFlowWidgetWasDismissed = false;
        /// <summary>
        /// This field is static, so every new instance overwrites it with the ToolBarWidth resource
        /// value and all instances share it.
        /// </summary>
        static double _toolbarWidth;

        // Provides means to debounce layer content/metadata changed event
        DebounceDispatcher _layerContentOrMetadataChangedDebouncer;

        /// <summary>
        /// Record which property the current popup or keypad edits and its latest value in percent.
        /// Both are set when a popup or keypad is shown and updated by the value handlers.
        /// SendBrushOptionsAnalytics reads them on dismissal.
        /// </summary>
        AnalyticsSubEventType _subEventType;
        double _lastAnalyticsValue;

        // Tool type this option container was created for
        ToolType _toolType;

        /// <summary>
        /// Builds the option strip for a single tool type. Button visibility depends on that type
        /// and on the brush the tools bridge reports as selected.
        /// </summary>
        public BrushOptionContainer(gemini_ui.BridgeContainer bridgeContainer, ToolType type)
        {
            // Creates _BrushOption and the rest of the XAML content. Every later step uses
            // _BrushOption, so nothing below works before this call.
            InitializeComponent();

            _flowWidgetVisible = false;
            _tappedFlowWidgetWasDismissed = false;
            _bridgeContainer = bridgeContainer;
            _toolType = type;

            // The size container is built before Init because Init takes its current brush size
            // along with the tool color.
            _brushOptionSizeContainer = new GeminiAppUICommon.BrushOptionSizeContainer(_bridgeContainer);
            
            _BrushOption.Init(_bridgeContainer.ToolsBridge(bridge => bridge.GetToolOptionColor()), _brushOptionSizeContainer.GetBrushOptionSize());

            // Sets up the buttons for each tool type. The bucket hides flow. The live brush hides
            // smoothing and picks water level or thickness. The capture brush hides flow on image
            // layers and follows later selection changes. Other types keep the default buttons.
            if(type == ToolType.Bucket)
            {
                _BrushOption.SetFlowButtonVisibility(Microsoft.UI.Xaml.Visibility.Collapsed);
            }
            else if(type == ToolType.LiveBrush)
            {
                _BrushOption.SetSmoothingButtonVisibility(Microsoft.UI.Xaml.Visibility.Collapsed);

                // Update brush options a/c to oilpaint
                UpdateBrushOptionsForLive();
            }
            else if (type == ToolType.CaptureBrushTool)
            {
                // Checks the layer that is selected now. Later selections are handled by
                // BrushOptionContainer_LayerSelectionChanged, which is subscribed here and
                // subscribed again in BrushOptionLoaded without creating a duplicate.
                _bridgeContainer.LayersBridge(bridge => {
                    if(bridge.SelectedLayer.Type == LayerType.image)
                    {
                        _BrushOption.SetFlowButtonVisibility(Microsoft.UI.Xaml.Visibility.Collapsed);
                    }

                    bridge.LayerSelectionChangedEvent += new LayerSelectionChangeHandler(BrushOptionContainer_LayerSelectionChanged);
                }
                                   );
            }

            // Runs for every tool type. The capture brush check comes from the bridge, not from
            // the type argument. The amount shown on the strip is also seeded here, before the
            // first Loaded.
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // smoothing for capture brush is different. Init on load.
                if (bridge.IsCaptureBrushSelected())
                {
                    _BrushOption.SetSmoothingButtonVisibility(Microsoft.UI.Xaml.Visibility.Collapsed);
                }

                _BrushOption.BrushAmount = bridge.GetToolOptionAmount();
            }
            );

            // Subscriptions live in Loaded and Unloaded rather than here, so a container that is
            // removed from and re-added to the tree detaches and reattaches its handlers each
            // time.
            this.Loaded += BrushOptionLoaded;
            this.Unloaded += BrushOptionUnloaded;

            // Index 0 places the size control ahead of the controls already in _BrushOption.
            _BrushOption.Children.Insert(0, _brushOptionSizeContainer);

            // Loads the shared application resource dictionary from the app package only to read
            // the toolbar width.
            var uri = new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml", UriKind.Absolute);
            var appLevelResources = new ResourceDictionary();
            Microsoft.UI.Xaml.Application.LoadComponent(appLevelResources, uri);

            // The value is unboxed straight to double, so a missing ToolBarWidth entry or a value
            // of another type throws here.
            _toolbarWidth = (double)(appLevelResources["ToolBarWidth"]);

            // Collapses bursts of layer content or metadata events into one paint inside refresh,
            // using the interval argument 0.1. BrushOptionUnloaded cancels and nulls it, and
            // BrushOptionLoaded recreates it when it is missing.
            _layerContentOrMetadataChangedDebouncer = new DebounceDispatcher(0.1, LayerContentOrMetadataChangedDebounced);
        }

        /// <summary>
        /// Capture brush only. Keeps the flow button hidden while an image layer is selected and
        /// shows it for every other layer type. For example, selecting an image layer collapses
        /// flow, and selecting any other layer shows flow again.
        /// </summary>
        private void BrushOptionContainer_LayerSelectionChanged(LayersBridge sender, string layerIdentifier)
        {
            var layerType = _bridgeContainer.LayersBridge(bridge => bridge.FindLayer(layerIdentifier).Type );

            if(layerType == LayerType.image)
            {
                _BrushOption.SetFlowButtonVisibility(Microsoft.UI.Xaml.Visibility.Collapsed);
            }
            else
            {
                _BrushOption.SetFlowButtonVisibility(Microsoft.UI.Xaml.Visibility.Visible);
            }
        }

        /// <summary>
        /// Live brush options show the water level button or the thickness button, never both. A
        /// watercolor brush gets water level, and any other live brush gets thickness.
        /// </summary>
        private void UpdateBrushOptionsForLive()
        {
            if (_bridgeContainer.ToolsBridge(bridge => bridge.IsWatercolorBrushSelected()))
            {
                _BrushOption.SetThicknessButtonVisibility(Microsoft.UI.Xaml.Visibility.Collapsed);
                _BrushOption.SetWaterLevelButtonVisibility(Microsoft.UI.Xaml.Visibility.Visible);
            }
            else
            {
                _BrushOption.SetWaterLevelButtonVisibility(Microsoft.UI.Xaml.Visibility.Collapsed);
                _BrushOption.SetThicknessButtonVisibility(Microsoft.UI.Xaml.Visibility.Visible);
            }
        }

        /// <summary>
        /// Satisfies IOptionContent by returning this control itself as the view to host.
        /// </summary>
        public Microsoft.UI.Xaml.FrameworkElement GetViewContent()
        {
            return this;
        }

        /// <summary>
        /// While the brush is selected for the pressure curve editor, this does nothing and the
        /// strip keeps its current values. Otherwise it refreshes both color and amount from the
        /// tools bridge.
        /// </summary>
        private void ColorChanged(object sender, ColorChangeArgs e)
        {
            // ignore color change when brush is selected for pressure curve editor
            _bridgeContainer.ToolsBridge(bridge => {
                if (bridge.GetBrushIsSelectedForStylusPressureCurveEditor() == false)
                {
                    _BrushOption.BrushColor = bridge.GetToolOptionColor();
                    _BrushOption.BrushAmount = bridge.GetToolOptionAmount();
                }
            }
            );
        }


        /// <summary>
        /// Uses the same pressure curve editor guard as ColorChanged, but refreshes only the
        /// amount.
        /// </summary>
        private void FlowChangedEvent(object sender, FlowChangedArgs e)
        {
            // ignore flow change when brush is selected for pressure curve editor
            _bridgeContainer.ToolsBridge(bridge => {
                if(bridge.GetBrushIsSelectedForStylusPressureCurveEditor() == false)
                {
                _BrushOption.BrushAmount = bridge.GetToolOptionAmount();
                }
            }
            );
        }

        /// <summary>
        /// Refreshes the paint inside button. _BrushOption.UpdatePaintInsideState reads its state
        /// from the bridge container that is passed in.
        /// </summary>
        private void PaintInsideEnabledChanged(object sender, PaintInsideEnabledChangeArgs e)
        {
            _bridgeContainer.ToolsBridge(bridge => {
                                            _BrushOption.UpdatePaintInsideState(_bridgeContainer);
                                        });
        }

        /// <summary>
        /// Only triggers the debouncer, so many layer events in a short time lead to one
        /// LayerContentOrMetadataChangedDebounced call. After Unloaded the debouncer is null, so
        /// this does nothing.
        /// </summary>
        private void LayerContentOrMetadataChanged()
        {
            _layerContentOrMetadataChangedDebouncer?.Debounce();
        }

        /// <summary>
        /// A different selected layer can change the paint inside state, so the state is refreshed
        /// at once instead of going through the debouncer.
        /// </summary>
        private void LayerSelectionChanged(LayersBridge layersbridge, string layerIdentifier)
        {
            _bridgeContainer.ToolsBridge(bridge => { _BrushOption.UpdatePaintInsideState(_bridgeContainer); });
        }

        /// <summary>
        /// Wires everything that BrushOptionUnloaded later removes. It then syncs color, amount and
        /// paint inside state, because bridge events raised while the control was unloaded went
        /// unheard.
        /// </summary>
        private void BrushOptionLoaded(object sender, RoutedEventArgs e)
        {
            _BrushOption.PaintInsideLongClickEvent += ShowPaintInsideOptionsPanel;

            // The recognizers are recreated on every Loaded because Unloaded releases and nulls
            // them.
            _flowPanGesture = new gemini_ui.UIElementSliderGestureRecognizer(_BrushOption.GetFlowButton());
            _flowPanGesture.OnManipulatedEvent += BFlowPanGestureHandler;

            _waterLevelPanGesture = new gemini_ui.UIElementSliderGestureRecognizer(_BrushOption.GetWaterLevelButton());
            _waterLevelPanGesture.OnManipulatedEvent += BWaterLevelPanGestureHandler;

            _oilpaintThicknessPanGesture = new gemini_ui.UIElementSliderGestureRecognizer(_BrushOption.GetThicknessButton());
            _oilpaintThicknessPanGesture.OnManipulatedEvent += BThicknessPanGestureHandler;

            _smoothingPanGesture = new gemini_ui.UIElementSliderGestureRecognizer(_BrushOption.GetSmoothingButton());
            _smoothingPanGesture.OnManipulatedEvent += BSmoothingPanGestureHandler;

            _bridgeContainer.ToolsBridge(bridge => {
                bridge.ColorChangedEvent += ColorChanged;
                bridge.FlowChangedEvent += FlowChangedEvent;
                bridge.SelectedBrushChangedEvent += SelectedBrushChangedEventHandler;
                bridge.PaintInsideEnabledChangedEvent += PaintInsideEnabledChanged;
            }
            );

            // Recreates the debouncer that a previous Unloaded cancelled and nulled. On the first
            // Loaded the one from the constructor is kept.
            if (_layerContentOrMetadataChangedDebouncer == null)
            {
                _layerContentOrMetadataChangedDebouncer = new DebounceDispatcher(0.1, LayerContentOrMetadataChangedDebounced);
            }

            _bridgeContainer.LayersBridge(bridge => {
                                              if (_toolType == ToolType.CaptureBrushTool)
                                              {
                                                  // Removing the handler before adding it keeps a
                                                  // single subscription, even though the constructor
                                                  // already subscribed it and Loaded can run more than
                                                  // once.
                                                  bridge.LayerSelectionChangedEvent -= BrushOptionContainer_LayerSelectionChanged;
                                                  bridge.LayerSelectionChangedEvent += BrushOptionContainer_LayerSelectionChanged;
                                              }
                                              // These two handlers run for every tool type, unlike
                                              // the capture brush selection handler above.
                                              bridge.LayerSelectionChangedEvent += LayerSelectionChanged;
                                              bridge.LayerContentOrMetadataChangedEvent += LayerContentOrMetadataChanged;
                                          });

            // On pointer press, each property container records which button owns the open slider
            // popup and whether flow is visible. The Tapped branches of the gesture handlers later
            // compare against this record.
            _BrushOption.GetFlowButtonContainer().PointerPressed += BrushOptionsItemPointerPressed;
            _BrushOption.GetWaterLevelButtonContainer().PointerPressed += BrushOptionsItemPointerPressed;
            _BrushOption.GetThicknessButtonContainer().PointerPressed += BrushOptionsItemPointerPressed;
            _BrushOption.GetSmoothingButtonContainer().PointerPressed += BrushOptionsItemPointerPressed;

            // Tab buttons open the same slider popups as a tap on a property button, with
            // openedFromTap true.
            _BrushOption.GetFlowTabButton().Click += BrushOptionFlowTabKey;
            _BrushOption.GetSmoothingTabButton().Click += BrushOptionSmoothingTabKey;
            _BrushOption.GetThicknessTabButton().Click += BrushOptionThicknessTabKey;
            _BrushOption.GetWaterLevelTabButton().Click += BrushOptionWaterLevelTabKey;

            // The paint inside button toggles the state on click, and its long press
            // (PaintInsideLongClickEvent above) opens the options panel.
            _BrushOption.GetPaintInsideEnabledButton().Click += PaintInsideEnabledButtonClicked;
            _BrushOption.GetBrushControlOptionsButton().Click += BrushControlOptionsClicked;

            // HIDE_TOOLOPTIONS notifications carry a bool that UpdateBrushOptions passes to both
            // the strip and the size container.
            gemini_ui.ViewNotifications.Subscribe("HIDE_TOOLOPTIONS", UpdateBrushOptions);

            // Keyboard shortcuts change the brush size through IncreaseBrushSize and
            // DecreaseBrushSize.
            _bridgeContainer.KeyboardShortcutBridge(bridge => {
                bridge.IncreaseBrushSizeEvent += IncreaseBrushSize;
                bridge.DecreaseBrushSizeEvent += DecreaseBrushSize;
            }
            );

            // Brings the strip up to date with the current tool state after all handlers are
            // attached.
            _bridgeContainer.ToolsBridge(bridge =>
            {
                _BrushOption.BrushColor = bridge.GetToolOptionColor();
                _BrushOption.BrushAmount = bridge.GetToolOptionAmount();
                _BrushOption.UpdatePaintInsideState(_bridgeContainer);
            }
            );
        }
        /// <summary>
        /// Opens the thickness slider as if it were tapped. There is no check for a popup that is
        /// already open, so the current popup's handlers are detached and a new popup is shown.
        /// </summary>
        public void BrushOptionThicknessTabKey(object sender, RoutedEventArgs e)
        {
            ShowBrushThicknessWidgetFlyout(true);
        }

        /// <summary>
        /// Same as the thickness tab: unconditionally opens a new water level popup from a tap.
        /// </summary>
        public void BrushOptionWaterLevelTabKey(object sender, RoutedEventArgs e)
        {
            ShowBrushWaterLevelWidgetFlyout(true);
        }

        /// <summary>
        /// Same as the thickness tab: unconditionally opens a new smoothing popup from a tap.
        /// </summary>
        public void BrushOptionSmoothingTabKey(object sender, RoutedEventArgs e)
        {
            ShowBrushSmoothingWidgetFlyout(true);
        }

        /// <summary>
        /// Opens the flow slider only when _flowWidgetVisible is false. A second press of the tab
        /// while the popup is open does nothing until a dismissed handler clears the flag.
        /// </summary>
        void BrushOptionFlowTabKey(object sender, RoutedEventArgs e)
        {
            if (!_flowWidgetVisible)
            {
                ShowBrushAmountWidgetFlyout(true);
                _flowWidgetVisible = true;
            }
        }

        /// <summary>
        /// Updates button visibility and values after the selected brush changes. Nothing changes
        /// while a brush control options container is still referenced and the brush is selected
        /// for the pressure curve editor. IsAlive stays true until that container is garbage
        /// collected, not just until it closes.
        /// </summary>
        void SelectedBrushChangedEventHandler(object sender, SelectedBrushChangedArgs e)
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                if(_weakBrushControlOptionsContainer != null && 
                _weakBrushControlOptionsContainer.IsAlive && bridge.GetBrushIsSelectedForStylusPressureCurveEditor() )
                {
                    return;
                }

                // A live brush re-picks water level or thickness for the new brush. Smoothing is
                // hidden for live and capture brushes and shown for every other brush.
                if (bridge.SelectedToolType == ToolType.LiveBrush)
                {
                    UpdateBrushOptionsForLive();
                }

                if (bridge.SelectedToolType == ToolType.LiveBrush || bridge.IsCaptureBrushSelected())
                {
                    _BrushOption.SetSmoothingButtonVisibility(Microsoft.UI.Xaml.Visibility.Collapsed);
                }
                else
                {
                    _BrushOption.SetSmoothingButtonVisibility(Microsoft.UI.Xaml.Visibility.Visible);
                }

                _BrushOption.BrushColor = bridge.GetToolOptionColor();
                _BrushOption.BrushAmount = bridge.GetToolOptionAmount();
            }
            );
        }

        /// <summary>
        /// Undoes every subscription made in BrushOptionLoaded and in the constructor. It also
        /// releases the gesture recognizers, detaches handlers from the current slider popup and
        /// keypad, and stops the debouncer, so no refresh runs after the control leaves the tree.
        /// </summary>
        private void BrushOptionUnloaded(object sender, RoutedEventArgs e)
        {
            _BrushOption.PaintInsideLongClickEvent -= ShowPaintInsideOptionsPanel;

            // Each recognizer is unhooked before Release and then nulled. The null checks make a
            // second Unloaded, with no Loaded in between, skip this part.
            if (_flowPanGesture != null)
            {
                _flowPanGesture.OnManipulatedEvent -= BFlowPanGestureHandler;
                _flowPanGesture.Release();
                _flowPanGesture = null;
            }

            if (_smoothingPanGesture != null)
            {
                _smoothingPanGesture.OnManipulatedEvent -= BSmoothingPanGestureHandler;
                _smoothingPanGesture.Release();
                _smoothingPanGesture = null;
            }

            if (_waterLevelPanGesture != null)
            {
                _waterLevelPanGesture.OnManipulatedEvent -= BWaterLevelPanGestureHandler;
                _waterLevelPanGesture.Release();
                _waterLevelPanGesture = null;
            }

            if (_oilpaintThicknessPanGesture != null)
            {
                _oilpaintThicknessPanGesture.OnManipulatedEvent -= BThicknessPanGestureHandler;
                _oilpaintThicknessPanGesture.Release();
                _oilpaintThicknessPanGesture = null;
            }

            _bridgeContainer.ToolsBridge( bridge => {
                                              bridge.ColorChangedEvent -= ColorChanged;
                                              bridge.FlowChangedEvent -= FlowChangedEvent;
                                              bridge.SelectedBrushChangedEvent -= SelectedBrushChangedEventHandler;
                                              bridge.PaintInsideEnabledChangedEvent -= PaintInsideEnabledChanged;
                                          });

            _BrushOption.GetBrushControlOptionsButton().Click -= BrushControlOptionsClicked;
            _BrushOption.GetPaintInsideEnabledButton().Click -= PaintInsideEnabledButtonClicked;

            _BrushOption.GetFlowButtonContainer().PointerPressed -= BrushOptionsItemPointerPressed;
            _BrushOption.GetWaterLevelButtonContainer().PointerPressed -= BrushOptionsItemPointerPressed;
            _BrushOption.GetThicknessButtonContainer().PointerPressed -= BrushOptionsItemPointerPressed;
            _BrushOption.GetSmoothingButtonContainer().PointerPressed -= BrushOptionsItemPointerPressed;

            _BrushOption.GetFlowTabButton().Click -= BrushOptionFlowTabKey;
            _BrushOption.GetSmoothingTabButton().Click -= BrushOptionSmoothingTabKey;
            _BrushOption.GetThicknessTabButton().Click -= BrushOptionThicknessTabKey;
            _BrushOption.GetWaterLevelTabButton().Click -= BrushOptionWaterLevelTabKey;

            gemini_ui.ViewNotifications.UnSubscribe("HIDE_TOOLOPTIONS", UpdateBrushOptions);

            _bridgeContainer.LayersBridge(bridge => {
                                              // Removed for every tool type, not only the capture
                                              // brush, which also covers the constructor's
                                              // subscription.
                                              bridge.LayerSelectionChangedEvent -= BrushOptionContainer_LayerSelectionChanged;
                                              bridge.LayerSelectionChangedEvent -= LayerSelectionChanged;
                                              bridge.LayerContentOrMetadataChangedEvent -= LayerContentOrMetadataChanged;
                                          });

            // Detaches this control's handlers from the current slider popup and keypad. The
            // popups themselves are not hidden here.
            UnregisterBrushWidgetPopupEvents();
            UnregisterNumericKeypadPopupEvents();

            _bridgeContainer.KeyboardShortcutBridge(bridge => {
                bridge.IncreaseBrushSizeEvent -= IncreaseBrushSize;
                bridge.DecreaseBrushSizeEvent -= DecreaseBrushSize;
            }
            );

            // Cancels any pending debounced refresh before dropping the debouncer.
            _layerContentOrMetadataChangedDebouncer?.CancelAndRemove();
            _layerContentOrMetadataChangedDebouncer = null;
        }

        /// <summary>
        /// Removes every dismissed handler and value handler that any Show...WidgetFlyout could
        /// have added, whichever property the popup was for, then drops the reference. Each new
        /// popup calls this first, so an older popup can no longer change the flags or values.
        /// </summary>
        private void UnregisterBrushWidgetPopupEvents()
        {
            if (_brushPropertyWidgetPopup != null)
            {
                _brushPropertyWidgetPopup.BrushWidgetPopupDismissedEvent -= OnBrushStampPreviewWidgetPopupDismissed;
                _brushPropertyWidgetPopup.BrushWidgetPopupDismissedEvent -= OnBrushStampPreviewWidgetPopupDismissedFromTap;
                _brushPropertyWidgetPopup.BrushWidgetValueChangedEvent -= BrushPropertyWidgetFlowValueChanged;
                _brushPropertyWidgetPopup.BrushWidgetValueChangedEvent -= BrushWidgetWaterValueChangedEvent;
                _brushPropertyWidgetPopup.BrushWidgetValueChangedEvent -= BrushWidgetThicknessValueChangedEvent;
                _brushPropertyWidgetPopup.BrushWidgetValueChangedEvent -= BrushWidgetSmoothingValueChangedEvent;
                _brushPropertyWidgetPopup = null;
            }
        }
        /// <summary>
        /// Runs on pointer press on any property container. It snapshots the container the open
        /// slider popup is anchored to and whether flow is visible. For example, with the flow
        /// popup open, a press on the flow button stores the flow container, and the following
        /// Tapped branch therefore does not reopen flow.
        /// </summary>
        private void BrushOptionsItemPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            _prevBrushStampPreviewWidgetPlacementTarget = _brushStampPreviewWidgetPlacementTarget;
            _tappedFlowWidgetWasDismissed = _flowWidgetVisible;
        }

        /// <summary>
        /// Handles the HIDE_TOOLOPTIONS notification and does nothing while the brush is selected
        /// for the pressure curve editor.
        /// </summary>
        void UpdateBrushOptions(object val)
        {
            if( _bridgeContainer.ToolsBridge(bridge => bridge.GetBrushIsSelectedForStylusPressureCurveEditor())) 
            {
                return;
            }
            // The payload is unboxed to bool, so a null payload or one of another type throws.
            _BrushOption.UpdateTools((bool)val);
            _brushOptionSizeContainer.UpdateTools((bool)val);
        }

        /// <summary>
        /// Debounced end of LayerContentOrMetadataChanged: one paint inside refresh for each burst
        /// of layer events.
        /// </summary>
        void LayerContentOrMetadataChangedDebounced()
        {
            _BrushOption.UpdatePaintInsideState(_bridgeContainer);;
        }

        #region BrushSmoothingWidgetManipulationGesture
        /// <summary>
        /// Drives the flow button. A pan opens the flow slider on its first update and then turns
        /// vertical movement into value changes, and completing the pan closes the slider. Holding
        /// opens the flow keypad, and a tap opens the slider. The pointer id of the pan is passed
        /// to SetHapticPenId.
        /// </summary>
        void BFlowPanGestureHandler(object sender, gemini_ui.GestureEvent gestureEvent, Windows.Foundation.Point position, uint pointerId)
        {
            switch (gestureEvent)
            {
                case gemini_ui.GestureEvent.PanStarted:
               
                    _bridgeContainer.DocBridge(  doc =>{
                                                    doc.SetHapticPenId(pointerId);
                                                }
                                            );

                    // Calls through the null-conditional operator do nothing before a popup
                    // exists. UI elements are disabled through ENABLE_DISABLE_UI_ELEMENTS with
                    // true for the whole pan and re-enabled with false when it completes.
                    _brushPropertyWidgetPopup?.StartSliderAnimation();
                    _lastPosition = position;
                    gemini_ui.ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", true);
                    break;
                case gemini_ui.GestureEvent.PanUpdated:
                    // The first update opens the popup instead of moving the value. It first
                    // closes a keypad anchored to the flow button, so a keypad and a slider for
                    // the same property are never both tracked.
                    if (!_flowWidgetVisible)
                    {
                        if (_numericKeypadPopupPlacementTarget == _BrushOption.GetFlowButtonContainer())
                        {
                            UnregisterNumericKeypadPopupEvents();
                            _numericKeypadContainer.HideNumericKeypad();
                            _numericKeypadContainer = null;
                            _numericKeypadPopupPlacementTarget = null;
                        }

                        ShowBrushAmountWidgetFlyout(false);
                        _flowWidgetVisible = true;
                    }
                    else
                    {
                        _brushPropertyWidgetPopup?.StartSliderAnimation();

                        // Example: a last Y of 200 and a new Y of 190 give a delta of -10,
                        // inverted to +10, so an upward drag passes a positive offset. Updating
                        // _lastPosition makes each step relative to the previous event.
                        var delta = position.Y - _lastPosition.Y;
                        _lastPosition = position;

                        // invert to compensate brush stamp popup top and bottom
                        delta *= -1;

                        _brushPropertyWidgetPopup?.UpdateWidgetValueOffset(delta);
                    }
                    break;
                case gemini_ui.GestureEvent.PanCompeted:
                    _brushPropertyWidgetPopup?.StopSliderAnimation();

                    // on swipe down hide the container
                    if (_flowWidgetVisible)
                    {
                        // After hiding, the popup reference is dropped. _flowWidgetVisible is not
                        // cleared in this branch; the dismissed handlers clear it.
                        _brushPropertyWidgetPopup?.HidePopup();
                        _brushPropertyWidgetPopup = null;
                    }
                    else if (_tappedFlowWidgetWasDismissed)
                    {
                        // The pan ended without a visible popup, so this resets the flag set on
                        // pointer press or by a tap dismissal.
                        _tappedFlowWidgetWasDismissed = false;
                    }

                    gemini_ui.ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", false);
                    break;
                case gemini_ui.GestureEvent.Holding:
                    // A hold does not open a second keypad when one is already anchored to the
                    // flow button.
                    if (_numericKeypadPopupPlacementTarget != _BrushOption.GetFlowButtonContainer())
                        ShowBrushAmountNumericKeypad();
                    break;
                case gemini_ui.GestureEvent.Tapped:

                    // A tap opens the popup only if the popup open at pointer press was anchored
                    // elsewhere and no flow keypad is open. A tap on the flow button while its own
                    // popup is showing therefore does not reopen it.
                    if (_prevBrushStampPreviewWidgetPlacementTarget != _BrushOption.GetFlowButtonContainer()
                        && _numericKeypadPopupPlacementTarget != _BrushOption.GetFlowButtonContainer())
                    {
                        ShowBrushAmountWidgetFlyout(true);
                        _flowWidgetVisible = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Water level version of the flow handling. Here the visibility flag is set before the
        /// popup is shown and is cleared as soon as the pan completes.
        /// </summary>
        private void BWaterLevelPanGestureHandler(object sender, gemini_ui.GestureEvent gestureEvent, Windows.Foundation.Point position, uint pointerId)
        {
            switch (gestureEvent)
            {
                case gemini_ui.GestureEvent.PanStarted:

                    _bridgeContainer.DocBridge(  doc =>{
                                                    doc.SetHapticPenId(pointerId);
                                                }
                                            );
                    _brushPropertyWidgetPopup?.StartSliderAnimation();
                    _lastPosition = position;
                    gemini_ui.ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", true);
                    break;
                case gemini_ui.GestureEvent.PanUpdated:
                    if (!_isBrushWaterLevelWidgetVisible)
                    {
                        _isBrushWaterLevelWidgetVisible = true;
                        // As in the flow handler, a keypad anchored to this button is closed
                        // before the slider opens.
                        if (_numericKeypadPopupPlacementTarget == _BrushOption.GetWaterLevelButtonContainer())
                        {
                            UnregisterNumericKeypadPopupEvents();
                            _numericKeypadContainer.HideNumericKeypad();
                            _numericKeypadContainer = null;
                            _numericKeypadPopupPlacementTarget = null;
                        }

                        ShowBrushWaterLevelWidgetFlyout(false);
                    }
                    else
                    {
                        _brushPropertyWidgetPopup?.StartSliderAnimation();

                        var delta = position.Y - _lastPosition.Y;
                        _lastPosition = position;

                        // invert to compensate brush stamp popup top and bottom
                        delta *= -1;

                        _brushPropertyWidgetPopup?.UpdateWidgetValueOffset(delta);
                    }
                    break;
                case gemini_ui.GestureEvent.PanCompeted:
                    _brushPropertyWidgetPopup?.StopSliderAnimation();

                    // on swipe down hide the container
                    if (_isBrushWaterLevelWidgetVisible)
                    {
                        // The flag is cleared here, so the next pan opens a fresh popup.
                        _isBrushWaterLevelWidgetVisible = false;

                        _brushPropertyWidgetPopup?.HidePopup();
                        _brushPropertyWidgetPopup = null;
                    }

                    gemini_ui.ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", false);
                    break;
                case gemini_ui.GestureEvent.Holding:
                    if (_numericKeypadPopupPlacementTarget != _BrushOption.GetWaterLevelButtonContainer())
                        ShowBrushWaterLevelNumericKeypad();
                    break;
                case gemini_ui.GestureEvent.Tapped:

                    // Besides opening the popup, the tap sets the visibility flag, so a following
                    // pan adjusts this popup instead of opening a new one.
                    if (_prevBrushStampPreviewWidgetPlacementTarget != _BrushOption.GetWaterLevelButtonContainer()
                        && _numericKeypadPopupPlacementTarget != _BrushOption.GetWaterLevelButtonContainer())
                    {
                        ShowBrushWaterLevelWidgetFlyout(true);
                        _isBrushWaterLevelWidgetVisible = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Thickness version of the pan, hold and tap handling. It makes no slider animation calls,
        /// and its tap branch compares only the anchor of the previous popup and leaves the
        /// visibility flag untouched.
        /// </summary>
        private void BThicknessPanGestureHandler(object sender, gemini_ui.GestureEvent gestureEvent, Windows.Foundation.Point position, uint pointerId)
        {
            switch (gestureEvent)
            {
                case gemini_ui.GestureEvent.PanStarted:
                    _bridgeContainer.DocBridge(  doc =>{
                                                    doc.SetHapticPenId(pointerId);
                                                }
                                            );
                    _lastPosition = position;
                    gemini_ui.ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", true);
                    break;
                case gemini_ui.GestureEvent.PanUpdated:
                    if (!_isBrushOilpaintThicknessWidgetVisible)
                    {
                        // The flag is set before the keypad check and before the popup opens, so
                        // the next update takes the adjusting branch.
                        _isBrushOilpaintThicknessWidgetVisible = true;

                        if( _numericKeypadPopupPlacementTarget == _BrushOption.GetThicknessButtonContainer())
                        {
                            UnregisterNumericKeypadPopupEvents();
                            _numericKeypadContainer.HideNumericKeypad();
                            _numericKeypadContainer = null;
                            _numericKeypadPopupPlacementTarget = null;
                        }

                        ShowBrushThicknessWidgetFlyout(false);

                    }
                    else
                    {
                        // Uses the same inverted vertical step as the other pan handlers.
                        var delta = position.Y - _lastPosition.Y;
                        _lastPosition = position;

                        // invert to compensate brush stamp popup top and bottom
                        delta *= -1;

                        _brushPropertyWidgetPopup?.UpdateWidgetValueOffset(delta);
                    }
                    break;
                case gemini_ui.GestureEvent.PanCompeted:
                   
                    // on swipe down hide the container
                    if (_isBrushOilpaintThicknessWidgetVisible)
                    {
                        _isBrushOilpaintThicknessWidgetVisible = false;

                        _brushPropertyWidgetPopup?.HidePopup();
                        _brushPropertyWidgetPopup = null;
                    }

                    gemini_ui.ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", false);
                    break;
                case gemini_ui.GestureEvent.Holding:
                    if (_numericKeypadPopupPlacementTarget != _BrushOption.GetThicknessButtonContainer())
                        ShowBrushThicknessNumericKeypad();
                    break;
                case gemini_ui.GestureEvent.Tapped:

                    if (_prevBrushStampPreviewWidgetPlacementTarget != _BrushOption.GetThicknessButtonContainer())
                    {
                        ShowBrushThicknessWidgetFlyout(true);
                    }
                    break;
            }
        }

        /// <summary>
        /// The clicked button is the anchor. A sender that is not a FrameworkElement becomes null.
        /// </summary>
        void BrushControlOptionsClicked(object sender, RoutedEventArgs e)
        {
            ShowBrushControlContainer(sender as FrameworkElement);
        }

        /// <summary>
        /// Toggles paint inside through the document bridge by reading the current state and
        /// writing its negation. The button's look is updated in PaintInsideEnabledChanged, not
        /// here.
        /// </summary>
        void PaintInsideEnabledButtonClicked(object sender, RoutedEventArgs e)
        {
            _bridgeContainer.DocBridge(bridge=> {
                                          var enableState = FillCommandsBridge.GetPaintInsideEnabled(bridge);
                                          FillCommandsBridge.SetPaintInsideEnabled(bridge, !enableState);
                                      }
                                  );
        }

        /// <summary>
        /// Opens the paint inside options on a long press. The popup configuration for the pressed
        /// element sets the shared offset, alignments and animation. These are then packed with a
        /// new PaintInsideOptionsContainer into a dock panel request sent through
        /// SHOW_POPUP_NOTIFICATION.
        /// </summary>
        void ShowPaintInsideOptionsPanel(Microsoft.UI.Xaml.FrameworkElement sender)
        {
            // Create popup panel configuration with dock type
            (_popupHorizontalOffset, _popupHorizontalAlignment, _panelHorizontalAlignment, _popupAnimation) = ToolsOptionPopupConfiguration.SetPopupConfiguration(sender, true);

            var paintInsideOptionsContainer = new PaintInsideOptionsContainer(_bridgeContainer);

            var panelProperties = new DockTypePanelProperties
                                  (
                                   new PanelInitialAlignmentProperties
                                   (sender, false, _panelHorizontalAlignment, gemini_ui.PanelVerticalAlignment.Top, _popupHorizontalOffset, 0, 
                                       _popupAnimation)
                                   , PanelType.kExpandableGridOptionPopup
                                   , paintInsideOptionsContainer
                                   , sender, false
                                   , true, true, true, false, false, true
                                  );

            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", panelProperties);
        }

        /// <summary>
        /// Smoothing version. As with thickness, its tap branch compares only the anchor of the
        /// previous popup, and _isBrushSmoothingWidgetVisible is set only by a pan.
        /// </summary>
        private void BSmoothingPanGestureHandler(object sender, gemini_ui.GestureEvent gestureEvent, Windows.Foundation.Point position, uint pointerId)
        {
            switch (gestureEvent)
            {
                case gemini_ui.GestureEvent.PanStarted:

                    _bridgeContainer.DocBridge(  doc =>{
                                                    doc.SetHapticPenId(pointerId);
                                                }
                                            );

                    _brushPropertyWidgetPopup?.StartSliderAnimation();
                    _lastPosition = position;
                    gemini_ui.ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", true);
                    break;
                case gemini_ui.GestureEvent.PanUpdated:
                    if (!_isBrushSmoothingWidgetVisible)
                    {
                        _isBrushSmoothingWidgetVisible = true;
                        if (_numericKeypadPopupPlacementTarget == _BrushOption.GetSmoothingButtonContainer())
                        {
                            UnregisterNumericKeypadPopupEvents();
                            _numericKeypadContainer.HideNumericKeypad();
                            _numericKeypadContainer = null;
                            _numericKeypadPopupPlacementTarget = null;
                        }

                        ShowBrushSmoothingWidgetFlyout(false);
                    }
                    else
                    {
                        _brushPropertyWidgetPopup?.StartSliderAnimation();

                        var delta = position.Y - _lastPosition.Y;
                        _lastPosition = position;

                        // invert to compensate brush stamp popup top and bottom
                        delta *= -1;

                        _brushPropertyWidgetPopup?.UpdateWidgetValueOffset(delta);
                    }
                    break;
                case gemini_ui.GestureEvent.PanCompeted:
                    _brushPropertyWidgetPopup?.StopSliderAnimation();

                    // on swipe down hide the container
                    if (_isBrushSmoothingWidgetVisible)
                    {
                        _isBrushSmoothingWidgetVisible = false;

                        _brushPropertyWidgetPopup?.HidePopup();
                        _brushPropertyWidgetPopup = null;
                    }

                    gemini_ui.ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", false);
                    break;
                case gemini_ui.GestureEvent.Holding:
                    if (_numericKeypadPopupPlacementTarget != _BrushOption.GetSmoothingButtonContainer())
                        ShowBrushSmoothingNumericKeypad();
                    break;
                case gemini_ui.GestureEvent.Tapped:
                    if (_prevBrushStampPreviewWidgetPlacementTarget != _BrushOption.GetSmoothingButtonContainer())
                    {
                        ShowBrushSmoothingWidgetFlyout(true);
                    }
                    break;
            }
        }

        /// <summary>
        /// Dismissed handler for popups opened by a pan. It clears the anchor and the flow flag,
        /// reports the last value, and saves the brush state.
        /// </summary>
        void OnBrushStampPreviewWidgetPopupDismissed(BrushPropertyWidgetPopup sender)
        {
            _brushStampPreviewWidgetPlacementTarget = null;
            _flowWidgetVisible = false;

            SendBrushOptionsAnalytics();

            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.SaveBrushState();
            }
            );
        }

        /// <summary>
        /// Dismissed handler for popups opened from a tap or a tab button. Along with the same
        /// cleanup, it marks a dismissed flow popup so that the flow handler's PanCompeted branch
        /// can reset the mark.
        /// </summary>
        void OnBrushStampPreviewWidgetPopupDismissedFromTap(BrushPropertyWidgetPopup sender)
        {
            _brushStampPreviewWidgetPlacementTarget = null;
            _flowWidgetVisible = false;

            if (_prevBrushStampPreviewWidgetPlacementTarget == _BrushOption.GetFlowButtonContainer())
            {
                _tappedFlowWidgetWasDismissed = true;
            }

            SendBrushOptionsAnalytics();

            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.SaveBrushState();
            }
            );
        }

        /// <summary>
        /// Detaches the dismissed handler and all four value handlers from the current keypad.
        /// Callers that need the field cleared must set it to null themselves.
        /// </summary>
        void UnregisterNumericKeypadPopupEvents()
        {
            if (_numericKeypadContainer != null)
            {
                _numericKeypadContainer.NumericKeypadPopupDismissedEvent -= OnNumericKeypadPopupDismissed;
                _numericKeypadContainer.NumericKeypadValueChangedEvent -= NumericKeypadBrushFlowValueChanged;
                _numericKeypadContainer.NumericKeypadValueChangedEvent -= NumericKeypadBrushWaterFlowValueChanged;
                _numericKeypadContainer.NumericKeypadValueChangedEvent -= NumericKeypadBrushThicknessValueChanged;
                _numericKeypadContainer.NumericKeypadValueChangedEvent -= NumericKeypadBrushSmoothingValueChanged;
            }
        }

        /// <summary>
        /// Clears the keypad state so that a later hold can open a keypad again, then reports
        /// analytics and saves the brush state.
        /// </summary>
        void OnNumericKeypadPopupDismissed(NumericKeypadPopup sender, double currentKeypadValue)
        {
            UnregisterNumericKeypadPopupEvents();
            _numericKeypadContainer = null;
            _numericKeypadPopupPlacementTarget = null;

            SendBrushOptionsAnalytics();

            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.SaveBrushState();
            }
            );
        }

        // BRUSH LARGE STAMP PREVIEW WIDGET
        void ShowBrushAmountWidgetFlyout(bool openedFromTap)
        {
            // Each show builds a new popup after detaching the old one's handlers. openedFromTap
            // chooses which dismissed handler is attached, and the flow value handler is attached
            // either way.
            UnregisterBrushWidgetPopupEvents();

            _brushPropertyWidgetPopup = new BrushPropertyWidgetPopup(_bridgeContainer);

            if (openedFromTap)
            {
                _brushPropertyWidgetPopup.BrushWidgetPopupDismissedEvent += OnBrushStampPreviewWidgetPopupDismissedFromTap;
            }
            else
            {
                _brushPropertyWidgetPopup.BrushWidgetPopupDismissedEvent += OnBrushStampPreviewWidgetPopupDismissed;
            }

            _brushPropertyWidgetPopup.BrushWidgetValueChangedEvent += BrushPropertyWidgetFlowValueChanged;

            _subEventType = AnalyticsSubEventType.Flow;
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // The bridge stores the amount as a fraction, and the popup and analytics use
                // percent. For example, an amount of 0.35 is recorded and shown as 35.
                _lastAnalyticsValue = 100.0 * bridge.GetToolOptionAmount();

                // The anchor is set before showing so that BrushOptionsItemPointerPressed can tell
                // which button owns the popup.
                _brushStampPreviewWidgetPlacementTarget = _BrushOption.GetFlowButtonContainer();
                
                _brushPropertyWidgetPopup.ShowBrushAmountStampPreviewPopup(this, bridge.GetToolOptionAmount() * 100, _BrushOption.GetFlowTabButton());
            }
            );
        }

        /// <summary>
        /// Converts the popup's percent back to a fraction and plays whatever haptic feedback the
        /// setter's result maps to. It then reads the amount back for the button. For example, 60
        /// sets 0.6f, and the strip then shows the bridge's stored amount, not the value passed in.
        /// </summary>
        void BrushPropertyWidgetFlowValueChanged(BrushPropertyWidgetPopup sender, double value)
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                var feedback = ToolsBridge.GetFeedback(bridge.SetToolOptionAmount((float)value / 100.0f));
                if (feedback != HapticFeedback.None)
                    _bridgeContainer.DocBridge(doc => doc.ProvideHapticFeedback(feedback, 1.0f));
                _BrushOption.BrushAmount = bridge.GetToolOptionAmount();
                _lastAnalyticsValue = value;
            }
            );
        }

        // BRUSH FLOW NUMERIC KEYPAD
        void ShowBrushAmountNumericKeypad()
        {
            // Opens the flow keypad with the current amount in percent. The flow keypad passes 1
            // and 100 where the other three keypads pass 0 and 100.
            _bridgeContainer.ToolsBridge(bridge =>
            {
                _numericKeypadContainer = new gemini_ui.NumericKeypadPopup(bridge.GetToolOptionAmount() * 100,
                                                                  1, 100, false, null,
                                                                  true, 2, 3);

                _numericKeypadContainer.NumericKeypadPopupDismissedEvent += OnNumericKeypadPopupDismissed;
                _numericKeypadContainer.NumericKeypadValueChangedEvent += NumericKeypadBrushFlowValueChanged;

                _subEventType = AnalyticsSubEventType.Flow;
                _lastAnalyticsValue = 100.0 * bridge.GetToolOptionAmount();
            }
            );

            // The anchor positions the keypad and also lets the gesture handlers tell which
            // button's keypad is open.
            _numericKeypadPopupPlacementTarget = _BrushOption.GetFlowButtonContainer();

            (_popupHorizontalOffset, _popupHorizontalAlignment, _panelHorizontalAlignment, _popupAnimation) = ToolsOptionPopupConfiguration.SetPopupConfiguration(_numericKeypadPopupPlacementTarget, true);

            // _numericKeypadContainer is assigned inside the bridge lambda above, so this line
            // depends on that lambda having already run.
            _numericKeypadContainer.ShowNumericKeypadAndKeepAnchorHitTestEnabled(_numericKeypadPopupPlacementTarget, _popupHorizontalAlignment, gemini_ui.PopupVerticalAlignment.Top,
                _popupHorizontalOffset, 0, NumericKeypadConfiguration.WholeNumbers, true, _popupAnimation);
        }

        /// <summary>
        /// Keypad edits convert percent to a fraction like the slider does, but play no haptic
        /// feedback.
        /// </summary>
        void NumericKeypadBrushFlowValueChanged(NumericKeypadPopup sender, double value)
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.SetToolOptionAmount((float)value / 100.0f);
                _BrushOption.BrushAmount = bridge.GetToolOptionAmount();
                _lastAnalyticsValue = value;
            }
            );
        }

        // BRUSH WATER LEVEL WIDGET
        void ShowBrushWaterLevelWidgetFlyout(bool openedFromTap)
        {
            // Same popup lifecycle as the flow slider, using the water level value handler.
            UnregisterBrushWidgetPopupEvents();

            _brushPropertyWidgetPopup = new BrushPropertyWidgetPopup(_bridgeContainer);

            if (openedFromTap)
            {
                _brushPropertyWidgetPopup.BrushWidgetPopupDismissedEvent += OnBrushStampPreviewWidgetPopupDismissedFromTap;
            }
            else
            {
                _brushPropertyWidgetPopup.BrushWidgetPopupDismissedEvent += OnBrushStampPreviewWidgetPopupDismissed;
            }

            _brushPropertyWidgetPopup.BrushWidgetValueChangedEvent += BrushWidgetWaterValueChangedEvent;

            _subEventType = AnalyticsSubEventType.WaterLevel;
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // Water level is stored as a fraction and shown as percent, like the amount.
                _lastAnalyticsValue = 100.0 * bridge.GetToolOptionWaterLevel();

                _brushStampPreviewWidgetPlacementTarget = _BrushOption.GetWaterLevelButtonContainer();
                _brushPropertyWidgetPopup.ShowBrushPropertySliderPopup(this,
                            bridge.GetToolOptionWaterLevel() * 100,
                            0, 100,
                            LocalizationUtils.GetLocalizedString(@"GEM_TOOLBAR_WATER_LABEL"),
                            _BrushOption.GetWaterLevelTabButton(), ToolOptionSliderType.Linear);
            }
            );
        }

        /// <summary>
        /// Unlike the flow handler, this leaves the amount shown on the strip unchanged.
        /// </summary>
        void BrushWidgetWaterValueChangedEvent(BrushPropertyWidgetPopup sender, double value)
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                var feedback = ToolsBridge.GetFeedback(bridge.SetToolOptionWaterLevel((float)value / 100.0f));
                if (feedback != HapticFeedback.None)
                    _bridgeContainer.DocBridge(doc => doc.ProvideHapticFeedback(feedback, 1.0f));

                _lastAnalyticsValue = value;
            }
            );
        }

        // BRUSH WATER LEVEL NUMERIC KEYPAD
        void ShowBrushWaterLevelNumericKeypad()
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // Water level keypad, built the same way as the flow keypad but passing 0 and 100.
                _numericKeypadContainer = new gemini_ui.NumericKeypadPopup(bridge.GetToolOptionWaterLevel() * 100,
                                                                    0, 100, false, null,
                                                                    true, 2, 3);

                _numericKeypadContainer.NumericKeypadPopupDismissedEvent += OnNumericKeypadPopupDismissed;
                _numericKeypadContainer.NumericKeypadValueChangedEvent += NumericKeypadBrushWaterFlowValueChanged;

                _subEventType = AnalyticsSubEventType.WaterLevel;
                _lastAnalyticsValue = 100.0 * bridge.GetToolOptionWaterLevel();
            }
            );

            _numericKeypadPopupPlacementTarget = _BrushOption.GetWaterLevelButtonContainer();

            (_popupHorizontalOffset, _popupHorizontalAlignment, _panelHorizontalAlignment, _popupAnimation) = ToolsOptionPopupConfiguration.SetPopupConfiguration(_numericKeypadPopupPlacementTarget, true);

            _numericKeypadContainer.ShowNumericKeypadAndKeepAnchorHitTestEnabled(_numericKeypadPopupPlacementTarget, _popupHorizontalAlignment, gemini_ui.PopupVerticalAlignment.Top,
                _popupHorizontalOffset, 0, NumericKeypadConfiguration.WholeNumbers, true, _popupAnimation);
        }

        void NumericKeypadBrushWaterFlowValueChanged(NumericKeypadPopup sender, double value)
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // Converts percent to a fraction, with no haptic feedback and no refresh of the
                // strip.
                bridge.SetToolOptionWaterLevel((float)value / 100.0f);
                _lastAnalyticsValue = value;
            }
            );
        }

        // BRUSH THICKNESS WIDGET
        void ShowBrushThicknessWidgetFlyout(bool openedFromTap)
        {
            // Same popup lifecycle as the flow slider, using the thickness value handler.
            UnregisterBrushWidgetPopupEvents();

            _brushPropertyWidgetPopup = new BrushPropertyWidgetPopup(_bridgeContainer);

            if (openedFromTap)
            {
                _brushPropertyWidgetPopup.BrushWidgetPopupDismissedEvent += OnBrushStampPreviewWidgetPopupDismissedFromTap;
            }
            else
            {
                _brushPropertyWidgetPopup.BrushWidgetPopupDismissedEvent += OnBrushStampPreviewWidgetPopupDismissed;
            }

            _brushPropertyWidgetPopup.BrushWidgetValueChangedEvent += BrushWidgetThicknessValueChangedEvent;

            _subEventType = AnalyticsSubEventType.Thickness;
            _bridgeContainer.ToolsBridge(bridge =>
            {
                _lastAnalyticsValue = 100.0 * bridge.GetToolOptionThickness();

                _brushStampPreviewWidgetPlacementTarget = _BrushOption.GetThicknessButtonContainer();
                // The thickness slider is labelled with the GEM_TOOLBAR_PAINT_MIX_LABEL string.
                _brushPropertyWidgetPopup.ShowBrushPropertySliderPopup(this,
                            bridge.GetToolOptionThickness() * 100,
                            0, 100,
                            LocalizationUtils.GetLocalizedString("GEM_TOOLBAR_PAINT_MIX_LABEL"),
                            _BrushOption.GetThicknessTabButton(), ToolOptionSliderType.Linear);
            }
            );
        }

        void BrushWidgetThicknessValueChangedEvent(BrushPropertyWidgetPopup sender, double value)
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // Same percent-to-fraction conversion and haptic lookup as the water level
                // handler.
                var feedback = ToolsBridge.GetFeedback(bridge.SetToolOptionThickness((float)value / 100.0f));
                if (feedback != HapticFeedback.None)
                    _bridgeContainer.DocBridge(doc => doc.ProvideHapticFeedback(feedback, 1.0f));
                _lastAnalyticsValue = value;
            }
            );
        }

        // BRUSH THICKNESS NUMERIC KEYPAD
        void ShowBrushThicknessNumericKeypad()
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // Thickness keypad, built the same way as the water level keypad.
                _numericKeypadContainer = new gemini_ui.NumericKeypadPopup(bridge.GetToolOptionThickness() * 100,
                                                                  0 , 100, false, null,
                                                                  true, 2, 3);

                _numericKeypadContainer.NumericKeypadPopupDismissedEvent += OnNumericKeypadPopupDismissed;
                _numericKeypadContainer.NumericKeypadValueChangedEvent += NumericKeypadBrushThicknessValueChanged;

                _subEventType = AnalyticsSubEventType.Thickness;
                _lastAnalyticsValue = 100.0 * bridge.GetToolOptionThickness();
            }
            );

            _numericKeypadPopupPlacementTarget = _BrushOption.GetThicknessButtonContainer();

            (_popupHorizontalOffset, _popupHorizontalAlignment, _panelHorizontalAlignment, _popupAnimation) = ToolsOptionPopupConfiguration.SetPopupConfiguration(_numericKeypadPopupPlacementTarget, true);

            _numericKeypadContainer.ShowNumericKeypadAndKeepAnchorHitTestEnabled(_numericKeypadPopupPlacementTarget, _popupHorizontalAlignment, gemini_ui.PopupVerticalAlignment.Top,
                _popupHorizontalOffset, 0, NumericKeypadConfiguration.WholeNumbers, true, _popupAnimation);
        }

        void NumericKeypadBrushThicknessValueChanged(NumericKeypadPopup sender, double value)
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // Converts percent to a fraction, with no haptic feedback.
                bridge.SetToolOptionThickness((float)value / 100.0f);
                _lastAnalyticsValue = value;
            }
            );
        }

        // BRUSH SMOOTHING WIDGET
        void ShowBrushSmoothingWidgetFlyout(bool opededFromTap)
        {
            // Same popup lifecycle as the flow slider.
            UnregisterBrushWidgetPopupEvents();

            _brushPropertyWidgetPopup = new BrushPropertyWidgetPopup(_bridgeContainer);

            if (opededFromTap)
            {
                _brushPropertyWidgetPopup.BrushWidgetPopupDismissedEvent += OnBrushStampPreviewWidgetPopupDismissedFromTap;
            }
            else
            {
                _brushPropertyWidgetPopup.BrushWidgetPopupDismissedEvent += OnBrushStampPreviewWidgetPopupDismissed;
            }
            
            _subEventType = AnalyticsSubEventType.Smoothing;
            _bridgeContainer.ToolsBridge(bridge =>
            {
                
                _lastAnalyticsValue = 100.0 * bridge.GetToolOptionSmoothing();

                // Here the value handler is attached inside the bridge lambda, after the analytics
                // value is read, rather than before the lambda.
                _brushPropertyWidgetPopup.BrushWidgetValueChangedEvent += BrushWidgetSmoothingValueChangedEvent;
                _brushStampPreviewWidgetPlacementTarget = _BrushOption.GetSmoothingButtonContainer();
                _brushPropertyWidgetPopup.ShowBrushPropertySliderPopup(this,
                            bridge.GetToolOptionSmoothing() * 100,
                            0, 100,
                            LocalizationUtils.GetLocalizedString("GEM_TOOLBAR_SMOOTHING_LABEL"),
                            _BrushOption.GetSmoothingTabButton(), 
                            ToolOptionSliderType.Linear);
            }
            );
        }

        void BrushWidgetSmoothingValueChangedEvent(BrushPropertyWidgetPopup sender, double value)
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // The smoothing value is divided as a double, without the float cast used for the
                // other properties. For example, 25 sets 0.25.
                var feedback = ToolsBridge.GetFeedback(bridge.SetToolOptionSmoothing( (value) / 100));
                if (feedback != HapticFeedback.None)
                    _bridgeContainer.DocBridge(doc => doc.ProvideHapticFeedback(feedback, 1.0f));

                _lastAnalyticsValue = value;
            }
            );
        }

        // BRUSH SMOOTHING NUMERIC KEYPAD
        void ShowBrushSmoothingNumericKeypad()
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // Smoothing keypad, built the same way as the water level keypad.
                _numericKeypadContainer = new gemini_ui.NumericKeypadPopup(bridge.GetToolOptionSmoothing() * 100,
                                                                  0, 100, false, null,
                                                                  true, 2, 3);

                _numericKeypadContainer.NumericKeypadPopupDismissedEvent += OnNumericKeypadPopupDismissed;
                _numericKeypadContainer.NumericKeypadValueChangedEvent += NumericKeypadBrushSmoothingValueChanged;

                _subEventType = AnalyticsSubEventType.Smoothing;
                _lastAnalyticsValue = 100.0 * bridge.GetToolOptionSmoothing();
            }
            );

            _numericKeypadPopupPlacementTarget = _BrushOption.GetSmoothingButtonContainer();

            (_popupHorizontalOffset, _popupHorizontalAlignment, _panelHorizontalAlignment, _popupAnimation) = ToolsOptionPopupConfiguration.SetPopupConfiguration(_numericKeypadPopupPlacementTarget, true);

            _numericKeypadContainer.ShowNumericKeypadAndKeepAnchorHitTestEnabled(_numericKeypadPopupPlacementTarget, _popupHorizontalAlignment, gemini_ui.PopupVerticalAlignment.Top,
                _popupHorizontalOffset, 0, NumericKeypadConfiguration.WholeNumbers, true, _popupAnimation);
        }

        void NumericKeypadBrushSmoothingValueChanged(NumericKeypadPopup sender, double value)
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                // Uses the same double division as the smoothing slider handler.
                bridge.SetToolOptionSmoothing(value / 100);
                _lastAnalyticsValue = value;
            }
            );
        }
        #endregion
        // Create set of brush control options and notify popup panels to create on
        // Dock on any UI element based on unified notification dispatcher
        void ShowBrushControlContainer(Microsoft.UI.Xaml.FrameworkElement sender)
        {
            // Because the field has an Action type, assigning the method group picks the (bool,
            // FrameworkElement) overload. The popup host decides whether to call it with true.
            ShouldCreateInternalViewInstanceEvent = ShowBrushControlContainer;

            var panelToOpen = new gemini_ui.PanelToOpen(PanelType.BrushControlPanel,
                ShouldCreateInternalViewInstanceEvent, sender);

            // The host answers through the stored callback rather than receiving a ready-made
            // panel.
            ViewNotifications.Notify("SHOULD_SHOW_POPUP_NOTIFICATION", panelToOpen);
        }

        // Determine if container needs to be created and return the instance
        private void ShowBrushControlContainer(bool val, Microsoft.UI.Xaml.FrameworkElement sender)
        {
            // When called with false, nothing is built.
            if (val)
            {
               // Create popup panel configuration with dock type
                (_popupHorizontalOffset, _popupHorizontalAlignment, _panelHorizontalAlignment, _popupAnimation) = ToolsOptionPopupConfiguration.SetPopupConfiguration(sender, true);

                var brushControlOptionsContainer = new BrushControlOptionsContainer(_bridgeContainer);
                // Only a weak reference is kept, so SelectedBrushChangedEventHandler can tell
                // whether the container still exists without keeping it alive.
                _weakBrushControlOptionsContainer = new WeakReference(brushControlOptionsContainer);

                var panelInitialAlignmentProperties = new PanelInitialAlignmentProperties( sender, false, _panelHorizontalAlignment, 
                                                       gemini_ui.PanelVerticalAlignment.Top, _popupHorizontalOffset, 0, _popupAnimation, 
                                                       default(Windows.Foundation.Rect?), Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation.Cascade);

                // The canvas is dimmed only when the panel has no brush preview.
                bool shouldCanvasDim = !(brushControlOptionsContainer.BrushPreviewPresentInPanel());
                var panelProperties = new DockTypePanelProperties(panelInitialAlignmentProperties
                                                                    , PanelType.BrushControlPanel
                                                                    , brushControlOptionsContainer, sender
                                                                    , false, true, true, true, true
                                                                    , true, shouldCanvasDim);

                // Uses SHOW_POPUP_NOW_NOTIFICATION, which is a different request from the
                // SHOULD_SHOW_POPUP_NOTIFICATION that started this exchange.
                ViewNotifications.Notify("SHOW_POPUP_NOW_NOTIFICATION", panelProperties);
            }
        }

        /// <summary>
        /// Keyboard shortcut that grows the brush, ignored for the smudge brush. The size popup
        /// handles the step first when it can. The keyboard shortcut bridge increments the size by
        /// one only when ReloadBrushSizePopUp returns false.
        /// </summary>
        void IncreaseBrushSize()
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                if (bridge.SelectedToolType == ToolType.SmudgeBrush)
                    return;

                //Process increased in keyboard shortcuts
                if (!_brushOptionSizeContainer.ReloadBrushSizePopUp(1))
                {    
                    _bridgeContainer.KeyboardShortcutBridge(shortcutBridge => shortcutBridge.IncrementBrushSize(1));
                }
            }
            );
        }

        /// <summary>
        /// Mirror of IncreaseBrushSize with a step of -1.
        /// </summary>
        void DecreaseBrushSize()
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                if (bridge.SelectedToolType == ToolType.SmudgeBrush)
                    return;

                //Process decreased in keyboard shortcuts
                if (!_brushOptionSizeContainer.ReloadBrushSizePopUp(-1))
                {
                    _bridgeContainer.KeyboardShortcutBridge(shortcutBridge => shortcutBridge.IncrementBrushSize(-1));
                }
            }
            );
        }

        /// <summary>
        /// Builds one Edit analytics event from the sub event type and last value left by the most
        /// recent show or value handler. Tool types not listed in the switch leave the subcategory
        /// as Invalid.
        /// </summary>
        void SendBrushOptionsAnalytics()
        {
            var toolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
            var subCategoryType = AnalyticsSubcategoryType.Invalid;
            switch (toolType)
            {
                case ToolType.PixelBrush:
                    subCategoryType = AnalyticsSubcategoryType.Paintbrush;
                    break;
                case ToolType.Bucket:
                    subCategoryType = AnalyticsSubcategoryType.Paintbucket;
                    break;
                case ToolType.LiveBrush:
                    subCategoryType = AnalyticsSubcategoryType.LiveBrush;
                    break;
                case ToolType.Eraser:
                    subCategoryType = AnalyticsSubcategoryType.Eraser;
                    break;
                case ToolType.CaptureBrushTool:
                    subCategoryType = AnalyticsSubcategoryType.Brush;
                    break;
            }

            // Example: a last value of 42.6 is sent as EventValue "43" and ContentSize 42.6.
            // Math.Round rounds halves to even, so 42.5 gives "42".
            var analyticsDataModel = new AnalyticsDataModel(AnalyticsEventType.Edit,
                                                            _subEventType,
                                                            subCategoryType,
                                                            AnalyticsWorkflowType.Paint)
            {
                EventValue = ((int)Math.Round(_lastAnalyticsValue)).ToString(),
                ContentId = _bridgeContainer.ToolsBridge(bridge => bridge.GetSelectedBrushID()),
                ContentName = _bridgeContainer.ToolsBridge(bridge => bridge.GetSelectedBrushName()),
                ContentSize = _lastAnalyticsValue,
                ContentCategory = AnalyticsContentCategoryType.BrushSize
            };

            // Reports the event through the analytics bridge.
            AnalyticsBridge.reportEvent(analyticsDataModel);
        }
    }
}
