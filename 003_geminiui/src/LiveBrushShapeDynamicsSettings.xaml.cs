/*
 * Settings panel for brush shape dynamics, holding a size jitter slider, an angle jitter slider,
 * an angle-control dropdown and a fade-steps value field. Callers push state in through the SetUp
 * and Update methods. User actions on the child controls come back out as this panel's own events,
 * wired on Loaded and unwired on Unloaded. Selecting dropdown index 2 reveals the fade-steps row
 * with a MaxHeight animation, and any other index collapses it. Tapping the fade-steps value
 * raises a request carrying the current value, the 1–9999 range and a callback, and that callback
 * writes the new value back and forwards it.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System.Collections.Generic;

namespace gemini_ui
{
    public sealed partial class LiveBrushShapeDynamicsSettings : StackPanel
    {
        /// <summary>
        /// Lower and upper bounds handed to BrushSettingsTextFieldTappedEvent subscribers with the
        /// current fade-steps value; nothing in this class clamps values against them.
        /// </summary>
        const float kMinFadeStepsValue = 1;
        const float kMaxFadeStepsValue = 9999;
        /// <summary>
        /// Holds the last angle dropdown index, whether it came from SetUpControlDropdownForType or
        /// from a user selection.
        /// </summary>
        int _angleControlDropdownSelectedIndex;
        /// <summary>
        /// Full height of the fade-steps row, used as the MaxHeight animation endpoint when the row
        /// expands or collapses.
        /// </summary>
        double _fadeStepsControlHeight;
        /// <summary>
        /// Element that opened the numeric keypad, so the keypad callback only applies its value
        /// when that element is the angle fade container.
        /// </summary>
        FrameworkElement _currentNumericKeypadPopupPlacementTarget;
        /// <summary>
        /// Visibility used whenever the fade-steps row should be shown.
        /// </summary>
        Visibility _angleControlVisibility;

        public event BrushControlSliderValueChangedHandler LiveBrushShapeDynamicsSliderValueChangedEvent;
        public event BrushControlSliderCaptureLostHandler LiveBrushShapeDynamicsSliderCaptureLostEvent;
        public event LiveBrushShapeDynamicsDropdownChangedHandler LiveBrushShapeDynamicsDropdownChangedEvent;
        public event LiveBrushShapeDynamicsAngleStepsValueChangedHandler LiveBrushShapeDynamicsAngleStepsValueChangedEvent;
        public event BrushSettingsTextFieldTapHandler BrushSettingsTextFieldTappedEvent;
        public event DismissBrushSettingsTextFieldPopupHandler DismissBrushSettingsTextFieldPopupEvent;

        #region Events
        public LiveBrushShapeDynamicsSettings() 
        { 
            InitializeComponent();

            // The explicit cast requires the FadeControlHeight resource to be a double.
            _fadeStepsControlHeight = (double)Resources["FadeControlHeight"];

            // Child handlers are attached on Loaded and detached on Unloaded, so moving the panel
            // in and out of the tree does not stack duplicate subscriptions.
            Loaded += LiveBrushShapeDynamicsSettingsLoaded;
            Unloaded += LiveBrushShapeDynamicsSettingsUnLoaded;
            
            // we need these here to make sure when switching across tool brushes these aren's reset back to initial states
            _angleControlVisibility = Visibility.Visible;

            _angleControlFadeStepsControl.Visibility = _angleControlVisibility;

            _angleControlDropdown.Visibility = _angleControlVisibility;
        }

        /// <summary>
        /// Only the slider whose SliderType matches is updated, and an unmatched type is ignored.
        /// </summary>
        public void SetUpSliderValueForType(BrushControlSliderType sliderType, double currValue, string label)
        {
            if (sliderType == _sizeJitterSlider.SliderType)
            {
                _sizeJitterSlider.CurrValue = currValue;
                _sizeJitterSlider.Label = label;
            }
            else if (sliderType == _angleJitterSlider.SliderType)
            {
                _angleJitterSlider.CurrValue = currValue;
                _angleJitterSlider.Label = label;
            }
        }

        /// <summary>
        /// Only the Angle parameter is handled, and any other parameter name leaves the panel
        /// unchanged.
        /// </summary>
        public void SetUpControlDropdownForType(BrushControlParameterName parameterName, string controlLabel, IList<string> dropdownItemsName, int selectedItemIndex, string fadeStepsLabel, float fadeStepsValue)
        {
            if (parameterName == BrushControlParameterName.Angle)
            {
                // set up the fade label and values
                _angleFadeTextBlock.Text = fadeStepsLabel;

                // The value is formatted with the current culture, for example 12.5 becomes
                // "12.5", and AngleFadeTextValueContainerTapped parses this text back with
                // double.Parse.
                _angleFadeTextValue.Text = string.Format("{0}", fadeStepsValue);

                // Index 2 shows the fade row, and index 0 or 1 collapses it immediately, without
                // the animation used for user selections.
                _angleControlFadeStepsControl.Visibility = selectedItemIndex == 2 ? _angleControlVisibility : Visibility.Collapsed;

                _angleControlDropdown.DropdownHeader = controlLabel;

                SetUpControlDropdownItems(_angleControlDropdown, dropdownItemsName, selectedItemIndex);

                _angleControlDropdownSelectedIndex = selectedItemIndex;
            }
        }

        /// <summary>
        /// Unlike SetUpControlDropdownForType, this changes neither labels nor dropdown items, only
        /// the value, the row visibility and the selected index.
        /// </summary>
        public void UpdateControlDropdownForType(BrushControlParameterName parameterName, int selectedItemIndex, float fadeStepsValue)
        {
            if (parameterName == BrushControlParameterName.Angle)
            {
                _angleFadeTextValue.Text = string.Format("{0}", fadeStepsValue);

                _angleControlFadeStepsControl.Visibility = selectedItemIndex == 2 ? Visibility.Visible : Visibility.Collapsed;

                _angleControlDropdown.DropdownSelectedIndex = selectedItemIndex;
            }
        }

        /// <summary>
        /// A null list leaves the dropdown untouched. The selection is set only when selectedIndex
        /// falls inside the list, so index 5 with three items selects nothing.
        /// </summary>
        void SetUpControlDropdownItems(GeminiDropdown geminiDropdown, IList<string> dropdownItemsName, int selectedIndex)
        {
            if (dropdownItemsName != null)
            {
                // populate the control dropdown items
                for (int index = 0; index < dropdownItemsName.Count; ++index)
                {
                    geminiDropdown.AddItem(dropdownItemsName[index].ToString());

                    if (index == selectedIndex)
                    {
                        geminiDropdown.DropdownSelectedIndex = selectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike SetUpSliderValueForType, this goes through SetSliderValue and leaves the label as
        /// it is.
        /// </summary>
        public void UpdateSliderValueForType(BrushControlSliderType sliderType, double value)
        {
            if (sliderType == _sizeJitterSlider.SliderType)
            {
                _sizeJitterSlider.SetSliderValue(value);
            }
            else if (sliderType == _angleJitterSlider.SliderType)
            {
                _angleJitterSlider.SetSliderValue(value);
            }
        }
        #endregion

        #region Private
        private void LiveBrushShapeDynamicsSettingsLoaded(object sender, RoutedEventArgs e)
        {
            // sliders
            _sizeJitterSlider.BrushControlSliderValueChangedEvent += SliderValueChangedEvent;
            _angleJitterSlider.BrushControlSliderValueChangedEvent += SliderValueChangedEvent;

            _sizeJitterSlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEvent;
            _angleJitterSlider.BrushControlSliderCaptureLostEvent += SliderCaptureLostEvent;

            _angleControlDropdown.GeminiDropdownSelectedIndexChangedEvent += DropdownSelectionChanged;
            _angleControlDropdown.GeminiDropdownPopupOpenedEvent += DropdownOpenedEvent;
            _angleControlDropdown.GeminiDropdownPopupClosedEvent += DropdownClosedEvent;
            // text fields
            _angleFadeTextValueContainer.Tapped += AngleFadeTextValueContainerTapped;
        }

        /// <summary>
        /// Mirrors every subscription made in LiveBrushShapeDynamicsSettingsLoaded.
        /// </summary>
        private void LiveBrushShapeDynamicsSettingsUnLoaded(object sender, RoutedEventArgs e)
        {
            _sizeJitterSlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEvent;
            _angleJitterSlider.BrushControlSliderValueChangedEvent -= SliderValueChangedEvent;

            _sizeJitterSlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEvent;
            _angleJitterSlider.BrushControlSliderCaptureLostEvent -= SliderCaptureLostEvent;

            _angleControlDropdown.GeminiDropdownSelectedIndexChangedEvent -= DropdownSelectionChanged;
            _angleControlDropdown.GeminiDropdownPopupOpenedEvent -= DropdownOpenedEvent;
            _angleControlDropdown.GeminiDropdownPopupClosedEvent -= DropdownClosedEvent;

            _angleFadeTextValueContainer.Tapped -= AngleFadeTextValueContainerTapped;
        }

        #region Propogate events
        /// <summary>
        /// The child slider is passed on as sender, so subscribers can tell which slider changed.
        /// </summary>
        private void SliderValueChangedEvent(object sender, float value)
        {
            LiveBrushShapeDynamicsSliderValueChangedEvent?.Invoke(sender, value);
        }

        private void SliderCaptureLostEvent(object sender, float value, BrushControlSliderType sliderType)
        {
            LiveBrushShapeDynamicsSliderCaptureLostEvent?.Invoke(sender, value, sliderType);
        }

        private void DropdownSelectionChanged(object sender, Microsoft.UI.Xaml.Controls.SelectionChangedEventArgs e)
        {
            // An index of -1 means there is no selection, so nothing is forwarded or animated.
            if ((sender as GeminiDropdown).DropdownSelectedIndex == -1)
            {
                return;
            }

            if (sender as GeminiDropdown == _angleControlDropdown)
            {
                // Subscribers are notified before the local index and the fade row are updated.
                LiveBrushShapeDynamicsDropdownChangedEvent?.Invoke(BrushControlParameterName.Angle, _angleControlDropdown.DropdownSelectedIndex);

                _angleControlDropdownSelectedIndex = _angleControlDropdown.DropdownSelectedIndex;

                if (_angleControlDropdown.DropdownSelectedIndex == 2)
                {
                    _angleControlFadeStepsControl.Visibility = _angleControlVisibility;

                    // The row is made visible first, then its MaxHeight grows from 0 to the full
                    // height so it slides open.
                    _angleControlFadeStepsControl.AnimateDoubleProperty("MaxHeight", 0, _fadeStepsControlHeight).Begin();
                }
                else
                {
                    // MaxHeight shrinks from the full height to 0, and only after the storyboard
                    // completes is the row collapsed, so the shrink stays visible.
                    var storyboard = _angleControlFadeStepsControl.AnimateDoubleProperty("MaxHeight", _fadeStepsControlHeight, 0);

                    storyboard.Completed += (s, e) =>
                    {
                        _angleControlFadeStepsControl.Visibility = Visibility.Collapsed;
                    };

                    storyboard.Begin();
                }
            }
        }

        private void DropdownOpenedEvent(object sender, object e)
        {
            // While a dropdown popup is open, the options view is told to turn scrolling
            // visibility off, and any open text-field keypad popup is asked to close.
            ViewNotifications.Notify("BRUSH_CONTROL_OPTIONS_VIEW_SCROLL_VISIBILITY_NOTIFICATION", false);

            DismissBrushSettingsTextFieldPopupEvent?.Invoke();
        }

        private void DropdownClosedEvent(object sender, object e)
        {
            // Turns the scrolling visibility back on that DropdownOpenedEvent turned off.
            ViewNotifications.Notify("BRUSH_CONTROL_OPTIONS_VIEW_SCROLL_VISIBILITY_NOTIFICATION", true);
        }

        private void AngleFadeTextValueContainerTapped(object sender, TappedRoutedEventArgs e)
        {
            // Recorded so OnFadeStepsNumericKeypadValueChanged can confirm the keypad belongs to
            // this field.
            _currentNumericKeypadPopupPlacementTarget = (FrameworkElement)sender;

            // The current value is read back from the displayed text, so that text must parse as a
            // number in the current culture.
            BrushSettingsTextFieldTappedEvent?.Invoke(_currentNumericKeypadPopupPlacementTarget, double.Parse(_angleFadeTextValue.Text), kMinFadeStepsValue, kMaxFadeStepsValue, OnFadeStepsNumericKeypadValueChanged);
        }

        /// <summary>
        /// The text keeps the double value, while the forwarded event narrows it to float.
        /// </summary>
        private void OnFadeStepsNumericKeypadValueChanged(NumericKeypadPopup sender, double value)
        {
            if (_currentNumericKeypadPopupPlacementTarget == _angleFadeTextValueContainer)
            {
                _angleFadeTextValue.Text = string.Format("{0}", value);

                LiveBrushShapeDynamicsAngleStepsValueChangedEvent?.Invoke(BrushControlParameterName.Angle, (float)value);
            }
        }
        #endregion
        #endregion
    }
}
