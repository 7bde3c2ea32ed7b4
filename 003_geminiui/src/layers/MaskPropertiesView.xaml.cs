/*
 * Edits a mask density in the 0–1 range through a 0–100 slider, and shows the rounded percentage
 * in a text element. Pointer handlers are attached on load and removed on unload. They bracket a
 * drag with starting and completed events. Every value change raises a changed event tagged with
 * the id of the pointer that began the drag, and only that pointer clears the id on release,
 * cancel or capture loss.
 */
using System;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;

namespace gemini_ui.layers;

public sealed partial class MaskPropertiesView : RelativePanel
{
    public event MaskDensityValueChangeStartingHandler? MaskDensityValueChangeStartingEvent;
    public event MaskDensityValueChangedHandler? MaskDensityValueChangedEvent;
    public event MaskDensityValueChangeCompletedHandler? MaskDensityValueChangeCompletedEvent;

    /// <summary>
    /// Zero means no tracked press; the first pressing pointer claims it and later presses keep
    /// that id.
    /// </summary>
    private uint _pointerId = 0;
    private PointerEventContainer _eventContainer = new();

    public MaskPropertiesView()
    {
        this.InitializeComponent();

        Loaded += MaskPropertiesViewLoaded;
        Unloaded += MaskPropertiesViewUnloaded;
    }

    public void SetMaskDensity(double maskDensity)
    {
        // A density of 0.376 moves the slider to 37.6 and shows "38".
        _maskDensitySlider.Value = maskDensity * 100;

        int densityPercent = (int)Math.Round(maskDensity * 100);
        _densityValue.Text = densityPercent.ToString();
    }

    public bool MaskDensitySliderEnabled
    {
        get
        {
            return _maskDensitySlider.IsEnabled;
        }
        set
        {
            _maskDensitySlider.IsEnabled = value;
        }
    }

    private void MaskPropertiesViewLoaded(object sender, RoutedEventArgs e)
    {
        // These are registered on load so the unload handler can remove them all, and a reload
        // registers them again.
        _eventContainer.AddEvent(_maskDensitySlider, PointerPressedEvent, OnDensitySliderPointerPressed, true);
        _eventContainer.AddEvent(_maskDensitySlider, PointerReleasedEvent, OnDensitySliderPointerReleasedCancelledOrCaptureLost, true);
        _eventContainer.AddEvent(_maskDensitySlider, PointerCanceledEvent, OnDensitySliderPointerReleasedCancelledOrCaptureLost, true);
        _eventContainer.AddEvent(_maskDensitySlider, PointerCaptureLostEvent, OnDensitySliderPointerReleasedCancelledOrCaptureLost, true);
        _maskDensitySlider.Variant = SpectrumSliderVariant.Standard;
        _maskDensitySlider.ValueChanged += MaskDensitySliderValueChanged;
    }

    private void MaskPropertiesViewUnloaded(object sender, RoutedEventArgs e)
    {
        _eventContainer.RemoveAllEvents();
        _maskDensitySlider.ValueChanged -= MaskDensitySliderValueChanged;
        // Stops x:Bind tracking so the generated bindings stop updating this view once it is
        // unloaded.
        Bindings.StopTracking();
    }

    private void MaskDensitySliderValueChanged(object sender, RangeBaseValueChangedEventArgs e)
    {
        // A slider value of 40 is sent as density 0.4, while the label shows 40.
        double maskDensity = e.NewValue / 100.0;
        int intValue = (int)Math.Round(e.NewValue);
        _densityValue.Text = intValue.ToString();

        MaskDensityValueChangedEvent?.Invoke(_pointerId, maskDensity);
        // The accessible name joins the label text and the value with no separator.
        AutomationProperties.SetName(_densityValue, _densityLabel.Text + _densityValue.Text);
    }

    private void OnDensitySliderPointerPressed(object sender, PointerRoutedEventArgs e)
    {
        if (_pointerId == 0)
        {
            _pointerId = e.Pointer.PointerId;
        }

        // A changed event with the current value follows the starting event, so listeners get a
        // value even if the slider never moves.
        MaskDensityValueChangeStartingEvent?.Invoke();
        MaskDensityValueChangedEvent?.Invoke(_pointerId, _maskDensitySlider.Value / 100.0);

        int intValue = (int)Math.Round(_maskDensitySlider.Value);
        _densityValue.Text = intValue.ToString();
    }

    private void OnDensitySliderPointerReleasedCancelledOrCaptureLost(object sender, PointerRoutedEventArgs e)
    {
        MaskDensityValueChangedEvent?.Invoke(_pointerId, _maskDensitySlider.Value / 100.0);

        int intValue = (int)Math.Round(_maskDensitySlider.Value);
        _densityValue.Text = intValue.ToString();

        // The id is cleared only after these events, so they still carry it.
        MaskDensityValueChangeCompletedEvent?.Invoke();

        // A second pointer releasing leaves the first pointer's id in place.
        if (e.Pointer.PointerId == _pointerId)
        {
            _pointerId = 0;
        }
    }
}
