/*
 * Shows a grid of discover items bound to a view model when the machine has internet access, or a
 * no-internet message when it does not. The constructor checks connectivity once. If online, it
 * builds the view model, subscribes to its data-available event and sets it as the grid source.
 * NetworkStatusChangedHandlerAsync can later build the view model, or notify an existing one, and
 * it queues UI changes on the dispatcher. The data-available handler hides the spinner and
 * unsubscribes itself, and OnUnloaded removes any subscription still left.
 */
#pragma warning disable IDE0073
using System;

// DO NOT REMOVE - IMPORT REQUIRED FOR X:BIND
using System.Linq;
using System.Runtime.CompilerServices;
using CommunityToolkit.WinUI.UI.Controls;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using Windows.Graphics.Imaging;
using Windows.Networking.Connectivity;

namespace gemini_ui
{
    public sealed partial class DiscoverControl : Grid
    {
        private DiscoverItemsViewModel _discoverViewModel;
        /// <summary>
        /// Held weakly so the control does not keep the data source alive, which is why the network
        /// handler must call TryGetTarget before it can build a view model later.
        /// </summary>
        private WeakReference<IDiscoverDataSource> _discoverDataSource;

        public DiscoverControl(IDiscoverDataSource discoverDataSource)
        {
            this.InitializeComponent();
            _discoverDataSource = new WeakReference<IDiscoverDataSource>(discoverDataSource);
            ConnectionProfile internetConnectionProfile = NetworkInformation.GetInternetConnectionProfile();
            // Only full InternetAccess counts as online; a null profile or a limited or local-only
            // level takes the offline branch.
            if (internetConnectionProfile != null && internetConnectionProfile.GetNetworkConnectivityLevel() == NetworkConnectivityLevel.InternetAccess)
            {
                _discoverViewModel = new DiscoverItemsViewModel(discoverDataSource);
                _discoverViewModel.DiscoverAssetViewDataAvailableEvent += DiscoverViewDataAvailableHandler;
                GridViewSrc.Source = _discoverViewModel;
            }
            else
            {
                // Offline, no data will arrive, so the spinner is hidden along with the grid and
                // only the message is shown.
                _dataLoadingSpinner.Visibility = Visibility.Collapsed;
                _discoverGridView.Visibility = Visibility.Collapsed;
                _noInternetMessage.Visibility = Visibility.Visible;
            }
            this.Loaded += this.OnLoaded;
            this.Unloaded += this.OnUnloaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            PageUtils.HandleBackButtonVisibility();
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Stays null when the control was built offline and connectivity never returned.
            if (_discoverViewModel != null)
            {
                _discoverViewModel.DiscoverAssetViewDataAvailableEvent -= DiscoverViewDataAvailableHandler;
            }
        }

        /// <summary>
        /// The tapped Grid's Tag, cast to a string, is the popup's first argument; the localized
        /// strings supply the no-internet text and the network alert title and button.
        /// </summary>
        private void ProjectTapped(object sender, TappedRoutedEventArgs e)
        {
            // we don't have a uuid when we are offline
            WebViewPopup webViewPopup = new WebViewPopup(((sender as Grid).Tag as string),
                "", // project name unkown
                LocalizationUtils.GetLocalizedString("GEMUI_DISCOVER_VIEW_NO_INTERNET_CONNECTION"),
                LocalizationUtils.GetLocalizedString("GEMUI_DISCOVER_PROJECT_COLLECTION_VIEW_NETWORK_ALERT_TITLE"),
                LocalizationUtils.GetLocalizedString("GEMUI_DISCOVER_PROJECT_COLLECTION_VIEW_NETWORK_ALERT_OK"));

            webViewPopup.Show();
        }

        private async void NetworkStatusChangedHandlerAsync(object sender)
        {
            // Method can potentially be called from a background thread so require UI thread
            ConnectionProfile internetConnectionProfile = NetworkInformation.GetInternetConnectionProfile();
            if (internetConnectionProfile != null && internetConnectionProfile.GetNetworkConnectivityLevel() == NetworkConnectivityLevel.InternetAccess)
            {
                // A view model is built at most once, and only while the data source is still
                // reachable; if the condition fails, the else branch calls NotifyNetworkAvailable
                // instead.
                if (_discoverViewModel == null && _discoverDataSource.TryGetTarget(out IDiscoverDataSource discoverDataSource))
                {
                    _discoverViewModel = new DiscoverItemsViewModel(discoverDataSource);
                    _discoverViewModel.DiscoverAssetViewDataAvailableEvent += DiscoverViewDataAvailableHandler;

                    // The binding and visibility changes run as a queued dispatcher callback; the
                    // lambda's true is the FuncToExecute result.
                    await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal,
                        new FuncToExecute(() => {
                            // The grid may not be available by the time the queued callback runs,
                            // so the UI is only switched when it exists.
                            if (_discoverGridView != null)
                            {
                                GridViewSrc.Source = _discoverViewModel;
                                _discoverGridView.Visibility = Visibility.Visible;
                                _noInternetMessage.Visibility = Visibility.Collapsed;
                            }
                            return true;
                        })
                    );
                }
                else
                {
                    await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal,
                        new FuncToExecute(() => {
                            _discoverViewModel.NotifyNetworkAvailable();
                            return true;
                        })
                    );
                }
            }
        }

        /// <summary>
        /// Unsubscribing here means the spinner is hidden on the first notification only, and later
        /// ones are ignored.
        /// </summary>
        private void DiscoverViewDataAvailableHandler()
        {
            _dataLoadingSpinner.Visibility = Visibility.Collapsed;
            _discoverViewModel.DiscoverAssetViewDataAvailableEvent -= DiscoverViewDataAvailableHandler;
        }
    }
}
