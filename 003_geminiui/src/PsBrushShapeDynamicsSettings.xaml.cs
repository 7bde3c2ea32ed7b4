namespace gemini_ui
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.UI.Dispatching;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Automation;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Input;
    using gemini_uwp_bridge;
    using UIAnimation = Microsoft.UI.Xaml.Media.Animation;

    /// <summary>
    /// Controls PS specific shape dynamics settings.
    /// </summary>
    public sealed partial class PsBrushShapeDynamicsSettings : StackPanel
    {
        /// <summary>
        /// The minimum fade steps value.
        /// </summary>
        private const float kMinFadeStepsValue = 1f;

        /// <summary>
        /// The maximum fade steps value.
        /// </summary>
        private const float kMaxFadeStepsValue = 9999f;

        /// <summary>
        /// The fade steps control height.
        /// </summary>
        private double _fadeStepsControlHeight;

        /// <summary>
        /// Index for selected angle control dropdown.
        /// </summary>
        private int _angleControlDropdownSelectedIndex;

        /// <summary>
        /// Index for selected size control dropdown.
        /// </summary>
        private int _sizeControlDropdownSelectedIndex;

        /// <summary>
        /// The placementTarget of NumericKeypadPopup.
        /// </summary>
        private FrameworkElement _currentNumericKeypadPopupPlacementTarget;

        /// <summary>
        /// The bridge container.
        /// </summary>
        private BridgeContainer _bridgeContainer;

        /// <summary>
        /// Initializes a new instance of the <see cref="PsBrushShapeDynamicsSettings" /> class.
        /// </summary>
        /// <param name="bridgeContainer">Bridge container instance.</param>
        public PsBrushShapeDynamicsSettings(BridgeContainer bridgeContainer)
        {
            InitializeComponent();
            this._bridgeContainer = bridgeContainer;
            this._fadeStepsControlHeight = (double)this.Resources["FadeControlHeight"];
            this.Loaded += this.PsBrushShapeDynamicsSettingsLoaded;
            this.Unloaded += this.PsBrushShapeDynamicsSettingsUnloaded;
        }

        /// <summary>
        /// Handles slider value changed.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="value">The slider value.</param>
        public event BrushControlSliderValueChangedHandler PsBrushShapeDynamicsSliderValueChangedEvent;

        /// <summary>
        /// Handles slider capture lost.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="value">The slider value.</param>
        /// <param name="brushControlSliderType">The <see cref="BrushControlSliderType"/>.</param>
        public event BrushControlSliderCaptureLostHandler PsBrushShapeDynamicsSliderCaptureLostEvent;

        /// <summary>
        /// Handles control drop down changed.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// /// <param name="parameterName">Brush control parameter type.</param>
        /// <param name="selectedIdx">Selected index of drop down.</param>
        public event PsBrushShapeDynamicsDropdownChangedHandler PsBrushShapeDynamicsDropdownChangedEvent;

        /// <summary>
        /// Handles control drop down changed.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="opacityOption">Opacity option.</param>
        public event PsBrushShapeDynamicsRealTiltOpacityOptionChangedHandler PsBrushShapeDynamicsRealTiltOpacityOptionChangedEvent;

        /// <summary>
        /// Handles flip axis SpectrumCheckbox value changed.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="isOn">Flag for is on or off.</param>
        /// <param name="isXAxis">Flag for is X axis or not.</param>
        public event PsBrurhShapeDynamicsFlipAxisSwitchChangedHandler PsBrurhShapeDynamicsFlipAxisSwitchChangedEvent;

        /// <summary>
        /// Handles local fade steps value changed.
        /// </summary>
        /// <param name="parameterName">Brush control type.</param>
        /// /// /// <param name="value">New fade steps value.</param>
        public event PsBrushShapeDynamicsFadeStepsValueChangedHandler PsBrushShapeDynamicsFadeStepsValueChangedEvent;

        /// <summary>
        /// Handles notify BrushSettings TextField popup controls to returns original value.
        /// </summary>
        public event DismissBrushSettingsTextFieldPopupHandler DismissBrushSettingsTextFieldPopupEvent;

        /// <summary>
        /// Handles BrushSettings TextField tap event from Local Brush panel.
        /// </summary>
        /// <param name="placementTarget">The receiver TextField control.</param>
        /// <param name="value1">valueX.</param>
        /// /// <param name="value2">valueY.</param>
        /// <param name="value3">Ratio lock, if true.</param>
        /// <param name="changeHandler">Handler for the value change event.</param>
        public event BrushSettingsTextFieldTapHandler BrushSettingsTextFieldTappedEvent;

        /// <summary>
        /// Sets up drop down for control type.
        /// </summary>
        /// <param name="parameterName">Brush control type.</param>
        /// <param name="controlLabel">Control label.</param>
        /// <param name="dropdownItemsName">Dropdown items name.</param>
        /// <param name="selectedItemIndex">Selected item index.</param>
        /// <param name="fadeStepsLabel">Fade steps label.</param>
        /// <param name="fadeStepsValue">Fade steps value.</param>
        public void SetUpControlDropdownForType(
            BrushControlParameterName parameterName,
            string controlLabel,
            IList<string> dropdownItemsName,
            int selectedItemIndex,
            string fadeStepsLabel,
            float fadeStepsValue)
        {
            // Only the size and angle parameters are handled; any other parameter name is ignored
            // and leaves the panel unchanged.
            switch (parameterName)
            {
                case BrushControlParameterName.Size:
                    this._sizeFadeTextBlock.Text = fadeStepsLabel;
                    // The value is shown through the current culture's default float formatting.
                    // The tap handlers later read this text back with double.Parse, so it has to
                    // stay parseable.
                    this._sizeFadeTextValue.Text = string.Format("{0}", fadeStepsValue);

                    // The fade entry sits one slot later when the selected brush supports real
                    // tilt. With real tilt the size dropdown shows fade steps at index 3, and
                    // without it at index 2.
                    bool showRealTilt = this._bridgeContainer.ToolsBridge(bridge => bridge.HasRealTiltForSelectedBrush());
                    // Keep this rule in step with UpdateControlDropdownForType and
                    // DropdownSelectionChanged, which work out the same index on their own. If
                    // they drift apart, the fade row shows under the wrong dropdown entry.
                    int sizeControlFadeIndex = showRealTilt ? 3 : 2;
                    this._sizeControlFadeStepsControl.Visibility = selectedItemIndex == sizeControlFadeIndex ? Visibility.Visible : Visibility.Collapsed;
                    this._sizeControlDropdown.DropdownHeader = controlLabel;
                    // Items are appended to the dropdown and never cleared here, so calling setup
                    // twice on the same dropdown adds the list again.
                    this.SetUpControlDropdownItems(this._sizeControlDropdown, dropdownItemsName, selectedItemIndex);
                    // The cached index is recorded only after the items exist, so it matches what
                    // the dropdown now shows.
                    this._sizeControlDropdownSelectedIndex = selectedItemIndex;
                    break;
                case BrushControlParameterName.Angle:
                    this._angleFadeTextBlock.Text = fadeStepsLabel;
                    this._angleFadeTextValue.Text = string.Format("{0}", fadeStepsValue);
                    // The angle dropdown has no real-tilt slot, so its fade entry is always at
                    // index 2.
                    this._angleControlFadeStepsControl.Visibility = selectedItemIndex == 2 ? Visibility.Visible : Visibility.Collapsed;
                    this._angleControlDropdown.DropdownHeader = controlLabel;
                    this.SetUpControlDropdownItems(this._angleControlDropdown, dropdownItemsName, selectedItemIndex);
                    this._angleControlDropdownSelectedIndex = selectedItemIndex;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets up value for slider type.
        /// </summary>
        /// <param name="sliderType">Slider type.</param>
        /// <param name="currValue">Current slider value.</param>
        /// <param name="label">Slider label.</param>
        public void SetUpSliderValueForType(BrushControlSliderType sliderType, double currValue, string label)
        {
            // Each slider is matched by comparing against the SliderType set in the XAML. A type
            // that matches none of the three sliders is ignored, and that includes the two
            // real-tilt sliders.
            if (sliderType == this._angleJitterSlider.SliderType)
            {
                this._angleJitterSlider.CurrValue = currValue;
                this._angleJitterSlider.Label = label;
            }
            else if (sliderType == this._sizeMinimumDiameterSlider.SliderType)
            {
                this._sizeMinimumDiameterSlider.CurrValue = currValue;
                this._sizeMinimumDiameterSlider.Label = label;
            }
            else if (sliderType == this._sizeJitterSlider.SliderType)
            {
                this._sizeJitterSlider.CurrValue = currValue;
                this._sizeJitterSlider.Label = label;
            }
        }

        /// <summary>
        /// Sets up RealTilt controls.
        /// </summary>
        /// <param name="sizeControlSelectedIndex">Selected index for Size control.</param>
        /// <param name="realTiltSizeMultiplier">RealTilt size multiplier</param>
        /// <param name="opacityOptionSelectedIndex">Selected index for opacityOption</param>
        /// <param name="realTiltShadow">RealTilt shadow</param>
        public void SetUpRealTiltControls(int sizeControlSelectedIndex, double realTiltSizeMultiplier, int opacityOptionSelectedIndex, double realTiltShadow)
        {
            bool showRealTilt = this._bridgeContainer.ToolsBridge(bridge => bridge.HasRealTiltForSelectedBrush());
            // The real-tilt block appears only when all three conditions hold: the brush supports
            // real tilt, the developer setting is on, and size control is at index 2. With real
            // tilt present, index 2 is the real-tilt entry and index 3 is fade.
            Visibility visibility = (showRealTilt && DevSettingsBridge.psBrushRealTiltControls() && sizeControlSelectedIndex == 2) ? Visibility.Visible : Visibility.Collapsed;
            this._realTiltControls.Visibility = visibility;

            // These labels are fixed, so their positions are the opacity option indices sent out
            // by PsBrushShapeDynamicsRealTiltOpacityOptionChangedEvent.
            List<string> opacityOptionsArray = new List<string> { "No op", "Center", "Fixed Center", "Center Angle" };
            // The real-tilt slider values are set even while the block is collapsed, so they are
            // already current when it becomes visible.
            this._realTiltSizeMultiplierSlider.CurrValue = realTiltSizeMultiplier;
            this._realTiltShadowSlider.CurrValue = realTiltShadow;
            // If opacityOptionSelectedIndex falls outside 0 to 3, the items are still added but no
            // selection is set.
            this.SetUpControlDropdownItems(this._realTiltOpacityOptionDropdown, opacityOptionsArray, opacityOptionSelectedIndex);
        }

        /// <summary>
        /// Sets up flipX & flipY jitter.
        /// </summary>
        /// <param name="flipXJitterLabel">Flip axis X label.</param>
        /// <param name="flipXJitterEnabled">Enabled/Disabled flip X jitter.</param>
        /// <param name="flipYJitterLabel">Flip axis Y label.</param>
        /// <param name="flipYJitterEnabled">Enabled/Disabled flip Y jitter.</param>
        public void SetUpFlipAxisJitter(
            string flipXJitterLabel,
            bool flipXJitterEnabled,
            string flipYJitterLabel,
            bool flipYJitterEnabled)
        {
            // Setting IsChecked here raises Checked or Unchecked once Loaded has attached the
            // handlers. That re-reports the flip state to listeners even though the change came
            // from setup.
            this._flipXJitter.Content = flipXJitterLabel;
            this._flipXJitter.IsChecked = flipXJitterEnabled;
            // The label is also set as the automation name, because the checkbox content alone is
            // not guaranteed to be what screen readers announce.
            AutomationProperties.SetName(this._flipXJitter, flipXJitterLabel);

            this._flipYJitter.Content = flipYJitterLabel;
            this._flipYJitter.IsChecked = flipYJitterEnabled;
            AutomationProperties.SetName(this._flipYJitter, flipYJitterLabel);
        }

        /// <summary>
        /// Updates dropdown for control type.
        /// </summary>
        /// <param name="parameterName">Brush control type.</param>
        /// <param name="selectedItemIndex">Selected item index.</param>
        /// <param name="fadeStepsValue">Fade steps value.</param>
        public void UpdateControlDropdownForType(
            BrushControlParameterName parameterName,
            int selectedItemIndex,
            float fadeStepsValue)
        {
            switch (parameterName)
            {
                case BrushControlParameterName.Size:
                    // Unlike setup, this changes only the value, the visibility and the selection.
                    // Labels and items are left as they are.
                    this._sizeFadeTextValue.Text = string.Format("{0}", fadeStepsValue);
                    bool showRealTilt = this._bridgeContainer.ToolsBridge(bridge => bridge.HasRealTiltForSelectedBrush());
                    int sizeControlFadeIndex = showRealTilt ? 3 : 2;
                    // The visibility is switched at once, with no animation; only changes made by
                    // the user animate.
                    this._sizeControlFadeStepsControl.Visibility = selectedItemIndex == sizeControlFadeIndex ? Visibility.Visible : Visibility.Collapsed;
                    // Changing the selection here can fire DropdownSelectionChanged. That handler
                    // sends the change back out through PsBrushShapeDynamicsDropdownChangedEvent.
                    this._sizeControlDropdown.DropdownSelectedIndex = selectedItemIndex;
                    break;

                case BrushControlParameterName.Angle:
                    this._angleFadeTextValue.Text = string.Format("{0}", fadeStepsValue);
                    this._angleControlFadeStepsControl.Visibility = selectedItemIndex == 2 ? Visibility.Visible : Visibility.Collapsed;
                    this._angleControlDropdown.DropdownSelectedIndex = selectedItemIndex;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Updates flipX & Y jitter.
        /// </summary>
        /// <param name="flipXJitterEnabled">Enabled/Disabled flip X jitter.</param>
        /// <param name="flipYJitterEnabled">Enabled/Disabled flip Y jitter.</param>
        public void UpdateFlipAxisJitter(
            bool flipXJitterEnabled,
            bool flipYJitterEnabled)
        {
            // This raises the flip events whenever the value actually changes, the same as in
            // setup.
            this._flipXJitter.IsChecked = flipXJitterEnabled;
            this._flipYJitter.IsChecked = flipYJitterEnabled;
        }

        /// <summary>
        /// Updates value for slider type.
        /// </summary>
        /// <param name="sliderType">Slider type.</param>
        /// <param name="value">New value.</param>
        public void UpdateSliderValueForType(BrushControlSliderType sliderType, double value)
        {
            if (sliderType == this._angleJitterSlider.SliderType)
            {
                // Unlike SetUpSliderValueForType, this goes through SetSliderValue and leaves the
                // label unchanged.
                this._angleJitterSlider.SetSliderValue(value);
            }
            else if (sliderType == this._sizeMinimumDiameterSlider.SliderType)
            {
                this._sizeMinimumDiameterSlider.SetSliderValue(value);
            }
            else if (sliderType == this._sizeJitterSlider.SliderType)
            {
                this._sizeJitterSlider.SetSliderValue(value);
            }
        }

        /// <summary>
        /// Sets up control dropdown items.
        /// </summary>
        /// <param name="geminiDropdown">The gemini dropdown control.</param>
        /// <param name="dropdownItemsName">The dropdown items name.</param>
        /// <param name="selectedIndex">The selected index.</param>
        private void SetUpControlDropdownItems(
            GeminiDropdown geminiDropdown, IList<string> dropdownItemsName, int selectedIndex)
        {
            // A null list adds nothing and leaves the selection untouched. An empty list behaves
            // the same way.
            if (dropdownItemsName != null)
            {
                for (int i = 0; i < dropdownItemsName.Count; i++)
                {
                    geminiDropdown.AddItem(dropdownItemsName[i].ToString());
                    // The selection is applied while the items are being added, once the selected
                    // item exists. An index at or beyond Count is never applied.
                    if (i == selectedIndex)
                    {
                        geminiDropdown.DropdownSelectedIndex = selectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Handles PsBrushShapeDynamicsSettings loaded event.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        private void PsBrushShapeDynamicsSettingsLoaded(
            object sender, RoutedEventArgs e)
        {
            // Handlers are attached on Loaded and removed on Unloaded, each pair matching exactly.
            // This keeps the child controls from holding this panel through its handlers while it
            // is off the visual tree.
            this._sizeJitterSlider.BrushControlSliderValueChangedEvent += this.SliderValueChangedEvent;
            this._angleJitterSlider.BrushControlSliderValueChangedEvent += this.SliderValueChangedEvent;
            this._sizeMinimumDiameterSlider.BrushControlSliderValueChangedEvent += this.SliderValueChangedEvent;
            this._realTiltSizeMultiplierSlider.BrushControlSliderValueChangedEvent += this.SliderValueChangedEvent;
            this._realTiltShadowSlider.BrushControlSliderValueChangedEvent += this.SliderValueChangedEvent;
            this._sizeJitterSlider.BrushControlSliderCaptureLostEvent += this.SliderCaptureLostEvent;
            this._angleJitterSlider.BrushControlSliderCaptureLostEvent += this.SliderCaptureLostEvent;
            this._sizeMinimumDiameterSlider.BrushControlSliderCaptureLostEvent += this.SliderCaptureLostEvent;
            this._realTiltSizeMultiplierSlider.BrushControlSliderCaptureLostEvent += this.SliderCaptureLostEvent;
            this._realTiltShadowSlider.BrushControlSliderCaptureLostEvent += this.SliderCaptureLostEvent;

            this._sizeControlDropdown.GeminiDropdownSelectedIndexChangedEvent += this.DropdownSelectionChanged;
            this._sizeControlDropdown.GeminiDropdownPopupOpenedEvent += this.DropdownOpenedEvent;
            this._sizeControlDropdown.GeminiDropdownPopupClosedEvent += this.DropdownClosedEvent;

            this._realTiltOpacityOptionDropdown.GeminiDropdownSelectedIndexChangedEvent += this.DropdownSelectionChanged;
            this._realTiltOpacityOptionDropdown.GeminiDropdownPopupOpenedEvent += this.DropdownOpenedEvent;
            this._realTiltOpacityOptionDropdown.GeminiDropdownPopupClosedEvent += this.DropdownClosedEvent;

            this._angleControlDropdown.GeminiDropdownSelectedIndexChangedEvent += this.DropdownSelectionChanged;
            this._angleControlDropdown.GeminiDropdownPopupOpenedEvent += this.DropdownOpenedEvent;
            this._angleControlDropdown.GeminiDropdownPopupClosedEvent += this.DropdownClosedEvent;

            this._flipXJitter.Checked += this.FlipXJitterStateChanged;
            this._flipXJitter.Unchecked += this.FlipXJitterStateChanged;
            this._flipYJitter.Checked += this.FlipYJitterStateChanged;
            this._flipYJitter.Unchecked += this.FlipYJitterStateChanged;

            this._sizeFadeTextValueContainer.Tapped += this.SizeFadeTextValueContainerTapped;
            this._angleFadeTextValueContainer.Tapped += this.AngleFadeTextValueContainerTapped;
        }

        /// <summary>
        /// Handles PsBrushShapeDynamicsSettings Unloaded event.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguments.</param>
        private void PsBrushShapeDynamicsSettingsUnloaded(object sender, RoutedEventArgs e)
        {
            // This must mirror the Loaded subscriptions one for one. Any handler left attached
            // would fire a second time after the panel is reloaded.
            this._sizeJitterSlider.BrushControlSliderValueChangedEvent -= this.SliderValueChangedEvent;
            this._angleJitterSlider.BrushControlSliderValueChangedEvent -= this.SliderValueChangedEvent;
            this._sizeMinimumDiameterSlider.BrushControlSliderValueChangedEvent -= this.SliderValueChangedEvent;
            this._realTiltSizeMultiplierSlider.BrushControlSliderValueChangedEvent -= this.SliderValueChangedEvent;
            this._realTiltShadowSlider.BrushControlSliderValueChangedEvent -= this.SliderValueChangedEvent;
            this._sizeJitterSlider.BrushControlSliderCaptureLostEvent -= this.SliderCaptureLostEvent;
            this._angleJitterSlider.BrushControlSliderCaptureLostEvent -= this.SliderCaptureLostEvent;
            this._sizeMinimumDiameterSlider.BrushControlSliderCaptureLostEvent -= this.SliderCaptureLostEvent;
            this._realTiltSizeMultiplierSlider.BrushControlSliderCaptureLostEvent -= this.SliderCaptureLostEvent;
            this._realTiltShadowSlider.BrushControlSliderCaptureLostEvent -= this.SliderCaptureLostEvent;

            this._sizeControlDropdown.GeminiDropdownSelectedIndexChangedEvent -= this.DropdownSelectionChanged;
            this._sizeControlDropdown.GeminiDropdownPopupOpenedEvent -= this.DropdownOpenedEvent;
            this._sizeControlDropdown.GeminiDropdownPopupClosedEvent -= this.DropdownClosedEvent;

            this._realTiltOpacityOptionDropdown.GeminiDropdownSelectedIndexChangedEvent -= this.DropdownSelectionChanged;
            this._realTiltOpacityOptionDropdown.GeminiDropdownPopupOpenedEvent -= this.DropdownOpenedEvent;
            this._realTiltOpacityOptionDropdown.GeminiDropdownPopupClosedEvent -= this.DropdownClosedEvent;

            this._angleControlDropdown.GeminiDropdownSelectedIndexChangedEvent -= this.DropdownSelectionChanged;
            this._angleControlDropdown.GeminiDropdownPopupOpenedEvent -= this.DropdownOpenedEvent;
            this._angleControlDropdown.GeminiDropdownPopupClosedEvent -= this.DropdownClosedEvent;

            this._flipXJitter.Checked -= this.FlipXJitterStateChanged;
            this._flipXJitter.Unchecked -= this.FlipXJitterStateChanged;
            this._flipYJitter.Checked -= this.FlipYJitterStateChanged;
            this._flipYJitter.Unchecked -= this.FlipYJitterStateChanged;

            this._sizeFadeTextValueContainer.Tapped -= this.SizeFadeTextValueContainerTapped;
            this._angleFadeTextValueContainer.Tapped -= this.AngleFadeTextValueContainerTapped;
        }

        /// <summary>
        /// Handles slider value changed event.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="value">The new value.</param>
        private void SliderValueChangedEvent(
            object sender, float value)
        {
            // Slider changes are forwarded unchanged, with the original slider as sender, so
            // listeners can tell which slider moved.
            this.PsBrushShapeDynamicsSliderValueChangedEvent?.Invoke(sender, value);
        }

        /// <summary>
        /// Handles slider capture lost event.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="value">The new value.</param>
        /// <param name="brushControlSliderType">The <see cref="BrushControlSliderType"/>.</param>
        private void SliderCaptureLostEvent(
            object sender, float value, BrushControlSliderType brushControlSliderType)
        {
            this.PsBrushShapeDynamicsSliderCaptureLostEvent?.Invoke(sender, value, brushControlSliderType);
        }

        /// <summary>
        /// Handles flip X jitter state changed.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguements.</param>
        private void FlipXJitterStateChanged(object sender, RoutedEventArgs e)
        {
            // The event's second argument says which axis changed: true means X. A null IsChecked,
            // the indeterminate state, is reported as false.
            PsBrurhShapeDynamicsFlipAxisSwitchChangedEvent?.Invoke(this._flipXJitter.IsChecked.GetValueOrDefault(), true);
        }

        /// <summary>
        /// Handles flip Y jitter state changed.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arguements.</param>
        private void FlipYJitterStateChanged(object sender, RoutedEventArgs e)
        {
            PsBrurhShapeDynamicsFlipAxisSwitchChangedEvent?.Invoke(this._flipYJitter.IsChecked.GetValueOrDefault(), false);
        }

        /// <summary>
        /// Handles selection change event that invokes listener.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="arges">Selection changed event arguments.</param>
        private void DropdownSelectionChanged(System.Object sender, SelectionChangedEventArgs arges)
        {
            // Return early if the change from parameter value update.
            if ((sender as GeminiDropdown).DropdownSelectedIndex == -1)
            {
                // An index of -1 means the dropdown has no selection, which happens while items
                // are being rebuilt. Returning here keeps that from being reported as a choice the
                // user made.
                return;
            }

            if ((sender as GeminiDropdown) == this._sizeControlDropdown)
            {
                // Listeners are notified before any animation starts, so the new choice is applied
                // even if the panel never finishes animating.
                PsBrushShapeDynamicsDropdownChangedEvent?.Invoke(
                    BrushControlParameterName.Size,
                    this._sizeControlDropdown.DropdownSelectedIndex);
                this._sizeControlDropdownSelectedIndex = this._sizeControlDropdown.DropdownSelectedIndex;

                bool showRealTilt = this._bridgeContainer.ToolsBridge(bridge => bridge.HasRealTiltForSelectedBrush());
                // This is null when the brush has no real tilt, so there is no real-tilt entry and
                // the real-tilt block is never touched.
                int? realTiltIndex = showRealTilt ? 2 : null;
                int sizeControlFadeIndex = showRealTilt ? 3 : 2;

                // The Visibility checks make each animation run only on a real change. Picking the
                // same kind of entry again does not replay it.
                if (this._sizeControlDropdown.DropdownSelectedIndex == sizeControlFadeIndex &&
                    this._sizeControlFadeStepsControl.Visibility != Visibility.Visible)
                {
                    this._sizeControlFadeStepsControl.Visibility = Visibility.Visible;
                    // Height grows from 0 to the FadeControlHeight resource, which is 40.
                    this._sizeControlFadeStepsControl.AnimateDoubleProperty("MaxHeight", 0, this._fadeStepsControlHeight).Begin();
                }
                else if (this._sizeControlDropdown.DropdownSelectedIndex != sizeControlFadeIndex &&
                    this._sizeControlFadeStepsControl.Visibility != Visibility.Collapsed)
                {
                    // MaxHeight is pinned to the current height first so the collapse has a finite
                    // starting point. The block is marked Collapsed only after the animation
                    // completes, so it stays visible while shrinking.
                    this._sizeControlFadeStepsControl.MaxHeight = this._sizeControlFadeStepsControl.ActualHeight;
                    var animation = this._sizeControlFadeStepsControl.AnimateDoubleProperty("MaxHeight", this._fadeStepsControlHeight, 0);
                    animation.Completed += (object s, object e) =>
                    {
                        this._sizeControlFadeStepsControl.Visibility = Visibility.Collapsed;
                    };
                    animation.Begin();
                }

                // The developer setting gates only the animation. Listeners have already been told
                // about the selection.
                if (realTiltIndex != null && DevSettingsBridge.psBrushRealTiltControls())
                {
                    if (this._sizeControlDropdown.DropdownSelectedIndex == realTiltIndex && this._realTiltControls.Visibility != Visibility.Visible)
                    {
                        this._realTiltControls.Visibility = Visibility.Visible;
                        // The real-tilt block animates to a fixed MaxHeight of 200, not its
                        // measured height. Content taller than 200 is clipped after expanding.
                        this._realTiltControls.AnimateDoubleProperty("MaxHeight", 0, 200).Begin();
                    }
                    else if (this._sizeControlDropdown.DropdownSelectedIndex != realTiltIndex && this._realTiltControls.Visibility != Visibility.Collapsed)
                    {
                        var animation = this._realTiltControls.AnimateDoubleProperty("MaxHeight", 200, 0);
                        animation.Completed += (object s, object e) =>
                        {
                            this._realTiltControls.Visibility = Visibility.Collapsed;
                        };
                        animation.Begin();
                    }
                }
            }
            else if ((sender as GeminiDropdown) == this._angleControlDropdown)
            {
                PsBrushShapeDynamicsDropdownChangedEvent?.Invoke(
                    BrushControlParameterName.Angle,
                    this._angleControlDropdown.DropdownSelectedIndex);
                this._angleControlDropdownSelectedIndex = this._angleControlDropdown.DropdownSelectedIndex;

                // The angle branch skips the visibility checks. Every non-fade selection runs the
                // collapse animation again, even when the row is already collapsed.
                if (this._angleControlDropdown.DropdownSelectedIndex == 2)
                {
                    this._angleControlFadeStepsControl.Visibility = Visibility.Visible;
                    this._angleControlFadeStepsControl.AnimateDoubleProperty("MaxHeight", 0, this._fadeStepsControlHeight).Begin();
                }
                else
                {
                    var animation = this._angleControlFadeStepsControl.AnimateDoubleProperty("MaxHeight", this._fadeStepsControlHeight, 0);
                    animation.Completed += (object s, object e) =>
                    {
                        this._angleControlFadeStepsControl.Visibility = Visibility.Collapsed;
                    };
                    animation.Begin();
                }
            }
            else if ((sender as GeminiDropdown) == this._realTiltOpacityOptionDropdown)
            {
                // The raw index is forwarded; it lines up with the label order set in
                // SetUpRealTiltControls.
                PsBrushShapeDynamicsRealTiltOpacityOptionChangedEvent?.Invoke(this._realTiltOpacityOptionDropdown.DropdownSelectedIndex);
            }
        }

        /// <summary>
        /// Handle dropdown open event, notify brush settings view.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void DropdownOpenedEvent(System.Object sender, System.Object e)
        {
            // Scrolling of the options view is turned off while a dropdown popup is open and
            // turned back on when it closes. Each open therefore needs its close, or scrolling
            // stays disabled.
            ViewNotifications.Notify("BRUSH_CONTROL_OPTIONS_VIEW_SCROLL_VISIBILITY_NOTIFICATION", false);

            // Make sure to notify the BrushSettingsView to reset TextValueField popup control
            DismissBrushSettingsTextFieldPopupEvent?.Invoke();
        }

        /// <summary>
        /// Handle dropdown close event, notify brush settings view.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void DropdownClosedEvent(System.Object sender, System.Object e)
        {
            ViewNotifications.Notify("BRUSH_CONTROL_OPTIONS_VIEW_SCROLL_VISIBILITY_NOTIFICATION", true);
        }

        /// <summary>
        /// Handle SizeFadeScreen tapped event.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Tapped routed event arguments.</param>
        private void SizeFadeTextValueContainerTapped(Object sender, TappedRoutedEventArgs e)
        {
            // The tapped container is remembered because both fade fields share one keypad
            // callback. The callback uses it to decide which parameter the entered value belongs
            // to.
            _currentNumericKeypadPopupPlacementTarget = (FrameworkElement)sender;
            // The keypad opens on the value currently displayed and is limited to 1 to 9999 fade
            // steps.
            this.BrushSettingsTextFieldTappedEvent?.Invoke(
                _currentNumericKeypadPopupPlacementTarget,
                double.Parse(this._sizeFadeTextValue.Text),
                (double)kMinFadeStepsValue,
                (double)kMaxFadeStepsValue,
                this.OnFadeStepsNumericKeypadValueChanged);
        }

        /// <summary>
        /// Handle AngleFadeScreen tapped event.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Tapped routed event arguments.</param>
        private void AngleFadeTextValueContainerTapped(Object sender, TappedRoutedEventArgs e)
        {
            _currentNumericKeypadPopupPlacementTarget = (FrameworkElement)sender;
            this.BrushSettingsTextFieldTappedEvent?.Invoke(
                _currentNumericKeypadPopupPlacementTarget,
                double.Parse(this._angleFadeTextValue.Text),
                (double)kMinFadeStepsValue,
                (double)kMaxFadeStepsValue,
                this.OnFadeStepsNumericKeypadValueChanged);
        }

        /// <summary>
        /// Handle FadeSteps Numeric Keypad value changed event.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="value">Numeric keypad value.</param>
        private void OnFadeStepsNumericKeypadValueChanged(NumericKeypadPopup sender, double value)
        {
            // The comparison is by reference against the two containers. If the target is anything
            // else, the value is dropped without notice.
            if (_currentNumericKeypadPopupPlacementTarget == _sizeFadeTextValueContainer)
            {
                // The value is shown in the same format the setup methods use, so a later tap
                // parses it the same way.
                this._sizeFadeTextValue.Text = string.Format("{0}", value);
                // The keypad value is a double but is narrowed to float, because fade steps are
                // passed as float everywhere else.
                this.PsBrushShapeDynamicsFadeStepsValueChangedEvent?.Invoke(BrushControlParameterName.Size, (float)value);
            }
            else if (_currentNumericKeypadPopupPlacementTarget == _angleFadeTextValueContainer)
            {
                this._angleFadeTextValue.Text = string.Format("{0}", value);
                this.PsBrushShapeDynamicsFadeStepsValueChangedEvent?.Invoke(BrushControlParameterName.Angle, (float)value);
            }
        }
    }
}
