/*
 * Builds the scatter part of a brush settings panel. It holds three sliders, two dropdown rows
 * that each have a fade-steps value row, and a both-axes checkbox. The host fills the controls
 * through the SetUp methods and later pushes changes through the Update methods. User edits flow
 * the other way: child-control events are relayed through this class's public events. That
 * relaying is active only between Loaded and Unloaded. Tapping a fade-steps value asks a
 * subscriber to show a numeric keypad, whose callback writes the new value back into whichever row
 * was tapped.
 */
using System;
using System.Collections.Generic;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Foundation;

namespace gemini_ui
{
    /// <summary>
    /// Carries which parameter's dropdown changed and the new item index; it is never raised for
    /// index -1.
    /// </summary>
    public delegate void PsBrushScatterSectionDropdownChangedHandler(BrushControlParameterName parameterName, int selectedIndex);
    /// <summary>
    /// Reports a fade-steps value entered on the numeric keypad, narrowed from double to float.
    /// </summary>
    public delegate void PsBrushScatterSectionFadeStepsValueChangedHandler(BrushControlParameterName parameterName, float value);
    /// <summary>
    /// Reports the both-axes checkbox state, with an indeterminate state read as false.
    /// </summary>
    public delegate void PsBrurhScatterSectionBothAxesSwitchChangedHandler(bool value);
    //This is the class which generates the scatter setting section inside brush pad
    public sealed partial class PsBrushScatteringSettings : StackPanel
    {
        public PsBrushScatteringSettings ()
        {
            this.InitializeComponent();
            // Cached once from the XAML resources; it is the full height that both fade-steps rows
            // grow to and shrink from in their MaxHeight animations.
            _fadeStepsControlHeight = (double)this.Resources["FadeControlHeight"];
            // Wiring is deferred to Loaded so it pairs with the removal in Unloaded; a panel that
            // is loaded, unloaded and loaded again ends up with one set of handlers.
            Loaded += PsBrushScatteringSettingsLoaded;
            Unloaded += PsBrushScatteringSettingsUnLoaded;
        }
        /// <summary>
        /// First fill of one dropdown row: it sets the fade label, the fade value text, the header,
        /// the items and the selection, and shows or hides the fade-steps row without animation.
        /// Parameter names other than Scatter and StampCount fall through and change nothing.
        /// </summary>
        public void SetUpControlDropdownForType(BrushControlParameterName parameterName, string controlLabel, IList<string> dropdownItemsName, int selectedItemIndex, string fadeStepsLabel, float fadeStepsValue)
        {
            switch (parameterName)
            {
                case BrushControlParameterName.Scatter:
                    _scatterFadeTextBlock.Text = fadeStepsLabel;
                    // Formatted with the current culture, the same culture Double.Parse uses when
                    // the row is tapped, so the text reads back as a number; 12f shows as "12" and
                    // 2.5f as "2.5".
                    _scatterFadeTextValue.Text = String.Format("{0}", fadeStepsValue);
                    // The fade-steps row shows only when the chosen item's index equals the fade
                    // value of BrushControlDropdownItem, so item order in the list must follow that
                    // enum.
                    _scatterControlFadeStepsControl.Visibility = (selectedItemIndex == ((int)BrushControlDropdownItem.Fade)) ? Visibility.Visible : Visibility.Collapsed;
                    _scatterControlDropdown.DropdownHeader = controlLabel;
                    SetUpControlDropdownItems(_scatterControlDropdown, dropdownItemsName, selectedItemIndex);
                    _scatterControlDropdownSelectedIndex = selectedItemIndex;
                    break;
                case BrushControlParameterName.StampCount:
                    _stampCountFadeTextBlock.Text = fadeStepsLabel;
                    _stampCountFadeTextValue.Text = String.Format("{0}", fadeStepsValue);
                    _stampCountControlFadeStepsControl.Visibility = (selectedItemIndex == ((int)BrushControlDropdownItem.Fade)) ? Visibility.Visible : Visibility.Collapsed;
                    _stampCountControlDropdown.DropdownHeader = controlLabel;
                    SetUpControlDropdownItems(_stampCountControlDropdown, dropdownItemsName, selectedItemIndex);
                    _stampCountControlDropdownSelectedIndex = selectedItemIndex;
                    break;
            }
        }

        /// <summary>
        /// Compares the requested type with each slider's own SliderType in the order scatter,
        /// stamp count, jitter, and the first match wins; a type that matches none changes nothing.
        /// This path assigns CurrValue and the label.
        /// </summary>
        public void SetUpSliderValueForType(BrushControlSliderType sliderType, double currValue, string label)
        {
            if (sliderType == this._scatterSlider.SliderType)
            {
                _scatterSlider.CurrValue = currValue;
                _scatterSlider.Label = label;
            }
            else if (sliderType == this._stampCountSlider.SliderType)
            {
                _stampCountSlider.CurrValue = currValue;
                _stampCountSlider.Label = label;
            }
            else if (sliderType == this._stampCountJitterSlider.SliderType)
            {
                _stampCountJitterSlider.CurrValue = currValue;
                _stampCountJitterSlider.Label = label;
            }
        }

        /// <summary>
        /// Setting IsChecked after Loaded raises Checked or Unchecked if the value changes, which
        /// relays the new state back out through PsBrurhScatterSectionBothAxesSwitchChangedEvent.
        /// </summary>
        public void SetUpBothAxesCheckbox(String BothAxeslabel, bool enabled)
        {
            _bothAxesCheckbox.Content = BothAxeslabel;
            _bothAxesCheckbox.IsChecked = enabled;
        }

        /// <summary>
        /// Refresh for a row already filled by SetUpControlDropdownForType. It touches only the
        /// fade value text, the fade-row visibility and the selected index, leaving the label and
        /// the items as they were. Visibility switches at once here, with no animation.
        /// </summary>
        public void UpdateControlDropdownForType(BrushControlParameterName parameterName, int selectedItemIndex, float fadeStepsValue)
        {
            switch (parameterName)
            {
                case BrushControlParameterName.Scatter:
                    _scatterFadeTextValue.Text = String.Format("{0}", fadeStepsValue);
                    _scatterControlFadeStepsControl.Visibility = (selectedItemIndex == ((int)BrushControlDropdownItem.Fade)) ? Visibility.Visible : Visibility.Collapsed;
                    _scatterControlDropdown.DropdownSelectedIndex = selectedItemIndex;
                    break;
                case BrushControlParameterName.StampCount:
                    _stampCountFadeTextValue.Text = String.Format("{0}", fadeStepsValue);
                    _stampCountControlFadeStepsControl.Visibility = (selectedItemIndex == ((int)BrushControlDropdownItem.Fade)) ? Visibility.Visible : Visibility.Collapsed;
                    _stampCountControlDropdown.DropdownSelectedIndex = selectedItemIndex;
                    break;
            }
        }

        /// <summary>
        /// Same first-match lookup on SliderType as SetUpSliderValueForType, but it goes through
        /// SetSliderValue and leaves the label alone.
        /// </summary>
        public void UpdateSliderValueForType(BrushControlSliderType sliderType, double value)
        {
            if (sliderType == this._scatterSlider.SliderType)
            {
                _scatterSlider.SetSliderValue(value);
            }
            else if (sliderType == this._stampCountSlider.SliderType)
            {
                _stampCountSlider.SetSliderValue(value);
            }
            else if (sliderType == this._stampCountJitterSlider.SliderType)
            {
                _stampCountJitterSlider.SetSliderValue(value);
            }
        }

        public void UpdateBothAxesCheckbox(bool enabled)
        {
            _bothAxesCheckbox.IsChecked = enabled;
        }

        /// <summary>
        /// Adds each name in list order and calls AddItem without clearing the dropdown first. A
        /// null list, or a selectedIndex outside 0..Count-1, leaves the selection untouched.
        /// </summary>
        private void SetUpControlDropdownItems(GeminiDropdown geminiDropdown, IList<String> dropdownItemsName, int selectedIndex)
        {
            if (dropdownItemsName != null)
            {
                for (int itemIndex = 0; itemIndex < dropdownItemsName.Count; ++itemIndex)
                {
                    geminiDropdown.AddItem(dropdownItemsName[itemIndex].ToString());
                    if (itemIndex == selectedIndex)
                    {
                        // Assigned inside the loop right after the matching item is added, so the
                        // index already exists when it is set.
                        geminiDropdown.DropdownSelectedIndex = selectedIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Each subscription here is matched by a removal in PsBrushScatteringSettingsUnLoaded; the
        /// two lists have to stay in step or handlers would be added twice or left attached across
        /// reloads.
        /// </summary>
        private void PsBrushScatteringSettingsLoaded(object sender, RoutedEventArgs e)
        {
            // All three sliders share one relay handler, so subscribers tell them apart by sender.
            _scatterSlider.BrushControlSliderValueChangedEvent += this.SliderValueChangedEvent;
            _stampCountJitterSlider.BrushControlSliderValueChangedEvent += this.SliderValueChangedEvent;
            _stampCountSlider.BrushControlSliderValueChangedEvent += this.SliderValueChangedEvent;

            _scatterSlider.BrushControlSliderCaptureLostEvent += this.SliderCaptureLostEvent;
            _stampCountJitterSlider.BrushControlSliderCaptureLostEvent += this.SliderCaptureLostEvent;
            _stampCountSlider.BrushControlSliderCaptureLostEvent += this.SliderCaptureLostEvent;

            _stampCountControlDropdown.GeminiDropdownSelectedIndexChangedEvent += this.DropdownSelectionChanged;
            _stampCountControlDropdown.GeminiDropdownPopupOpenedEvent += this.DropdownOpenedEvent;
            _stampCountControlDropdown.GeminiDropdownPopupClosedEvent += this.DropdownClosedEvent;

            _scatterControlDropdown.GeminiDropdownSelectedIndexChangedEvent += this.DropdownSelectionChanged;
            _scatterControlDropdown.GeminiDropdownPopupOpenedEvent += this.DropdownOpenedEvent;
            _scatterControlDropdown.GeminiDropdownPopupClosedEvent += this.DropdownClosedEvent;

            // Both Checked and Unchecked go to one handler that reads the current IsChecked rather
            // than the event kind.
            _bothAxesCheckbox.Checked += this.CheckboxStateChanged;
            _bothAxesCheckbox.Unchecked += this.CheckboxStateChanged;

            // The tap target is the container around each fade value, and
            // OnFadeStepsNumericKeypadValueChanged later uses that same container to decide which
            // row a keypad value belongs to.
            _scatterFadeTextValueContainer.Tapped += this.ScatterFadeTextValueContainerTapped;
            _stampCountFadeTextValueContainer.Tapped += this.StampCountFadeTextValueContainerTapped;
        }

        private void PsBrushScatteringSettingsUnLoaded(object sender, RoutedEventArgs e)
        {
            _scatterSlider.BrushControlSliderValueChangedEvent -= this.SliderValueChangedEvent;
            _stampCountJitterSlider.BrushControlSliderValueChangedEvent -= this.SliderValueChangedEvent;
            _stampCountSlider.BrushControlSliderValueChangedEvent -= this.SliderValueChangedEvent;

            _scatterSlider.BrushControlSliderCaptureLostEvent -= this.SliderCaptureLostEvent;
            _stampCountJitterSlider.BrushControlSliderCaptureLostEvent -= this.SliderCaptureLostEvent;
            _stampCountSlider.BrushControlSliderCaptureLostEvent -= this.SliderCaptureLostEvent;

            _stampCountControlDropdown.GeminiDropdownSelectedIndexChangedEvent -= this.DropdownSelectionChanged;
            _stampCountControlDropdown.GeminiDropdownPopupOpenedEvent -= this.DropdownOpenedEvent;
            _stampCountControlDropdown.GeminiDropdownPopupClosedEvent -= this.DropdownClosedEvent;

            _scatterControlDropdown.GeminiDropdownSelectedIndexChangedEvent -= this.DropdownSelectionChanged;
            _scatterControlDropdown.GeminiDropdownPopupOpenedEvent -= this.DropdownOpenedEvent;
            _scatterControlDropdown.GeminiDropdownPopupClosedEvent -= this.DropdownClosedEvent;

            _bothAxesCheckbox.Checked -= this.CheckboxStateChanged;
            _bothAxesCheckbox.Unchecked -= this.CheckboxStateChanged;

            _scatterFadeTextValueContainer.Tapped -= this.ScatterFadeTextValueContainerTapped;
            _stampCountFadeTextValueContainer.Tapped -= this.StampCountFadeTextValueContainerTapped;
        }

        private void SliderValueChangedEvent(object sender, float value)
        {
            // Passes the originating slider through as sender rather than this panel.
            PsBrushScatterSectionSliderValueChangedEvent?.Invoke(sender, value);
        }

        private void SliderCaptureLostEvent(object sender, float value, BrushControlSliderType sliderType)
        {
            PsBrushScatterSectionSliderCaptureLostEvent?.Invoke(sender, value, sliderType);
        }

        private void CheckboxStateChanged(object sender, RoutedEventArgs e)
        {
            // GetValueOrDefault turns a null (indeterminate) IsChecked into false.
            PsBrurhScatterSectionBothAxesSwitchChangedEvent?.Invoke(_bothAxesCheckbox.IsChecked.GetValueOrDefault());
        }

        /// <summary>
        /// First raises PsBrushScatterSectionDropdownChangedEvent with the matching parameter name,
        /// then records the index and animates the fade-steps row in or out. Index -1 means no
        /// selection, and it is dropped before anything else runs.
        /// </summary>
        private void DropdownSelectionChanged(object sender, SelectionChangedEventArgs arges)
        {
            if ((sender as GeminiDropdown).DropdownSelectedIndex == -1)
                return;
            if ((sender as GeminiDropdown) == _scatterControlDropdown)
            {
                PsBrushScatterSectionDropdownChangedEvent?.Invoke(BrushControlParameterName.Scatter, _scatterControlDropdown.DropdownSelectedIndex);
                _scatterControlDropdownSelectedIndex = _scatterControlDropdown.DropdownSelectedIndex;
                // The scatter row opens only if it is not already visible and closes only if it is
                // not already collapsed. Moving between two non-fade items therefore replays no
                // animation.
                if (_scatterControlDropdown.DropdownSelectedIndex == ((int)BrushControlDropdownItem.Fade) && _scatterControlFadeStepsControl.Visibility != Visibility.Visible)
                {
                    _scatterControlFadeStepsControl.Visibility = Visibility.Visible;
                    // The row is made visible before its MaxHeight grows from 0 to the cached
                    // height, so the growth can be seen.
                    _scatterControlFadeStepsControl.AnimateDoubleProperty("MaxHeight", 0, _fadeStepsControlHeight).Begin();
                }
                else if (_scatterControlDropdown.DropdownSelectedIndex != ((int)BrushControlDropdownItem.Fade) && _scatterControlFadeStepsControl.Visibility != Visibility.Collapsed)
                {
                    // Pins MaxHeight to the currently rendered height before the shrinking
                    // storyboard starts.
                    _scatterControlFadeStepsControl.MaxHeight = _scatterControlFadeStepsControl.ActualHeight;
                    Storyboard storyboard = _scatterControlFadeStepsControl.AnimateDoubleProperty("MaxHeight", _fadeStepsControlHeight, 0);
                    // Collapsed only once the storyboard completes, so the row keeps its place in
                    // layout while it shrinks. With a cached height of 40, for example, MaxHeight
                    // goes from 40 to 0 and only then is the row removed from layout.
                    storyboard.Completed += (s, e) => _scatterControlFadeStepsControl.Visibility = Visibility.Collapsed;
                    storyboard.Begin();
                }
            }
            else if ((sender as GeminiDropdown) == _stampCountControlDropdown)
            {
                PsBrushScatterSectionDropdownChangedEvent?.Invoke(BrushControlParameterName.StampCount, _stampCountControlDropdown.DropdownSelectedIndex);
                _stampCountControlDropdownSelectedIndex = _stampCountControlDropdown.DropdownSelectedIndex;
                // The stamp-count row animates on every change, without the visibility checks used
                // for the scatter row.
                if (_stampCountControlDropdown.DropdownSelectedIndex == ((int)BrushControlDropdownItem.Fade))
                {
                    _stampCountControlFadeStepsControl.Visibility = Visibility.Visible;
                    _stampCountControlFadeStepsControl.AnimateDoubleProperty("MaxHeight", 0, _fadeStepsControlHeight).Begin();
                }
                else
                {
                    Storyboard storyboard = _stampCountControlFadeStepsControl.AnimateDoubleProperty("MaxHeight", _fadeStepsControlHeight, 0);
                    storyboard.Completed += (s, e) => _stampCountControlFadeStepsControl.Visibility = Visibility.Collapsed;
                    storyboard.Begin();
                }
            }
        }

        private void DropdownOpenedEvent(object sender, object e)
        {
            // Sends the named view notification with false while a dropdown popup is open and with
            // true again when it closes, and asks subscribers to dismiss any open text-field
            // popup.
            ViewNotifications.Notify("BRUSH_CONTROL_OPTIONS_VIEW_SCROLL_VISIBILITY_NOTIFICATION", false);
            this.DismissBrushSettingsTextFieldPopupEvent?.Invoke();
        }

        private void DropdownClosedEvent(object sender, object e)
        {
            ViewNotifications.Notify("BRUSH_CONTROL_OPTIONS_VIEW_SCROLL_VISIBILITY_NOTIFICATION", true);
        }

        private void ScatterFadeTextValueContainerTapped(object sender, TappedRoutedEventArgs e)
        {
            // Remembered so the shared keypad callback can tell which row the entered value is
            // for.
            _currentNumericKeypadPopupPlacementTarget = sender as FrameworkElement;
            // Hands a subscriber the tapped container as placement target, the current text parsed
            // back to a number, the 1 to 9999 fade-steps range and the callback. Showing the
            // keypad is left to that subscriber.
            BrushSettingsTextFieldTappedEvent?.Invoke(_currentNumericKeypadPopupPlacementTarget, Double.Parse(_scatterFadeTextValue.Text), kMinFadeStepsValue, kMaxFadeStepsValue, this.OnFadeStepsNumericKeypadValueChanged);
        }

        private void StampCountFadeTextValueContainerTapped(object sender, TappedRoutedEventArgs e)
        {
            _currentNumericKeypadPopupPlacementTarget = sender as FrameworkElement;

            BrushSettingsTextFieldTappedEvent?.Invoke(_currentNumericKeypadPopupPlacementTarget, Double.Parse(_stampCountFadeTextValue.Text), kMinFadeStepsValue, kMaxFadeStepsValue, this.OnFadeStepsNumericKeypadValueChanged);
        }

        /// <summary>
        /// Acts only when the remembered target is one of the two fade containers; any other target
        /// leaves everything unchanged. For example, entering 12 for the scatter row sets its text
        /// to "12" and raises the event with (Scatter, 12f).
        /// </summary>
        private void OnFadeStepsNumericKeypadValueChanged(NumericKeypadPopup sender, double value)
        {
            if (_currentNumericKeypadPopupPlacementTarget == _scatterFadeTextValueContainer)
            {
                _scatterFadeTextValue.Text = String.Format("{0}", value);
                PsBrushScatterSectionFadeStepsValueChangedEvent?.Invoke(BrushControlParameterName.Scatter, (float)value);
            }
            else if (_currentNumericKeypadPopupPlacementTarget == _stampCountFadeTextValueContainer)
            {
                _stampCountFadeTextValue.Text = String.Format("{0}", value);
                PsBrushScatterSectionFadeStepsValueChangedEvent?.Invoke(BrushControlParameterName.StampCount, (float)value);
            }
        }
        public event BrushControlSliderValueChangedHandler PsBrushScatterSectionSliderValueChangedEvent;
        public event BrushControlSliderCaptureLostHandler PsBrushScatterSectionSliderCaptureLostEvent;
        public event PsBrushScatterSectionDropdownChangedHandler PsBrushScatterSectionDropdownChangedEvent;
        public event PsBrurhScatterSectionBothAxesSwitchChangedHandler PsBrurhScatterSectionBothAxesSwitchChangedEvent;
        public event PsBrushScatterSectionFadeStepsValueChangedHandler PsBrushScatterSectionFadeStepsValueChangedEvent;
        public event DismissBrushSettingsTextFieldPopupHandler DismissBrushSettingsTextFieldPopupEvent;
        public event BrushSettingsTextFieldTapHandler BrushSettingsTextFieldTappedEvent;

        /// <summary>
        /// Range passed to the keypad for fade steps; this class does not clamp values itself.
        /// </summary>
        private const float kMinFadeStepsValue = 1.0f;
        private const float kMaxFadeStepsValue = 9999.0f;
        private double _fadeStepsControlHeight;
        private int _stampCountControlDropdownSelectedIndex;
        private int _scatterControlDropdownSelectedIndex;
        /// <summary>
        /// Last tapped fade container. It stays set after the keypad closes and is replaced on the
        /// next tap.
        /// </summary>
        private FrameworkElement _currentNumericKeypadPopupPlacementTarget;
    }
}
