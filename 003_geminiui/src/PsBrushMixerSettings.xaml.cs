/*
 * Hosts the wet, load and mix brush sliders and a reload switch, and passes values between them
 * and an owner. The owner initialises each control through the SetUp methods and refreshes it
 * through the Update methods. Slider calls are routed by matching the requested type against each
 * slider's SliderType. Between Loaded and Unloaded, slider changes and switch toggles are raised
 * again as this panel's events.
 */
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Shapes;
using Windows.Foundation;
using Windows.Foundation.Collections;
using gemini_uwp_bridge;

namespace gemini_ui
{
    public sealed partial class PsBrushMixerSettings : StackPanel
    {
        public event BrushControlSliderValueChangedHandler SliderValueChangedEvent;
        /// <summary>
        /// Carries the slider type with the final value, taken from the child slider's capture-lost
        /// event.
        /// </summary>
        public event BrushControlSliderCaptureLostHandler SliderCaptureLostHandler;
        public delegate void SwitchValueChangedHandler(object sender, bool value);
        /// <summary>
        /// Raised with the reload switch's new IsOn value after each Toggled.
        /// </summary>
        public event SwitchValueChangedHandler ReloadColorValueChangedEvent;

        public PsBrushMixerSettings()
        {
            this.InitializeComponent();

            // Subscribing in Loaded and removing in Unloaded keeps one handler per child event
            // across repeated load cycles.
            this.Loaded += PsBrushMixerSettingsLoaded;
            this.Unloaded += PsBrushMixerSettingsUnLoaded;
        }

        /// <summary>
        /// Checks wet, then load, then mix; the first slider whose SliderType matches wins, and an
        /// unmatched type changes nothing.
        /// </summary>
        public void SetUpSliderValueForType(BrushControlSliderType sliderType, double currValue, string label, bool enabled)
        {
            if (sliderType == _wetSlider.SliderType)
            {
                _wetSlider.CurrValue = currValue;
                _wetSlider.Label = label;
                _wetSlider.Enabled = enabled;
            }
            else if (sliderType == _loadSlider.SliderType)
            {
                _loadSlider.CurrValue = currValue;
                _loadSlider.Label = label;
                _loadSlider.Enabled = enabled;
            }
            else if (sliderType == _mixSlider.SliderType)
            {
                _mixSlider.CurrValue = currValue;
                _mixSlider.Label = label;
                _mixSlider.Enabled = enabled;
            }
        }

        /// <summary>
        /// Same routing as SetUpSliderValueForType, but it keeps the label and uses SetSliderValue
        /// and SetSliderEnabled.
        /// </summary>
        public void UpdateSliderValueForType(BrushControlSliderType sliderType, double value, bool enabled)
        {
            if (sliderType == _wetSlider.SliderType)
            {
                _wetSlider.SetSliderValue(value);
                _wetSlider.SetSliderEnabled(enabled);
            }
            else if (sliderType == _loadSlider.SliderType)
            {
                _loadSlider.SetSliderValue(value);
                _loadSlider.SetSliderEnabled(enabled);
            }
            else if (sliderType == _mixSlider.SliderType)
            {
                _mixSlider.SetSliderValue(value);
                _mixSlider.SetSliderEnabled(enabled);
            }
        }

        public void SetUpReloadSwitch(bool currValue, string label)
        {
            // The same label is used for both states, so the switch text stays the same when it is
            // toggled.
            _reloadSwitch.OnContent = label;
            _reloadSwitch.OffContent = label;
            _reloadSwitch.IsOn = currValue;
        }

        /// <summary>
        /// Changes only the state; the label set by SetUpReloadSwitch stays.
        /// </summary>
        public void UpdateReloadSwitch(bool currValue)
        {
            _reloadSwitch.IsOn = currValue;
        }

        private void PsBrushMixerSettingsLoaded(object sender, RoutedEventArgs e)
        {
            _wetSlider.BrushControlSliderValueChangedEvent += SliderValueChangedEventHandler;
            _loadSlider.BrushControlSliderValueChangedEvent += SliderValueChangedEventHandler;
            _mixSlider.BrushControlSliderValueChangedEvent += SliderValueChangedEventHandler;

            _wetSlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEventHandler;
            _loadSlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEventHandler;
            _mixSlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEventHandler;

            _reloadSwitch.Toggled += SwitchValueChangedEventHandler;
        }

        private void PsBrushMixerSettingsUnLoaded(object sender, RoutedEventArgs e)
        {
            // Removes exactly what Loaded added, so that the next Loaded does not add a second
            // copy.
            _wetSlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEventHandler;
            _loadSlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEventHandler;
            _mixSlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEventHandler;

            _wetSlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEventHandler;
            _loadSlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEventHandler;
            _mixSlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEventHandler;

            _reloadSwitch.Toggled -= SwitchValueChangedEventHandler;
        }

        private void SliderValueChangedEventHandler(object sender, float value)
        {
            SliderValueChangedEvent?.Invoke(sender, value);
        }

        private void SliderCaptureLostEventHandler(object sender, float value, BrushControlSliderType sliderType)
        {
            SliderCaptureLostHandler?.Invoke(sender, value, sliderType);
        }

        private void SwitchValueChangedEventHandler(object sender, RoutedEventArgs e)
        {
            // Only _reloadSwitch is subscribed to this handler, so the sender is that switch and
            // IsOn is its state after the toggle.
            bool value = (sender as SpectrumSwitch).IsOn;
            ReloadColorValueChangedEvent?.Invoke(sender, value);
        }
    }
}
