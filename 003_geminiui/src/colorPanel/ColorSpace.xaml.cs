/*
 * Shows one color as three sliders with matching numeric text fields, in either HSV or RGB, and
 * reports user edits through events. ReloadData or ReloadBackgroundColorData reads a mode and
 * coordinates from the bridge and stores them. UpdateUIForColorChange then pushes them into the
 * sliders, fields, labels and gradients, with _passiveUpdate raised so the ValueChanged callbacks
 * this causes are ignored. User input flows the other way: a slider drag or a numeric keypad entry
 * writes into _currentColor and raises ColorSpaceColorChangedEvent. Slider wiring is made on
 * Loaded and undone on Unloaded.
 */
using gemini_uwp_bridge;
using Adobe.SpectrumComponents.Utils.Helpers;
using Adobe.SpectrumComponents.Controls;
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Adobe.SpectrumComponents.Interfaces;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace gemini_ui.colorPanel
{

    public sealed partial class ColorSpace : UserControl, ISpectrumColorLoupe
    {
        //Constructor
        public ColorSpace()
        {
            // Must run before anything touches the slider fields: the SlidersEnabled setter below
            // writes to all three sliders, and they exist only once the XAML is loaded.
            this.InitializeComponent();

            // The two spaces start out different, so the first UpdateUIForColorChange treats the
            // space as switched and does a full refresh of sliders, fields and gradients.
            CurrentColorSpace = SpectrumColorType.HSVA;
            PreviousColorSpace = SpectrumColorType.RGBA;
            SlidersEnabled = (true);

            // Wiring is done on Loaded and mirrored on Unloaded, so each load/unload cycle adds
            // and removes exactly one set of handlers and sliders never keep calling back into an
            // unloaded control.
            this.Loaded += (sender, e) => 
            {
                // Each slider gets this control as its loupe source, so it can ask SetLoupeColor
                // for the color to show.
                _firstColorComponentSlider.IColorLoupe = this;
                _secondColorComponentSlider.IColorLoupe = this;
                _thirdColorComponentSlider.IColorLoupe = this;

                _firstColorComponentSlider.ValueChanged += OnSliderValueChanged;
                _secondColorComponentSlider.ValueChanged += OnSliderValueChanged;
                _thirdColorComponentSlider.ValueChanged += OnSliderValueChanged;

                // Pointer handlers go through _eventContainer rather than direct += so that
                // Unloaded can detach all twelve registrations with one RemoveAllEvents call.
                // Press starts a change, and release, cancel or capture loss ends it.
                _eventContainer.AddEvent(_firstColorComponentSlider, PointerPressedEvent, OnPointerPressed, true);
                _eventContainer.AddEvent(_firstColorComponentSlider, PointerReleasedEvent, OnPointerReleasedOrCancelled, true);
                _eventContainer.AddEvent(_firstColorComponentSlider, PointerCanceledEvent, OnPointerReleasedOrCancelled, true);
                _eventContainer.AddEvent(_firstColorComponentSlider, PointerCaptureLostEvent, OnPointerLost, true);

                _eventContainer.AddEvent(_secondColorComponentSlider, PointerPressedEvent, OnPointerPressed, true);
                _eventContainer.AddEvent(_secondColorComponentSlider, PointerReleasedEvent, OnPointerReleasedOrCancelled, true);
                _eventContainer.AddEvent(_secondColorComponentSlider, PointerCanceledEvent, OnPointerReleasedOrCancelled, true);
                _eventContainer.AddEvent(_secondColorComponentSlider, PointerCaptureLostEvent, OnPointerLost, true);

                _eventContainer.AddEvent(_thirdColorComponentSlider, PointerPressedEvent, OnPointerPressed, true);
                _eventContainer.AddEvent(_thirdColorComponentSlider, PointerReleasedEvent, OnPointerReleasedOrCancelled, true);
                _eventContainer.AddEvent(_thirdColorComponentSlider, PointerCanceledEvent, OnPointerReleasedOrCancelled, true);
                _eventContainer.AddEvent(_thirdColorComponentSlider, PointerCaptureLostEvent, OnPointerLost, true);

                // Called once the text fields exist, so the automation names include the current
                // component values.
                InitializeAutomationLabel();
            };

            // Clearing IColorLoupe and unhooking ValueChanged keeps the sliders from holding a
            // reference back to this control after it leaves the tree.
            this.Unloaded += (sender, e) => 
            {
                _firstColorComponentSlider.IColorLoupe = null;
                _secondColorComponentSlider.IColorLoupe = null;
                _thirdColorComponentSlider.IColorLoupe = null;

                _firstColorComponentSlider.ValueChanged -= OnSliderValueChanged;
                _secondColorComponentSlider.ValueChanged -= OnSliderValueChanged;
                _thirdColorComponentSlider.ValueChanged -= OnSliderValueChanged;

                _eventContainer.RemoveAllEvents();
            };
        }

        /// <summary>
        /// Sets each slider's accessible name from a localized format string filled with the value
        /// now shown in its text field. HSVA gives hue, saturation and brightness names, and any
        /// other space falls back to red, green and blue. It is rerun by UpdateUIForColorChange,
        /// but that call happens before the fields are refreshed.
        /// </summary>
        private void InitializeAutomationLabel()
        {
            if (CurrentColorSpace == SpectrumColorType.HSVA)
            {
                AutomationProperties.SetName(_firstColorComponentSlider, string.Format(LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_HUE_AUTOMATION_LABEL"), _firstColorComponentTextField.Text));
                AutomationProperties.SetName(_secondColorComponentSlider, string.Format(LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_SATURATION_AUTOMATION_LABEL"), _secondColorComponentTextField.Text));
                AutomationProperties.SetName(_thirdColorComponentSlider, string.Format(LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_BRIGHTNESS_AUTOMATION_LABEL"),  _thirdColorComponentTextField.Text));
            }
            else
            {
                AutomationProperties.SetName(_firstColorComponentSlider, string.Format(LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_RED_AUTOMATION_LABEL"), _firstColorComponentTextField.Text));
                AutomationProperties.SetName(_secondColorComponentSlider, string.Format(LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_GREEN_AUTOMATION_LABEL"), _secondColorComponentTextField.Text));
                AutomationProperties.SetName(_thirdColorComponentSlider, string.Format(LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_BLUE_AUTOMATION_LABEL"), _thirdColorComponentTextField.Text));
            }
        }

        //Properties
        public SpectrumColorType CurrentColorSpace { get; set; }
        /// <summary>
        /// Compared against CurrentColorSpace in UpdateUIForColorChange to detect a mode switch,
        /// and reset to it at the end of every refresh.
        /// </summary>
        public SpectrumColorType PreviousColorSpace { get; set; }
        /// <summary>
        /// The getter builds a new SpectrumColor holding only the components of the current space
        /// plus alpha. For example, in HSVA a stored color yields H, S, V and A with ColorType
        /// HSVA, and R, G, B are left at their defaults. The setter only stores the value, so
        /// callers must follow it with UpdateUIForColorChange, as both reload methods do.
        /// </summary>
        public SpectrumColor CurrentColor
        {
            get
            {
                if (CurrentColorSpace == SpectrumColorType.HSVA)
                {
                    return new SpectrumColor()
                    {
                        ColorType = SpectrumColorType.HSVA,
                        H = _currentColor.H,
                        S = _currentColor.S,
                        V = _currentColor.V,
                        A = _currentColor.A
                    };
                }
                else
                {
                    return new SpectrumColor()
                    {
                        ColorType = SpectrumColorType.RGBA,
                        R = _currentColor.R,
                        G = _currentColor.G,
                        B = _currentColor.B,
                        A = _currentColor.A
                    };
                }
            }

            set
            {
                _currentColor = value;
            }
        }
        /// <summary>
        /// Controls only the visibility of the slider thumbs. Nothing here blocks input when it is
        /// false.
        /// </summary>
        public bool SlidersEnabled
        {
            get { return _slidersEnabled; }
            set
            {
                _slidersEnabled = value;
                _firstColorComponentSlider.IsThumbVisible = value;
                _secondColorComponentSlider.IsThumbVisible = value;
                _thirdColorComponentSlider.IsThumbVisible = value;
            }
        }

        /// <summary>
        /// Same flow as ReloadData but reads the background color's slider mode and coordinates. A
        /// bridge mode of hsv maps to HSVA, and every other mode maps to RGBA.
        /// </summary>
        public void ReloadBackgroundColorData(BridgeContainer bridgeContainer) {
            var colorSpace = bridgeContainer.DocumentViewStateBridge(bridge => bridge.ColorPanelBackgroundColorSlidersMode());
            var colorCoords = bridgeContainer.ColorStateBridge(bridge => bridge.CurrentBackgroundColorSliderCoords());
            CurrentColorSpace = (colorSpace == gemini_uwp_bridge.ColorSpaceType.hsv ? SpectrumColorType.HSVA : SpectrumColorType.RGBA);
            CurrentColor = ColorPanelUtils.ConvertToSpectrumModel(colorCoords);
            UpdateUIForColorChange();
        }

        /// <summary>
        /// Pulls the foreground slider mode and coordinates from the bridge, converts the
        /// coordinates to the component color model, and refreshes the UI. Nothing is raised
        /// outward, because UpdateUIForColorChange suppresses slider callbacks.
        /// </summary>
        public void ReloadData(BridgeContainer bridgeContainer)
        {
            var colorSpace = bridgeContainer.DocumentViewStateBridge(bridge => bridge.ColorPanelSlidersMode());
            var colorCoords = bridgeContainer.ColorStateBridge(bridge => bridge.CurrentSliderCoords());
            CurrentColorSpace = (colorSpace == gemini_uwp_bridge.ColorSpaceType.hsv ? SpectrumColorType.HSVA : SpectrumColorType.RGBA);
            CurrentColor = ColorPanelUtils.ConvertToSpectrumModel(colorCoords);
            UpdateUIForColorChange();
        }

        /// <summary>
        /// Marking the press handled stops it from routing further up the tree. The keypad is
        /// opened from the Tapped handler instead.
        /// </summary>
        private void OnColorComponentTextFieldPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            e.Handled = true;
        }

        private void OnColorComponentTextFieldTapped(object sender, TappedRoutedEventArgs e)
        {
            ColorComponentTextFieldSelected(sender);
            e.Handled = true;
        }

        /// <summary>
        /// Identifies which component was chosen by comparing the sender with the three field
        /// container panels, so the sender must be the container panel, not the inner text field.
        /// It remembers that element as the keypad target and raises
        /// ColorComponentTextFieldTappedEvent with the field's current value, the allowed range and
        /// the callback, then records an analytics click. Ranges are 0–255 for each RGB channel,
        /// 0–360 for hue and 0–100 for saturation and brightness. A space other than RGBA or HSVA
        /// raises nothing. double.Parse expects the field to hold a number, which
        /// UpdateUIForColorChange and the keypad callback maintain.
        /// </summary>
        private void ColorComponentTextFieldSelected(object sender)
        {
            _currentNumericKeypadPopupPlacementTarget = sender as FrameworkElement;
            if (_currentNumericKeypadPopupPlacementTarget == _firstColorComponentTextFieldContainerPanel)
            {
                switch (CurrentColorSpace)
                {
                    case SpectrumColorType.RGBA:
                        this.ColorComponentTextFieldTappedEvent?.Invoke(_currentNumericKeypadPopupPlacementTarget, double.Parse(_firstColorComponentTextField.Text), 0, 255, OnColorComponentNumericKeypadValueChanged);
                        ColorEventsBridge.reportColorInputClicked(AnalyticsSubcategoryType.ColorSliders, AnalyticsSubEventType.Red);
                        break;
                    case SpectrumColorType.HSVA:
                        this.ColorComponentTextFieldTappedEvent?.Invoke(_currentNumericKeypadPopupPlacementTarget, double.Parse(_firstColorComponentTextField.Text), 0, 360, OnColorComponentNumericKeypadValueChanged);
                        ColorEventsBridge.reportColorInputClicked(AnalyticsSubcategoryType.ColorSliders, AnalyticsSubEventType.Hue);
                        break;
                }
            }
            else if (_currentNumericKeypadPopupPlacementTarget == _secondColorComponentTextFieldContainerPanel)
            {
                switch (CurrentColorSpace)
                {
                    case SpectrumColorType.RGBA:
                        this.ColorComponentTextFieldTappedEvent?.Invoke(_currentNumericKeypadPopupPlacementTarget, double.Parse(_secondColorComponentTextField.Text), 0, 255, OnColorComponentNumericKeypadValueChanged);
                        ColorEventsBridge.reportColorInputClicked(AnalyticsSubcategoryType.ColorSliders, AnalyticsSubEventType.Green);
                        break;
                    case SpectrumColorType.HSVA:
                        this.ColorComponentTextFieldTappedEvent?.Invoke(_currentNumericKeypadPopupPlacementTarget, double.Parse(_secondColorComponentTextField.Text), 0, 100, OnColorComponentNumericKeypadValueChanged);
                        ColorEventsBridge.reportColorInputClicked(AnalyticsSubcategoryType.ColorSliders, AnalyticsSubEventType.Saturation);
                        break;
                }
            }
            else if (_currentNumericKeypadPopupPlacementTarget == _thirdColorComponentTextFieldContainerPanel)
            {
                switch (CurrentColorSpace)
                {
                    case SpectrumColorType.RGBA:
                        this.ColorComponentTextFieldTappedEvent?.Invoke(_currentNumericKeypadPopupPlacementTarget, double.Parse(_thirdColorComponentTextField.Text), 0, 255, OnColorComponentNumericKeypadValueChanged);
                        ColorEventsBridge.reportColorInputClicked(AnalyticsSubcategoryType.ColorSliders, AnalyticsSubEventType.Blue);
                        break;
                    case SpectrumColorType.HSVA:
                        this.ColorComponentTextFieldTappedEvent?.Invoke(_currentNumericKeypadPopupPlacementTarget, double.Parse(_thirdColorComponentTextField.Text), 0, 100, OnColorComponentNumericKeypadValueChanged);
                        ColorEventsBridge.reportColorInputClicked(AnalyticsSubcategoryType.ColorSliders, AnalyticsSubEventType.Brightness);
                        break;
                }
            }
        }

        /// <summary>
        /// Keypad callback. _currentNumericKeypadPopupPlacementTarget, set when the field was
        /// selected, decides which component the value belongs to. The value passes through
        /// ValidColorComponentValue for that channel, is always written back to the field, and is
        /// stored only if it differs from the current component. RGB components are cast to byte,
        /// so a validated 200 stores 200.
        /// </summary>
        private void OnColorComponentNumericKeypadValueChanged(NumericKeypadPopup sender, double value)
        {
            bool changed = false;
            if (_currentNumericKeypadPopupPlacementTarget == _firstColorComponentTextFieldContainerPanel)
            {
                var channel = (CurrentColorSpace == SpectrumColorType.HSVA) ? SpectrumColorAreaConstantChannel.Hue : SpectrumColorAreaConstantChannel.Red;
                var newColor = ColorPanelUtils.ValidColorComponentValue(value, channel);
                _firstColorComponentTextField.Text = newColor.ToString();
                if (CurrentColorSpace == SpectrumColorType.HSVA && _currentColor.H != newColor)
                {
                    _currentColor.H = newColor;
                    changed = true;
                }
                else if (CurrentColorSpace != SpectrumColorType.HSVA && _currentColor.R != newColor)
                {
                    // The comparison above uses the unconverted value, while the stored value is
                    // the byte cast of it.
                    _currentColor.R = (byte)newColor;
                    changed = true;
                }
            }
            else if (_currentNumericKeypadPopupPlacementTarget == _secondColorComponentTextFieldContainerPanel)
            {
                var channel = (CurrentColorSpace == SpectrumColorType.HSVA) ? SpectrumColorAreaConstantChannel.Saturation : SpectrumColorAreaConstantChannel.Green;
                var newColor = ColorPanelUtils.ValidColorComponentValue(value, channel);
                _secondColorComponentTextField.Text = newColor.ToString();
                if (CurrentColorSpace == SpectrumColorType.HSVA && _currentColor.S != newColor)
                {
                    _currentColor.S = newColor;
                    changed = true;
                }
                else if (CurrentColorSpace != SpectrumColorType.HSVA && _currentColor.G != newColor)
                {
                    _currentColor.G = (byte)newColor;
                    changed = true;
                }
            }
            else if (_currentNumericKeypadPopupPlacementTarget == _thirdColorComponentTextFieldContainerPanel)
            {
                var channel = (CurrentColorSpace == SpectrumColorType.HSVA) ? SpectrumColorAreaConstantChannel.Brightness : SpectrumColorAreaConstantChannel.Blue;
                var newColor = ColorPanelUtils.ValidColorComponentValue(value, channel);
                _thirdColorComponentTextField.Text = newColor.ToString();
                if (CurrentColorSpace == SpectrumColorType.HSVA && _currentColor.V != newColor)
                {
                    _currentColor.V = newColor;
                    changed = true;
                }
                else if (CurrentColorSpace != SpectrumColorType.HSVA && _currentColor.B != newColor)
                {
                    _currentColor.B = (byte)newColor;
                    changed = true;
                }
            }

            // Only a real change is reported. Re-entering the same number updates the field text
            // but raises no event. The pointer id is 0 because keypad input has no pointer.
            if (changed)
            {
                ColorSpaceColorChangedEvent?.Invoke(this, CurrentColor, 0);
            }
        }

        /// <summary>
        /// Every press signals the start of a change, but only the first pointer is recorded while
        /// _pointerId is 0. A second finger pressed during a drag leaves the stored id unchanged.
        /// </summary>
        private void OnPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            DidStartChangingColorEvent?.Invoke();
            if (_pointerId == 0)
            {
                _pointerId = e.Pointer.PointerId;
            }
        }

        /// <summary>
        /// The pointer id is cleared only if the releasing pointer is the recorded one. The end
        /// event fires on every release. The slider's 0–1 value is then scaled to the component's
        /// own range for analytics, so a red slider at 0.5 reports 127.5 and a hue slider at 0.5
        /// reports 180.
        /// </summary>
        private void OnPointerReleasedOrCancelled(object sender, PointerRoutedEventArgs e)
        {
            if (e.Pointer.PointerId == _pointerId)
            {
                _pointerId = 0;
            }
            DidEndChangingColorEvent?.Invoke(ColorChangeSource.sliders);
            // The cast assumes the sender is a slider, which holds because these handlers are only
            // registered on the three component sliders.
            if ((Slider)sender == _firstColorComponentSlider)
            {
                if (CurrentColorSpace == SpectrumColorType.HSVA)
                {
                    ColorEventsBridge.reportColorSliderValuesChanged(AnalyticsSubcategoryType.ColorSliders, AnalyticsSubEventType.Hue, _firstColorComponentSlider.Value * 360);
                }
                else
                {
                    ColorEventsBridge.reportColorSliderValuesChanged(AnalyticsSubcategoryType.ColorSliders, AnalyticsSubEventType.Red, _firstColorComponentSlider.Value * 255);
                }
            }
            else if ((Slider)sender == _secondColorComponentSlider)
            {
                if (CurrentColorSpace == SpectrumColorType.HSVA)
                {
                    ColorEventsBridge.reportColorSliderValuesChanged(AnalyticsSubcategoryType.ColorSliders, AnalyticsSubEventType.Saturation, _secondColorComponentSlider.Value * 100);
                }
                else
                {
                    ColorEventsBridge.reportColorSliderValuesChanged(AnalyticsSubcategoryType.ColorSliders, AnalyticsSubEventType.Green, _secondColorComponentSlider.Value * 255);
                }
            }
            else if ((Slider)sender == _thirdColorComponentSlider)
            {
                if (CurrentColorSpace == SpectrumColorType.HSVA)
                {
                    ColorEventsBridge.reportColorSliderValuesChanged(AnalyticsSubcategoryType.ColorSliders, AnalyticsSubEventType.Brightness, _thirdColorComponentSlider.Value * 100);
                }
                else
                {
                    ColorEventsBridge.reportColorSliderValuesChanged(AnalyticsSubcategoryType.ColorSliders, AnalyticsSubEventType.Blue, _thirdColorComponentSlider.Value * 255);
                }
            }
        }

        /// <summary>
        /// Same pointer bookkeeping and end event as release, without the analytics report.
        /// </summary>
        private void OnPointerLost(object sender, PointerRoutedEventArgs e)
        {
            if (e.Pointer.PointerId == _pointerId)
            {
                _pointerId = 0;
            }
            DidEndChangingColorEvent?.Invoke(ColorChangeSource.sliders);
        }

        /// <summary>
        /// Turns a user slider move into a component value. The slider runs 0–1 and is scaled to
        /// 0–360 for hue, 0–100 for saturation and brightness, and 0–255 for RGB, where the byte
        /// cast truncates: 0.5 × 255 = 127.5 stores 127. Programmatic moves during
        /// UpdateUIForColorChange are skipped through _passiveUpdate, and nothing happens before a
        /// color has been loaded.
        /// </summary>
        private void OnSliderValueChanged(object sender, RangeBaseValueChangedEventArgs e)
        {
            if (_passiveUpdate || _currentColor == null) { return; }
            if ((Slider)sender == _firstColorComponentSlider)
            {
                if (CurrentColorSpace == SpectrumColorType.HSVA)
                {
                    _currentColor.H = _firstColorComponentSlider.Value * 360;
                }
                else
                {
                    _currentColor.R = (byte)(_firstColorComponentSlider.Value * 255);
                }
                // The pointer id lets listeners group a drag's stream of changes. It is 0 when no
                // pointer press was recorded, for example with keyboard input.
                ColorSpaceColorChangedEvent?.Invoke(this, CurrentColor, _pointerId);
            }
            else if ((Slider)sender == _secondColorComponentSlider)
            {
                if (CurrentColorSpace == SpectrumColorType.HSVA)
                {
                    _currentColor.S = _secondColorComponentSlider.Value * 100;
                }
                else
                {
                    _currentColor.G = (byte)(_secondColorComponentSlider.Value * 255);
                }
                ColorSpaceColorChangedEvent?.Invoke(this, CurrentColor, _pointerId);
            }
            else if ((Slider)sender == _thirdColorComponentSlider)
            {
                if (CurrentColorSpace == SpectrumColorType.HSVA)
                {
                    _currentColor.V = _thirdColorComponentSlider.Value * 100;
                }
                else
                {
                    _currentColor.B = (byte)(_thirdColorComponentSlider.Value * 255);
                }
                ColorSpaceColorChangedEvent?.Invoke(this, CurrentColor, _pointerId);
            }
        }

        /// <summary>
        /// Swallowing every key except Tab keeps typed text out of the field, so values change only
        /// through the keypad popup, while Tab still moves focus.
        /// </summary>
        private void OnColorcomponentTextFieldPreviewKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key != Windows.System.VirtualKey.Tab)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter on a focused field opens the keypad just as a tap does. Nothing is opened unless
        /// the sender is one of the container panels.
        /// </summary>
        private void OnColorcomponentTextFieldPreviewKeyUp(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == Windows.System.VirtualKey.Enter)
            {
                ColorComponentTextFieldSelected(sender);
            }
        }

        /// <summary>
        /// Fixed hue track with stops every sixth of the range, each one 60 degrees: red, yellow,
        /// green, cyan, blue, magenta and red again at 1.0, so both ends of the slider show the
        /// same color. Alpha is fully opaque.
        /// </summary>
        Dictionary<double, SpectrumColor> hueSliderColors()
        {
            return new Dictionary<double, SpectrumColor>()
            {
                { 0.0, new SpectrumColor() { ColorType = SpectrumColorType.RGBA, R = 255, G = 0, B = 0, A = 255 } },
                { 0.16666666666666666, new SpectrumColor() { ColorType = SpectrumColorType.RGBA, R = 255, G = 255, B = 0, A = 255 } },
                { 0.33333333333333331, new SpectrumColor() { ColorType = SpectrumColorType.RGBA, R = 0, G = 255, B = 0, A = 255 } },
                { 0.5, new SpectrumColor() { ColorType = SpectrumColorType.RGBA, R = 0, G = 255, B = 255, A = 255 } },
                { 0.66666666666666663, new SpectrumColor() { ColorType = SpectrumColorType.RGBA, R = 0, G = 0, B = 255, A = 255 } },
                { 0.83333333333333337, new SpectrumColor() { ColorType = SpectrumColorType.RGBA, R = 255, G = 0, B = 255, A = 255 } },
                { 1.0, new SpectrumColor() { ColorType = SpectrumColorType.RGBA, R = 255, G = 0, B = 0, A = 255 } }
            };
        }

        /// <summary>
        /// Two-stop track from S = 0 to S = 100 at the current hue and brightness, so the gradient
        /// previews what this slider would produce. Alpha is forced opaque whatever the current
        /// alpha is.
        /// </summary>
        Dictionary<double, SpectrumColor> saturationSliderColors()
        {
            SpectrumColor fullyDesaturatedColor = new SpectrumColor() { ColorType = SpectrumColorType.HSVA, H = _currentColor.H, S = 0, V = _currentColor.V, A = 255 };
            SpectrumColor fullyExposedColor = new SpectrumColor() { ColorType = SpectrumColorType.HSVA, H = _currentColor.H, S = 100, V = _currentColor.V, A = 255 };
            return new Dictionary<double, SpectrumColor>()
            {
                { 0.0, fullyDesaturatedColor },
                { 1.0, fullyExposedColor }
            };
        }

        /// <summary>
        /// Two-stop track from V = 0 to V = 100 at the current hue and saturation, with alpha
        /// forced opaque.
        /// </summary>
        Dictionary<double, SpectrumColor> brightnessSliderColors()
        {
            SpectrumColor fullyDarkColor = new SpectrumColor() { ColorType = SpectrumColorType.HSVA, H = _currentColor.H, S = _currentColor.S, V = 0, A = 255 };
            SpectrumColor fullyBrightColor = new SpectrumColor() { ColorType = SpectrumColorType.HSVA, H = _currentColor.H, S = _currentColor.S, V = 100, A = 255 };
            return new Dictionary<double, SpectrumColor>()
            {
                { 0.0, fullyDarkColor },
                { 1.0, fullyBrightColor }
            };
        }

        /// <summary>
        /// Track runs from R = 0 at the left end to R = 255 at the right, keeping the current green
        /// and blue. For example, G = 10 and B = 20 give stops (0,10,20) and (255,10,20).
        /// </summary>
        Dictionary<double, SpectrumColor> redSliderColors()
        {
            SpectrumColor fullyRedColor = new SpectrumColor() { ColorType = SpectrumColorType.RGBA, R = 0, G = _currentColor.G, B = _currentColor.B, A = 255 };
            SpectrumColor zeroRedColor = new SpectrumColor() { ColorType = SpectrumColorType.RGBA, R = 255, G = _currentColor.G, B = _currentColor.B, A = 255 };
            return new Dictionary<double, SpectrumColor>()
            {
                { 0.0, fullyRedColor },
                { 1.0, zeroRedColor }
            };
        }

        /// <summary>
        /// Track runs from G = 0 to G = 255, keeping the current red and blue.
        /// </summary>
        Dictionary<double, SpectrumColor> greenSliderColors()
        {
            SpectrumColor fullyGreenColor = new SpectrumColor() { ColorType = SpectrumColorType.RGBA, R = _currentColor.R, G = 0, B = _currentColor.B, A = 255 };
            SpectrumColor zeroGreenColor = new SpectrumColor() { ColorType = SpectrumColorType.RGBA, R = _currentColor.R, G = 255, B = _currentColor.B, A = 255 };
            return new Dictionary<double, SpectrumColor>()
            {
                { 0.0, fullyGreenColor },
                { 1.0, zeroGreenColor }
            };
        }

        /// <summary>
        /// Track runs from B = 0 to B = 255, keeping the current red and green.
        /// </summary>
        Dictionary<double, SpectrumColor> blueSliderColors()
        {
            SpectrumColor fullyBlueColor = new SpectrumColor() { ColorType = SpectrumColorType.RGBA, R = _currentColor.R, G = _currentColor.G, B = 0, A = 255 };
            SpectrumColor zeroBlueColor = new SpectrumColor() { ColorType = SpectrumColorType.RGBA, R = _currentColor.R, G = _currentColor.G, B = 255, A = 255 };
            return new Dictionary<double, SpectrumColor>()
            {
                { 0.0, fullyBlueColor },
                { 1.0, zeroBlueColor }
            };
        }

        //Functions
        public void UpdateUIForColorChange()
        {
            // With no color loaded there is nothing to show. _passiveUpdate stays true for the
            // whole refresh so that setting slider values here does not come back through
            // OnSliderValueChanged as a user edit and raise ColorSpaceColorChangedEvent.
            if (_currentColor == null) { return; }
            _passiveUpdate = true;
            // Tells each slider which model its gradient stops use, matching the HSVA or RGBA
            // colors built by the gradient methods below.
            _firstColorComponentSlider.ColorIsHSBA = CurrentColorSpace == SpectrumColorType.HSVA;
            _secondColorComponentSlider.ColorIsHSBA = CurrentColorSpace == SpectrumColorType.HSVA;
            _thirdColorComponentSlider.ColorIsHSBA = CurrentColorSpace == SpectrumColorType.HSVA;

            if (CurrentColorSpace == SpectrumColorType.HSVA)
            {
                _firstColorComponentLabel.Text = LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_HUE");
                _secondColorComponentLabel.Text = LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_SATURATION");
                _thirdColorComponentLabel.Text = LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_BRIGHTNESS");
            }
            else if (CurrentColorSpace == SpectrumColorType.RGBA)
            {
                _firstColorComponentLabel.Text = LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_RED");
                _secondColorComponentLabel.Text = LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_GREEN");
                _thirdColorComponentLabel.Text = LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_BLUE");
            }

            InitializeAutomationLabel();

            // Values and gradients are rebuilt only when the space switched, no color was recorded
            // yet, or the stored color differs by != from the last one shown. Otherwise only the
            // labels and automation names above are refreshed.
            if (CurrentColorSpace != PreviousColorSpace || _previousColor == null || _previousColor != _currentColor)
            {
                _previousColor = _currentColor;
                if (CurrentColorSpace == SpectrumColorType.HSVA)
                {
                    // Update Slider Stack
                    _currentColor.CalculateHSV();
                    // Maps each component into the slider's 0–1 range, the inverse of
                    // OnSliderValueChanged. For example, H = 180 gives 0.5 and S = 45 gives 0.45.
                    _firstColorComponentSlider.Value = _currentColor.H / 360.0;
                    _secondColorComponentSlider.Value = _currentColor.S / 100.0;
                    _thirdColorComponentSlider.Value = _currentColor.V / 100.0;

                    // Update Textfield Stack
                    _firstColorComponentTextField.Text = Math.Round(_currentColor.H).ToString();
                    // HSV fields show whole numbers, so S = 45.6 displays as 46, while the slider
                    // keeps the exact fraction.
                    _secondColorComponentTextField.Text = Math.Round(_currentColor.S).ToString();
                    _thirdColorComponentTextField.Text = Math.Round(_currentColor.V).ToString();

                    //Update Gradient Colors
                    _firstColorComponentSlider.GradientColors = hueSliderColors();
                    // The saturation and brightness tracks depend on the other two components, so
                    // they are rebuilt with every color change, not only when the space switches.
                    _secondColorComponentSlider.GradientColors = saturationSliderColors();
                    _thirdColorComponentSlider.GradientColors = brightnessSliderColors();
                }
                else if (CurrentColorSpace == SpectrumColorType.RGBA)
                {
                    // Update Slider Stack
                    _currentColor.CalculateRGB();
                    // RGB components are divided by 255, so G = 51 places the slider at 0.2.
                    _firstColorComponentSlider.Value = _currentColor.R / 255.0;
                    _secondColorComponentSlider.Value = _currentColor.G / 255.0;
                    _thirdColorComponentSlider.Value = _currentColor.B / 255.0;

                    // Update Textfield Stack
                    _firstColorComponentTextField.Text = _currentColor.R.ToString();
                    _secondColorComponentTextField.Text = _currentColor.G.ToString();
                    _thirdColorComponentTextField.Text = _currentColor.B.ToString();

                    //Update Gradient Colors
                    _firstColorComponentSlider.GradientColors = redSliderColors();
                    _secondColorComponentSlider.GradientColors = greenSliderColors();
                    _thirdColorComponentSlider.GradientColors = blueSliderColors();
                }
            }

            // Recording the space here means the next call sees a switch only if the space really
            // changed since this refresh.
            PreviousColorSpace = CurrentColorSpace;
            _passiveUpdate = false;
        }

        /// <summary>
        /// Called by the sliders through the loupe link set on Loaded, and returns the stored color
        /// converted for display. It relies on a color having been loaded.
        /// </summary>
        Windows.UI.Color ISpectrumColorLoupe.SetLoupeColor()
        {
            return _currentColor.ToColor();
        }

        /// <summary>
        /// Tooltip text is built each time the tooltip opens, from the value now in the matching
        /// field, so it follows both the current space and the latest value.
        /// </summary>
        private void FirstColorComponentSliderTooltipOpened(object sender, RoutedEventArgs e)
        {
            if (CurrentColorSpace == SpectrumColorType.RGBA)
            {
                __firstColorComponentSliderTooltip.Text = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_RED_TOOLTIP"), _firstColorComponentTextField.Text);
               
            }
            else
            {
                __firstColorComponentSliderTooltip.Text = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_HUE_TOOLTIP"), _firstColorComponentTextField.Text);
            }
        }

        private void SecondColorComponentSliderTooltipOpened(object sender, RoutedEventArgs e)
        {
            if (CurrentColorSpace == SpectrumColorType.RGBA)
            {
                __secondColorComponentSliderTooltip.Text = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_GREEN_TOOLTIP"), _secondColorComponentTextField.Text);
            }
            else
            {
                __secondColorComponentSliderTooltip.Text = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_SATURATION_TOOLTIP"), _secondColorComponentTextField.Text);
            }
        }

        private void ThirdColorComponentSliderTooltipOpened(object sender, RoutedEventArgs e)
        {
            if (CurrentColorSpace == SpectrumColorType.RGBA)
            {
                __thirdColorComponentSliderTooltip.Text = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_BLUE_TOOLTIP"), _thirdColorComponentTextField.Text);
            }
            else
            {
                __thirdColorComponentSliderTooltip.Text = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_ZOOM_SCALE_BRIGHTNESS_TOOLTIP"), _thirdColorComponentTextField.Text);
            }
        }

        /// <summary>
        /// Raised with the color in the current space and the active pointer id, or 0 for keypad
        /// input.
        /// </summary>
        public event ColorSpaceColorChangedHandler ColorSpaceColorChangedEvent;
        /// <summary>
        /// Raised on every pointer press on any slider, before the recorded pointer id is updated.
        /// </summary>
        public event ColorSpaceDidStartChangingColorHandler DidStartChangingColorEvent;
        /// <summary>
        /// Raised with the sliders source on every release, cancel or capture loss, whichever
        /// pointer it was.
        /// </summary>
        public event ColorSpaceDidEndChangingColorHandler DidEndChangingColorEvent;
        /// <summary>
        /// A listener is expected to open a keypad at the given element with the value, range and
        /// callback it receives. With no listener, tapping a field does nothing visible.
        /// </summary>
        public event ColorPanelTextFieldTapHandler ColorComponentTextFieldTappedEvent;

        //Fields
        private SpectrumColor _currentColor;
        /// <summary>
        /// The color at the last full refresh, used by UpdateUIForColorChange to skip rebuilding
        /// sliders and gradients when nothing changed.
        /// </summary>
        private SpectrumColor _previousColor;
        private bool _slidersEnabled;
        /// <summary>
        /// Raised only for the body of UpdateUIForColorChange.
        /// </summary>
        private bool _passiveUpdate; //This boolean is used by the UI to distinguish events triggered by a user from changes made programmatically

        /// <summary>
        /// Holds the pointer handler registrations made on Loaded so they can all be removed on
        /// Unloaded.
        /// </summary>
        private PointerEventContainer _eventContainer = new PointerEventContainer();
        /// <summary>
        /// 0 means no pointer is being tracked. Otherwise it holds the id of the first pointer
        /// pressed on a slider until that same pointer is released, cancelled or loses capture.
        /// </summary>
        private uint _pointerId;

        /// <summary>
        /// Set when a field is selected and read by the keypad callback to pick the component. It
        /// stays set after the popup closes.
        /// </summary>
        private Microsoft.UI.Xaml.FrameworkElement _currentNumericKeypadPopupPlacementTarget;
    }
}
