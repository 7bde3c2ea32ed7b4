/*
 * Holds two pressure sliders, one for flow and one for size, which the host sets up and updates by
 * slider type, and republishes their value-changed and capture-lost events as its own. The child
 * events are attached on Loaded and detached on Unloaded, so nothing is forwarded while the panel
 * is out of the tree.
 */
using Microsoft.UI.Xaml;
using gemini_uwp_bridge;


namespace gemini_ui;

public sealed partial class BrushPressureDynamicsSettings : Microsoft.UI.Xaml.Controls.StackPanel
{
    public event BrushControlSliderValueChangedHandler BrushPressureDynamicsSliderValueChangedEvent;
    public event BrushControlSliderCaptureLostHandler BrushPressureDynamicsSliderCaptureLostEvent;


    public BrushPressureDynamicsSettings(bool isPixelBrush)
    {
        this.InitializeComponent();

        // Brushes that are not pixel brushes get no flow control: the slider is hidden and its
        // label cleared.
        if(!isPixelBrush)
        {
            pressureFlowSlider.Label = "";
            pressureFlowSlider.Visibility = Visibility.Collapsed;
        }

        this.Loaded += BrushPressureDynamicsSettingsLoaded;
        this.Unloaded += BrushPressureDynamicsSettingsUnloaded;
    }

    public void SetUpSliderValueForType(BrushControlSliderType sliderType, double currValue, string label)
    {
        // Setup writes both the value and the label; a type that matches neither slider is
        // ignored.
        if(sliderType == pressureFlowSlider.SliderType)
        {
            pressureFlowSlider.CurrValue = currValue;
            pressureFlowSlider.Label = label;
        }
        else if(sliderType == pressureSizeSlider.SliderType)
        {
            pressureSizeSlider.CurrValue = currValue;
            pressureSizeSlider.Label = label;
        }
    }

    public void UpdateSliderValueForType(BrushControlSliderType sliderType, double value)
    {
        if (sliderType == pressureFlowSlider.SliderType)
        {
            // Update only moves the slider to a new value and keeps the label given at setup.
            pressureFlowSlider.SetSliderValue(value);
        }
        else if(sliderType == pressureSizeSlider.SliderType)
        {
            pressureSizeSlider.SetSliderValue(value);
        }
    }

    private void BrushPressureDynamicsSettingsLoaded(object sender, RoutedEventArgs e)
    {
        pressureFlowSlider.BrushControlSliderValueChangedEvent += SliderValueChangedEvent;
        pressureSizeSlider.BrushControlSliderValueChangedEvent += SliderValueChangedEvent;

        pressureFlowSlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostHandler;
        pressureSizeSlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostHandler;
    }

    private void BrushPressureDynamicsSettingsUnloaded(object sender, RoutedEventArgs e)
    {
        // Mirrors the Loaded wiring so that loading the panel again does not attach handlers
        // twice.
        pressureFlowSlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEvent;
        pressureSizeSlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEvent;

        pressureFlowSlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostHandler;
        pressureSizeSlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostHandler;
    }

    private void SliderValueChangedEvent(object sender, float value)
    {
        // Forwards the original sender so listeners can tell which of the two sliders changed.
        BrushPressureDynamicsSliderValueChangedEvent?.Invoke(sender, value);
    }

    private void SliderCaptureLostHandler(object sender, float value, BrushControlSliderType sliderType)
    {
        BrushPressureDynamicsSliderCaptureLostEvent?.Invoke(sender, value, sliderType);
    }

}
