/*
 * Implements a brush-property slider that keeps a linear slider position, converts it through a
 * nonlinear mapping when the slider type asks for one, and shows the converted, rounded value in a
 * formatted label. Pointer, value and notification handlers are attached in Loaded and detached in
 * Unloaded, so the widget can be removed and re-added. The "showLabelSpinner"/"hideLabelSpinner"
 * notifications swap the label text for a loader and widen the label container. Callers can nudge
 * the value with pixel offsets through UpdateWidgetValueOffset, read the converted value with
 * GetWidgetValue, and ask which pointer currently owns the thumb.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;

namespace gemini_ui
{
    public sealed partial class BrushPropertySliderWidget : StackPanel, IBrushPropertyWidget
    {
        public event PropertySliderWidgetClicked PropertySliderWidgetValueChangedEvent;
        public event PropertySliderWidgetClicked EmptySpaceClicked;

        public const double MIN_SAMPLE_DISTANCE = 5.0;

        /// <summary>
        /// Holds handlers registered with handledEventsToo, so they can be removed together in
        /// Unloaded.
        /// </summary>
        private PointerEventContainer _eventContainer = new PointerEventContainer();
        private const double kSpinnerWidth = 20.0;
        private const double kLabelMargin = 13.0;

        private readonly string _textLabel;
        private readonly double _minValue;
        private readonly double _maxValue;
        /// <summary>
        /// Read from the "SliderHeight" resource and used to turn pixel offsets into slider units;
        /// it stays 0 if the resource is absent.
        /// </summary>
        private readonly double _sliderHeight;
        /// <summary>
        /// Converted value last computed by UpdateSliderLabel; it is 0 until that first runs.
        /// </summary>
        private double _widgetValue;
        private double _defaultMaxWidth;
        private readonly ToolOptionSliderType _toolOptionSliderType;

        private bool _isSpinnerVisible;
        /// <summary>
        /// Zero means no pointer currently owns the thumb.
        /// </summary>
        private uint _pointerId;

        public BrushPropertySliderWidget(
            double initialValue,
            double minValue,
            double maxValue,
            string label,
            ToolOptionSliderType toolOptionSliderType)
        {
            this.InitializeComponent();


            if (Resources.TryGetValue("SliderHeight", out var resMin))
            {
                _sliderHeight = (double)resMin;
            }

            _textLabel = label;
            _toolOptionSliderType = toolOptionSliderType;
            _valueSlider.Minimum = this._minValue = minValue;
            _valueSlider.Maximum = this._maxValue = maxValue;
            // initialValue is rounded to an int first (Convert.ToInt32 rounds 2.5 to 2), then
            // mapped to a linear slider position. ValueChanged is not subscribed yet, so this
            // raises no widget event.
            _valueSlider.Value = GetSliderValue(Convert.ToInt32(initialValue));
            // The label starts with the maximum value, so the width measured in
            // SliderLabelContainerLoaded is that of the max-value text.
            _sliderValueLabel.Text = string.Format(_textLabel, this._maxValue);
            AutomationProperties.SetName(_sliderValueLabel, _sliderValueLabel.Text);

            this.Loaded += BrushPropertySliderWidgetLoaded;
            this.Unloaded += BrushPropertySliderWidgetUnloaded;
        }

        private void BrushPropertySliderWidgetLoaded(object sender, RoutedEventArgs e)
        {
            this._slider.PointerPressed += SliderPointerPressed;
            this._emptySpaceRect.PointerPressed += OnEmptySpaceClicked;
            this._valueSlider.ValueChanged += SliderValueChanged;
            this._valueSlider.Focus(FocusState.Programmatic);

            // handledEventsToo is true because the Slider handles pointer presses on its thumb
            // itself, and these handlers would otherwise not run.
            _eventContainer.AddEvent(_valueSlider, PointerPressedEvent, ThumbPointerPressed, true);
            _eventContainer.AddEvent(_valueSlider, PointerReleasedEvent, ThumbPointerReleased, true);
            _eventContainer.AddEvent(_valueSlider, PointerCanceledEvent, ThumbPointerReleased, true);

            LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(this._slider), this._slider);
            LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(this._sliderLabelDropShadowPanel), this._sliderLabelDropShadowPanel);

            ViewNotifications.Subscribe("showLabelSpinner", ShowLabelSpinner);
            ViewNotifications.Subscribe("hideLabelSpinner", HideLabelSpinner);
        }

        private void ShowLabelSpinner(object o)
        {
            _sliderLabelCircleLoader.Visibility = Visibility.Visible;
            _sliderLabelCircleLoader.ShowPaused = false;

            _isSpinnerVisible = true;
            // Grows the label container to make room for the loader.
            SetLabelWidth(_isSpinnerVisible, true);
        }

        private void HideLabelSpinner(object o)
        {
            _sliderLabelCircleLoader.Visibility = Visibility.Collapsed;
            _sliderLabelCircleLoader.ShowPaused = true;

            _isSpinnerVisible = false;
            SetLabelWidth(_isSpinnerVisible, true);

            // UpdateSliderLabel skips the text while the spinner shows, so the label is refreshed
            // here with the current value.
            UpdateSliderLabel();
        }

        private void BrushPropertySliderWidgetUnloaded(object sender, RoutedEventArgs e)
        {
            this._slider.PointerPressed -= SliderPointerPressed;
            this._emptySpaceRect.PointerPressed -= OnEmptySpaceClicked;
            this._valueSlider.ValueChanged -= SliderValueChanged;
            this._eventContainer.RemoveAllEvents();

            // Elements are deregistered only when the widget has been detached from its parent.
            if (this.Parent == null)
            {
                LearnLessonElementReferencesManager.DeregisterElement(AutomationProperties.GetAutomationId(this._smoothingWidget));
                LearnLessonElementReferencesManager.DeregisterElement(AutomationProperties.GetAutomationId(this._sliderLabelDropShadowPanel));
            }

            ViewNotifications.UnSubscribe("showLabelSpinner", ShowLabelSpinner);
            ViewNotifications.UnSubscribe("hideLabelSpinner", HideLabelSpinner);
        }

        private void SliderPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // Release handlers are attached on each press and removed on the first release, cancel
            // or capture loss. Each press therefore sends exactly one matching Notify(false).
            this._slider.PointerReleased += SliderPointerReleasedCancelledOrLost;
            this._slider.PointerCanceled += SliderPointerReleasedCancelledOrLost;
            this._slider.PointerCaptureLost += SliderPointerReleasedCancelledOrLost;

            ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", true);
        }

        private void SliderPointerReleasedCancelledOrLost(object sender, PointerRoutedEventArgs e)
        {
            this._slider.PointerReleased -= SliderPointerReleasedCancelledOrLost;
            this._slider.PointerCanceled -= SliderPointerReleasedCancelledOrLost;
            this._slider.PointerCaptureLost -= SliderPointerReleasedCancelledOrLost;

            ViewNotifications.Notify("ENABLE_DISABLE_UI_ELEMENTS", false);
        }

        public double GetWidgetValue()
        {
            return _widgetValue;
        }

        public void UpdateWidgetValueOffset(double offset)
        {
            // Converts pixels to slider units: with min 1, max 100 and height 200, an offset of 10
            // adds 10*99/200 = 4.95. The change applies to the linear slider position, not to the
            // converted value.
            offset = offset * (_maxValue - _minValue) / _sliderHeight;
            var newValue = this._valueSlider.Value + offset;
            if (newValue < _minValue)
            {
                newValue = _minValue;
            }
            else if (newValue > _maxValue)
            {
                newValue = _maxValue;
            }
            // The clamped assignment raises ValueChanged, which updates the label and notifies
            // listeners.
            _valueSlider.Value = newValue;
        }

        private void SliderValueChanged(object sender, RangeBaseValueChangedEventArgs e)
        {
            // Runs first so _widgetValue is current when listeners call GetWidgetValue.
            UpdateSliderLabel();

            this.PropertySliderWidgetValueChangedEvent?.Invoke(this);

            // Keeps the accessible name in step with the label text that was just updated.
            AutomationProperties.SetName(_sliderValueLabel, _sliderValueLabel.Text);
        }

        private void ThumbPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            // The first pointer to press claims the thumb; later pointers are ignored until it is
            // released.
            if (_pointerId == 0)
            {
                _pointerId = e.Pointer.PointerId;
            }
        }

        private void ThumbPointerReleased(object sender, PointerRoutedEventArgs e)
        {
            // Only the owning pointer's release or cancel frees the thumb.
            if (e.Pointer.PointerId == _pointerId)
            {
                _pointerId = 0;
            }
        }

        public uint GetPointerId()
        {
            return this._pointerId;
        }

        public void Switch()
        {
            // Rebuilds the container with the label panel before the slider and resets the label
            // to the max-value text.
            _smoothingWidget.Children.Clear();

            _smoothingWidget.Children.Add(_sliderLabelDropShadowPanel);
            _sliderValueLabel.Text = string.Format(this._textLabel, this._maxValue);

            _smoothingWidget.Children.Add(_slider);
            _sliderLabelDropShadowPanel.Margin = new Thickness(0, 0, 4, 0);
        }

        public void StartAnimation()
        {
            this._valueSlider.StartAnimation();
        }

        public void StopAnimation()
        {
            this._valueSlider.StopAnimation();
        }

        private void SliderLabelContainerLoaded(object sender, RoutedEventArgs e)
        {
            // The default width is the measured label width plus a margin on each side, e.g. 40 +
            // 2*13 = 66.
            this._defaultMaxWidth = this._sliderValueLabel.ActualWidth + kLabelMargin * 2;
            SetLabelWidth(false, false);

            UpdateSliderLabel();
        }

        private void UpdateSliderLabel()
        {
            // The value is refreshed even while the spinner hides the text, so GetWidgetValue
            // stays correct.
            _widgetValue = GetSliderLabelValue(this._valueSlider.Value);

            if (_isSpinnerVisible)
            {
                return;
            }

            // Math.Round rounds to even by default, so 2.5 shows as 2 and 3.5 as 4.
            _sliderValueLabel.Text = string.Format(this._textLabel, (int)Math.Round(_widgetValue));
        }

        private double GetSliderLabelValue(double value)
        {
            if (_toolOptionSliderType == ToolOptionSliderType.Nonlinear)
            {
                // The converter takes max before min; GetSliderValue below applies the inverse
                // mapping.
                value =
                    ToolOptionSliderNonlinearValueConverter.NonlinearValueFromLinearValue(value, _maxValue, _minValue);
            }
            return value;
        }

        private double GetSliderValue(double value)
        {
            if (_toolOptionSliderType == ToolOptionSliderType.Nonlinear)
            {
                value =
                    ToolOptionSliderNonlinearValueConverter.LinearValueFromNonlinearValue(value, _maxValue, _minValue);
            }
            return value;
        }

        private void SetLabelWidth(bool isSpinnerVisible, bool animate = true)
        {
            double newWidth = this._defaultMaxWidth;

            if (isSpinnerVisible)
            {
                // With the spinner showing, e.g. 66 + 20 + 13 = 99.
                newWidth += kSpinnerWidth + kLabelMargin;
            }

            if (animate)
            {
                // Animates from the container's current Width to the new width.
                AnimationExtensions.AnimateDoubleProperty(_sliderLabelContainer, "Width", _sliderLabelContainer.Width, newWidth, 200).Begin();
            }
            else
            {
                _sliderLabelContainer.Width = newWidth;
            }
        }

        private void OnEmptySpaceClicked(object sender, PointerRoutedEventArgs e)
        {
            // Lets the owner react to presses on the area outside the slider.
            this.EmptySpaceClicked?.Invoke(this);
        }
    }
}
