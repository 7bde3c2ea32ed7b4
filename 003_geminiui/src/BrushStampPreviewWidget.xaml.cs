/*
 * A WinUI panel that pairs a brush stamp preview area with a value slider and a formatted text
 * label. The constructor sets the slider range and starting position. Loaded attaches the slider
 * and pointer handlers, and Unloaded detaches them. Each slider move goes through
 * SliderValueChanged, which rounds the value, maps it back to nonlinear space when needed, raises
 * WidgetValueChangedEvent and refreshes the label. The pointer handlers record which pointer holds
 * the slider and send ENABLE_DISABLE_UI_ELEMENTS notifications while it is pressed.
 */
using CommunityToolkit.WinUI.UI.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui
{
    public sealed partial class BrushStampPreviewWidget : StackPanel, IBrushPropertyWidget
    {
        public const double MIN_SAMPLE_DISTANCE = 5;

        /// <summary>
        /// Holds the value in caller space, after rounding and any nonlinear mapping. Only
        /// SliderValueChanged sets it, so it keeps its default until the slider changes after
        /// Loaded.
        /// </summary>
        private double _widgetValue;
        private string _textLabel;
        private double _minValue;
        private double _maxValue;
        private double _sliderHeight;
        private bool _doubleSizeValuesEnabled;
        private ToolOptionSliderType _toolOptionSliderType;
        /// <summary>
        /// Zero means no pointer is being tracked on the slider.
        /// </summary>
        private uint _pointerId;

        public event WidgetValueChanged WidgetValueChangedEvent;

        private PointerEventContainer _eventContainer = new PointerEventContainer();

        public BrushStampPreviewWidget(double initialValue, double minValue, double maxValue, string label, bool doubleSizeValuesEnabled, ToolOptionSliderType toolOptionSliderType)
        {
            InitializeComponent();

            // This height converts pixel offsets into value units in UpdateWidgetValueOffset.
            if (Resources.TryGetValue("SliderHeight", out object height))
            {
                _sliderHeight = (double)height;
            }

            _textLabel = label;
            _toolOptionSliderType = toolOptionSliderType;
            _valueSlider.Minimum = _minValue = minValue;
            _valueSlider.Maximum = _maxValue = maxValue;
            _doubleSizeValuesEnabled = doubleSizeValuesEnabled;

            // The slider always moves in linear space, so a nonlinear start value is converted
            // before it is placed on the slider.
            if (toolOptionSliderType == ToolOptionSliderType.Nonlinear)
            {
                _valueSlider.Value = ToolOptionSliderNonlinearValueConverter.LinearValueFromNonlinearValue(initialValue, _maxValue, _minValue);
            }
            else
            {
                _valueSlider.Value = initialValue;
            }

            // ValueChanged is not yet subscribed here, so the label is filled directly from
            // initialValue.
            UpdatePreviewTextLabel(initialValue);

            // Handlers are wired in Loaded and removed in Unloaded, so each load and unload pair
            // adds and removes them once.
            Loaded += BrushStampPreviewWidgetLoaded;
            Unloaded += BrushStampPreviewWidgetUnloaded;
        }

        public double GetWidgetValue()
        {
            return _widgetValue;
        }

        public void StartAnimation()
        {
            _valueSlider.StartAnimation();
        }

        public void StopAnimation()
        {
            _valueSlider.StopAnimation();
        }

        public Windows.Foundation.Size StampPreviewSize()
        {
            return new Windows.Foundation.Size(_stampPreview.Width, _stampPreview.Height);
        }

        public void AddStampPreviewEmement(SwapChainPanel swapChainPanel)
        {
            _stampPreview.Children.Add(swapChainPanel);
        }

        public void RemoveStampPreviewElement()
        {
            _stampPreview.Children.Clear();
        }

        public void UpdateWidgetValueOffset(double offset)
        {
            // Scales pixels to units across the full range. For example, with range 1 to 100 and a
            // slider height of 200, an offset of 20 becomes 20 * 99 / 200 = 9.9 units.
            offset = offset * (_maxValue - _minValue) / _sliderHeight;
            double value = _valueSlider.Value + offset;

            if (value < _minValue)
            {
                value = _minValue;
            }
            else if (value > _maxValue)
            {
                value = _maxValue;
            }

            _valueSlider.Value = value;
        }

        private void SliderValueChanged(object sender, Microsoft.UI.Xaml.Controls.Primitives.RangeBaseValueChangedEventArgs e)
        {
            // Without double-size values, the value is rounded half up, so 4.6 becomes 5. Any
            // nonlinear mapping is applied after this rounding.
            if (_doubleSizeValuesEnabled)
            {
                _widgetValue = e.NewValue;
            }
            else
            {
                _widgetValue = (int)(e.NewValue + 0.5);
            }

            if (_toolOptionSliderType == ToolOptionSliderType.Nonlinear)
            {
                _widgetValue = ToolOptionSliderNonlinearValueConverter.NonlinearValueFromLinearValue(_widgetValue, _maxValue, _minValue);
            }

            // Handlers are expected to read the new value through GetWidgetValue, which is already
            // updated at this point.
            WidgetValueChangedEvent?.Invoke(this);
            UpdatePreviewTextLabel(_widgetValue);
            // Screen readers announce the label text as the element's name.
            AutomationProperties.SetName(_valueTextLabel, _valueTextLabel.Text);
        }

        private void ThumbPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // Only the first pointer is recorded. A second press while one is tracked is ignored.
            if (_pointerId == 0)
            {
                _pointerId = e.Pointer.PointerId;
            }
        }

        private void ThumbPointerReleased(object sender, PointerRoutedEventArgs e)
        {
            // Release and cancel share this handler, and only the tracked pointer clears the id.
            if (e.Pointer.PointerId == _pointerId)
            {
                _pointerId = 0;
            }
        }

        public uint GetPointerId()
        {
            return _pointerId;
        }

        private void UpdatePreviewTextLabel(double value)
        {
            if (_doubleSizeValuesEnabled)
            {
                // Doubling, rounding to whole, then halving snaps the label to half steps. For
                // example, 3.3 gives 3.5 and 3.2 gives 3.0.
                value = value * 2;
                value = System.Math.Round(value, System.MidpointRounding.AwayFromZero) / 2;
                // _textLabel acts as the format string, and the value is inserted with one
                // decimal.
                _valueTextLabel.Text = string.Format(_textLabel, System.Math.Round(value, 1).ToString("0.0"));
            }
            else
            {
                _valueTextLabel.Text = string.Format(_textLabel, (int)(value + 0.5));
            }
        }

        public void Switch()
        {
            // Rebuilds the layout so the preview sits before the slider, with a 4-pixel gap on its
            // right.
            _widget.Children.Clear();
            _widget.Children.Add(_preview);
            _widget.Children.Add(_slider);
            _preview.Margin = new Thickness(0, 0, 4, 0);

        }

        private void BrushStampPreviewWidgetLoaded(object sender, RoutedEventArgs e)
        {
            _slider.PointerPressed += SliderPointerPressed;
            _valueSlider.ValueChanged += SliderValueChanged;
            _valueSlider.Focus(FocusState.Programmatic);
            // Passing true means these handlers also fire for pointer events that the slider has
            // already marked handled.
            _eventContainer.AddEvent(_valueSlider, UIElement.PointerPressedEvent, new PointerEventHandler(ThumbPointerPressed), true);
            _eventContainer.AddEvent(_valueSlider, UIElement.PointerReleasedEvent, new PointerEventHandler(ThumbPointerReleased), true);
            _eventContainer.AddEvent(_valueSlider, UIElement.PointerCanceledEvent, new PointerEventHandler(ThumbPointerReleased), true);
        }

        private void BrushStampPreviewWidgetUnloaded(object sender, RoutedEventArgs e)
        {
            _slider.PointerPressed -= SliderPointerPressed;
            _valueSlider.ValueChanged -= SliderValueChanged;
            _eventContainer.RemoveAllEvents();
        }

        private void SliderPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // The release handlers are added on each press and removed on the first release,
            // cancel or capture loss, so they never pile up.
            _slider.PointerReleased += SliderPointerReleasedCanceledOrLost;
            _slider.PointerCanceled += SliderPointerReleasedCanceledOrLost;
            _slider.PointerCaptureLost += SliderPointerReleasedCanceledOrLost;
            // True is sent on press and false on release, cancel or capture loss.
            ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", true);
        }

        private void SliderPointerReleasedCanceledOrLost(object sender, PointerRoutedEventArgs e)
        {
            _slider.PointerReleased -= SliderPointerReleasedCanceledOrLost;
            _slider.PointerCanceled -= SliderPointerReleasedCanceledOrLost;
            _slider.PointerCaptureLost -= SliderPointerReleasedCanceledOrLost;
            ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", false);
        }
    }
}
