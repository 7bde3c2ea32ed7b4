/*
 * Groups the brush shape controls (size jitter, jitter distance and outline thickness) with the
 * jitter and outline checkboxes that show or hide them. The host sets each control up, pushes
 * later values by slider type, and listens to the slider and checkbox events this panel
 * republishes. The engine holds jitter distance at ten times the slider's scale, so incoming
 * values are divided by kJitterDistanceMultiplier and outgoing value changes are multiplied by it.
 * Child handlers are attached on Loaded and removed on Unloaded.
 */
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using gemini_uwp_bridge;
using Adobe.SpectrumComponents.Controls;

namespace gemini_ui;

public sealed partial class BrushShapeDynamicsSettings : Microsoft.UI.Xaml.Controls.StackPanel
{
    /// <summary>
    /// Ratio between the engine's jitter distance and the value shown on the slider.
    /// </summary>
    private const int kJitterDistanceMultiplier = 10;

    public event BrushControlSliderValueChangedHandler BrushShapeDynamicsSliderValueChangedEvent;
    public event BrushControlSliderCaptureLostHandler BrushShapeDynamicsSliderCaptureLostEvent;
    public event BrushJitterToggledHandler BrushJitterToggledEvent;
    public event BrushOutlineToggledHandler BrushOutlineToggledEvent;

    private string currentFieldsStartingText = string.Empty;



    public BrushShapeDynamicsSettings()
    {
        this.InitializeComponent();

        this.Loaded += BrushShapeDynamicsSettingsLoaded;
        this.Unloaded += BrushShapeDynamicsSettingsUnloaded;
    }

    #region backend calls towards UI
    public void SetupJitterCheckBox(string jitterLabel, bool enabled)
    {
        // Forces the box visible and syncs its label and state; the jitter slider group is shown
        // only when enabled is true.
        jitterCheckBox.Visibility = Visibility.Visible;
        jitterCheckBox.Content = jitterLabel;
        jitterCheckBox.IsChecked = enabled;
        jitterSlidersStackPanel.Visibility = enabled ? Visibility.Visible : Visibility.Collapsed;
    }

    public void SetupOutlineCheckBox(string outlineLabel, bool enabled)
    {
        outlineCheckBox.Visibility = Visibility.Visible;
        outlineCheckBox.Content = outlineLabel;
        outlineCheckBox.IsChecked = enabled;
        // The thickness slider follows the same rule as the jitter sliders: it is visible only
        // while outline is enabled.
        outlineThicknessSlider.Visibility = enabled ? Visibility.Visible : Visibility.Collapsed;
    }
 
    #endregion

    #region events for backend calls
    private void JitterCheckBoxToggledEvent(object sender, RoutedEventArgs e)
    {
        // Both Checked and Unchecked land here, so the event carries the new state; reading Value
        // expects the box never to be left indeterminate.
        BrushJitterToggledEvent?.Invoke(jitterCheckBox.IsChecked.Value);
    }
    private void OutlineCheckBoxToggledEvent(object sender, RoutedEventArgs e)
    {
        BrushOutlineToggledEvent?.Invoke(outlineCheckBox.IsChecked.Value);
    }

    #endregion
    #region slider methods
    public void SetUpSliderValueForType(BrushControlSliderType sliderType, double currValue, string label)
    {
        // Each slider is tested with its own if, so a type that matches none of the three leaves
        // all sliders unchanged.
        if (sliderType == sizeJitterSlider.SliderType)
        {
            sizeJitterSlider.CurrValue = currValue;
            sizeJitterSlider.Label = label;
        }
        if (sliderType == variationDistanceSlider.SliderType)
        {
            // Divides by kJitterDistanceMultiplier; for example an engine value of 50
            // shows as 5.
            variationDistanceSlider.CurrValue = currValue / kJitterDistanceMultiplier;
            variationDistanceSlider.Label = label;
        }

        if (sliderType == outlineThicknessSlider.SliderType)
        {
            outlineThicknessSlider.CurrValue = currValue;
            outlineThicknessSlider.Label = label;

        }
    }
    public void UpdateSliderValueForType(BrushControlSliderType sliderType, double value)
    {
        if (sliderType == sizeJitterSlider.SliderType)
        {
            sizeJitterSlider.SetSliderValue(value);
        }
        if (sliderType == variationDistanceSlider.SliderType)
        {
            // Uses the same division as setup, so the engine and the slider keep the same
            // scale.
            variationDistanceSlider.SetSliderValue(value / kJitterDistanceMultiplier);
        }

        if (sliderType == outlineThicknessSlider.SliderType)
        {
            outlineThicknessSlider.SetSliderValue(value);
        }
    }

    #endregion

    #region
    private void BrushShapeDynamicsSettingsLoaded(object sender, RoutedEventArgs e)
    {
        this.sizeJitterSlider.BrushControlSliderValueChangedEvent += SliderValueChangedEvent;
        this.sizeJitterSlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEvent;

        this.variationDistanceSlider.BrushControlSliderValueChangedEvent += SliderValueChangedEvent;
        this.variationDistanceSlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEvent;

        this.outlineThicknessSlider.BrushControlSliderValueChangedEvent += SliderValueChangedEvent;
        this.outlineThicknessSlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEvent;

        // Checked and Unchecked share one handler per box, so a single event reports either state.
        this.jitterCheckBox.Checked += JitterCheckBoxToggledEvent;
        this.outlineCheckBox.Checked += OutlineCheckBoxToggledEvent;

        this.jitterCheckBox.Unchecked += JitterCheckBoxToggledEvent;
        this.outlineCheckBox.Unchecked += OutlineCheckBoxToggledEvent;
    }

    private void BrushShapeDynamicsSettingsUnloaded(object sender, RoutedEventArgs e)
    {
        this.sizeJitterSlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEvent;
        this.sizeJitterSlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEvent;

        this.variationDistanceSlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEvent;
        this.variationDistanceSlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEvent;

        this.outlineThicknessSlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEvent;
        this.outlineThicknessSlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEvent;

        // Removes exactly what Loaded attached, so a panel that is loaded again does not raise
        // each event twice.
        this.jitterCheckBox.Checked -= JitterCheckBoxToggledEvent;
        this.outlineCheckBox.Checked -= OutlineCheckBoxToggledEvent;

        this.jitterCheckBox.Unchecked -= JitterCheckBoxToggledEvent;
        this.outlineCheckBox.Unchecked -= OutlineCheckBoxToggledEvent;
    }

    private void SliderValueChangedEvent(object sender, float value)
    {
        // A sender that is not a BrushControlOptionsSlider is dropped without raising the event.
        var slider = sender as BrushControlOptionsSlider;

        if(slider != null)
        {
            if (slider.SliderType == BrushControlSliderType.JitterDistance)
            {
                // Reverses the division applied at setup, so a slider value of 5 is sent to the
                // engine as 50; other slider types pass through unscaled.
                value *= kJitterDistanceMultiplier;
            }
            BrushShapeDynamicsSliderValueChangedEvent?.Invoke(sender, value);
        }

    }
    private void SliderCaptureLostEvent(object sender, float value, BrushControlSliderType brushControlSliderType)
    {
        // Forwards the value as received, along with the slider type, so a listener can tell the
        // three sliders apart.
        BrushShapeDynamicsSliderCaptureLostEvent?.Invoke(sender, value, brushControlSliderType);
    }

    #endregion

}
