/*
 * Holds bindable state for two kinds of list entries, selectable items and dividers, and picks a
 * XAML data template for each entry. Both entry classes raise PropertyChanged from their notifying
 * setters so bound views refresh, and those setters never compare against the old value, so every
 * assignment notifies. A mixed collection of the two types can be shown through
 * BottomHudDataTemplateSelector, which maps each entry's runtime type to one of two templates
 * assigned to it beforehand.
 */
using Microsoft.UI.Xaml;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Windows.UI.Text;

namespace gemini_ui
{
    public sealed class BottomHudDividerItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Set to true in the constructor, so a divider shows until it is hidden.
        /// </summary>
        bool _isVisible;

        public event PropertyChangedEventHandler PropertyChanged;

        public BottomHudDividerItem()
        {
            this._isVisible = true;
        }

        public bool IsVisible
        {
            get
            {
                return this._isVisible;
            }
            set
            {
                this._isVisible = value;
                // Raised on every assignment, even when the value is unchanged.
                NotifyPropertyChanged(nameof(IsVisible));
            }
        }

        /// <summary>
        /// CallerMemberName fills in the caller's name when the argument is omitted; the setters
        /// here pass nameof explicitly instead.
        /// </summary>
        void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public sealed class BottomHudItem : INotifyPropertyChanged
    {
        bool _isSelected;
        bool _isEnabled;
        bool _isVisible;
        /// <summary>
        /// IsEnabled keeps this at 1 or 0.5, but Opacity can also be assigned any value directly.
        /// </summary>
        double _opacity;

        public event PropertyChangedEventHandler PropertyChanged;

        public BottomHudItem()
        {
            this._isSelected = false;
            this._isVisible = true;
            this._isEnabled = true;
            this._opacity = 1;
        }

        public bool IsVisible
        {
            get
            {
                return this._isVisible;
            }
            set
            {
                this._isVisible = value;
                NotifyPropertyChanged(nameof(IsVisible));
            }
        }

        public bool IsEnabled
        {
            get
            {
                return this._isEnabled;
            }
            set
            {
                this._isEnabled = value;
                // Goes through the Opacity setter, so listeners get an Opacity notification before
                // the IsEnabled one; for example, IsEnabled = false yields Opacity 0.5.
                this.Opacity = this._isEnabled ? 1 : 0.5;
                NotifyPropertyChanged(nameof(IsEnabled));
            }
        }

        public double Opacity
        {
            get
            {
                return this._opacity;
            }
            set
            {
                this._opacity = value;
                NotifyPropertyChanged(nameof(Opacity));
            }
        }


        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                this._isSelected = value;
                NotifyPropertyChanged(nameof(IsSelected));
            }
        }

        /// <summary>
        /// This and the properties below are plain auto-properties that raise no PropertyChanged,
        /// so a bound view does not see later changes to them.
        /// </summary>
        public BottomHudButtonType Type { get; set; }

        public string AutomationId { get; set; }

        public System.Uri IconUri { get; set; }

        public string Label { get; set; }

        public string TooltipLabel
        {
            get;
            set;
        }

        public string AutomationNameLabel
        {
            get;
            set;
        }

        void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    class BottomHudDataTemplateSelector : Microsoft.UI.Xaml.Controls.DataTemplateSelector
    {
        public DataTemplate BottomHudItemTemplate { get; set; }
        public DataTemplate BottomHudDividerItemTemplate { get; set; }

        /// <summary>
        /// Matches on runtime type; a null item or any other type returns null, as does a template
        /// property left unassigned.
        /// </summary>
        protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            if (item is not null)
            {
                if (item is BottomHudItem)
                {
                    return BottomHudItemTemplate;
                }

                if (item is BottomHudDividerItem)
                {
                    return BottomHudDividerItemTemplate;
                }
            }
            return null;
        }
    }
}
