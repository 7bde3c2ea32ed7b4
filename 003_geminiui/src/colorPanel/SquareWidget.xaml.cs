/*
 * Wraps a Spectrum color area so the color panel can set it from HSV values and hear about user
 * edits. On Loaded, the control registers itself as the widget's loupe and hooks the value and
 * pointer events, and Unloaded removes them again. A press sends ENABLE_DISABLE_UI_ELEMENTS with
 * true and starts a debouncer that every move restarts. The debounced callback, and any release,
 * cancel or capture loss, sends false. Alpha is kept outside the widget: UpdateColor sets it, and
 * it is applied only to the loupe sample color.
 */
using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Interfaces;
using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Windows.UI;

namespace gemini_ui.colorPanel
{
    public delegate void SquareWidgetValueChangedHandler(SpectrumColor color, SpectrumColorAreaConstantChannel constantChannel);
    public delegate void SquareWidgetPointerPressedHandler();
    public delegate void SquareWidgetPointerReleasedHandler();

    public sealed partial class SquareWidget : UserControl, ISpectrumColorLoupe
    {
        public event SquareWidgetValueChangedHandler ValueChangedEvent;
        public event SquareWidgetPointerPressedHandler PointerPressedEvent;
        public event SquareWidgetPointerReleasedHandler PointerReleasedEvent;

        /// <summary>
        /// Set on Loaded and never cleared, so once the control has loaded, UpdateThumbVisibility
        /// writes straight to the widget.
        /// </summary>
        private bool _isLoaded;
        /// <summary>
        /// Alpha from the last UpdateColor call, zero until then. Only SampleColor uses it, and it
        /// is not written to the widget.
        /// </summary>
        private byte _currentAlpha;
        /// <summary>
        /// Last requested thumb visibility, starting as visible, and reapplied on every Loaded.
        /// </summary>
        private bool _thumbVisibility = true;
        /// <summary>
        /// Created anew on each Loaded, and released on Unloaded only when the control has no
        /// parent. The pointer handlers therefore reach it through ?. in case it is null.
        /// </summary>
        private DebounceDispatcher _enableUIElementsDebouncer;
        private PointerEventContainer _eventContainer = new PointerEventContainer();

        public SquareWidget()
        {
            this.InitializeComponent();

            this.Loaded += (sender, e) =>
            {
                _isLoaded = true;

                // Hands the widget this control as its ISpectrumColorLoupe, whose SetLoupeColor
                // returns the sample color with the stored alpha.
                _widget.IColorLoupe = this;

                // Debouncer used for notifying the UI to disable/ re-enable certain UI elements during
                // Color dragging asynchronously
                _enableUIElementsDebouncer = new DebounceDispatcher(0.1, NotifyToEnableUIElements);

                _widget.ColorPickerValueChanged += OnColorPickerValueChanged;
                // The pointer handlers go through the container, with true as the last argument,
                // so that Unloaded can remove them all with one call.
                _eventContainer.AddEvent(_widget, UIElement.PointerPressedEvent, OnPointerPressed, true);
                _eventContainer.AddEvent(_widget, PointerMovedEvent, OnPointerMoved, true);

                // Cancel, capture loss and release share one handler, and a single gesture can
                // reach it through more than one of them. Each call cancels the debounce and sends
                // false again.
                _eventContainer.AddEvent(_widget, PointerCanceledEvent, OnPointerReleasedCancelledOrLost, true);
                _eventContainer.AddEvent(_widget, PointerCaptureLostEvent, OnPointerReleasedCancelledOrLost, true);
                _eventContainer.AddEvent(_widget, UIElement.PointerReleasedEvent, OnPointerReleasedCancelledOrLost, true);

                // Applies any visibility that was requested before the control loaded.
                _widget.IsThumbVisible = _thumbVisibility;
            };

            this.Unloaded += (sender, e) =>
            {
                _widget.ColorPickerValueChanged -= OnColorPickerValueChanged;

                // The debouncer is cancelled and released only once the control has been detached
                // from its parent.
                if (this.Parent is null)
                {
                    _enableUIElementsDebouncer?.CancelAndRemove();
                    _enableUIElementsDebouncer = null;
                }

                _eventContainer.RemoveAllEvents();
            };
        }

        public SpectrumColor CurrentColor => _widget.CurrentColor;

        private SpectrumColor SampleColor
        {
            get
            {
                // CurrentColor comes from the widget, and its alpha is replaced with the value
                // stored by UpdateColor.
                var sampleColor = CurrentColor;
                sampleColor.A = _currentAlpha;
                return sampleColor;
            }
        }

        /// <summary>
        /// Reported with every value change. Callers set it, and it is separate from the widget's
        /// own ConstantChannel, which UpdateColor fixes to Hue.
        /// </summary>
        public SpectrumColorAreaConstantChannel ConstantChannel { get; set; }

        private void OnColorPickerValueChanged(Control sender, SpectrumColor value)
        {
            // Ignores the value argument and reads CurrentColor from the widget instead.
            ValueChangedEvent?.Invoke(CurrentColor, ConstantChannel);
        }

        private void OnPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // Notify eyedropper to hide if the widget is tapped
            ViewNotifications.Notify("HIDE_EYEDROPPER_EVENT");
            // True marks the start of a drag. False follows from NotifyToEnableUIElements once
            // pointer activity stops for the debounce interval, or immediately on release.
            ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", true);
            _enableUIElementsDebouncer?.Debounce();
            PointerPressedEvent?.Invoke();
        }

        private void OnPointerReleasedCancelledOrLost(object sender, PointerRoutedEventArgs e)
        {
            _enableUIElementsDebouncer?.Cancel();
            ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", false);
            PointerReleasedEvent?.Invoke();
        }

        private void OnPointerMoved(object sender, PointerRoutedEventArgs e)
        {
            // Each move restarts the debounce, so the false notification waits until the pointer
            // stops moving.
            _enableUIElementsDebouncer?.Debounce();
        }

        public void UpdateConstantChannelValue(double value)
        {
            // UpdateColor writes the hue into this same property on a 0 to 1 scale.
            _widget.ConstantChannelValue = value;
        }

        public void UpdateColor(SpectrumColor color)
        {
            // Holds hue constant, with saturation on the horizontal axis and value on the vertical
            // one. Example: H 180, S 50, V 100 gives 0.5, 0.5 and 1.0.
            _widget.ConstantChannel = SpectrumColorAreaConstantChannel.Hue;

            var newH = color.H / 360.0;
            var newS = color.S / 100.0;
            var newV = color.V / 100.0;
            _currentAlpha = color.A;
            _widget.ConstantChannelValue = newH;
            _widget.HorizontalChannelValue = newS;
            _widget.VerticalChannelValue = newV;
        }

        internal void UpdateThumbVisibility(bool value)
        {
            // Before the first Loaded, only the stored value changes, and the Loaded handler
            // applies it.
            if (_isLoaded)
            {
                _widget.IsThumbVisible = value;
            }

            // This is because the OnLoaded callback will reset this value
            _thumbVisibility = value;
        }

        Color ISpectrumColorLoupe.SetLoupeColor()
        {
            // Returns the widget's color with the alpha from UpdateColor, converted to a
            // Windows.UI Color.
            return SampleColor.ToColor();
        }

        void NotifyToEnableUIElements()
        {
            // Runs when the debouncer fires and sends the same false that a pointer release sends.
            ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", false);
        }
    }
}
