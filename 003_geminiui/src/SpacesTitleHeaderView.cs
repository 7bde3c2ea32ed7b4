/*
 * Header control for one space. It exposes a DataSource and a FromTeamsView flag as bindable
 * properties that raise PropertyChanged only on real changes. Click handlers read
 * DataSource.SpaceBridge to act on the shown space: going back to its parent team, toggling its
 * favorite state, opening its space dialog, or posting an invite notification.
 */
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System.ComponentModel;

namespace gemini_ui {
    public sealed partial class SpacesTitleHeaderView : UserControl, INotifyPropertyChanged {
        /// <summary>
        /// CallerMemberName fills in the calling setter's name, so a call from the DataSource
        /// setter raises "DataSource".
        /// </summary>
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sent by AvatarFacePileClicked with the space bridge as its payload.
        /// </summary>
        public const string kInviteProjectsTappedNotification = "INVITE_PROJECTS_TAPPED_NOTIFICATION";

        public SpacesTitleHeaderView() {
            this.InitializeComponent();

        }

        private ISpacesDataSource _dataSource;
        public ISpacesDataSource DataSource {
            get {
                return _dataSource;
            }
            set {
                // Comparing by reference skips the notification when the same source is assigned
                // again.
                if (_dataSource == value) return;
                _dataSource = value;
                NotifyPropertyChanged();
            }
        }

        private bool _fromTeamsView = false;
        public bool FromTeamsView {
            get { return _fromTeamsView; }
            set {
                if (_fromTeamsView == value) return;
                _fromTeamsView = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Like the other handlers, this needs DataSource and its SpaceBridge to be set before the
        /// user clicks.
        /// </summary>
        void BackButtonClicked(object sender, RoutedEventArgs e) {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            // An empty space ID selects the parent team with no space chosen.
            TeamListBridge.Instance.SetSelectedTeamIDAndSpaceID(DataSource.SpaceBridge.ParentTeam.TeamID, "");
        }

        void IsFavoriteChanged(FavoriteStar sender, bool isFavorite) {
            DataSource.SpaceBridge.SetIsFavorite(isFavorite);
        }

        void AccessButtonClicked(object sender, RoutedEventArgs e) {
            SpaceUtilities.CreateAndShowSpaceDialog(null, DataSource.SpaceBridge);
        }

        void SpaceTitleClicked(object sender, RoutedEventArgs e) {
            SpaceUtilities.CreateAndShowSpaceDialog(null, DataSource.SpaceBridge);
        }

        void AvatarFacePileClicked(object sender, RoutedEventArgs e) {
            // Popups close first, before the invite notification goes out.
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            ViewNotifications.Notify(kInviteProjectsTappedNotification, DataSource.SpaceBridge);
        }

        /// <summary>
        /// Returns true only when the organizers are the user's own and the app is online.
        /// </summary>
        private bool FacePileTapEnabled(OrganizerDisplaySource displaySource, bool isOnline)
        {
            // disable facepile clicking appens when viewing spaces shared with you, or when offline
            return displaySource == OrganizerDisplaySource.kOrganizersDisplaySourceOwned && isOnline;
        }
    }
}
