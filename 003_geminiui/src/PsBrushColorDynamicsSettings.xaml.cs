/*
 * Hosts four brush sliders (hue, saturation and brightness jitter, plus purity) and a per-tip
 * color dynamics checkbox, and passes values both ways between them and an owner. The owner first
 * calls the SetUp methods to give each control its label, value and enabled state, then calls the
 * Update methods to refresh them later. Slider calls are routed by comparing the requested type
 * with each slider's SliderType. While the panel is loaded, changes made by the user on the child
 * controls are raised again as this panel's own events.
 */
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Adobe.SpectrumComponents.Controls;
using gemini_uwp_bridge;

namespace gemini_ui
{
    public sealed partial class PsBrushColorDynamicsSettings : StackPanel
    {
        /// <summary>
        /// Raised again from any of the four sliders. The sender is the child slider and this
        /// signature carries no slider type, so a listener must use the sender to tell the sliders
        /// apart.
        /// </summary>
        public event BrushControlSliderValueChangedHandler SliderValueChangedEvent;
        /// <summary>
        /// Unlike the value event, this one carries the slider type along with the final value.
        /// </summary>
        public event BrushControlSliderCaptureLostHandler SliderCaptureLostEvent;
        public delegate void PsBrushColorDynamicsPerTipColorDynamicsSwitchChangedHandler(bool selected);
        /// <summary>
        /// Raised with the checkbox's current state whenever it becomes checked or unchecked.
        /// </summary>
        public event PsBrushColorDynamicsPerTipColorDynamicsSwitchChangedHandler PsBrushColorDynamicsPerTipColorDynamicsSwitchChangedEvent;

        public PsBrushColorDynamicsSettings()
        {
            this.InitializeComponent();
            // Child subscriptions are made in Loaded and undone in Unloaded rather than here. Each
            // Loaded/Unloaded pair then adds and removes one handler per child event, so handlers
            // do not pile up across reloads.
            this.Loaded += PsBrushColorDynamicsSettingsLoaded;
            this.Unloaded += PsBrushColorDynamicsSettingsUnLoaded;
        }

        /// <summary>
        /// Checks the sliders in the order hue, saturation, brightness, purity; the first one whose
        /// SliderType matches wins. An unmatched type changes nothing. Only this path sets the
        /// label.
        /// </summary>
        public void SetUpSliderValueForType(BrushControlSliderType sliderType, double currValue, string label, bool enabled)
        {
            if (sliderType == _hueJitterSlider.SliderType)
            {
                _hueJitterSlider.CurrValue = currValue;
                _hueJitterSlider.Label = label;
                _hueJitterSlider.Enabled = enabled;
            }
            else if (sliderType == _saturationJitterSlider.SliderType)
            {
                _saturationJitterSlider.CurrValue = currValue;
                _saturationJitterSlider.Label = label;
                _saturationJitterSlider.Enabled = enabled;
            }
            else if (sliderType == _brightnessJitterSlider.SliderType)
            {
                _brightnessJitterSlider.CurrValue = currValue;
                _brightnessJitterSlider.Label = label;
                _brightnessJitterSlider.Enabled = enabled;
            }
            else if (sliderType == _puritySlider.SliderType)
            {
                _puritySlider.CurrValue = currValue;
                _puritySlider.Label = label;
                _puritySlider.Enabled = enabled;
            }
        }

        public void SetUpPerTipColorDynamics(string perTipColorDynamicsLabel, bool perTipColorDynamicsEnabled)
        {
            _perTipColorDynamicsLabel.Text = perTipColorDynamicsLabel;
            // Once the panel is loaded, a change of IsChecked here raises Checked or Unchecked,
            // and so also the switch-changed event. Before Loaded, no handler is attached yet.
            _perTipColorDynamicsCheckBox.IsChecked = perTipColorDynamicsEnabled;
        }

        /// <summary>
        /// Same routing as SetUpSliderValueForType, but it leaves the label as it is and goes
        /// through SetSliderValue and SetSliderEnabled instead of the properties.
        /// </summary>
        public void UpdateSliderValueForType(BrushControlSliderType sliderType, double value, bool enabled)
        {
            if (sliderType == _hueJitterSlider.SliderType)
            {
                _hueJitterSlider.SetSliderValue(value);
                _hueJitterSlider.SetSliderEnabled(enabled);
            }
            else if (sliderType == _saturationJitterSlider.SliderType)
            {
                _saturationJitterSlider.SetSliderValue(value);
                _saturationJitterSlider.SetSliderEnabled(enabled);
            }
            else if (sliderType == _brightnessJitterSlider.SliderType)
            {
                _brightnessJitterSlider.SetSliderValue(value);
                _brightnessJitterSlider.SetSliderEnabled(enabled);
            }
            else if (sliderType == _puritySlider.SliderType)
            {
                _puritySlider.SetSliderValue(value);
                _puritySlider.SetSliderEnabled(enabled);
            }
        }

        public void UpdatePerTipColorDynamics(bool perTipColorDynamics)
        {
            // As in SetUpPerTipColorDynamics, a real state change made after Loaded is also raised
            // outward.
            _perTipColorDynamicsCheckBox.IsChecked = perTipColorDynamics;
        }

        private void PsBrushColorDynamicsSettingsLoaded(object sender, RoutedEventArgs e)
        {
            // All four sliders share one forwarding handler.
            _hueJitterSlider.BrushControlSliderValueChangedEvent += SliderValueChangedEventHandler;
            _saturationJitterSlider.BrushControlSliderValueChangedEvent += SliderValueChangedEventHandler;
            _brightnessJitterSlider.BrushControlSliderValueChangedEvent += SliderValueChangedEventHandler;
            _puritySlider.BrushControlSliderValueChangedEvent += SliderValueChangedEventHandler;

            _hueJitterSlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEventHandler;
            _saturationJitterSlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEventHandler;
            _brightnessJitterSlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEventHandler;
            _puritySlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEventHandler;

            // Checked and Unchecked share one handler, which reads the current state rather than
            // relying on which event fired.
            _perTipColorDynamicsCheckBox.Checked += PerTipColorDynamicsStateChanged;
            _perTipColorDynamicsCheckBox.Unchecked += PerTipColorDynamicsStateChanged;
        }

        private void PsBrushColorDynamicsSettingsUnLoaded(object sender, RoutedEventArgs e)
        {
            // Must mirror Loaded exactly. A subscription left in place here would keep forwarding
            // from that child after unload, and would be added a second time on the next Loaded.
            _hueJitterSlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEventHandler;
            _saturationJitterSlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEventHandler;
            _brightnessJitterSlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEventHandler;
            _puritySlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEventHandler;

            _hueJitterSlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEventHandler;
            _saturationJitterSlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEventHandler;
            _brightnessJitterSlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEventHandler;
            _puritySlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEventHandler;

            _perTipColorDynamicsCheckBox.Checked -= PerTipColorDynamicsStateChanged;
            _perTipColorDynamicsCheckBox.Unchecked -= PerTipColorDynamicsStateChanged;
        }

        private void SliderValueChangedEventHandler(object sender, float value)
        {
            SliderValueChangedEvent?.Invoke(sender, value);
        }

        private void SliderCaptureLostEventHandler(object sender, float value, BrushControlSliderType sliderType)
        {
            SliderCaptureLostEvent?.Invoke(sender, value, sliderType);
        }

        private void PerTipColorDynamicsStateChanged(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool; the indeterminate null state is reported as false.
            PsBrushColorDynamicsPerTipColorDynamicsSwitchChangedEvent?.Invoke(_perTipColorDynamicsCheckBox.IsChecked ?? false);
        }
    }
}
