/*
 * A user control that holds a team and a spinner flag, raising PropertyChanged only when either is
 * set to a different value so bindings can update. Its button click asks the held team to refresh
 * its spaces.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.ComponentModel;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui
{
    public sealed partial class RefreshTeamButton: UserControl, INotifyPropertyChanged
    {
        private TeamBridge _team;
        /// <summary>
        /// Starts as true until a caller sets it otherwise.
        /// </summary>
        private bool _showSpinnerWhenLoading = true;

        public event PropertyChangedEventHandler? PropertyChanged;

        public RefreshTeamButton()
        {
            this.InitializeComponent();
        }

        public TeamBridge Team
        {
            get => this._team;
            set
            {
                // Setting the same team again returns early, so no redundant change notification
                // is raised.
                if (Team == value)
                {
                    return;
                }
                this._team = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Team)));
            }
        }

        public bool ShowSpinnerWhenLoading
        {
            get => _showSpinnerWhenLoading;
            set
            {
                if(ShowSpinnerWhenLoading == value)
                {
                    return;
                }
                _showSpinnerWhenLoading = value;

                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ShowSpinnerWhenLoading)));
            }
        }

        private void RefreshButtonClicked(object sender, RoutedEventArgs e)
        {
            // The null-conditional call makes a click do nothing while no team is set.
            Team?.RefreshSpaces(false);
        }
    }
}
