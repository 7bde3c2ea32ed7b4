/*
 * Hosts a colour picker made of a square colour area, a circular slider, an opacity slider and
 * white, black, clear and eyedropper chips, and turns their input into one stream of start, change
 * and end events. Colour comes in through CurrentColor, usually set by ReloadData or
 * ReloadBackgroundColorData from the bridge, and is pushed into all three widgets. Going out, the
 * square area supplies the colour and the opacity slider supplies the alpha. Widget events are
 * hooked on Loaded and unhooked on Unloaded, so notifications flow only while the section is in
 * the visual tree, and Tab handlers chain focus through the chips in a fixed order.
 */
using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Utils.Helpers;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Windows.Graphics;
using Windows.Graphics.Display;
using Windows.System;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI;
using Microsoft.UI.Input;

namespace gemini_ui.colorPanel
{
    public sealed partial class ColorWheelSection : Grid
    {
        /// <summary>
        /// Backing fields hold the last value pushed to the widgets; the getters return these
        /// fields rather than asking the widgets.
        /// </summary>
        bool _colorSlidersEnabled = false;
        bool _opacitySliderEnabled = false;
        bool _opacitySliderVisible = false;
        bool _eyedropperEnabled = false;
        /// <summary>
        /// Forwards a tap on the opacity text field together with the keypad range and the callback
        /// that applies the typed value.
        /// </summary>
        public event ColorPanelTextFieldTapHandler TextFieldTappedEvent;
        /// <summary>
        /// Start, change and end are raised as a bracket around each user change: pointer press,
        /// then value changes, then pointer release.
        /// </summary>
        public event ColorWheelDidStartChangingColor DidStartChangingColorEvent;
        public event ColorWheelColorChangedHandler ColorChangedEvent;
        public event ColorWheelDidEndChangingColor DidEndChangingColorEvent;
        public event ColorWheelEyedropperTapHandler ColorWheelEyedropperTappedEvent;
        /// <summary>
        /// InitializeComponent has to run first because each setter below writes to the named XAML
        /// widgets.
        /// </summary>
        public ColorWheelSection()
        {
            this.InitializeComponent();
            this.InitializeAutomationNameLabel();
            this.ColorSlidersEnabled = true;
            this.OpacitySliderEnabled = true;
            this.OpacitySliderVisible = true;
            this.Loaded += ColorWheelSection_Loaded;
            this.Unloaded += ColorWheelSection_Unloaded;
        }
        public SpectrumColor CurrentColor
        {
            get
            {
                // The square area is the only widget read back, so its colour is what the section
                // reports; the circular and opacity sliders only follow it.
                return _squareWidget.CurrentColor;
            }

            set
            {
                _squareWidget.UpdateColor(value);
                // All three widgets receive the same colour so they stay in step; the circular
                // slider is given no constant channel here.
                _circularSlider.Update(value, SpectrumColorAreaConstantChannel.none);
                _opacitySlider.CurrentColor = value;
            }
        }

        public byte CurrentOpacity
        {
            get
            {
                // The slider value is scaled to the 0–255 range and the byte cast drops the
                // fraction, so a slider value of 0.5 becomes 127.5 and then 127.
                return (byte)(_opacitySlider.SliderValue * 255);
            }
        }

        public bool ColorSlidersEnabled
        {
            get
            {
                return _colorSlidersEnabled;
            }

            set
            {
                _colorSlidersEnabled = value;
                // The thumbs on the circular slider and the square area are shown or hidden
                // together.
                _circularSlider.UpdateThumbVisibility(value);
                _squareWidget.UpdateThumbVisibility(value);
            }
        }

        public bool OpacitySliderEnabled
        {
            get
            {
                return _opacitySliderEnabled;
            }

            set
            {
                _opacitySliderEnabled = value;
                _opacitySlider.UpdateThumbVisibility(value);
                // The clear chip is a tab stop only while the opacity slider is enabled, which
                // matches the clear chip sending an opacity of zero.
                _clearChip.IsTabStop = _opacitySliderEnabled = value;

            }
        }

        public bool EyedropperEnabled
        {
            get
            {
                return _eyedropperEnabled;
            }

            set
            {
                _eyedropperEnabled = value;
                // The chip is both disabled and made untappable, so neither route raises its
                // click.
                _eyedropperChip.IsEnabled = value;
                _eyedropperChip.IsTapEnabled = value;
            }
        }

        public bool EyedropperChipVisible
        {
            get
            {
                // There is no backing field, so the chip's own Visibility is the answer: Visible
                // reads as true and Collapsed as false.
                if (_eyedropperChip.Visibility == Visibility.Visible)
                {
                    return true;
                }
                return false;
            }

            set
            {
                _eyedropperChip.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public bool OpacitySliderVisible
        {
            get
            {
                return _opacitySliderVisible;
            }

            set
            {
                _opacitySliderVisible = value;
                // The opacity slider and the clear chip are shown or hidden together. The wheel
                // panel's bottom margin grows from 0 to 10 when they are collapsed, which keeps
                // spacing below the wheel.
                _opacitySlider.Visibility = (value) ?
                            Visibility.Visible : Visibility.Collapsed;
                _clearChip.Visibility = (value) ?
                            Visibility.Visible : Visibility.Collapsed;
                _colorWheelPanel.Margin = (value) ? new Thickness(0, 4, 0, 0) : new Thickness(0, 4, 0, 10);
            }
        }

        public void ReloadData(BridgeContainer bridgeContainer)
        {
            // The current solid colour is read through the bridge and converted to the widget
            // colour model. RGBA-typed colours get their HSV values computed before the widgets
            // see them; other types are passed through unchanged. Assigning CurrentColor updates
            // the widgets but raises none of this section's events.
            SpectrumColor committedColor = ColorPanelUtils.ConvertToSpectrumModel(bridgeContainer.ColorStateBridge(bridge => bridge.CurrentSolidColor()));
            if (committedColor.ColorType == SpectrumColorType.RGBA)
            {
                committedColor.CalculateHSV();
            }
            this.CurrentColor = committedColor;
        }

        public void ReloadBackgroundColorData(BridgeContainer bridgeContainer)
        {
            // Same path as ReloadData, except the background colour comes back wrapped and needs
            // Color() to reach the colour value.
            SpectrumColor committedColor = ColorPanelUtils.ConvertToSpectrumModel(bridgeContainer.ColorStateBridge(bridge => bridge.CurrentBackgroundColor()).Color());
            if (committedColor.ColorType == SpectrumColorType.RGBA)
            {
                committedColor.CalculateHSV();
            }
            this.CurrentColor = committedColor;
        }

        private void InitializeAutomationNameLabel()
        {
            // Gives each chip a localized name for screen readers, because the chips carry no text
            // of their own.
            AutomationProperties.SetName(_blackChip, LocalizationUtils.GetLocalizedString("GEMUI_BLACK_CHIP_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_whiteChip, LocalizationUtils.GetLocalizedString("GEMUI_WHITE_CHIP_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_clearChip, LocalizationUtils.GetLocalizedString("GEMUI_CLEAR_CHIP_AUTOMATION_NAME_LABEL"));
            AutomationProperties.SetName(_eyedropperChip, LocalizationUtils.GetLocalizedString("GEMUI_COLOR_PICKER_EYEDROPPER_AUTOMATION_NAME_LABEL"));
        }

        private void ColorWheelSection_Loaded(object sender, RoutedEventArgs e)
        {
            // Subscribing here and removing in Unloaded keeps exactly one subscription per handler
            // across repeated load and unload.
            _squareWidget.ValueChangedEvent += SquareWidgetValueChangedEvent;
            _squareWidget.PointerPressedEvent += SquareWidgetPointerPressedEvent;
            _squareWidget.PointerReleasedEvent += SquareWidgetPointerReleasedEvent;
            _circularSlider.ValueChangedEvent += CircularSliderValueChangedEvent;
            _circularSlider.CircularSliderPointerPressedEvent += CircularSliderPointerPressedEvent;
            _circularSlider.CircularSliderPointerReleasedEvent += CircularSliderPointerReleasedEvent;
            _opacitySlider.OpacitySliderValueChangedEvent += OpacitySliderValueChangedEvent;
            _opacitySlider.PointerPressedEvent += OpacitySliderPointerPressedEvent;
            _opacitySlider.PointerReleasedEvent += OpacitySliderPointerReleasedEvent;
            _opacitySlider.OpacityTextFieldTappedEvent += OpacitySliderOpacityTextFieldTappedEvent;
            // The checkerboard fill can only be set once the clear chip's template has been
            // applied, which is why it happens on Loaded. The walk takes the chip's first visual
            // child and then that child's first child. It expects an Ellipse filled with an
            // ImageBrush and skips the step if either lookup returns nothing. A collapsed chip is
            // skipped.
            if (_clearChip.Visibility == Visibility.Visible)
            {
                DependencyObject parent = VisualTreeHelper.GetChild(_clearChip, 0);
                if (parent is not null)
                {
                    Ellipse? ellipse = VisualTreeHelper.GetChild(parent, 0) as Ellipse;
                    if (ellipse is not null)
                    {
                        ImageBrush brush = ellipse.Fill as ImageBrush;
                        brush.ImageSource = AppIconResources.checkerBoardGridIcon;
                        brush.Stretch = Microsoft.UI.Xaml.Media.Stretch.Fill;
                    }
                }
            }
        }

        private void ColorWheelSection_Unloaded(object sender, RoutedEventArgs e)
        {
            // Removes exactly the handlers added in the Loaded handler.
            _squareWidget.ValueChangedEvent -= SquareWidgetValueChangedEvent;
            _squareWidget.PointerPressedEvent -= SquareWidgetPointerPressedEvent;
            _squareWidget.PointerReleasedEvent -= SquareWidgetPointerReleasedEvent;
            _circularSlider.ValueChangedEvent -= CircularSliderValueChangedEvent;
            _circularSlider.CircularSliderPointerPressedEvent -= CircularSliderPointerPressedEvent;
            _circularSlider.CircularSliderPointerReleasedEvent -= CircularSliderPointerReleasedEvent;
            _opacitySlider.OpacitySliderValueChangedEvent -= OpacitySliderValueChangedEvent;
            _opacitySlider.PointerPressedEvent -= OpacitySliderPointerPressedEvent;
            _opacitySlider.PointerReleasedEvent -= OpacitySliderPointerReleasedEvent;
            _opacitySlider.OpacityTextFieldTappedEvent -= OpacitySliderOpacityTextFieldTappedEvent;
        }

        private void SquareWidgetValueChangedEvent(SpectrumColor color, SpectrumColorAreaConstantChannel constantChannel)
        {
            // The colour sent is read from CurrentColor rather than taken from the argument, so
            // listeners see the square's own state. Wheel changes carry pointer id 0.
            ColorChangedEvent?.Invoke(CurrentColor, CurrentOpacity, ColorChangeSource.wheel, 0u);
        }

        private void SquareWidgetPointerPressedEvent()
        {
            DidStartChangingColorEvent?.Invoke();
        }

        private void SquareWidgetPointerReleasedEvent()
        {
            // Releasing the square ends the bracket that the press opened, tagged with the wheel
            // as its source.
            DidEndChangingColorEvent?.Invoke(ColorChangeSource.wheel);
            ColorPanelUtils.MakeColor(CurrentColor, CurrentOpacity);
        }

        private void CircularSliderValueChangedEvent()
        {
            // The slider value goes into the square's constant channel first, so the colour that
            // CurrentColor reads back already reflects the new slider position when the event
            // fires.
            _squareWidget.UpdateConstantChannelValue(_circularSlider.SliderValue);
            ColorChangedEvent?.Invoke(CurrentColor, CurrentOpacity, ColorChangeSource.wheel, 0u);
        }

        private void CircularSliderPointerPressedEvent()
        {
            DidStartChangingColorEvent?.Invoke();
        }

        private void CircularSliderPointerReleasedEvent()
        {
            DidEndChangingColorEvent?.Invoke(ColorChangeSource.wheel);
            ColorPanelUtils.MakeColor(CurrentColor, CurrentOpacity);
        }

        private void OpacitySliderValueChangedEvent(double value, uint pointerId)
        {
            // Only opacity changes forward the real pointer id; every other source sends 0.
            ColorChangedEvent?.Invoke(CurrentColor, CurrentOpacity, ColorChangeSource.opacity, pointerId);
        }

        private void OpacitySliderPointerPressedEvent()
        {
            DidStartChangingColorEvent?.Invoke();
        }

        private void OpacitySliderPointerReleasedEvent()
        {
            // The opacity bracket ends with the opacity source, which lets listeners tell it apart
            // from wheel drags.
            DidEndChangingColorEvent?.Invoke(ColorChangeSource.opacity);
        }

        private void OpacitySliderOpacityTextFieldTappedEvent(FrameworkElement pivot, double currentKeypadValue,
                                                              double minimumKeypadValue, double maximumKeypadValue,
                                                              NumericKeypadValueChangeHandler numericKeypadValueChangeHandler)
        {
            // The tap is passed up unchanged so a host can show a numeric keypad next to the given
            // element.
            TextFieldTappedEvent?.Invoke(pivot, currentKeypadValue, minimumKeypadValue, maximumKeypadValue, numericKeypadValueChangeHandler);
        }

        #region Keyboard

        /// <summary>
        /// Tab moves focus in the order square, white chip, eyedropper, black chip, clear chip,
        /// opacity slider. Marking the event handled stops the default tab navigation from
        /// overriding it. The checks look only at the key, so Shift+Tab follows the same forward
        /// order.
        /// </summary>
        private void SquareWidgetKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Tab)
            {
                _whiteChip.Focus(FocusState.Keyboard);
                e.Handled = true;
            }
        }

        private void WhiteChipKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Tab)
            {
                _eyedropperChip.Focus(FocusState.Keyboard);
                e.Handled = true;
            }
        }

        private void EyedropperChipKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Tab)
            {
                _blackChip.Focus(FocusState.Keyboard);
                e.Handled = true;
            }
        }

        private void BlackChipKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Tab)
            {
                _clearChip.Focus(FocusState.Keyboard);
                e.Handled = true;
            }
        }

        private void ClearChipKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == VirtualKey.Tab)
            {
                // The clear chip is the last chip in the chain and hands focus to the opacity
                // slider.
                _opacitySlider.Focus(FocusState.Keyboard);
                e.Handled = true;
            }
        }

        #endregion

        private void ClearChipClicked(object sender, RoutedEventArgs e)
        {
            // A click is reported as a complete start, change and end bracket, so listeners handle
            // it like a finished drag. The current colour is kept and only its opacity becomes 0.
            DidStartChangingColorEvent?.Invoke();
            ColorChangedEvent?.Invoke(CurrentColor, 0, ColorChangeSource.clearChip, 0u);
            DidEndChangingColorEvent?.Invoke(ColorChangeSource.clearChip);
            ColorEventsBridge.reportColorChipClicked("Clear");
        }

        private void WhiteChipClicked(object sender, RoutedEventArgs e)
        {
            DidStartChangingColorEvent?.Invoke();
            // The white colour at full opacity goes only to listeners; this section's widgets are
            // not updated here.
            ColorChangedEvent?.Invoke(SpectrumColor.FromColor(Colors.White), 255, ColorChangeSource.colorChip, 0u);
            DidEndChangingColorEvent?.Invoke(ColorChangeSource.colorChip);
            ColorEventsBridge.reportColorChipClicked("White");
        }

        private void BlackChipClicked(object sender, RoutedEventArgs e)
        {
            DidStartChangingColorEvent?.Invoke();
            // Same as the white chip, with black at full opacity.
            ColorChangedEvent?.Invoke(SpectrumColor.FromColor(Colors.Black), 255, ColorChangeSource.colorChip, 0u);
            DidEndChangingColorEvent?.Invoke(ColorChangeSource.colorChip);
            ColorEventsBridge.reportColorChipClicked("Black");
        }

        private void EyedropperChipClicked(object sender, RoutedEventArgs e)
        {
            // Raises only the tap event, with no start, change or end bracket, because no colour
            // is produced at this point.
            ColorWheelEyedropperTappedEvent?.Invoke();
            ColorEventsBridge.reportColorChipClicked("Eyedropper");
        }
    }
}
