using Microsoft.UI.Xaml.Controls;
using System;
using System.ComponentModel;
using System.Linq;
using Microsoft.UI.Xaml.Media;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using gemini_uwp_bridge;

namespace gemini_ui
{
    /// <summary>
    /// The team view header.
    /// </summary>
    public sealed partial class TeamAccordionHeaderView : RelativePanel, INotifyPropertyChanged
    {
        /// <summary>
        /// Determines if the view is expanded.
        /// </summary>
        private bool _expanded = false;

        /// <summary>
        /// The team.
        /// </summary>
        private TeamBridge _team = null;

        /// <summary>
        /// The property changed event.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// A function used to fire the PropertyChanged event.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The custom view constructor.
        /// </summary>
        public TeamAccordionHeaderView()
        {
            InitializeComponent();
            ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", UpdateTheme);
            Loaded += (sender, e) =>
            {
            };
            Unloaded += (sender, e) =>
            {
            };
        }

        /// <summary>
        /// A function to update the theme.
        /// </summary>
        /// <param name="isLightTheme">The next theme, passed dynamically.</param>
        public void UpdateTheme(object isLightTheme)
        {
            // The notification payload must be a boxed bool; any other value throws here.
            RequestedTheme = (bool)isLightTheme ? ElementTheme.Light : ElementTheme.Dark;
        }

        /// <summary>
        /// Determines if the view is expanded.
        /// </summary>
        public bool IsExpanded {
            get
            {
                return _expanded;
            }
            set
            {
                // Setting the same value returns early, which keeps the arrow from replaying its
                // animation and avoids a redundant notification.
                if (IsExpanded == value)
                {
                    return;
                }
                _expanded = value;
                UpdateArrow();
                NotifyPropertyChanged(nameof(IsExpanded));
            }
        }

        /// <summary>
        /// The header's team.
        /// </summary>
        public TeamBridge Team {
            get {
                return _team;
            }
            set {
                // make sure the team is valid
                if (value != null)
                {
                    // hide the view if the team is from the other teams category
                    if (value.IsFromOtherTeams && value.IsEmpty)
                    {
                        // An empty team from the other teams category is treated as no team, so it
                        // clears the header like a null value.
                        value = null;
                    }
                }
                // check if the team changed
                if (Team == value)
                {
                    return;
                }
                // update the expanded state and the team
                IsExpanded = false;
                _team = value;
                if (_team != null)
                {
                    IsExpanded = true;
                }
                NotifyPropertyChanged(nameof(Team));
            }
        }

        /// <summary>
        /// A function to update the arrow's animation.
        /// </summary>
        private void UpdateArrow()
        {
            RotateTransform rotateTransform = new RotateTransform();
            _arrow.RenderTransformOrigin = new Windows.Foundation.Point(0.5, 0.5);
            double from = 0;
            // On first use the arrow has no RotateTransform yet, so the animation starts from 0.
            if (_arrow.RenderTransform is RotateTransform transform)
            {
                from = transform.Angle;
            }
            // Expanded points the arrow at 0 degrees; collapsed rotates it a quarter turn
            // counterclockwise to -90.
            rotateTransform.Angle = (IsExpanded ? 0 : -90);
            _arrow.RenderTransform = rotateTransform;
            // The animation runs from the previous angle to the new one, so a toggle mid-animation
            // continues from where the last transform stood rather than snapping back.
            _arrow.AnimateDoubleProperty("(UIElement.RenderTransform).(RotateTransform.Angle)", from, rotateTransform.Angle).Begin();
        }

        /// <summary>
        /// A function called when the arrow is tapped.
        /// </summary>
        /// <param name="sender">The sender of the tapped event.</param>
        /// <param name="e">The event data.</param>
        private void ArrowTapped(object sender, TappedRoutedEventArgs e)
        {
            // close/expand the team
            IsExpanded = !IsExpanded;
            // Marking the tap handled keeps it from reaching parent elements.
            e.Handled = true;
        }
    }
}
