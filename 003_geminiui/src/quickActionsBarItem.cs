/*
 * Holds the state of one quick-actions bar button for data binding. IsVisible, IsEnabled, Opacity
 * and IsSelected raise PropertyChanged on every set. Setting IsEnabled also sets Opacity, so the
 * Opacity notification is raised before the IsEnabled one. The other auto-properties raise no
 * notification, so changes to them after binding are not reported to the view.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace gemini_ui
{
    public sealed class QuickActionsBarItem : INotifyPropertyChanged
    {
        //properties external bindings use
        private bool _isSelected;
        private bool _isEnabled;
        private bool _isVisible;
        private double _opacity;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// A new item starts selected, enabled, hidden and fully opaque, so its opacity matches the
        /// enabled state.
        /// </summary>
        public QuickActionsBarItem()
        {
            _isSelected       = true;
            _isVisible       = false;
            _isEnabled       = true;
            _opacity= 1;
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            // The notification fires even when the new value equals the old one.
            set
            {
                _isVisible = value;
                NotifyPropertyChanged("IsVisible");
            }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }

            set
            {
                _isEnabled = value;
                // For example, IsEnabled = false sets Opacity to 0.5. Opacity can also be set
                // directly, so it can drift from what IsEnabled implies.
                Opacity    = _isEnabled ? 1 : 0.5;
                NotifyPropertyChanged("IsEnabled");
            }
        }

        public double Opacity
        {
            get { return _opacity; }
            set
            {
                _opacity = value;
                NotifyPropertyChanged("Opacity");
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                NotifyPropertyChanged("IsSelected");
            }
        }

        //properties only view uses
        public QuickActionsButtonType Type { get; set; }
        public string AutomationId { get; set; }
        public Uri IconUri { get; set; }
        public string Label { get; set; }
        public string TooltipLabel { get; set; }
        public string AutomationNameLabel { get; set; }

        /// <summary>
        /// CallerMemberName fills in the caller's name when no argument is given. The setters here
        /// pass their names explicitly.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
