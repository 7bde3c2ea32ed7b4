/*
 * Shows motion-brush settings as sliders, switches and two dropdowns. It turns user edits into
 * public events and lets the host push values back in. The host fills every control through
 * SetMotionEffectsValues, which raises _isSettingValues so the ValueChanged, Toggled and
 * SelectionChanged handlers update properties and labels without raising events back out. A slider
 * drag is bracketed: a pointer press records the pointer id and raises a Began event, each value
 * change raises a Changed event, and a release, cancel or capture loss raises a Complete event and
 * clears the id. Handlers are attached on Loaded and detached on Unloaded, and a feature check
 * decides whether the rotate section or the standalone oscillation slider is shown.
 */
using System;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui
{
    namespace layers
    {
        /// <summary>
        /// MotionEffectsView.
        /// </summary>
        public sealed partial class MotionEffectsView : RelativePanel
        {
            /// <summary>
            /// Last option index pushed in by SetMotionEffectsValues; a negative value means the
            /// selection spans several values and is shown through the placeholder text.
            /// </summary>
            private int _speedOptionsDropdownCurrentValue;
            private int _rotateOptionsDropdownCurrentValue;
            /// <summary>
            /// Id of the pointer currently dragging a motion slider. 0 means no drag is in
            /// progress, and OnSliderPointerPressed only starts a new drag while it is 0.
            /// </summary>
            private int _pointerId;
            /// <summary>
            /// True only during SetMotionEffectsValues. Handlers fired by its programmatic
            /// assignments then update labels and properties but raise no public events.
            /// </summary>
            private bool _isSettingValues;
            /// <summary>
            /// The ShowingMixedState flags keep what UpdateMixedStateForMotionBrushProperty last
            /// set, so later SetMotionEffectsValues calls keep showing "--" for those sliders
            /// instead of their numbers.
            /// </summary>
            private bool _spriteNumberSliderShowingMixedState;
            private bool _scatterSliderShowingMixedState;
            private bool _velocitySliderShowingMixedState;
            private bool _perlinNoiseSliderShowingMixedState;
            private bool _oscillationSliderShowingMixedState;
            private bool _ripplingSliderShowingMixedState;
            private bool _rippleCountSliderShowingMixedState;
            private bool _swayAngleSliderShowingMixedState;
            private bool _oscillationCountSliderShowingMixedState;

            /// <summary>
            /// Keeps the pointer handlers added for each slider, so RemoveHandlersFromSlider can
            /// remove them as a group.
            /// </summary>
            private PointerEventContainer _eventContainer = new PointerEventContainer();

            /// <summary>
            /// Current slider values, written by both OnSliderValueChanged and
            /// SetMotionEffectsValues. These are the values carried by the Changed and Complete
            /// events.
            /// </summary>
            public uint SpriteNumberValue { get; private set; }
            public double ScatterValue { get; private set; }
            public double VelocityValue { get; private set; }
            public double PerlinNoiseValue { get; private set; }
            /// <summary>
            /// Shared by the oscillation slider and the sway angle slider: whichever changed last
            /// sets it, and the events of both sliders report it.
            /// </summary>
            public double OscillationValue { get; private set; }
            public double RipplingValue { get; private set; }
            public uint RippleCountValue { get; private set; }
            public uint OscillationCountValue { get; private set; }

            /// <summary>
            /// Dropdown events carry the selected index and toggle events carry IsOn (align-to-path
            /// as a double). Each slider has a Began, Changed and Complete event.
            /// </summary>
            public event SpeedOptionsDropdownValueChangedHandler SpeedOptionsDropdownValueChangedEvent;
            public event RotateOptionsDropdownValueChangedHandler RotateOptionsDropdownValueChangedEvent;
            public event EaseInOutToggleHandler EaseInOutToggleEvent;
            public event AlignToPathToggleHandler AlignToPathToggleEvent;
            public event RippleToggleHandler RippleToggleEvent;
            public event RotateToggleHandler RotateToggleEvent;
            public event CounterclockwiseToggleHandler CounterclockwiseToggleEvent;
            public event SpriteNumberSliderValueChangeBeganHandler SpriteNumberSliderValueChangeBeganEvent;
            public event SpriteNumberSliderValueChangedHandler SpriteNumberSliderValueChangedEvent;
            public event SpriteNumberSliderValueChangeCompleteHandler SpriteNumberSliderValueChangeCompleteEvent;
            public event ScatterSliderValueChangeBeganHandler ScatterSliderValueChangeBeganEvent;
            public event ScatterSliderValueChangedHandler ScatterSliderValueChangedEvent;
            public event ScatterSliderValueChangeCompleteHandler ScatterSliderValueChangeCompleteEvent;
            public event VelocitySliderValueChangeBeganHandler VelocitySliderValueChangeBeganEvent;
            public event VelocitySliderValueChangedHandler VelocitySliderValueChangedEvent;
            public event VelocitySliderValueChangeCompleteHandler VelocitySliderValueChangeCompleteEvent;
            public event PerlinNoiseSliderValueChangeBeganHandler PerlinNoiseSliderValueChangeBeganEvent;
            public event PerlinNoiseSliderValueChangedHandler PerlinNoiseSliderValueChangedEvent;
            public event PerlinNoiseSliderValueChangeCompleteHandler PerlinNoiseSliderValueChangeCompleteEvent;
            public event OscillationSliderValueChangeBeganHandler OscillationSliderValueChangeBeganEvent;
            public event OscillationSliderValueChangedHandler OscillationSliderValueChangedEvent;
            public event OscillationSliderValueChangeCompleteHandler OscillationSliderValueChangeCompleteEvent;
            public event RipplingSliderValueChangeBeganHandler RipplingSliderValueChangeBeganEvent;
            public event RipplingSliderValueChangedHandler RipplingSliderValueChangedEvent;
            public event RipplingSliderValueChangeCompleteHandler RipplingSliderValueChangeCompleteEvent;
            public event RippleCountSliderValueChangeBeganHandler RippleCountSliderValueChangeBeganEvent;
            public event RippleCountSliderValueChangedHandler RippleCountSliderValueChangedEvent;
            public event RippleCountSliderValueChangeCompleteHandler RippleCountSliderValueChangeCompleteEvent;
            public event SwayAngleSliderValueChangeBeganHandler SwayAngleSliderValueChangeBeganEvent;
            public event SwayAngleSliderValueChangedHandler SwayAngleSliderValueChangedEvent;
            public event SwayAngleSliderValueChangeCompleteHandler SwayAngleSliderValueChangeCompleteEvent;
            public event OscillationCountSliderValueChangeBeganHandler OscillationCountSliderValueChangeBeganEvent;
            public event OscillationCountSliderValueChangedHandler OscillationCountSliderValueChangedEvent;
            public event OscillationCountSliderValueChangeCompleteHandler OscillationCountSliderValueChangeCompleteEvent;

            public MotionEffectsView()
            {
                InitializeComponent();
                _isSettingValues = false;
                // Subscriptions are made on Loaded and undone on Unloaded, so the view raises no
                // events while it is out of the visual tree.
                Loaded += MotionEffectsViewLoaded;
                Unloaded += MotionEffectsViewUnloaded;
            }

            /// <summary>
            /// Returns the id of the pointer now dragging a motion slider, or 0 when none is.
            /// </summary>
            public uint GetPointerId()
            {
                return (uint)_pointerId;
            }

            private void MotionEffectsViewLoaded(object sender, RoutedEventArgs e)
            {
                _easeInOutSwitch.Toggled += SpectrumToggleSwitchToggled;
                _alignToPathSwitch.Toggled += SpectrumToggleSwitchToggled;
                _ripplingSwitch.Toggled += SpectrumToggleSwitchToggled;
                _rotateSwitch.Toggled += SpectrumToggleSwitchToggled;
                _counterclockwiseSwitch.Toggled += SpectrumToggleSwitchToggled;

                AddHandlersToSlider(_spriteNumberSlider);
                AddHandlersToSlider(_scatterSlider);
                AddHandlersToSlider(_velocitySlider);
                AddHandlersToSlider(_perlinNoiseSlider);
                AddHandlersToSlider(_oscillationSlider);
                AddHandlersToSlider(_ripplingSlider);
                AddHandlersToSlider(_ripplingCountSlider);
                AddHandlersToSlider(_oscillationCountSlider);
                AddHandlersToSlider(_swayAngleSlider);

                // Items are added only while both dropdowns are empty, so a second Loaded after an
                // Unloaded does not duplicate the two speed and two rotate entries.
                if (_speedOptionsDropdown.Items.Count == 0 && _rotateOptionsDropdown.Items.Count == 0)
                    SetUpDropdownItems();
                _speedOptionsDropdown.SelectionChanged += OnSpeedOptionsSelectionChanged;
                _rotateOptionsDropdown.SelectionChanged += OnRotateOptionsSelectionChanged;
            }

            private void MotionEffectsViewUnloaded(object sender, RoutedEventArgs e)
            {
                _easeInOutSwitch.Toggled -= SpectrumToggleSwitchToggled;
                _alignToPathSwitch.Toggled -= SpectrumToggleSwitchToggled;
                _ripplingSwitch.Toggled -= SpectrumToggleSwitchToggled;
                _rotateSwitch.Toggled -= SpectrumToggleSwitchToggled;
                _counterclockwiseSwitch.Toggled -= SpectrumToggleSwitchToggled;

                RemoveHandlersFromSlider(_spriteNumberSlider);
                RemoveHandlersFromSlider(_scatterSlider);
                RemoveHandlersFromSlider(_velocitySlider);
                RemoveHandlersFromSlider(_perlinNoiseSlider);
                RemoveHandlersFromSlider(_oscillationSlider);
                RemoveHandlersFromSlider(_ripplingSlider);
                RemoveHandlersFromSlider(_ripplingCountSlider);
                RemoveHandlersFromSlider(_oscillationCountSlider);
                RemoveHandlersFromSlider(_swayAngleSlider);

                _speedOptionsDropdown.SelectionChanged -= OnSpeedOptionsSelectionChanged;
                _rotateOptionsDropdown.SelectionChanged -= OnRotateOptionsSelectionChanged;
                // Stops the generated x:Bind tracking for this view once it leaves the tree.
                Bindings.StopTracking();
            }

            /// <summary>
            /// True for the nine sliders wired in Loaded; the pointer handlers ignore any other
            /// sender.
            /// </summary>
            private bool IsMotionSlider(SpectrumSlider slider)
            {
                return slider == _spriteNumberSlider
                    || slider == _scatterSlider
                    || slider == _velocitySlider
                    || slider == _perlinNoiseSlider
                    || slider == _oscillationSlider
                    || slider == _ripplingSlider
                    || slider == _ripplingCountSlider
                    || slider == _swayAngleSlider
                    || slider == _oscillationCountSlider;
            }

            /// <summary>
            /// Starts a drag. While another pointer is recorded, every press is ignored, so a
            /// second finger on another slider does nothing until the first drag ends.
            /// </summary>
            private void OnSliderPointerPressed(object sender, PointerRoutedEventArgs e)
            {
                if (_pointerId != 0)
                    return;

                SpectrumSlider slider = (SpectrumSlider)sender;
                if (!IsMotionSlider(slider))
                    return;

                // Capture is taken by the whole panel, and the id is recorded even while values
                // are being pushed in, so the matching release can still end the drag.
                CapturePointer(e.Pointer);
                _pointerId = (int)e.Pointer.PointerId;
                if (_isSettingValues)
                    return;

                // Each slider maps to its own Began event, which carries no value.
                if (slider == _spriteNumberSlider)
                    SpriteNumberSliderValueChangeBeganEvent?.Invoke();
                else if (slider == _scatterSlider)
                    ScatterSliderValueChangeBeganEvent?.Invoke();
                else if (slider == _velocitySlider)
                    VelocitySliderValueChangeBeganEvent?.Invoke();
                else if (slider == _perlinNoiseSlider)
                    PerlinNoiseSliderValueChangeBeganEvent?.Invoke();
                else if (slider == _oscillationSlider)
                    OscillationSliderValueChangeBeganEvent?.Invoke();
                else if (slider == _ripplingSlider)
                    RipplingSliderValueChangeBeganEvent?.Invoke();
                else if (slider == _ripplingCountSlider)
                    RippleCountSliderValueChangeBeganEvent?.Invoke();
                else if (slider == _swayAngleSlider)
                    SwayAngleSliderValueChangeBeganEvent?.Invoke();
                else if (slider == _oscillationCountSlider)
                    OscillationCountSliderValueChangeBeganEvent?.Invoke();
            }

            /// <summary>
            /// Ends the drag for the pointer recorded at press time. Events from any other pointer
            /// id are ignored, so a second finger cannot end the first drag.
            /// </summary>
            private void OnSliderPointerReleasedOrCaptureLostOrCancelled(object sender, PointerRoutedEventArgs e)
            {
                if (e.Pointer.PointerId != _pointerId)
                    return;

                SpectrumSlider slider = (SpectrumSlider)sender;
                if (!IsMotionSlider(slider))
                    return;

                // For the velocity slider the id is cleared before capture is released. A
                // capture-lost event for the same pointer raised by that release then fails the id
                // check above and returns early. The other sliders clear the id only at the end.
                if (slider == _velocitySlider)
                    _pointerId = 0;

                ReleasePointerCapture(e.Pointer);
                // Makes the slider accept hit testing again once the drag ends.
                slider.IsHitTestVisible = true;

                // Complete events pass the property value last stored by OnSliderValueChanged,
                // which is the value at release. The sway angle slider reports OscillationValue,
                // the property it writes.
                if (!_isSettingValues)
                {
                    if (slider == _spriteNumberSlider)
                        SpriteNumberSliderValueChangeCompleteEvent?.Invoke(SpriteNumberValue);
                    else if (slider == _scatterSlider)
                        ScatterSliderValueChangeCompleteEvent?.Invoke(ScatterValue);
                    else if (slider == _velocitySlider)
                        VelocitySliderValueChangeCompleteEvent?.Invoke(VelocityValue);
                    else if (slider == _perlinNoiseSlider)
                        PerlinNoiseSliderValueChangeCompleteEvent?.Invoke(PerlinNoiseValue);
                    else if (slider == _oscillationSlider)
                        OscillationSliderValueChangeCompleteEvent?.Invoke(OscillationValue);
                    else if (slider == _ripplingSlider)
                        RipplingSliderValueChangeCompleteEvent?.Invoke(RipplingValue);
                    else if (slider == _ripplingCountSlider)
                        RippleCountSliderValueChangeCompleteEvent?.Invoke(RippleCountValue);
                    else if (slider == _swayAngleSlider)
                        SwayAngleSliderValueChangeCompleteEvent?.Invoke(OscillationValue);
                    else if (slider == _oscillationCountSlider)
                        OscillationCountSliderValueChangeCompleteEvent?.Invoke(OscillationCountValue);
                }

                // Resetting to 0 lets the next press on any motion slider start a new drag.
                _pointerId = 0;
            }

            /// <summary>
            /// Runs for user drags and also for the programmatic Value assignments in
            /// SetMotionEffectsValues. It always stores the value and refreshes the label, but
            /// raises the Changed event only when _isSettingValues is false.
            /// </summary>
            private void OnSliderValueChanged(object sender, RangeBaseValueChangedEventArgs e)
            {
                SpectrumSlider slider = (SpectrumSlider)sender;

                if (slider == _spriteNumberSlider)
                {
                    // The cast truncates the slider's double value, e.g. 7.8 becomes 7.
                    SpriteNumberValue = (uint)e.NewValue;
                    _spriteNumberValueLabel.Text = SpriteNumberValue.ToString();
                    if (!_isSettingValues)
                        SpriteNumberSliderValueChangedEvent?.Invoke(SpriteNumberValue);
                }
                else if (slider == _scatterSlider)
                {
                    ScatterValue = e.NewValue;
                    _scatterValueLabel.Text = ScatterValue.ToString();
                    if (!_isSettingValues)
                        ScatterSliderValueChangedEvent?.Invoke(ScatterValue);
                }
                else if (slider == _velocitySlider)
                {
                    VelocityValue = e.NewValue;
                    // The label shows the rounded velocity, e.g. 12.6 shows "13", while
                    // VelocityValue and the event keep 12.6. Math.Round defaults to
                    // round-half-to-even, so 12.5 shows "12".
                    int roundedVelocity = (int)Math.Round(e.NewValue);
                    _velocityValueLabel.Text = string.Format("{0}", roundedVelocity);
                    if (!_isSettingValues)
                        VelocitySliderValueChangedEvent?.Invoke(VelocityValue);
                }
                else if (slider == _perlinNoiseSlider)
                {
                    PerlinNoiseValue = e.NewValue;
                    _perlinNoiseValueLabel.Text = PerlinNoiseValue.ToString();
                    if (!_isSettingValues)
                        PerlinNoiseSliderValueChangedEvent?.Invoke(PerlinNoiseValue);
                }
                else if (slider == _oscillationSlider)
                {
                    OscillationValue = e.NewValue;
                    _oscillationValueLabel.Text = StringLocalize.RoundedString(OscillationValue);
                    if (!_isSettingValues)
                        OscillationSliderValueChangedEvent?.Invoke(OscillationValue);
                }
                else if (slider == _ripplingSlider)
                {
                    RipplingValue = e.NewValue;
                    // The slider works in percent units. Dividing by 100 gives the fraction the
                    // percent formatter takes, e.g. 40 becomes 0.4.
                    _ripplingValueLabel.Text = StringLocalize.PercentString(RipplingValue / 100d);
                    if (!_isSettingValues)
                        RipplingSliderValueChangedEvent?.Invoke(RipplingValue);
                }
                else if (slider == _ripplingCountSlider)
                {
                    // Truncated like the sprite number, e.g. 3.9 becomes 3.
                    RippleCountValue = (uint)e.NewValue;
                    _ripplingCountValueLabel.Text = RippleCountValue.ToString();
                    if (!_isSettingValues)
                        RippleCountSliderValueChangedEvent?.Invoke(RippleCountValue);
                }
                else if (slider == _swayAngleSlider)
                {
                    // Writes the same OscillationValue as the oscillation slider, so the two
                    // sliders always report one shared value.
                    OscillationValue = e.NewValue;
                    _swayAngleValueLabel.Text = StringLocalize.RoundedString(OscillationValue);
                    if (!_isSettingValues)
                        SwayAngleSliderValueChangedEvent?.Invoke(OscillationValue);
                }
                else if (slider == _oscillationCountSlider)
                {
                    OscillationCountValue = (uint)e.NewValue;
                    _oscillationCountValueLabel.Text = OscillationCountValue.ToString();
                    if (!_isSettingValues)
                        OscillationCountSliderValueChangedEvent?.Invoke(OscillationCountValue);
                }
            }

            /// <summary>
            /// Forwards the new index unless values are being pushed in, so the SelectedIndex
            /// assignment in SetMotionEffectsValues is not sent back out as a user change.
            /// </summary>
            private void OnSpeedOptionsSelectionChanged(object sender, SelectionChangedEventArgs e)
            {
                if (_isSettingValues)
                    return;

                int selectedIndex = (sender as SpectrumDropdownMenu).SelectedIndex;
                SpeedOptionsDropdownValueChangedEvent?.Invoke(selectedIndex);
            }

            private void OnRotateOptionsSelectionChanged(object sender, SelectionChangedEventArgs e)
            {
                if (_isSettingValues)
                    return;

                int selectedIndex = (sender as SpectrumDropdownMenu).SelectedIndex;
                RotateOptionsDropdownValueChangedEvent?.Invoke(selectedIndex);
                // Choosing sway or spin changes which rotate controls are shown.
                UpdateRotateSettingsVisibility(_rotateSwitch.IsOn, _rotateOptionsDropdown.SelectedIndex);
            }

            /// <summary>
            /// Pushes a full set of host values into every control. Events stay suppressed
            /// throughout, and the flag is cleared on both exit paths.
            /// </summary>
            public void SetMotionEffectsValues(uint spriteNumber, double scatter, int speedOption, bool easeInOut, double velocity, double alignToPath, double perlinNoise, double oscillation, uint oscillationCount, bool rippleEnabled, double rippling, uint rippleCount, bool rotateEnabled, int rotateOption, bool counterclockwise)
            {
                _isSettingValues = true;

                SpriteNumberValue = spriteNumber;
                _spriteNumberSlider.Value = SpriteNumberValue;
                // The label shows "--" instead of the value while this slider is marked as mixed.
                SetTextForSlider(_spriteNumberSlider, _spriteNumberValueLabel, _spriteNumberSliderShowingMixedState);

                // Scatter, perlin noise, oscillation and rippling are rounded to whole numbers
                // before they are stored, e.g. 33.6 becomes 34. Velocity is kept as given.
                ScatterValue = (int)Math.Round(scatter);
                _scatterSlider.Value = ScatterValue;
                SetTextForSlider(_scatterSlider, _scatterValueLabel, _scatterSliderShowingMixedState);

                VelocityValue = velocity;
                _velocitySlider.Value = VelocityValue;
                SetTextForSlider(_velocitySlider, _velocityValueLabel, _velocitySliderShowingMixedState);

                _easeInOutSwitch.IsOn = easeInOut;

                // A negative option means several values are selected: that index goes into
                // SelectedIndex and the localized placeholder is shown. Otherwise the placeholder
                // is reset.
                string speedPlaceholder = "";
                if (speedOption < 0)
                    speedPlaceholder = LocalizationUtils.GetLocalizedString("GEMUI_ANIMATION_MULTIPLE_SELECTED");
                _speedOptionsDropdownCurrentValue = speedOption;
                _speedOptionsDropdown.SelectedIndex = _speedOptionsDropdownCurrentValue;
                SetSpeedOptionDropdownPlaceholder(speedPlaceholder);

                // Convert.ToBoolean maps 0.0 to false and any other value to true, e.g. 0.5 turns
                // the switch on.
                _alignToPathSwitch.IsOn = Convert.ToBoolean(alignToPath);

                PerlinNoiseValue = (int)Math.Round(perlinNoise);
                _perlinNoiseSlider.Value = PerlinNoiseValue;
                SetTextForSlider(_perlinNoiseSlider, _perlinNoiseValueLabel, _perlinNoiseSliderShowingMixedState);

                OscillationValue = (int)Math.Round(oscillation);
                _oscillationSlider.Value = OscillationValue;
                SetTextForSlider(_oscillationSlider, _oscillationValueLabel, _oscillationSliderShowingMixedState);

                _ripplingSwitch.IsOn = rippleEnabled;
                // The rippling controls are shown or collapsed to match the switch, because the
                // Toggled handler returns early during this call.
                SetRipplingSettingsVisibility(rippleEnabled);

                RipplingValue = (int)Math.Round(rippling);
                _ripplingSlider.Value = RipplingValue;
                SetTextForSlider(_ripplingSlider, _ripplingValueLabel, _ripplingSliderShowingMixedState);

                RippleCountValue = rippleCount;
                _ripplingCountSlider.Value = RippleCountValue;
                SetTextForSlider(_ripplingCountSlider, _ripplingCountValueLabel, _rippleCountSliderShowingMixedState);

                _rotateSwitch.IsOn = rotateEnabled;

                // When this feature is available, the rotate section is shown and filled.
                // Otherwise every rotate control is collapsed and the standalone oscillation
                // slider takes their place.
                if (gemini_uwp_bridge.FeatureAvailabilityBridge.Motion360SwaySpin())
                {
                    _rotateLabel.Visibility = Visibility.Visible;
                    _rotateSwitch.Visibility = Visibility.Visible;

                    string rotatePlaceholder = "";
                    if (rotateOption < 0)
                        rotatePlaceholder = LocalizationUtils.GetLocalizedString("GEMUI_ANIMATION_MULTIPLE_SELECTED");
                    _rotateOptionsDropdownCurrentValue = rotateOption;
                    _rotateOptionsDropdown.SelectedIndex = _rotateOptionsDropdownCurrentValue;
                    SetRotateOptionDropdownPlaceholder(rotatePlaceholder);

                    _counterclockwiseSwitch.IsOn = counterclockwise;

                    // Sway angle is filled from the rounded oscillation value, since both sliders
                    // share OscillationValue.
                    _swayAngleSlider.Value = OscillationValue;
                    SetTextForSlider(_swayAngleSlider, _swayAngleValueLabel, _swayAngleSliderShowingMixedState);

                    OscillationCountValue = oscillationCount;
                    _oscillationCountSlider.Value = OscillationCountValue;
                    SetTextForSlider(_oscillationCountSlider, _oscillationCountValueLabel, _oscillationCountSliderShowingMixedState);

                    // Visibility follows the stored option. A negative option shows the options
                    // stack and oscillation count, but neither the sway nor the spin controls.
                    UpdateRotateSettingsVisibility(rotateEnabled, _rotateOptionsDropdownCurrentValue);
                    // Cleared here because this branch returns before the end of the method.
                    _isSettingValues = false;
                    return;
                }

                _rotateLabel.Visibility = Visibility.Collapsed;
                _rotateSwitch.Visibility = Visibility.Collapsed;
                _rotateOptionsStack.Visibility = Visibility.Collapsed;
                _swayAngleLabel.Visibility = Visibility.Collapsed;
                _swayAngleValueLabel.Visibility = Visibility.Collapsed;
                _swayAngleSlider.Visibility = Visibility.Collapsed;
                _counterclockwiseLabel.Visibility = Visibility.Collapsed;
                _counterclockwiseSwitch.Visibility = Visibility.Collapsed;
                _oscillationCountLabel.Visibility = Visibility.Collapsed;
                _oscillationCountValueLabel.Visibility = Visibility.Collapsed;
                _oscillationCountSlider.Visibility = Visibility.Collapsed;
                _oscillationLabel.Visibility = Visibility.Visible;
                _oscillationValueLabel.Visibility = Visibility.Visible;
                _oscillationSlider.Visibility = Visibility.Visible;
                // Re-anchors the layout: the oscillation slider goes under the divider above
                // rotate, and the align-to-path divider goes under that slider, closing the gap
                // left by the collapsed rotate controls.
                RelativePanel.SetBelow(_oscillationLabel, _dividerAboveRotate);
                RelativePanel.SetBelow(_dividerAboveAlignToPath, _oscillationSlider);
                _isSettingValues = false;
            }

            /// <summary>
            /// Switches one slider label between "--" and its value, and keeps the flag for later
            /// SetMotionEffectsValues calls. Indices not listed change nothing. Index 11 targets
            /// the sway angle slider when the feature is available, otherwise the oscillation
            /// slider.
            /// </summary>
            public void UpdateMixedStateForMotionBrushProperty(uint propertyIndex, bool showMixedState)
            {
                switch (propertyIndex)
                {
                    case 0:
                        SetTextForSlider(_velocitySlider, _velocityValueLabel, showMixedState);
                        _velocitySliderShowingMixedState = showMixedState;
                        break;
                    case 2:
                        SetTextForSlider(_perlinNoiseSlider, _perlinNoiseValueLabel, showMixedState);
                        _perlinNoiseSliderShowingMixedState = showMixedState;
                        break;
                    case 3:
                        SetTextForSlider(_scatterSlider, _scatterValueLabel, showMixedState);
                        _scatterSliderShowingMixedState = showMixedState;
                        break;
                    case 5:
                        SetTextForSlider(_spriteNumberSlider, _spriteNumberValueLabel, showMixedState);
                        _spriteNumberSliderShowingMixedState = showMixedState;
                        break;
                    case 11:
                        if (gemini_uwp_bridge.FeatureAvailabilityBridge.Motion360SwaySpin())
                        {
                            SetTextForSlider(_swayAngleSlider, _swayAngleValueLabel, showMixedState);
                            _swayAngleSliderShowingMixedState = showMixedState;
                        }
                        else
                        {
                            SetTextForSlider(_oscillationSlider, _oscillationValueLabel, showMixedState);
                            _oscillationSliderShowingMixedState = showMixedState;
                        }
                        break;
                    case 12:
                        SetTextForSlider(_oscillationCountSlider, _oscillationCountValueLabel, showMixedState);
                        _oscillationCountSliderShowingMixedState = showMixedState;
                        break;
                    case 14:
                        SetTextForSlider(_ripplingSlider, _ripplingValueLabel, showMixedState);
                        _ripplingSliderShowingMixedState = showMixedState;
                        break;
                    case 15:
                        SetTextForSlider(_ripplingCountSlider, _ripplingCountValueLabel, showMixedState);
                        _rippleCountSliderShowingMixedState = showMixedState;
                        break;
                    default:
                        break;
                }
            }

            public void SetSpeedOptionDropdownPlaceholder(string textValue)
            {
                _speedOptionsDropdown.PlaceholderText = textValue;
            }

            public void SetRotateOptionDropdownPlaceholder(string textValue)
            {
                _rotateOptionsDropdown.PlaceholderText = textValue;
            }

            /// <summary>
            /// Shows "--" in mixed state, otherwise the raw slider value through default ToString.
            /// Unlike OnSliderValueChanged, it shows rippling as a plain number rather than a
            /// percent and does not round velocity.
            /// </summary>
            private void SetTextForSlider(SpectrumSlider slider, TextBlock sliderText, bool showMixedState)
            {
                if (showMixedState)
                {
                    sliderText.Text = "--";
                    return;
                }
                sliderText.Text = slider.Value.ToString();
            }

            /// <summary>
            /// Wires the value-change handler and the four pointer handlers for one slider, and
            /// sets its filled look on each Loaded.
            /// </summary>
            private void AddHandlersToSlider(SpectrumSlider slider)
            {
                slider.ValueChanged += OnSliderValueChanged;
                _eventContainer.AddEvent(slider, UIElement.PointerPressedEvent, new PointerEventHandler(OnSliderPointerPressed), true);
                // Release, cancel and capture loss all go to one handler, so a drag ends in any of
                // these ways.
                _eventContainer.AddEvent(slider, UIElement.PointerReleasedEvent, new PointerEventHandler(OnSliderPointerReleasedOrCaptureLostOrCancelled), true);
                _eventContainer.AddEvent(slider, UIElement.PointerCanceledEvent, new PointerEventHandler(OnSliderPointerReleasedOrCaptureLostOrCancelled), true);
                _eventContainer.AddEvent(slider, UIElement.PointerCaptureLostEvent, new PointerEventHandler(OnSliderPointerReleasedOrCaptureLostOrCancelled), true);
                slider.Variant = SpectrumSliderVariant.Filled;
            }

            private void RemoveHandlersFromSlider(SpectrumSlider slider)
            {
                slider.ValueChanged -= OnSliderValueChanged;
                // RemoveAllEvents is not given the slider, so the pointer handlers held by the
                // container are removed as a group rather than per slider.
                _eventContainer.RemoveAllEvents();
            }

            /// <summary>
            /// Insertion order sets the indices that events send and that
            /// UpdateRotateSettingsVisibility reads: for rotate, 0 is sway and 1 is spin.
            /// </summary>
            private void SetUpDropdownItems()
            {
                AddListViewItemToDropDown(_speedOptionsDropdown, LocalizationUtils.GetLocalizedString("GEMUI_ANIMATION_SPEED_UNIFORM"));
                AddListViewItemToDropDown(_speedOptionsDropdown, LocalizationUtils.GetLocalizedString("GEMUI_ANIMATION_SPEED_ORIGINAL"));
                AddListViewItemToDropDown(_rotateOptionsDropdown, LocalizationUtils.GetLocalizedString("GEMUI_ANIMATION_ROTATE_SWAY"));
                AddListViewItemToDropDown(_rotateOptionsDropdown, LocalizationUtils.GetLocalizedString("GEMUI_ANIMATION_ROTATE_SPIN"));
            }

            private void AddListViewItemToDropDown(SpectrumDropdownMenu spectrumDropdownMenu, object content)
            {
                // Each item gets a fixed font size of 15.
                SpectrumSelectorListViewItem item = new SpectrumSelectorListViewItem();
                item.FontSize = 15d;
                item.Content = content;
                spectrumDropdownMenu.Items.Add(item);
            }

            /// <summary>
            /// Shows or collapses all six rippling controls together.
            /// </summary>
            private void SetRipplingSettingsVisibility(bool rippleEnabled)
            {
                Visibility visibility = rippleEnabled ? Visibility.Visible : Visibility.Collapsed;
                _ripplingPercentageLabel.Visibility = visibility;
                _ripplingValueLabel.Visibility = visibility;
                _ripplingSlider.Visibility = visibility;
                _ripplingCountLabel.Visibility = visibility;
                _ripplingCountValueLabel.Visibility = visibility;
                _ripplingCountSlider.Visibility = visibility;
            }

            /// <summary>
            /// One handler for all five switches, which routes by sender. It returns early during
            /// SetMotionEffectsValues, so the IsOn assignments there raise no events and do not
            /// change visibility; that method sets visibility itself.
            /// </summary>
            private void SpectrumToggleSwitchToggled(object sender, RoutedEventArgs e)
            {
                if (_isSettingValues)
                    return;

                SpectrumSwitch toggle = (SpectrumSwitch)sender;

                if (toggle == _easeInOutSwitch)
                {
                    EaseInOutToggleEvent?.Invoke(_easeInOutSwitch.IsOn);
                }
                else if (toggle == _alignToPathSwitch)
                {
                    // IsOn is sent as a double: true becomes 1.0 and false becomes 0.0. This
                    // matches the double alignToPath that SetMotionEffectsValues takes.
                    AlignToPathToggleEvent?.Invoke(Convert.ToDouble(_alignToPathSwitch.IsOn));
                }
                else if (toggle == _ripplingSwitch)
                {
                    RippleToggleEvent?.Invoke(_ripplingSwitch.IsOn);
                    // The rippling controls follow the switch right after the event is raised.
                    SetRipplingSettingsVisibility(_ripplingSwitch.IsOn);
                }
                else if (toggle == _rotateSwitch)
                {
                    RotateToggleEvent?.Invoke(_rotateSwitch.IsOn);
                    // Uses the dropdown's current index to pick the sway or spin controls.
                    UpdateRotateSettingsVisibility(_rotateSwitch.IsOn, _rotateOptionsDropdown.SelectedIndex);
                }
                else if (toggle == _counterclockwiseSwitch)
                {
                    CounterclockwiseToggleEvent?.Invoke(_counterclockwiseSwitch.IsOn);
                }
            }

            /// <summary>
            /// Sets which rotate controls are shown and re-anchors what follows them in the
            /// RelativePanel. Oscillation count shows whenever rotate is on, sway angle only for
            /// option 0 and counterclockwise only for option 1. The standalone oscillation slider
            /// always collapses here. Example: enabled with option 1 shows the options stack, the
            /// counterclockwise switch and oscillation count, and hides sway angle.
            /// </summary>
            private void UpdateRotateSettingsVisibility(bool rotateEnabled, int rotateOption)
            {
                Visibility rotateVisibility = rotateEnabled ? Visibility.Visible : Visibility.Collapsed;
                _rotateOptionsStack.Visibility = rotateVisibility;

                Visibility swayVisibility = rotateEnabled && rotateOption == 0 ? Visibility.Visible : Visibility.Collapsed;
                Visibility spinVisibility = rotateEnabled && rotateOption == 1 ? Visibility.Visible : Visibility.Collapsed;

                _swayAngleLabel.Visibility = swayVisibility;
                _swayAngleValueLabel.Visibility = swayVisibility;
                _swayAngleSlider.Visibility = swayVisibility;
                _counterclockwiseLabel.Visibility = spinVisibility;
                _counterclockwiseSwitch.Visibility = spinVisibility;
                _oscillationCountLabel.Visibility = rotateVisibility;
                _oscillationCountValueLabel.Visibility = rotateVisibility;
                _oscillationCountSlider.Visibility = rotateVisibility;
                _oscillationLabel.Visibility = Visibility.Collapsed;
                _oscillationValueLabel.Visibility = Visibility.Collapsed;
                _oscillationSlider.Visibility = Visibility.Collapsed;

                if (!rotateEnabled)
                {
                    // With rotate off, the align-to-path divider moves up under the rotate switch.
                    RelativePanel.SetBelow(_dividerAboveAlignToPath, _rotateSwitch);
                    return;
                }

                // Oscillation count is anchored under whichever control is visible above it. For
                // any other option, such as a negative mixed value, the anchors stay as they were.
                if (rotateOption == 0)
                {
                    RelativePanel.SetBelow(_oscillationCountLabel, _swayAngleSlider);
                    RelativePanel.SetBelow(_dividerAboveAlignToPath, _oscillationCountSlider);
                }
                else if (rotateOption == 1)
                {
                    RelativePanel.SetBelow(_oscillationCountLabel, _counterclockwiseSwitch);
                    RelativePanel.SetBelow(_dividerAboveAlignToPath, _oscillationCountSlider);
                }
            }
        }
    }
}
