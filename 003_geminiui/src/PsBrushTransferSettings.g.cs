#pragma warning disable 1591

using Microsoft.UI.Xaml;
using gemini_uwp_bridge;

namespace gemini_ui
{
    public sealed partial class PsBrushTransferSettings : global::Microsoft.UI.Xaml.Controls.StackPanel, 
        global::Microsoft.UI.Xaml.Markup.IComponentConnector
    {
        private const float kMinFadeStepsValue = 1;
        private const float kMaxFadeStepsValue = 9999.0f;

        double _fadeStepsControlHeight;

        int _flowControlDropdownSelectedIndex;
        int _opacityControlDropdownSelectedIndex;

        FrameworkElement _currentNumericKeypadPopupPlacementTarget;
        BridgeContainer _bridgeContainer;
        
        public event BrushControlSliderValueChangedHandler PsBrushTransferSectionSliderValueChangedEvent;
        public event BrushControlSliderCaptureLostHandler PsBrushTransferSectionSliderCaptureLostEvent;
        public event PsBrushTransferSectionDropdownChangedHandler PsBrushTransferSectionDropdownChangedEvent;
        public event PsBrushTransferSectionFadeStepsValueChangedHandler PsBrushTransferSectionFadeStepsValueChangedEvent;
        public event DismissBrushSettingsTextFieldPopupHandler DismissBrushSettingsTextFieldPopupEvent;
        public event BrushSettingsTextFieldTapHandler BrushSettingsTextFieldTappedEvent;
        public PsBrushTransferSettings(BridgeContainer bridgeContainer)
        {
            this.InitializeComponent();

            _bridgeContainer = bridgeContainer;
            _fadeStepsControlHeight = (double)this.Resources["FadeControlHeight"];

            Loaded += PsBrushTransferSettingsLoaded;
            Unloaded += PsBrushTransferSettingsUnLoaded;
        }

        public void ShowOpacityItems(bool show)
        {
            Visibility visibility = show ? Visibility.Visible : Visibility.Collapsed;
            _opacitySlider.Visibility = visibility;
            _opacityControlDropdown.Visibility = visibility;
            _opacityControlFadeStepsControl.Visibility = visibility;
            _minimumOpacitySlider.Visibility = visibility;
            _opacityDivider.Visibility = visibility;
        }

        public void SetUpControlDropdownForType(BrushControlParameterName parameterName, string controlLabel, System.Collections.Generic.IList<string> dropdownItemsName, int selectedItemIndex, string fadeStepsLabel, float fadeStepsValue)
        {
            switch (parameterName)
            {
                case BrushControlParameterName.Flow:
                case BrushControlParameterName.FlowWithVpFadeStepsParameter:
                    {
                        _flowFadeTextBlock.Text = fadeStepsLabel;
                        _flowFadeTextValue.Text = string.Format("{0}", fadeStepsValue);

                        _flowControlFadeStepsControl.Visibility = selectedItemIndex == (int)BrushControlDropdownItem.Fade ? Visibility.Visible : Visibility.Collapsed;
                        _flowControlDropdown.DropdownHeader = controlLabel;
                        SetUpControlDropdownItems(_flowControlDropdown, dropdownItemsName, selectedItemIndex);
                        _flowControlDropdownSelectedIndex = selectedItemIndex;
                    }
                    break;
                case BrushControlParameterName.Opacity:
                    {
                        _opacityFadeTextBlock.Text = fadeStepsLabel;
                        _opacityFadeTextValue.Text = string.Format("{0}", fadeStepsValue);

                        _opacityControlFadeStepsControl.Visibility = selectedItemIndex == (int)BrushControlDropdownItem.Fade ? Visibility.Visible : Visibility.Collapsed;
                        _opacityControlDropdown.DropdownHeader = controlLabel;
                        SetUpControlDropdownItems(_opacityControlDropdown, dropdownItemsName, selectedItemIndex);
                        _opacityControlDropdownSelectedIndex = selectedItemIndex;
                    }
                    break;
            }
        }

        public void SetUpSliderValueForType(BrushControlSliderType sliderType, double currValue, string label)
        {
            if (sliderType == _opacitySlider.SliderType)
            {
                _opacitySlider.CurrValue = currValue;
                _opacitySlider.Label = label;
            }
            else if (sliderType == _minimumOpacitySlider.SliderType)
            {
                _minimumOpacitySlider.CurrValue = currValue;
                _minimumOpacitySlider.Label = label;
            }
            else if (sliderType == _flowSlider.SliderType)
            {
                _flowSlider.CurrValue = currValue;
                _flowSlider.Label = label;
            }
            else if (sliderType == _minimumFlowSlider.SliderType)
            {
                _minimumFlowSlider.CurrValue = currValue;
                _minimumFlowSlider.Label = label;
            }
        }

        public void UpdateControlDropdownForType(BrushControlParameterName parameterName, int selectedItemIndex, float fadeStepsValue)
        {
            switch (parameterName)
            {
                case BrushControlParameterName.Flow:
                case BrushControlParameterName.FlowWithVpFadeStepsParameter:
                    {
                        _flowFadeTextValue.Text = string.Format("{0}", fadeStepsValue);
                        _flowControlFadeStepsControl.Visibility = selectedItemIndex == (int)BrushControlDropdownItem.Fade ? Visibility.Visible : Visibility.Collapsed;
                        _flowControlDropdown.DropdownSelectedIndex = selectedItemIndex;
                    }
                    break;
                case BrushControlParameterName.Opacity:
                    {
                        _opacityFadeTextValue.Text = string.Format("{0}", fadeStepsValue);
                        _opacityControlFadeStepsControl.Visibility = selectedItemIndex == (int)BrushControlDropdownItem.Fade ? Visibility.Visible : Visibility.Collapsed;
                        _opacityControlDropdown.DropdownSelectedIndex = selectedItemIndex;
                    }
                    break;
            }
        }

        public void UpdateSliderValueForType(BrushControlSliderType sliderType, double value)
        {
            if (sliderType == _opacitySlider.SliderType)
            {
                _opacitySlider.SetSliderValue(value);
            }
            else if (sliderType == _minimumOpacitySlider.SliderType)
            {
                _minimumOpacitySlider.SetSliderValue(value);
            }
            else if (sliderType == _flowSlider.SliderType)
            {
                _flowSlider.SetSliderValue(value);
            }
            else if (sliderType == _minimumFlowSlider.SliderType)
            {
                _minimumFlowSlider.SetSliderValue(value);
            }
        }

        private void SetUpControlDropdownItems(GeminiDropdown geminiDropdown, System.Collections.Generic.IList<string> dropdownItemsName, int selectedIndex)
        {
            if (dropdownItemsName != null)
            {
                for (int i = 0; i < dropdownItemsName.Count; ++i)
                {
                    geminiDropdown.AddItem(dropdownItemsName[i].ToString());

                    if (i == selectedIndex)
                    {
                        geminiDropdown.DropdownSelectedIndex = selectedIndex;
                    }
                }
            }
        }            
        private void PsBrushTransferSettingsLoaded(object sender, RoutedEventArgs e)
        {
            _opacitySlider.BrushControlSliderValueChangedEvent += SliderValueChangedEvent;
            _minimumOpacitySlider.BrushControlSliderValueChangedEvent += SliderValueChangedEvent;
            _flowSlider.BrushControlSliderValueChangedEvent += SliderValueChangedEvent;
            _minimumFlowSlider.BrushControlSliderValueChangedEvent += SliderValueChangedEvent;

            _opacitySlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEvent;
            _minimumOpacitySlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEvent;
            _flowSlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEvent;
            _minimumFlowSlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEvent;

            _opacityControlDropdown.GeminiDropdownSelectedIndexChangedEvent += DropdownSelectionChanged;
            _opacityControlDropdown.GeminiDropdownPopupOpenedEvent += DropdownOpenedEvent;
            _opacityControlDropdown.GeminiDropdownPopupClosedEvent += DropdownClosedEvent;

            _flowControlDropdown.GeminiDropdownSelectedIndexChangedEvent += DropdownSelectionChanged;
            _flowControlDropdown.GeminiDropdownPopupOpenedEvent += DropdownOpenedEvent;
            _flowControlDropdown.GeminiDropdownPopupClosedEvent += DropdownClosedEvent;

            _opacityFadeTextValueContainer.Tapped += OpacityFadeTextValueContainerTapped;
            _flowFadeTextValueContainer.Tapped += FlowFadeTextValueContainerTapped;
        }

        private void PsBrushTransferSettingsUnLoaded(object sender, RoutedEventArgs e)
        {
            _opacitySlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEvent;
            _minimumOpacitySlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEvent;
            _flowSlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEvent;
            _minimumFlowSlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEvent;

            _opacitySlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEvent;
            _minimumOpacitySlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEvent;
            _flowSlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEvent;
            _minimumFlowSlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEvent;

            _opacityControlDropdown.GeminiDropdownSelectedIndexChangedEvent -= DropdownSelectionChanged;
            _opacityControlDropdown.GeminiDropdownPopupOpenedEvent -= DropdownOpenedEvent;
            _opacityControlDropdown.GeminiDropdownPopupClosedEvent -= DropdownClosedEvent;

            _flowControlDropdown.GeminiDropdownSelectedIndexChangedEvent -= DropdownSelectionChanged;
            _flowControlDropdown.GeminiDropdownPopupOpenedEvent -= DropdownOpenedEvent;
            _flowControlDropdown.GeminiDropdownPopupClosedEvent -= DropdownClosedEvent;

            _opacityFadeTextValueContainer.Tapped -= OpacityFadeTextValueContainerTapped;
            _flowFadeTextValueContainer.Tapped -= FlowFadeTextValueContainerTapped;
        }

        private void SliderValueChangedEvent(object sender, float value)
        {
            PsBrushTransferSectionSliderValueChangedEvent?.Invoke(sender, value);
        }

        private void SliderCaptureLostEvent(object sender, float value, BrushControlSliderType sliderType)
        {
            PsBrushTransferSectionSliderCaptureLostEvent?.Invoke(sender, value, sliderType);
        }

        private void DropdownSelectionChanged(object sender, Microsoft.UI.Xaml.Controls.SelectionChangedEventArgs arges)
        {
            //! Dropdown has a quirk where it's selectedIndex is set to -1 right in the beginning. 
            //! We shouldn't pass this erroneous value to anyone, so we ignore it.
            if ((sender as GeminiDropdown).DropdownSelectedIndex == -1)
            {
                return;
            }

            GeminiDropdown dropdown = sender as GeminiDropdown;

            if (dropdown == _flowControlDropdown)
            {
                if (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.Eraser)
                {
                    PsBrushTransferSectionDropdownChangedEvent?.Invoke(BrushControlParameterName.FlowWithVpFadeStepsParameter, _flowControlDropdown.DropdownSelectedIndex);
                }
                else
                {
                    PsBrushTransferSectionDropdownChangedEvent?.Invoke(BrushControlParameterName.Flow, _flowControlDropdown.DropdownSelectedIndex);
                }

                _flowControlDropdownSelectedIndex = _flowControlDropdown.DropdownSelectedIndex;

                if (_flowControlDropdown.DropdownSelectedIndex == (int)BrushControlDropdownItem.Fade
                    && _flowControlFadeStepsControl.Visibility != Visibility.Visible)
                {
                    _flowControlFadeStepsControl.Visibility = Visibility.Visible;
                    AnimationExtensions.AnimateDoubleProperty(_flowControlFadeStepsControl,
                        nameof(_flowControlFadeStepsControl.MaxHeight), 0.0, _fadeStepsControlHeight)
                        .Begin();
                }
                else if (_flowControlDropdown.DropdownSelectedIndex != (int)BrushControlDropdownItem.Fade
                    && _flowControlFadeStepsControl.Visibility != Visibility.Collapsed)
                {
                    _flowControlFadeStepsControl.MaxHeight = _flowControlFadeStepsControl.ActualHeight;
                    var storyboard = AnimationExtensions.AnimateDoubleProperty(_flowControlFadeStepsControl,
                        nameof(_flowControlFadeStepsControl.MaxHeight), _fadeStepsControlHeight, 0.0);
                    storyboard.Completed += (object s, object e) =>
                    {
                        _flowControlFadeStepsControl.Visibility = Visibility.Collapsed;
                    };
                    storyboard.Begin();
                }
            }
            else if (dropdown == _opacityControlDropdown)
            {
                PsBrushTransferSectionDropdownChangedEvent?.Invoke(BrushControlParameterName.Opacity, _opacityControlDropdown.DropdownSelectedIndex);
                _opacityControlDropdownSelectedIndex = _opacityControlDropdown.DropdownSelectedIndex;
                if (_opacityControlDropdown.DropdownSelectedIndex == (int)BrushControlDropdownItem.Fade)
                {
                    _opacityControlFadeStepsControl.Visibility = Visibility.Visible;
                    AnimationExtensions.AnimateDoubleProperty(_opacityControlFadeStepsControl,
                        nameof(_opacityControlFadeStepsControl.MaxHeight), 0.0, _fadeStepsControlHeight)
                        .Begin();
                }
                else
                {
                    var storyboard = AnimationExtensions.AnimateDoubleProperty(_opacityControlFadeStepsControl,
                        nameof(_opacityControlFadeStepsControl.MaxHeight), _fadeStepsControlHeight, 0.0);
                    storyboard.Completed += (object s, object e) =>
                    {
                        _opacityControlFadeStepsControl.Visibility = Visibility.Collapsed;
                    };
                    storyboard.Begin();
                }
            }
        }

        private void DropdownOpenedEvent(object sender, object e)
        {
            ViewNotifications.Notify("BRUSH_CONTROL_OPTIONS_VIEW_SCROLL_VISIBILITY_NOTIFICATION", false);
            DismissBrushSettingsTextFieldPopupEvent?.Invoke();
        }

        private void DropdownClosedEvent(object sender, object e)
        {
            ViewNotifications.Notify("BRUSH_CONTROL_OPTIONS_VIEW_SCROLL_VISIBILITY_NOTIFICATION", true);
        }

        private void OpacityFadeTextValueContainerTapped(object sender, global::Microsoft.UI.Xaml.Input.TappedRoutedEventArgs e)
        {
            _currentNumericKeypadPopupPlacementTarget = (FrameworkElement)sender;
            BrushSettingsTextFieldTappedEvent?.Invoke(_currentNumericKeypadPopupPlacementTarget, double.Parse(_opacityFadeTextValue.Text),
                                    kMinFadeStepsValue, kMaxFadeStepsValue, OnFadeStepsNumericKeypadValueChanged);
        }

        private void FlowFadeTextValueContainerTapped(object sender, global::Microsoft.UI.Xaml.Input.TappedRoutedEventArgs e)
        {
            _currentNumericKeypadPopupPlacementTarget = (FrameworkElement)sender;
            BrushSettingsTextFieldTappedEvent?.Invoke(_currentNumericKeypadPopupPlacementTarget, double.Parse(_flowFadeTextValue.Text),
                                    kMinFadeStepsValue, kMaxFadeStepsValue, OnFadeStepsNumericKeypadValueChanged);
        }

        private void OnFadeStepsNumericKeypadValueChanged(NumericKeypadPopup sender, double value)
        {
            if (_currentNumericKeypadPopupPlacementTarget == _opacityFadeTextValueContainer)
            {
                _opacityFadeTextValue.Text = string.Format("{0}", value);
                PsBrushTransferSectionFadeStepsValueChangedEvent?.Invoke(BrushControlParameterName.Opacity, (float)value);
            }
            else if (_currentNumericKeypadPopupPlacementTarget == _flowFadeTextValueContainer)
            {
                _flowFadeTextValue.Text = string.Format("{0}", value);

                if (_bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.Eraser)
                {
                    PsBrushTransferSectionFadeStepsValueChangedEvent?.Invoke(BrushControlParameterName.FlowWithVpFadeStepsParameter, (float)value);
                }
                else
                {
                    PsBrushTransferSectionFadeStepsValueChangedEvent?.Invoke(BrushControlParameterName.Flow, (float)value);
                }
            }
        }
    }
}
 
#pragma warning restore 1591
