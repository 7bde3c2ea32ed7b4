/*
 * Presents an adjustment's parameters as grouped sliders and option switches, and turns user edits
 * into started, value-changed, completed and canceled events keyed by LayerAdjustmentParameter.
 * Assigning Configuration clears earlier slider hookups, fills the grouping dropdown with named
 * groups and selects group 0; SetSlidersEvents must then run after the list is laid out so pointer
 * handlers reach every slider. A pointer press opens an edit, each slider value change is
 * converted from its normalized value and sent out with a status and the pointer id saved at
 * press, and release, capture loss or cancel closes it. SetAdjustmentParameterValue writes
 * incoming values into the configuration without raising events.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace gemini_ui.layers
{
    public sealed partial class AdjustmentPropertiesView : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// True between the pointer press that started a slider edit and its release, capture loss
        /// or cancel, so the started event fires once per drag and completed or canceled only after
        /// a start.
        /// </summary>
        private bool _adjustmentValueChanging = false;

        private AdjustmentConfig _configuration  = null;
        /// <summary>
        /// -1 means no group is selected; the Configuration setter uses it so that selecting group
        /// 0 always counts as a change.
        /// </summary>
        private int              _selectedGroupIndex;

        /// <summary>
        /// Id of the pointer that began the current drag, or 0 when none; value changes outside a
        /// drag are sent with 0.
        /// </summary>
        private uint _pointerId = 0;

        
        /// <summary>
        /// Sliders found in the parameter list by SetSlidersEvents; they are kept so
        /// ResetSlidersEvents can detach them and then empty the list.
        /// </summary>
        private List<Adobe.SpectrumComponents.Controls.SpectrumSlider> _spectrumSliderList = new List<Adobe.SpectrumComponents.Controls.SpectrumSlider>();
        /// <summary>
        /// Holds the pointer handlers added to each slider so they can all be removed in one call.
        /// </summary>
        private PointerEventContainer _eventContainer = new PointerEventContainer();

        
        public AdjustmentPropertiesView()
        {
            this.InitializeComponent();
            // On unload the bindings, slider handlers and dropdown handler are detached and the
            // configuration is released, so nothing keeps calling into this view afterwards.
            this.Unloaded += (sender, e) =>
            {
                Bindings.StopTracking();
                ResetSlidersEvents();
                _groupingDropdown.GeminiDropdownSelectedIndexChangedEvent -= this.OnGroupDropdownSelectionChanged;
                _configuration?.ReleaseAdjustmentConfig();
                _configuration = null;
            };
        }

        
        /// <summary>
        /// The value-changed event carries the parameter, its value in adjustment units, a
        /// SetStatus and the pointer id of the drag that produced it.
        /// </summary>
        public event PropertyChangedEventHandler           PropertyChanged;
        public event AdjustmentPropertiesValueChangedHandler            AdjustmentPropertiesValueChangeEvent;
        public event AdjustmentPropertiesValueChangeStartedHandler      AdjustmentPropertiesValueChangeStartedEvent;
        public event AdjustmentPropertiesValueChangeCompletedHandler    AdjustmentPropertiesValueChangeCompletedEvent;
        public event AdjustmentPropertiesValueChangeCanceledHandler     AdjustmentPropertiesValueChangeCanceledEvent;

        
        /// <summary>
        /// Removes the container's pointer handlers before clearing the list, and also detaches
        /// ValueChanged from every listed slider.
        /// </summary>
        private void ResetSlidersEvents()
        {
            _eventContainer.RemoveAllEvents();

            foreach (var slider in _spectrumSliderList)
            {
                slider.ValueChanged -= this.OnSliderValueChanged;
            }

            _spectrumSliderList.Clear();
        }
        /// <summary>
        /// UpdateLayout runs first so the list's item containers exist; an item whose container is
        /// still null is skipped and its sliders get no pointer handlers. Found sliders are added
        /// to whatever the list holds since the last reset.
        /// </summary>
        public void SetSlidersEvents()
        {
            _parameterList.UpdateLayout();

            for (int i = 0; i < _parameterList.Items.Count; i++)
            {
                var container = _parameterList.ContainerFromIndex(i) as ContentPresenter;
                if (container != null)
                {
                    var sliders = GetAllSpectrumSlider(container);
                    if (sliders != null && sliders.Count > 0)
                    {
                        _spectrumSliderList.AddRange(sliders);
                    }
                }
            }

            foreach (var slider in _spectrumSliderList)
            {
                // Press, release, cancel and capture loss drive the edit state; release and
                // capture loss share one handler because both end the drag normally.
                _eventContainer.AddEvent(slider, Slider.PointerPressedEvent, this.OnSliderPointerPressed, true);
                _eventContainer.AddEvent(slider, Slider.PointerReleasedEvent, this.OnSliderPointerReleasedOrCaptureLost, true);
                _eventContainer.AddEvent(slider, Slider.PointerCanceledEvent, this.OnSliderPointerCanceled, true);
                _eventContainer.AddEvent(slider, Slider.PointerCaptureLostEvent, this.OnSliderPointerReleasedOrCaptureLost, true);
            }
        }


        
        /// <summary>
        /// Sets the color-slider flag on every parameter config of one group; an index at or beyond
        /// the group count changes nothing.
        /// </summary>
        public void UpdateColorSlidersBackgroundAndThumbVisibilityForGroup(int groupIndex, bool enable)
        {
            if ((_configuration != null) && ( _configuration.Groups != null ) && (groupIndex < _configuration.Groups.Count))
            {
                foreach (var sliderConfig in _configuration.Groups[groupIndex].ParameterConfigs)
                {
                    sliderConfig.IsColorSliderBackgroundAndThumbEnable = enable;
                }
            }
        }

        /// <summary>
        /// Walks the visual tree depth first and keeps searching inside a found slider, so the
        /// result lists each slider before any nested under it, in child order.
        /// </summary>
        public List<Adobe.SpectrumComponents.Controls.SpectrumSlider> GetAllSpectrumSlider(DependencyObject parent)
        {
            List<Adobe.SpectrumComponents.Controls.SpectrumSlider> sliderList = new List<Adobe.SpectrumComponents.Controls.SpectrumSlider>();

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);

                if (child is Adobe.SpectrumComponents.Controls.SpectrumSlider)
                {
                    sliderList.Add(child as Adobe.SpectrumComponents.Controls.SpectrumSlider);
                }

                sliderList.AddRange(GetAllSpectrumSlider(child));
            }

            return sliderList;
        }


        
        public AdjustmentConfig Configuration
        {
            get { return _configuration; }
            set
            {
                // Old slider hookups and dropdown entries are cleared and the old configuration
                // released before the new one is taken in.
                ResetSlidersEvents();
                while (_groupingDropdown.DropdownItemsCount > 0)
                {
                    _groupingDropdown.RemoveItemAtIndex(0);
                }

                _configuration?.ReleaseAdjustmentConfig();
                _selectedGroupIndex = -1;
                _configuration = value;
                
                // Groups are numbered by position, while only groups with a name get a dropdown
                // entry; for groups [A, unnamed, B] the dropdown holds [A, B] and GroupIndex
                // values are 0, 1, 2.
                int i = 0;
                foreach (var groupConfig in _configuration.Groups)
                {
                    groupConfig.GroupIndex = i++;
                    if (groupConfig.GroupName != null)
                    {
                        _groupingDropdown.AddItem(groupConfig.GroupName);
                    }
                }

                
                // Because _selectedGroupIndex was just set to -1, this always passes the change
                // check and marks group 0 selected.
                SelectedGroupIndex = 0;

                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Configuration)));
            }
        }

        public int SelectedGroupIndex
        {
            get { return _selectedGroupIndex; }
            set
            {
                // Assigning the current index is a no-op and raises no PropertyChanged.
                if (value != _selectedGroupIndex)
                {
                    if ((_selectedGroupIndex >= 0) && (_selectedGroupIndex < _configuration?.Groups.Count))
                    {
                        _configuration.Groups[_selectedGroupIndex].Selected = false;
                    }

                    _selectedGroupIndex = value;

                    // An index outside the groups is still stored, but no group is marked selected
                    // and Enabled flags are left as they were.
                    if ((value >= 0) && (value < _configuration?.Groups.Count))
                    {
                        _configuration.Groups[value].Selected = true;

                        // Choosing a named group enables every group; choosing an unnamed one
                        // enables only unnamed groups. For [A, unnamed, B], selecting 1 disables A
                        // and B and leaves group 1 enabled.
                        bool enabled = (_configuration.Groups[value].GroupName != null);

                        foreach (var groupConfig in _configuration.Groups)
                        {
                            groupConfig.Enabled = (enabled || (groupConfig.GroupName == null));
                        }
                    }

                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedGroupIndex)));
                }
            }
        }

        public bool AdjustmentValueChanging
        {
            get { return _adjustmentValueChanging; }
            private set { _adjustmentValueChanging = value; }
        }

        /// <summary>
        /// Applies a value that came from outside without raising any event. A switch match takes
        /// precedence over a slider for the same parameter; a switch turns on for any nonzero
        /// value, and an unknown parameter is ignored.
        /// </summary>
        public void SetAdjustmentParameterValue(LayerAdjustmentParameter parameter, int value)
        {
            
            int switchIndex = SwitchConfigIndexForParameter(parameter);

            if (switchIndex >= 0)
            {
                
                _configuration.OptionSwitches[switchIndex].SwitchOn = value != 0.0;
            }
            else
            {
                
                KeyValuePair<int, int> sliderIndex = SliderConfigIndexForParameter(parameter);

                if (sliderIndex.Key >= 0)
                {
                    _configuration.Groups[sliderIndex.Key].ParameterConfigs[sliderIndex.Value].CurrentValue = value;
                }
            }
        }

        public void DismissDropdownPopup()
        {
            _groupingDropdown.DismissDropdownMenuPopup();
        }


        /// <summary>
        /// Handles a value from the controls: a switch is set on for any nonzero value and reported
        /// only when its state flips, with final status and pointer id 0. A slider value is treated
        /// as normalized, converted through the slider's minimum and maximum, and reported only
        /// when the result differs from the current value.
        /// </summary>
        private void SetAdjustmentParameterNormalizedValueWithDispatch(LayerAdjustmentParameter parameter, float value, uint pointerId)
        {
            
            int switchIndex = SwitchConfigIndexForParameter(parameter);

            if (switchIndex >= 0)
            {
                bool newValue = (value != 0.0);

                SwitchParameterConfig switchConfig = _configuration.OptionSwitches[switchIndex];

                if (switchConfig.SwitchOn != newValue)
                {
                    switchConfig.SwitchOn = newValue;
                    AdjustmentPropertiesValueChangeEvent?.Invoke(parameter, newValue ? 1 : 0, SetStatus.SET_STATUS_FINAL, 0);
                }
            }
            else
            {
                
                KeyValuePair<int, int> sliderIndex = SliderConfigIndexForParameter(parameter);

                if (sliderIndex.Key >= 0)
                {
                    SliderParameterConfig   sliderConfig   = _configuration.Groups[sliderIndex.Key].ParameterConfigs[sliderIndex.Value];
                    int                     adjustmentValue = AdjustmentConverters.ConvertFromNormalizedParameterValue(value, sliderConfig.MinimumValue, sliderConfig.MaximumValue);

                    if (sliderConfig.CurrentValue != adjustmentValue)
                    {
                        SetStatus setStatus     = SetStatus.SET_STATUS_INITIAL;
                        // Zero serves as the natural point that the crossing test below compares
                        // against.
                        int       previousValue = 0;

                        // Reaching either bound marks the value as Minimum or Maximum; otherwise
                        // the status stays initial.
                        if (adjustmentValue == sliderConfig.MinimumValue)
                        {
                            setStatus = SetStatus.Minimum;
                        }
                        else if (adjustmentValue == sliderConfig.MaximumValue)
                        {
                            setStatus = SetStatus.Maximum;
                        }

                        // Moving onto or across zero from either side overrides the bound status.
                        // From -5 to 3, or from 5 to 0, the status is SET_STATUS_OVER_NATURAL;
                        // from 0 to 5 neither side holds, so it stays initial, or Maximum if 5 is
                        // the maximum.
                        if (((sliderConfig.CurrentValue < previousValue) && (adjustmentValue >= previousValue)) || ((sliderConfig.CurrentValue > previousValue) && (adjustmentValue <= previousValue)))
                        {
                            setStatus = SetStatus.SET_STATUS_OVER_NATURAL;
                        }

                        // The config is updated before the event so handlers see the new current
                        // value.
                        sliderConfig.CurrentValue = adjustmentValue;
                        AdjustmentPropertiesValueChangeEvent?.Invoke(parameter, adjustmentValue, setStatus, pointerId);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first matching (group, parameter) position in group order, or (-1, -1) when
        /// no slider config has this parameter.
        /// </summary>
        private KeyValuePair<int, int> SliderConfigIndexForParameter(LayerAdjustmentParameter parameter)
        {
            for (int i = 0; i < _configuration.Groups.Count; i++)
            {
                for (int j = 0; j < _configuration.Groups[i].ParameterConfigs.Count; j++)
                {
                    if (_configuration.Groups[i].ParameterConfigs[j].AdjustmentParameter == parameter)
                    {
                        return new KeyValuePair<int,int>(i, j);
                    }
                }
            }

            return new KeyValuePair<int, int>(-1, -1);
        }
        /// <summary>
        /// Returns the first switch with this parameter, or -1 when none does.
        /// </summary>
        private int SwitchConfigIndexForParameter(LayerAdjustmentParameter parameter)
        {
            for (int i = 0; i < _configuration.OptionSwitches.Count; i++)
            {
                if (_configuration.OptionSwitches[i].AdjustmentParameter == parameter)
                {
                    return i;
                }
            }

            return -1;
        }


        private void OnRadioButtonChecked(object sender, RoutedEventArgs e)
        {
            var spectrumRadio = sender as Adobe.SpectrumComponents.Controls.SpectrumRadio;
            if (spectrumRadio != null)
            {
                if (spectrumRadio.Tag == null) return;
                // The radio button's Tag holds the group index to select.
                this.SelectedGroupIndex = Convert.ToInt32(spectrumRadio.Tag);
            }
        }
        private void OnGroupDropdownSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var geminiDropDown = sender as GeminiDropdown;
            if (geminiDropDown != null)
            {
                // Selection changes from a collapsed dropdown are ignored.
                if (geminiDropDown.Visibility == Visibility.Collapsed)
                {
                    return;
                }
                // A negative selection from the dropdown is clamped to the first entry; the entry
                // position is then mapped to the index of the named group it was added for.
                int selectedIndex = Math.Max(0, geminiDropDown.DropdownSelectedIndex);
                // When the configuration is null or the position is past the named groups, the
                // clamped position is used as the group index unchanged. For [A, unnamed, B],
                // dropdown entry 1 maps to B and selects group 2.
                var namedGroups = _configuration?.Groups.Where(g => g.GroupName != null).ToList();
                if ((namedGroups != null) && (selectedIndex < namedGroups.Count))
                {
                    selectedIndex = namedGroups[selectedIndex].GroupIndex;
                }
                this.SelectedGroupIndex = selectedIndex;
            }
        }

        private void OnSwitchToggled(object sender, RoutedEventArgs e)
        {
            var optionSwitch = sender as Adobe.SpectrumComponents.Controls.SpectrumSwitch;
            if (optionSwitch != null)
            {
                // The switch's Tag holds the parameter value; a toggle is sent as a complete
                // started, change and completed sequence with no pointer id.
                if (optionSwitch.Tag == null) return;
                int switchIndex = Convert.ToInt32(optionSwitch.Tag);
                AdjustmentPropertiesValueChangeStartedEvent?.Invoke((LayerAdjustmentParameter)switchIndex);
                SetAdjustmentParameterNormalizedValueWithDispatch((LayerAdjustmentParameter)switchIndex, optionSwitch.IsOn ? 1.0f : 0.0f, 0u);
                AdjustmentPropertiesValueChangeCompletedEvent?.Invoke((LayerAdjustmentParameter)switchIndex);
            }
        }

        private void OnSliderPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            var slider = sender as Slider; // SpectrumSlider is derived from Slider and Control
            if (slider != null)
            {
                // A second press while an edit is open is ignored, so started fires once per drag.
                if ((slider.Tag != null) && (_adjustmentValueChanging == false))
                {
                    _adjustmentValueChanging = true;
                    int sliderIndex = Convert.ToInt32(slider.Tag);
                    // Only the first pointer of a drag is recorded, so a later pointer cannot
                    // replace it.
                    if (_pointerId == 0)
                        _pointerId = e.Pointer.PointerId;
                    AdjustmentPropertiesValueChangeStartedEvent?.Invoke((LayerAdjustmentParameter)sliderIndex);
                }
            }
        }
        private void OnSliderPointerReleasedOrCaptureLost(object sender, PointerRoutedEventArgs e)
        {
            var slider = sender as Slider;
            if (slider != null)
            {
                // Completed fires only if a press opened the edit, and the saved pointer id is
                // cleared only when the same pointer ends it.
                if ((slider.Tag != null) && _adjustmentValueChanging == true)
                {
                    _adjustmentValueChanging = false;
                    int sliderIndex = Convert.ToInt32(slider.Tag);
                    AdjustmentPropertiesValueChangeCompletedEvent?.Invoke((LayerAdjustmentParameter)sliderIndex);
                    if (e.Pointer.PointerId == _pointerId)
                        _pointerId = 0;
                }
            }
        }
        private void OnSliderPointerCanceled(object sender, PointerRoutedEventArgs e)
        {
            var slider = sender as Slider;
            if (slider != null)
            {
                // Same guard as release, but a canceled pointer raises the canceled event instead
                // of completed.
                if ((slider.Tag != null) && _adjustmentValueChanging == true)
                {                                    
                    _adjustmentValueChanging = false;                   
                    int sliderIndex = Convert.ToInt32(slider.Tag);
                    AdjustmentPropertiesValueChangeCanceledEvent?.Invoke((LayerAdjustmentParameter)sliderIndex);
                    if (e.Pointer.PointerId == _pointerId)
                        _pointerId = 0;
                }
            }
        }

        private void OnSliderValueChanged(object sender, RangeBaseValueChangedEventArgs e)
        {
            
            var spectrumSlider = sender as Slider; // SpectrumSlider is derived from Slider and Control
            if (spectrumSlider != null)
            {
                // The slider's Tag holds the parameter value; the saved pointer id ties the change
                // to the drag in progress, or is 0 when no drag recorded one.
                if (spectrumSlider.Tag == null) return;
                int sliderIndex = Convert.ToInt32(spectrumSlider.Tag);
                SetAdjustmentParameterNormalizedValueWithDispatch((LayerAdjustmentParameter)sliderIndex, (float)e.NewValue, _pointerId);
            }
        }


        /// <summary>
        /// Detaches the slider's own unload and value handlers when it leaves the tree.
        /// </summary>
        private void SpectrumSliderUnloaded(object sender, RoutedEventArgs e)
        {
            var spectrumSlider = sender as Adobe.SpectrumComponents.Controls.SpectrumSlider; // SpectrumSlider is derived from Slider and Control
            if (spectrumSlider != null)
            {
                spectrumSlider.Unloaded -= this.SpectrumSliderUnloaded;
                spectrumSlider.ValueChanged -= this.OnSliderValueChanged;
            }
        }
        /// <summary>
        /// A color slider also loses its direct pointer handlers here, since those are separate
        /// from the ones the event container holds.
        /// </summary>
        private void SpectrumColorSliderUnloaded(object sender, RoutedEventArgs e)
        {
            var spectrumColorSlider = sender as Adobe.SpectrumComponents.Controls.SpectrumColorSlider;
            if (spectrumColorSlider != null)
            {
                spectrumColorSlider.Unloaded -= this.SpectrumColorSliderUnloaded;
                spectrumColorSlider.ValueChanged -= this.OnSliderValueChanged;
                spectrumColorSlider.PointerPressed -= OnSliderPointerPressed;
                spectrumColorSlider.PointerReleased -= OnSliderPointerReleasedOrCaptureLost;
                spectrumColorSlider.PointerCaptureLost -= OnSliderPointerReleasedOrCaptureLost;
                spectrumColorSlider.PointerCanceled -= OnSliderPointerCanceled;
            }
        }
        

        /// <summary>
        /// Detaches the radio button's handlers when it is unloaded, so group selection no longer
        /// reaches this view through it.
        /// </summary>
        private void GroupingRadioButtonUnloaded(object sender, RoutedEventArgs e)
        {
            var spectrumRadio = sender as Adobe.SpectrumComponents.Controls.SpectrumRadio;
            if (spectrumRadio != null)
            {
                spectrumRadio.Unloaded -= this.GroupingRadioButtonUnloaded;
                spectrumRadio.Checked -= this.OnRadioButtonChecked;
            }
        }
        /// <summary>
        /// Detaches the switch's handlers when it is unloaded, so a later toggle no longer starts
        /// an edit here.
        /// </summary>
        private void OptionSwitchUnloaded(object sender, RoutedEventArgs e)
        {
            var optionSwitch = sender as Adobe.SpectrumComponents.Controls.SpectrumSwitch;
            if (optionSwitch != null)
            {
                optionSwitch.Unloaded -= this.OptionSwitchUnloaded;
                optionSwitch.Toggled -= this.OnSwitchToggled;
            }
        }
    }
}
