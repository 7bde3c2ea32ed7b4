/*
 * Hosts a velocity flow slider and a velocity size slider and relays their events outward. The
 * constructor shapes the sliders once: the flow slider is hidden unless the brush is a pixel
 * brush, and a reduced range narrows both sliders. Callers seed or move a slider by passing a
 * BrushControlSliderType, which is matched against each slider's own SliderType. Event forwarding
 * is attached on Loaded and removed on Unloaded, so the panel re-raises slider events only while
 * it is loaded.
 */
using WinRT;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Text;

namespace gemini_ui
{
    public sealed partial class BrushVelocityDynamicsSettings : StackPanel
    {
        public event BrushControlSliderValueChangedHandler BrushVelocityDynamicsSliderValueChangedEvent;
        public event BrushControlSliderCaptureLostHandler BrushVelocityDynamicsSliderCaptureLostEvent;

        public BrushVelocityDynamicsSettings(bool isPixelBrush, bool hasReducedVelocityRange = false)
        {
            this.InitializeComponent();
            // The flow slider is collapsed, so it takes no layout space, and its label is cleared.
            if (!isPixelBrush)
            {
                _velocityFlowSlider.Label = "";
                _velocityFlowSlider.Visibility = Visibility.Collapsed;
            }
            if (hasReducedVelocityRange)
            {
                // Both bounds are set on both sliders, so a reduced-range brush limits flow and
                // size alike to -50 through 50.
                _velocityFlowSlider.MaxValue = 50.0f;
                _velocityFlowSlider.MinValue = -50.0f;

                _velocitySizeSlider.MaxValue = 50.0f;
                _velocitySizeSlider.MinValue = -50.0f;
            }

            // Subscribing to the child sliders happens in these handlers rather than here, so it
            // can be undone when the panel unloads.
            this.Loaded += BrushVelocityDynamicsSettingsLoaded;
            this.Unloaded += BrushVelocityDynamicsSettingsUnloaded;
        }

        public void SetUpSliderValueForType(BrushControlSliderType sliderType, double currValue, string label)
        {
            // A type that matches neither slider is ignored, and the flow slider is checked first.
            if (sliderType == _velocityFlowSlider.SliderType)
            {
                _velocityFlowSlider.CurrValue = currValue;
                _velocityFlowSlider.Label = label;
            }
            else if (sliderType == _velocitySizeSlider.SliderType)
            {
                _velocitySizeSlider.CurrValue = currValue;
                _velocitySizeSlider.Label = label;
            }
        }

        public void UpdateSliderValueForType(BrushControlSliderType sliderType, double value)
        {
            if (sliderType == _velocityFlowSlider.SliderType)
            {
                // This path goes through SetSliderValue and leaves the label as it is, unlike
                // SetUpSliderValueForType.
                _velocityFlowSlider.SetSliderValue(value);
            }
            else if(sliderType == _velocitySizeSlider.SliderType)
            {
                _velocitySizeSlider.SetSliderValue(value);
            }
        }

        // Private methods
        private void BrushVelocityDynamicsSettingsLoaded(object sender, RoutedEventArgs e)
        {
            _velocityFlowSlider.BrushControlSliderValueChangedEvent += SliderValueChangedEvent;
            _velocitySizeSlider.BrushControlSliderValueChangedEvent += SliderValueChangedEvent;

            _velocityFlowSlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEvent;
            _velocitySizeSlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEvent;
        }


        private void BrushVelocityDynamicsSettingsUnloaded(object sender, RoutedEventArgs e)
        {
            // Each removal mirrors an addition in the Loaded handler, so a later Loaded adds each
            // handler back exactly once.
            _velocityFlowSlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEvent;
            _velocitySizeSlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEvent;

            _velocityFlowSlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEvent;
            _velocitySizeSlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEvent;
        }

        private void SliderValueChangedEvent(object sender, float value)
        {
            // The inner slider is passed on as the sender, so listeners can tell flow from size.
            // With no listeners the call does nothing.
            BrushVelocityDynamicsSliderValueChangedEvent?.Invoke(sender, value);
        }

        private void SliderCaptureLostEvent(object sender, float value, BrushControlSliderType sliderType)
        {
            // The slider type is passed along with the value, so listeners do not need to inspect
            // the sender.
            BrushVelocityDynamicsSliderCaptureLostEvent?.Invoke(sender, value, sliderType);
        }

    }
}
