/*
 * Holds the settings that describe an adjustment panel: slider parameters, switch parameters,
 * groups of sliders, and the overall adjustment. AdjustmentConfig owns collections of
 * AdjustmentGroupConfig and SwitchParameterConfig, and each group owns its own
 * SliderParameterConfig collection. Every setter except TrackColors raises PropertyChanged only
 * when the value actually changes, so bound views refresh only on real changes. Derived
 * properties, such as slider visibility and the sign of the value, are announced together with the
 * field they depend on. ReleaseAdjustmentConfig empties the top-level collections and then drops
 * them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml.Media;
using System;
using gemini_uwp_bridge;
using Adobe.SpectrumComponents.Utils.Helpers;


namespace gemini_ui.layers
{
    /// <summary>
    /// Describes one slider parameter. Once TrackColors has been set it is shown as a color slider;
    /// otherwise it is shown as a plain parameter slider.
    /// </summary>
    public sealed class SliderParameterConfig :  INotifyPropertyChanged
    {
        /// <summary>
        /// These public fields raise no PropertyChanged when assigned. Only the properties below
        /// notify bound views.
        /// </summary>
        public string Title;
        public int MinimumValue;
        public int MaximumValue;
        public string AdjustmentSliderAutomationName;
        public LayerAdjustmentParameter AdjustmentParameter;
        public Adobe.SpectrumComponents.Utils.Helpers.SpectrumColorType ColorMode;

        /// <summary>
        /// Null until TrackColors is set. The two visibility properties test this field, not the
        /// TrackColors getter.
        /// </summary>
        private Dictionary<double, SpectrumColor> _trackColors;

        private int _currentValue;

        public event PropertyChangedEventHandler PropertyChanged;
        public SliderParameterConfig()
        {
            // The color mode starts as RGBA unless a caller overwrites the public field.
            ColorMode = Adobe.SpectrumComponents.Utils.Helpers.SpectrumColorType.RGBA;
        }

        public Dictionary<double, SpectrumColor> TrackColors
        {
            set 
            { 
                // Notifies every time, even when the same dictionary is assigned again. It also
                // announces both visibility properties, because they are computed from this field.
                _trackColors = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("TrackColors"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsColorSliderVisible"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsParameterSliderVisible"));
            }
            get
            {
                if (_trackColors != null)
                {
                    return _trackColors;
                }
                // Fallback used when no colors are set: a single fully transparent black stop at
                // position 0. A new dictionary is created on each read, so edits made to it are
                // not kept.
                return new Dictionary<double, SpectrumColor>() { { 0, new SpectrumColor() { A = 0, R = 0, G = 0, B = 0 } } };
            }
        }

        private bool _colorSliderBackgroundAndThumbEnable = true;

        public int CurrentValue
        {
            get => _currentValue;
            internal set
            {
                if (CurrentValue != value)
                {
                    //sign of the number changed
                    bool signChanged = Math.Sign(_currentValue) != Math.Sign(value);

                    _currentValue = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("CurrentValue"));

                    if (signChanged)
                    {
                        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SignOfCurrentValue"));
                    }
                }
            }
        }

        public int SignOfCurrentValue
        {
            get
            {
                return Math.Sign(_currentValue);
            }
        }

        public bool IsColorSliderBackgroundAndThumbEnable
        {
            get => _colorSliderBackgroundAndThumbEnable;
            set
            {
                if (_colorSliderBackgroundAndThumbEnable != value)
                {

                    _colorSliderBackgroundAndThumbEnable = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsColorSliderBackgroundAndThumbEnable"));
                }
            }
        }

        /// <summary>
        /// This property and IsParameterSliderVisible are complements, so exactly one of them is
        /// true at any time.
        /// </summary>
        public bool IsColorSliderVisible
        {
            get { return _trackColors != null; }
        }

        public bool IsParameterSliderVisible
        {
            get { return _trackColors == null; }

        }
    }

    public sealed class SwitchParameterConfig : INotifyPropertyChanged
    {
        public string Title;
        public string AdjustmentSwitchAutomationName;
        public LayerAdjustmentParameter AdjustmentParameter;

        public event PropertyChangedEventHandler PropertyChanged;

        private bool _switchOn;

        internal bool SwitchOn
        {
            get => _switchOn;
            set
            {
                if (value != _switchOn)
                {
                    _switchOn = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("SwitchOn"));
                }
            }
        }
    }

    public sealed class AdjustmentGroupConfig : INotifyPropertyChanged
    {
        public string GroupName;
        public string AdjustmentColorAutomationName;
        public SolidColorBrush RadioButtonColor;
        /// <summary>
        /// The sliders that belong to this group. The constructor creates the collection empty.
        /// </summary>
        public ObservableCollection<SliderParameterConfig> ParameterConfigs;

        private int _groupIndex;

        private bool _selected;

        private bool _enabled;

        public event PropertyChangedEventHandler PropertyChanged;

        public AdjustmentGroupConfig()
        {
            ParameterConfigs = new ObservableCollection<SliderParameterConfig>();
        }

        /// <summary>
        /// Index, selection and enabled state have internal setters, so only this assembly can
        /// change them.
        /// </summary>
        internal int GroupIndex
        {
            get => _groupIndex;
            set
            {
                if (value != _groupIndex)
                {
                    _groupIndex = value;
                    NotifyPropertyChanged("GroupIndex");
                }
            }
        }

        internal bool Selected
        {
            get => _selected;
            set
            {
                if (value != _selected)
                {
                    _selected = value;
                    NotifyPropertyChanged("Selected");
                }
            }
        }

        internal bool Enabled
        {
            get => _enabled;
            set
            {
                if (value != _enabled)
                {
                    _enabled = value;
                    NotifyPropertyChanged("Enabled");
                }
            }
        }

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }


    public sealed class AdjustmentConfig
    {
        public string Title;
        public string GroupingTitle;
        public ObservableCollection<AdjustmentGroupConfig> Groups;
        public ObservableCollection<SwitchParameterConfig> OptionSwitches;

        public AdjustmentConfig()
        {
            Groups = new ObservableCollection<AdjustmentGroupConfig>();
            OptionSwitches = new ObservableCollection<SwitchParameterConfig>();
        }

        /// <summary>
        /// ObservableCollection.Clear raises a Reset notification, so views bound to these
        /// collections see them emptied before the references are dropped. After this call both
        /// fields are null, so it must be the last use of the config.
        /// </summary>
        public void ReleaseAdjustmentConfig()
        {
            Groups.Clear();
            Groups = null;

            OptionSwitches.Clear();
            OptionSwitches = null;
        }
    }
}
