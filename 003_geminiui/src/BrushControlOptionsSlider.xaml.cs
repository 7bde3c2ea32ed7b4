/*
 * A labeled brush-option slider that copies its range, label, value and enabled state into an
 * inner slider when loaded, shows the value as formatted text, and passes value changes and
 * pointer-capture loss on to subscribers. Handlers are attached on Loaded and removed on Unloaded,
 * so after loading, changes reach the inner slider only through SetSliderValue and
 * SetSliderEnabled. It also records which pointer is pressing the slider so callers can read it
 * through GetPointerId.
 */
using System;
using System.Globalization;
using Windows.Devices.Input;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System.Numerics;
using gemini_uwp_bridge;

namespace gemini_ui;

public sealed partial class BrushControlOptionsSlider : UserControl
{
    /// <summary>
    /// Zero means no pointer is tracked. Only the first press while it is zero is kept, until that
    /// same pointer releases or cancels.
    /// </summary>
    uint _pointerId;
    public BrushControlSliderType SliderType { get; set; }
    public SliderUnitType SliderUnitType { get; set; }
    public float MinValue { get; set; }
    public float MaxValue { get; set; }
    /// <summary>
    /// Applied to the inner slider on load, then updated from it on each value change through a
    /// float cast, so precision beyond float is lost.
    /// </summary>
    public double CurrValue { get; set; }
    public string Label { get; set; }
    public bool Enabled { get; set; }

    public event BrushControlSliderValueChangedHandler BrushControlSliderValueChangedEvent;
    public event BrushControlSliderCaptureLostHandler BrushControlSliderCaptureLostEvent;

    PointerEventContainer _eventContainer = new PointerEventContainer();

    public BrushControlOptionsSlider()
    {
        this.InitializeComponent();
        InitializeBrushControlOptionsSlider();
    }

    /// <summary>
    /// These values are only stored here; they reach the inner slider when Loaded fires.
    /// </summary>
    public BrushControlOptionsSlider(double initialValue, float minimun, float maximum, string label, BrushControlSliderType type, SliderUnitType sliderUnitType)
    {
        this.InitializeComponent();
        MinValue = minimun;
        MaxValue = maximum;
        Label = label;
        CurrValue = initialValue;
        SliderType = type;
        this.SliderUnitType = sliderUnitType;
        InitializeBrushControlOptionsSlider();
    }

    public void InitializeBrushControlOptionsSlider()
    {
        // Enabled starts as true, so both constructors give an enabled slider unless it is changed
        // before loading.
        Enabled = true;
        _brushControlOptionSlider.Loaded += BrushControlOptionsSliderLoaded;
        _brushControlOptionSlider.Unloaded += BrushControlOptionSliderUnloaded;
    }

    public void SetSliderValue(double value)
    {
        // Writing only on a difference skips a redundant assignment; a real change raises
        // ValueChanged, which refreshes the text and notifies subscribers.
        if (_slider.Value != value) _slider.Value= value;
    }

    public void SetSliderEnabled(bool enabled)
    {
        if (Enabled != enabled)
        {
            Enabled = enabled;
            _slider.IsEnabled = enabled;
            // The value text is hidden while the slider is disabled.
            _currValue.Visibility = enabled? Visibility.Visible : Visibility.Collapsed;
        }
    }

    void ThumbPointerPressed(object sender, PointerRoutedEventArgs e)
    {
        if (_pointerId == 0)
        {
            _pointerId = e.Pointer.PointerId;
        }
    }

    void ThumbPointerReleased(object sender, PointerRoutedEventArgs e)
    {
        if (e.Pointer.PointerId == _pointerId)
        {
            _pointerId = 0;
        }
    }

    public uint GetPointerId()
    {
        return _pointerId;
    }

    void BrushControlOptionsSliderLoaded(object sender, RoutedEventArgs e)
    {
        // Minimum and Maximum are set before Value so the range is in place when the value is
        // applied.
        _slider.Minimum = MinValue;
        _slider.Maximum = MaxValue;

        _header.Text = Label;
        _slider.Value = CurrValue;
        _slider.IsEnabled = Enabled;
        // Computed after Value is assigned, so the text matches what the slider actually holds.
        _currValue.Text = SliderValueToText();
        _currValue.Visibility = Enabled ? Visibility.Visible : Visibility.Collapsed;

        _slider.Variant = Adobe.SpectrumComponents.Controls.SpectrumSliderVariant.Standard;

        AutomationProperties.SetAutomationId(_slider, "GEMBrushControlOptions" + Label + "Slider");
        AutomationProperties.SetName(_currValue, Label + _currValue.Text);

        // Subscribed after the initial Value is set, so loading does not raise
        // BrushControlSliderValueChangedEvent.
        _slider.ValueChanged += OnSliderValueChanged;
        _slider.PointerCaptureLost += OnSliderCaptureLost;

        // Registered through the container so Unloaded can remove all three at once.
        _eventContainer.AddEvent(_slider, PointerPressedEvent, ThumbPointerPressed, true);
        _eventContainer.AddEvent(_slider, PointerReleasedEvent, ThumbPointerReleased, true);
        _eventContainer.AddEvent(_slider, PointerCanceledEvent, ThumbPointerReleased, true);
    }

    void BrushControlOptionSliderUnloaded(object sender, RoutedEventArgs e)
    {
        _slider.ValueChanged -= OnSliderValueChanged;
        _slider.PointerCaptureLost -= OnSliderCaptureLost;
        _eventContainer.RemoveAllEvents();
    }

    private void OnSliderCaptureLost(object sender, PointerRoutedEventArgs e)
    {
        BrushControlSliderCaptureLostEvent?.Invoke(this, (float)_slider.Value, SliderType);
    }

    private void OnSliderValueChanged(object sender, RangeBaseValueChangedEventArgs e)
    {
        CurrValue = (float)_slider.Value;
        _currValue.Text = SliderValueToText();
        BrushControlSliderValueChangedEvent?.Invoke(this, (float)_slider.Value);
        AutomationProperties.SetName(_currValue, Label + _currValue.Text);

    }

    /// <summary>
    /// Returns null for a unit type not listed in the switch.
    /// </summary>
    string SliderValueToText()
    {
        // The "#,#" format rounds to a whole number with group separators, so 1234.6 becomes
        // "1,235". Zero formats as an empty string, which the next line replaces with "0".
        string valueText = _slider.Value.ToString("#,#", CultureInfo.InvariantCulture);
        valueText = _slider.Value == 0 ? "0" : valueText;
        
        switch (SliderUnitType)
        {
            case SliderUnitType.Percentage:
                // The value is divided by 100 first, so 50 is passed as 0.5. The formatted
                // valueText is not used in this case.
                return StringLocalize.PercentString(_slider.Value / 100.0);
            case SliderUnitType.Degree:
                return String.Format("{0}°", valueText);
            case SliderUnitType.Default:
                return String.Format("{0}", valueText);
            default:
                return null;
        }
    }
}
