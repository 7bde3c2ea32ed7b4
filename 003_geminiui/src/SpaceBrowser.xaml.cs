/*
 * Shows a collection of spaces, sending clicks on space items to SpaceTappedEvent and
 * favorite-star changes to the space itself. Assigning SpacesList raises PropertyChanged. Both
 * assigning a list and loading set the static sHideModifierControls from the list's usage, so
 * every instance shares one flag that reflects whichever browser last loaded or got a list. The
 * layout helpers turn a layout style into visibility, and the static helpers build display text
 * from space data.
 */
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;
using System.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Media;
using System.Runtime.CompilerServices;
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using Microsoft.UI.Xaml.Input;

#nullable enable

namespace gemini_ui
{
    public sealed partial class SpaceBrowser : RelativePanel, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;
        public delegate void SpaceTappedHandler(object sender, SpaceBridge space);
        public event SpaceTappedHandler SpaceTappedEvent;
        /// <summary>
        /// Static, so all browsers share one value. It is true only when the list's usage is
        /// UAPBrowser, and false for a null list or any other usage.
        /// </summary>
        public static bool sHideModifierControls = false;

        private SpacesObservableList? _spacesList;
        
        public SpaceBrowser()
        {
            this.InitializeComponent();
            this.Loaded += this.SpaceBrowserLoaded;
            this.Unloaded += this.SpaceBrowserUnloaded;
        }

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void SpaceBrowserLoaded(object sender, RoutedEventArgs e)
        {
            // Set again on load because another browser may have changed the shared flag after
            // this one's list was assigned.
            sHideModifierControls = _spacesList?.Usage == SpacesObservableList.ListUsage.UAPBrowser;
        }

        private void SpaceBrowserUnloaded(object sender, RoutedEventArgs e)
        {
            // Not reset here: another browser may still be shown, and each browser sets the flag
            // from its own list on load and when its list is assigned.
        }

        public SpacesObservableList? SpacesList
        {
            get { return _spacesList; }
            set
            {
                // Assigning the same reference returns early, leaving the flag alone and raising
                // no PropertyChanged.
                if (_spacesList == value)
                    return;

                _spacesList = value;
                sHideModifierControls = _spacesList?.Usage == SpacesObservableList.ListUsage.UAPBrowser;
                // CallerMemberName fills in "SpacesList" as the property name.
                this.NotifyPropertyChanged();
            }
        }

        private Visibility LayoutStyleToGridVisibility(OrganizerLayoutStyle layoutStyle)
        {
            // With Grid only the grid helper gives Visible, and with List only the list helper
            // does; any other style collapses both.
            return layoutStyle == OrganizerLayoutStyle.Grid ? Visibility.Visible : Visibility.Collapsed;
        }

        private Visibility LayoutStyleToListVisibility(OrganizerLayoutStyle layoutStyle)
        {
            return layoutStyle == OrganizerLayoutStyle.List ? Visibility.Visible : Visibility.Collapsed;
        }

        private void IsFavoriteChanged(FavoriteStar sender, bool isFavorite)
        {
            // Favorites are not written back for UAPBrowser lists, so toggling the star there
            // leaves the space unchanged.
            if (this.SpacesList!.Usage == SpacesObservableList.ListUsage.UAPBrowser)
            {
                return;
            }
            // The star's DataContext is the space it is bound to; a star with any other context is
            // ignored.
            SpaceBridge? spaceBridge = sender.DataContext as SpaceBridge;
            if (spaceBridge != null)
            {
                spaceBridge!.SetIsFavorite(isFavorite);
            }
        }

        private void SpaceClicked(object sender, ItemClickEventArgs e)
        {
            SpaceBridge? spaceBridge = e.ClickedItem as SpaceBridge;
            // Clicked items that are not SpaceBridge raise no event.
            if (spaceBridge != null) 
            {
                SpaceTappedEvent?.Invoke(this, spaceBridge);
            }
        }

        internal static string SpaceAccessDescription(SpaceAccess access)
        {
            switch (access)
            {
                case SpaceAccess.Private:
                    return LocalizationUtils.GetLocalizedString("GEMUI_PROJECT_ACCESS_SHORTNAME_INVITED");
                case SpaceAccess.Team:
                    return LocalizationUtils.GetLocalizedString("GEMUI_PROJECT_ACCESS_SHORTNAME_WORKSPACE");

                // Access values other than Private and Team get an empty short name.
                default:
                    return "";
            }
        }

        public static string SpaceDescription(SpaceBridge space)
        {
            string format = LocalizationUtils.GetLocalizedString("GEMUI_PROJECT_ITEM_NAME_CREATED_FORMAT");
            string createdDate = DateTimeUtil.ConvertDateTimeToTimeSinceNow(space.Created);
            string favoriteString = space.IsFavorite ? "favorite" : "";
            string accessString = SpaceAccessDescription(space.Access);

            // The format receives {0} the name, {1} the time since Created, {2} the literal
            // "favorite" or an empty string, and {3} the access short name or an empty string.
            return string.Format(format, space.Name, createdDate, favoriteString, accessString);
        }
    }
}
