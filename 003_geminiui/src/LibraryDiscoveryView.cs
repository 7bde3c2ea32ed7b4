/*
 * Displays a grid of downloadable library packs, either brush or shape packs depending on the mode
 * passed in, and lets the user follow or unfollow each one. A LibraryDiscoveryBridge supplies the
 * packs, their follow states and network status. On load the view subscribes to the bridge's
 * events and fills DiscoverPacks with one LibraryDiscoveryPack per bridge item, in bridge index
 * order. Later per-item changes arrive through ItemChangedHandler, which updates the pack at the
 * same index in place. The view detaches the handlers on unload. Done and Follow-while-free clicks
 * are raised as events for the host to handle.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Input;
using System;
using Windows.Foundation;
using Windows.Storage.Streams;
using System.Runtime.CompilerServices;

using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using gemini_uwp_bridge;

#nullable enable
namespace gemini_ui
{
    public sealed partial class LibraryDiscoveryView : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Upper bounds on the container height; the constructor caps each at 90% of the page
        /// height.
        /// </summary>
        private const int klibraryDiscoveryBrushContainerHeight = 750;
        private const int klibraryDiscoveryShapeContainerHeight = 600;
        private const int kShapeDiscoveryMiddleSectionHeight = 472;

        /// <summary>
        /// Bound collection of packs; position i always mirrors bridge item i, because AddData
        /// rebuilds it in index order and ItemChangedHandler addresses it by the bridge's index.
        /// </summary>
        public ObservableCollection<LibraryDiscoveryPack> DiscoverPacks { get; } = new ObservableCollection<LibraryDiscoveryPack>();

        public event PropertyChangedEventHandler? PropertyChanged;
        public event OnLibraryDiscoveryPageDoneButtonClickedEvent? LibraryDiscoveryPageDoneButtonClickedEvent;

        /// <summary>
        /// Raised instead of following when the account is not a paid user and the pack is not
        /// already Followed.
        /// </summary>
        public event OnLibraryDiscoveryPageFollowClickedWhileFreeEvent? LibraryDiscoveryPageFollowClickedWhileFreeEvent;

        /// <summary>
        /// Created once in the constructor with the view's mode; every pack list, state and network
        /// query goes through it.
        /// </summary>
        private LibraryDiscoveryBridge _libBridge;

        public LibraryDiscoveryView(DiscoverMode mode)
        {
            this.InitializeComponent();

            Loaded += LibraryDiscoveryPageLoaded;
            Unloaded += LibraryDiscoveryPageUnloaded;

            _libBridge = new LibraryDiscoveryBridge(mode);

            if ( mode == DiscoverMode.Brush )
            {
                // Use the existing title and height.
                _libraryDiscoveryTitle.Text = LocalizationUtils.GetLocalizedString("GEMUI_BRUSH_DISCOVERY_TITLE");
                // The height is the smaller of the cap and 90% of the page; for example, a page
                // 700 high gives Min(750, 630) = 630, while a page 1000 high gives Min(750, 900) =
                // 750.
                _libraryDiscoveryPageContainer.Height = Math.Min(
                    klibraryDiscoveryBrushContainerHeight,
                    XamlUtils.PageHeight * 0.9);
            }
            else
            {
                _libraryDiscoveryTitle.Text = LocalizationUtils.GetLocalizedString("GEMUI_SHAPE_DISCOVERY_TITLE");
                _libraryDiscoveryPageContainer.Height = Math.Min(
                    klibraryDiscoveryShapeContainerHeight,
                    XamlUtils.PageHeight * 0.9);
            }
        }

        /// <summary>
        /// Rebuilds DiscoverPacks from the bridge, translating each item's follow state into the
        /// display flags and labels on its pack.
        /// </summary>
        public void AddData()
        {
            // These locals live outside the loop, so a case that does not set one of them leaves
            // the previous item's value in place; for example, FollowInProgress keeps the prior
            // buttonLabel, and Followed keeps any earlier progressText.
            var isFollowed = false;
            var showProgress = false;
            var progressText = "";
            int numberOfPacks = _libBridge.GetNumberOfLibraryPacks();
            var buttonLabel = "";
            DiscoverPacks.Clear();
            // A count of zero or less leaves the collection empty after the Clear above.
            if ( numberOfPacks > 0 )
            {
                for ( int i = 0; i < numberOfPacks; i++ )
                {
                    var item = _libBridge.LibraryDiscoveryItemAtIndex(i);
                    var currentState = _libBridge.GetStateforItemGUID(item.Guid);
                    // No default branch here, so a state outside these five keeps every flag from
                    // the previous iteration.
                    switch ( currentState )
                    {
                        case State.NotFollowed:
                        {
                            isFollowed = false;
                            showProgress = false;
                            buttonLabel = LocalizationUtils.GetLocalizedString("GEMUI_LIBRARY_DISCOVERY_FOLLOW");
                            break;
                        }
                        // kExisting is shown exactly like NotFollowed, but FollowButtonClicked
                        // only requests a follow for NotFollowed, so clicking Follow on an
                        // existing pack does nothing.
                        case State.kExisting:
                        {
                            isFollowed = false;
                            showProgress = false;
                            buttonLabel = LocalizationUtils.GetLocalizedString("GEMUI_LIBRARY_DISCOVERY_FOLLOW");
                            break;
                        }
                        case State.Followed:
                        {
                            isFollowed = true;
                            showProgress = false;
                            buttonLabel = LocalizationUtils.GetLocalizedString("GEMUI_LIBRARY_DISCOVERY_UNFOLLOW");
                            break;
                        }
                        case State.FollowInProgress:
                        {
                            isFollowed = false;
                            showProgress = true;
                            progressText = LocalizationUtils.GetLocalizedString("GEMUI_LIBRARY_DISCOVERY_FOLLOW_IN_PROGRESS");
                            break;
                        }
                        case State.UnfollowInProgress:
                        {
                            isFollowed = false;
                            showProgress = true;
                            progressText = LocalizationUtils.GetLocalizedString("GEMUI_LIBRARY_DISCOVERY_UNFOLLOW_IN_PROGRESS");
                            break;
                        }

                    }
                    var imageURI = "ms-appx:///gemini_ui/Assets/" + item.ImageName.ToString() + ".png";

                    // Items are appended in bridge index order to the cleared collection, so
                    // DiscoverPacks[i] is the item just added. ItemChangedHandler also relies on
                    // this index matching the bridge index.
                    DiscoverPacks.Add(new LibraryDiscoveryPack(imageURI, item.Name, item.Description, item.Guid, item.Url, item.IsNew));
                    DiscoverPacks[i].IsFollowed = isFollowed;
                    DiscoverPacks[i].ShowProgressLabel = showProgress;
                    DiscoverPacks[i].ProgressLabelText = progressText;
                    // The follow button and the progress label are shown in opposite states, so at
                    // most one of them is visible per pack.
                    DiscoverPacks[i].FollowButtonVisibility = !showProgress;
                    DiscoverPacks[i].FollowButtonText = buttonLabel;

                    // This assigns the same collection on every iteration; it is only reached when
                    // at least one pack exists.
                    DataContext = DiscoverPacks;
                }
            }
        }

        /// <summary>
        /// Handlers are attached before AddData runs, so item and network changes raised during or
        /// after the rebuild reach this view.
        /// </summary>
        private void LibraryDiscoveryPageLoaded(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed += XamlRootPropertyChanged;
            // Stretches the background to the full page size; XamlRootPropertyChanged repeats this
            // whenever the root changes.
            _libraryDiscoveryPageBackground.Height = XamlUtils.PageHeight;
            _libraryDiscoveryPageBackground.Width = XamlUtils.PageWidth;

            _libBridge.NetworkStatusChangedEvent += NetworkStatusChangedHandler;
            _libBridge.ItemChangedEvent += ItemChangedHandler;
            AddData();

            // the check for internet connection needs to occur after all the data is added,
            // because adding the data resets the visibilities in the grid view
            if (_libBridge.GetNetworkState() == NetworkState.Offline)
            {
                ImageGridView.Visibility = Visibility.Collapsed;
                _noInternet.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Any state other than Offline shows the grid again and hides the no-internet message.
        /// </summary>
        private void NetworkStatusChangedHandler(NetworkState st)
        {
            if (st == NetworkState.Offline)
            {
                ImageGridView.Visibility = Visibility.Collapsed;
                _noInternet.Visibility = Visibility.Visible;
            }
            else
            {
                ImageGridView.Visibility = Visibility.Visible;
                _noInternet.Visibility = Visibility.Collapsed;
            }

        }

        /// <summary>
        /// Re-reads the state from the bridge by GUID and patches the existing pack at index; the
        /// index must already exist in DiscoverPacks, so this depends on AddData having run first.
        /// </summary>
        private void ItemChangedHandler(object sender, int index, string guid)
        {
            var currentState = _libBridge.GetStateforItemGUID(guid);
            switch (currentState)
            {
                case State.NotFollowed:
                {
                    DiscoverPacks[index].IsFollowed = false;
                    DiscoverPacks[index].ShowProgressLabel = false;
                    DiscoverPacks[index].FollowButtonVisibility = true;
                    DiscoverPacks[index].FollowButtonText = LocalizationUtils.GetLocalizedString("GEMUI_LIBRARY_DISCOVERY_FOLLOW");
                    break;
                }
                // Same display as NotFollowed, matching how AddData treats kExisting.
                case State.kExisting:
                {
                    DiscoverPacks[index].IsFollowed = false;
                    DiscoverPacks[index].ShowProgressLabel = false;
                    DiscoverPacks[index].FollowButtonVisibility = true;
                    DiscoverPacks[index].FollowButtonText = LocalizationUtils.GetLocalizedString("GEMUI_LIBRARY_DISCOVERY_FOLLOW");
                    break;
                }
                case State.Followed:
                {
                    DiscoverPacks[index].IsFollowed = true;
                    DiscoverPacks[index].ShowProgressLabel = false;
                    DiscoverPacks[index].FollowButtonVisibility = true;
                    DiscoverPacks[index].FollowButtonText = LocalizationUtils.GetLocalizedString("GEMUI_LIBRARY_DISCOVERY_UNFOLLOW");
                    break;
                }
                // The in-progress cases change only the progress text, leaving FollowButtonText at
                // its previous value while the button is hidden.
                case State.FollowInProgress:
                {
                    DiscoverPacks[index].IsFollowed = false;
                    DiscoverPacks[index].ShowProgressLabel = true;
                    DiscoverPacks[index].FollowButtonVisibility = false;
                    DiscoverPacks[index].ProgressLabelText = LocalizationUtils.GetLocalizedString("GEMUI_LIBRARY_DISCOVERY_FOLLOW_IN_PROGRESS");
                    break;
                }
                case State.UnfollowInProgress:
                {
                    DiscoverPacks[index].IsFollowed = false;
                    DiscoverPacks[index].ShowProgressLabel = true;
                    DiscoverPacks[index].FollowButtonVisibility = false;
                    DiscoverPacks[index].ProgressLabelText = LocalizationUtils.GetLocalizedString("GEMUI_LIBRARY_DISCOVERY_UNFOLLOW_IN_PROGRESS");
                    break;
                }
                // Any unlisted state is displayed as a followable pack.
                default:
                {
                    DiscoverPacks[index].IsFollowed = false;
                    DiscoverPacks[index].ShowProgressLabel = false;
                    DiscoverPacks[index].FollowButtonVisibility = true;
                    DiscoverPacks[index].FollowButtonText = LocalizationUtils.GetLocalizedString("GEMUI_LIBRARY_DISCOVERY_FOLLOW");
                    break;
                }
            }
        }

        /// <summary>
        /// Removes the three handlers added in LibraryDiscoveryPageLoaded, so the bridge and root
        /// stop calling into this view after unload; a later reload adds them again.
        /// </summary>
        private void LibraryDiscoveryPageUnloaded(object sender, RoutedEventArgs e)
        {
            XamlRoot.Changed -= XamlRootPropertyChanged;
            _libBridge.NetworkStatusChangedEvent -= NetworkStatusChangedHandler;
            _libBridge.ItemChangedEvent -= ItemChangedHandler;
        }

        /// <summary>
        /// Keeps the background matched to the page whenever the XamlRoot changes, for example on a
        /// window resize.
        /// </summary>
        void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            _libraryDiscoveryPageBackground.Height = XamlUtils.PageHeight;
            _libraryDiscoveryPageBackground.Width = XamlUtils.PageWidth;
        }

        private void DoneButtonClicked(object sender, RoutedEventArgs e)
        {
            // The null-conditional call makes a click with no subscriber do nothing.
            LibraryDiscoveryPageDoneButtonClickedEvent?.Invoke();
        }

        /// <summary>
        /// Toggles the follow state of the pack whose button was clicked, after checking the
        /// account's subscription status.
        /// </summary>
        private void FollowButtonClicked(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;
            // The button's DataContext is expected to be the LibraryDiscoveryPack of its grid
            // item.
            var item = btn!.DataContext as LibraryDiscoveryPack;

            //if subscriptionStatus of account model bridge is false, and 
            //library is not already installed, then we will show a modal
            Boolean subscriptionStatus = gemini_uwp_bridge.AccountModelBridge.Instance().IsPaidUser();
            
            // A free user may still unfollow a Followed pack, but clicking on a pack in any other
            // state raises the free-user event instead of changing state.
            if (!subscriptionStatus && _libBridge.GetStateforItemGUID(item!.Guid) != State.Followed)
            {
                LibraryDiscoveryPageFollowClickedWhileFreeEvent?.Invoke();
            }
            else {

                // For a paid user, or for a Followed pack, only NotFollowed starts a follow;
                // kExisting and the in-progress states fall through both checks and do nothing.
                if (_libBridge.GetStateforItemGUID(item!.Guid) == State.NotFollowed)
                {
                    _libBridge.FollowRequested(item!.Guid, item!.Url);
                }
                // The state is read again after a possible follow request. A follow that finishes
                // installing synchronously would therefore be unfollowed straight away, so this
                // check depends on FollowRequested not reaching Followed before it returns.
                if (_libBridge.GetStateforItemGUID(item!.Guid) == State.Followed)
                {
                    _libBridge.UnfollowRequested(item!.Guid);
                }
            }

        }

        /// <summary>
        /// CallerMemberName fills propertyName with the calling member's name when no argument is
        /// passed.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
