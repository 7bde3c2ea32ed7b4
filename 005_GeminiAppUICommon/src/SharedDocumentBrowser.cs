/*
 * Hosts the browser for documents shared with the user: it binds a SharedViewDataSource to the
 * header, sort controls and document list, and keeps the list and an empty-state placeholder in
 * step with that source. The constructor only wires the source and reads the network state. All
 * event and notification subscriptions are added in the Loaded handler and removed in the Unloaded
 * handler, so the control can be loaded again without stacking handlers. Data-source events
 * (insert, delete, reload, move, sort, page and initial load) update the list directly and
 * schedule a debounced refresh of the empty view. A per-item contextual menu is shown in a popup
 * and offers export and, when the feature is available, abuse reporting.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Windows.Foundation;

using ViewNotifications = gemini_ui.ViewNotifications;

namespace GeminiAppUICommon
{
    public sealed partial class SharedDocumentBrowser : RelativePanel
    {
        /// <summary>
        /// Each value must match the position of its option in the list that ContextualMenuForAsset
        /// builds, because the clicked index is cast straight to this enum.
        /// </summary>
        private enum MoreActionItemTypeForAsset
        {
            ExportAsPsd = 0,
            ReportAbuse = 1
        }

        /// <summary>
        /// Resolved once when the instance is built and used as the single breadcrumb entry in the
        /// header.
        /// </summary>
        private readonly string kSharedHeaderString = LocalizationUtils.GetLocalizedString("GEM_LOBBY_MENU_SHARED_DOCUMENTS");

        /// <summary>
        /// Public notification name; its payload is a Tuple of the asset index and the asset name.
        /// </summary>
        public const string kDocumentBrowserExportDocumentNotification = "DOCUMENT_BROWSER_EXPORT_DOCUMENT_NOTIFICATION";

        private const double kPopupHorizontalOffset = 4;
        private const double kPopupVerticalOffset = 4;
        /// <summary>
        /// Delay passed to the debouncer, so several inserts or deletes that arrive within it lead
        /// to one empty-view refresh instead of one per change.
        /// </summary>
        private const double kUpdateEmptyViewDebouncerTimeout = 0.5;

        // When this is true we will need to setup the headerView bread crumb when data is available
        private bool _isFirstLaunch = true;
        /// <summary>
        /// True while the first data is still arriving; SetEmptyViewProperties then shows the
        /// syncing placeholder instead of the "no shared documents" one.
        /// </summary>
        private bool _isInitialUpdate = true;
        /// <summary>
        /// Used only for sort analytics and written only by ViewPresenterChangedClickHandler, so it
        /// stays false until the user switches presenter, whatever layout was restored on load.
        /// </summary>
        private bool _islistViewPresenter = false;
        /// <summary>
        /// Toggle state for the contextual menu: set when a menu is shown, cleared by the popup's
        /// Closed handler or by a second request on an open menu.
        /// </summary>
        private bool _isContextualMenuOpen = false;

        /// <summary>
        /// Last shown menu popup, kept so the same instance can be hidden by a second request or
        /// after an item is picked.
        /// </summary>
        private gemini_ui.GeminiPopup _contextualMenuPopup = null;
        private readonly DelayedDispatchAsync _updateEmptyViewVisibilityDebouncer;

        private SharedViewDataSource _dataSource = null;

        /// <summary>
        /// Last network state seen; ReloadView compares it with the current state to spot moves
        /// into or out of offline.
        /// </summary>
        private gemini_uwp_bridge.NetworkState _currentNetworkState;

        public SharedDocumentBrowser(SharedViewDataSource dataSource)
        {
            InitializeComponent();
            // Built before any handler can run, because the data-source and load handlers schedule
            // work on it.
            _updateEmptyViewVisibilityDebouncer = new DelayedDispatchAsync(kUpdateEmptyViewDebouncerTimeout, UpdateEmptyViewVisibility);
            _dataSource = dataSource;
            _folderHeaderView.DataSource = _dataSource;
            _documentBrowser.SortControlsDataSource = dataSource;
            _sortControlsHeaderView.DataSource = _dataSource;
            // The state is refreshed first so the value read on the next line is current.
            gemini_ui.NetworkUtils.UpdateNetworkState();
            _currentNetworkState = gemini_ui.NetworkUtils.GetNetworkState();
            // Event wiring waits for Loaded so that every subscription has a matching removal in
            // Unloaded.
            Loaded += SharedDocumentBrowserLoaded;
            Unloaded += SharedDocumentBrowserUnloaded;
        }

        private void SharedDocumentBrowserLoaded(object sender, RoutedEventArgs e)
        {
            // Pushes the current spinner state right away, since a refresh may already be running
            // before PropertyChanged is hooked below.
            ViewNotifications.Notify("REFRESH_ASSETS_SHOW_SPINNER_NOTIFICATION", _dataSource.IsRefreshingAssets);
            _dataSource.InitEvents();
            _currentNetworkState = gemini_ui.NetworkUtils.GetNetworkState();
            _documentBrowser.OpenSelectedDocumentEvent += OnOpenSelectedDocumentEvent;
            _documentBrowser.ContextualMenuDocumentEvent += OnOpenContextualMenuForSelectedDocumentEvent;

            // Restores the grid or list layout kept by the data source.
            _documentBrowser.ActiveView = _dataSource.OrganizerViewLayout();

            UpdateEmptyViewVisibility();
            // The breadcrumb is set up only while _isFirstLaunch is true; ReloadView clears that
            // flag after the first full reload, so later loads keep the header as it was.
            if (_isFirstLaunch)
            {
                List<string> breadCrumbs = new List<string>();
                breadCrumbs.Add(kSharedHeaderString);
                _headerView.SetBreadCrumb(breadCrumbs);
                _headerView.SortSource = _dataSource;
                _headerView.IsBreadCrumbVisible = false;
                _headerView.IsFolderButtonVisible = false;
            }
            _dataSource.SetSharedAsCurrentFolder();

            _headerView.SortOrderChangedEvent += SortOrderChangedEventHandler;
            _headerView.SortDirectionChangedEvent += SortDirectionChangedEventHandler;
            _headerView.ViewPresenterChangedEvent += ViewPresenterChangedClickHandler;
            _dataSource.PropertyChanged += PropertyChangedEventHandler;

            _dataSource.InsertAssetEvent += InsertAssetAtIndex;
            _dataSource.DeleteAssetEvent += DeleteAssetAtIndex;
            _dataSource.ReloadAtIndexEvent += ReloadAssetAtIndex;
            _dataSource.MovedAssetEvent += MoveAsset;
            _dataSource.SortChangedEvent += SortingChanged;
            _dataSource.ReloadViewEvent += ReloadView;
            _dataSource.PageUpdateEvent += PageUpdateEventHandler;
            _dataSource.InitialLoadEvent += InitialLoadEventHandler;

            ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);
            ViewNotifications.Subscribe("DISMISS_SORT_DROPDOWN_NOTIFICATION", DismissSortDropDown);
            ViewNotifications.Subscribe("REFRESH_ASSETS_NOTIFICATION", RefreshAssets);

            this.SizeChanged += SharedDocumentBrowserSizeChanged;
            // The full reload comes last, after every handler is attached, so events raised while
            // it runs are handled; on first launch it also schedules the first empty-view check.
            ReloadView(true);
        }

        private void SharedDocumentBrowserUnloaded(object sender, RoutedEventArgs e)
        {
            // Undoes the subscriptions made in SharedDocumentBrowserLoaded, so a later load starts
            // from a clean slate.
            _dataSource.DisposeEvents();
            _dataSource.PropertyChanged -= PropertyChangedEventHandler;
            _dataSource.InsertAssetEvent -= InsertAssetAtIndex;
            _dataSource.DeleteAssetEvent -= DeleteAssetAtIndex;
            _dataSource.ReloadAtIndexEvent -= ReloadAssetAtIndex;
            _dataSource.MovedAssetEvent -= MoveAsset;
            _dataSource.SortChangedEvent -= SortingChanged;
            _dataSource.ReloadViewEvent -= ReloadView;
            _dataSource.PageUpdateEvent -= PageUpdateEventHandler;
            _dataSource.InitialLoadEvent -= InitialLoadEventHandler;
            _dataSource.NetworkChangedEvent -= UpdateEmptyViewVisibility;

            _documentBrowser.OpenSelectedDocumentEvent -= OnOpenSelectedDocumentEvent;
            _documentBrowser.ContextualMenuDocumentEvent -= OnOpenContextualMenuForSelectedDocumentEvent;

            _headerView.SortOrderChangedEvent -= SortOrderChangedEventHandler;
            _headerView.SortDirectionChangedEvent -= SortDirectionChangedEventHandler;
            _headerView.ViewPresenterChangedEvent -= ViewPresenterChangedClickHandler;
            this.SizeChanged -= SharedDocumentBrowserSizeChanged;

            ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);
            ViewNotifications.UnSubscribe("DISMISS_SORT_DROPDOWN_NOTIFICATION", DismissSortDropDown);
            ViewNotifications.UnSubscribe("REFRESH_ASSETS_NOTIFICATION", RefreshAssets);

            // Pending empty-view work is cancelled before the list is cleared; the next Loaded
            // refills the list through ReloadView(true).
            _updateEmptyViewVisibilityDebouncer.Cancel();
            _documentBrowser.ClearAll();
        }

        private void OnOpenContextualMenuForSelectedDocumentEvent(FrameworkElement sender, int index)
        {
            // A second request on the same anchor closes the open menu instead of opening another
            // one.
            if (_isContextualMenuOpen)
            {
                // We want to hide the popup without refocusing the anchor
                ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _contextualMenuPopup);
                // Passing null clears whichever option is highlighted, as no anchor is at hand on
                // this path.
                _documentBrowser.UnHighlightOption(null);
                _isContextualMenuOpen = false;
            }
            else
            {
                ShowContextualDropDownForAsset(sender, index);
            }
        }

        private List<gemini_ui.selectList.SelectListOption> ContextualMenuForAsset(gemini_ui.Document document)
        {
            var dropDownContextMenu = new List<gemini_ui.selectList.SelectListOption>();

            // Export is always added first, so it sits at index 0 and maps to ExportAsPsd.
            dropDownContextMenu.Add(new gemini_ui.selectList.SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_EXPORT"),
                AutomationId = "GEMOrganizerHomeMoreMenuExportButton",
                ImageUri = gemini_ui.AppIconResources.GetIcon(gemini_ui.AppIconResources.APPICONS.k_ASSET_EXPORT_PSD)
            });

            // Report abuse is added only when the feature is available, and then at index 1,
            // matching ReportAbuse.
            if (gemini_uwp_bridge.FeatureAvailabilityBridge.ReportAbuse())
            {
                dropDownContextMenu.Add(new gemini_ui.selectList.SelectListOption()
                {
                    Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_REPORT_ABUSE"),
                    AutomationId = "GEMOrganizerMoreMenuReportAbuseButton",
                    ImageUri = gemini_ui.AppIconResources.GetIcon(gemini_ui.AppIconResources.APPICONS.k_ASSET_REPORT_ABUSE)
                });
            }
            return dropDownContextMenu;
        }

        private void ShowContextualDropDownForAsset(FrameworkElement frameworkElement, int index)
        {
            // A negative index means no asset, so no menu opens and the open flag stays false.
            if (index >= 0)
            {
                _isContextualMenuOpen = true;

                var asset = _dataSource.GetAssetAtIndex(index);
                var selectList = new gemini_ui.selectList.SelectList(ContextualMenuForAsset(asset));

                // The popup is anchored to the element that raised the request and closes on light
                // dismissal; it opens below and to the right with a small horizontal offset.
                var popup = new gemini_ui.AthenaPopup(frameworkElement as Control, Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation.Spectrum)
                {
                    PopupContent = selectList,
                    Padding = new Thickness(0, 0, 0, 0),
                    HorizontalOffset = kPopupHorizontalOffset,
                    VerticalOffset = 0,
                    LightDismissalOption = true,
                    PopupVerticalAlignment = gemini_ui.PopupVerticalAlignment.Bottom,
                    PopupHorizontalAlignment = gemini_ui.PopupHorizontalAlignment.Right
                };

                popup.Closed += (object sender, RoutedEventArgs e) =>
                {
                    // Clears the highlight on the button the popover was placed against, then
                    // allows the next request to open a new menu.
                    _documentBrowser.UnHighlightOption(Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetPlacementTarget(sender as Adobe.SpectrumComponents.Controls.SpectrumPopover) as Button);
                    _isContextualMenuOpen = false;
                };

                selectList.ItemClick += (gemini_ui.selectList.SelectList sender, int selectedIndex) =>
                {
                    // The popup is hidden before the action runs, so dialogs or exports it starts
                    // are not covered by the menu.
                    ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _contextualMenuPopup);
                    // Works only because the option order matches the enum; for example, with
                    // report abuse enabled, clicking the second option gives index 1, which is
                    // ReportAbuse.
                    MoreActionItemTypeForAsset moreActionItemType = (MoreActionItemTypeForAsset)selectedIndex;

                    switch (moreActionItemType)
                    {
                        case MoreActionItemTypeForAsset.ExportAsPsd:
                            SendAnalyticsForMoreActionItemTypeClickOperation(gemini_uwp_bridge.AnalyticsSubEventType.SelectExportDocument);
                            // Export reads the index from the document browser's own current
                            // asset, not from the index the menu was opened with, and sends it
                            // with the asset name.
                            Tuple<int, string> eventInfoForExport = new Tuple<int, string>(_documentBrowser.GetAssetIndex(), _dataSource.GetAssetAtIndex(_documentBrowser.GetAssetIndex()).Name);
                            gemini_ui.ViewNotifications.Notify(kDocumentBrowserExportDocumentNotification, eventInfoForExport);
                            break;
                        case MoreActionItemTypeForAsset.ReportAbuse:
                            // Report abuse uses the index captured when the menu opened.
                            gemini_ui.ReportAbuseUtilities.CreateAndShowReportAbuseDialog(gemini_uwp_bridge.SpacesAssetCommands.AssetAtIndexFromCurrentContext(index));
                            break;
                    }

                    // Focus goes back to the anchor so keyboard users stay on the item they acted
                    // on.
                    if (frameworkElement is Control)
                    {
                        (frameworkElement as Control).Focus(FocusState.Programmatic);
                    }
                };

                // The wrapper is stored before it is shown, so the toggle path and the item
                // handler can hide this same instance.
                _contextualMenuPopup = new gemini_ui.GeminiPopup(popup, frameworkElement);
                ViewNotifications.Notify("SHOW_POPUP_AND_KEEP_ANCHOR_HIT_TEST_ENABLED_NOTIFICATION", _contextualMenuPopup);
                // Focusing the list lets the menu be driven by keyboard at once.
                selectList.Focus(FocusState.Programmatic);
            }
        }

        private void SendAnalyticsForMoreActionItemTypeClickOperation(gemini_uwp_bridge.AnalyticsSubEventType subEventType)
        {
            // The analytics view type follows the active presenter: Grid for the grid view, List
            // otherwise.
            gemini_uwp_bridge.AnalyticsBridge.reportEvent(new gemini_uwp_bridge.AnalyticsDataModel(
                gemini_uwp_bridge.AnalyticsEventType.Click,
                subEventType,
                gemini_uwp_bridge.AnalyticsSubcategoryType.Ui,
                gemini_uwp_bridge.AnalyticsWorkflowType.SharedWithYou)
            { UIViewType = (_documentBrowser.ActiveView == gemini_uwp_bridge.DocumentViewPresenter.GridView) ? gemini_uwp_bridge.AnalyticsUIViewType.Grid : gemini_uwp_bridge.AnalyticsUIViewType.List });
        }

        private void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            // Only the refresh flag is forwarded; other property changes are ignored here.
            if (e.PropertyName == "IsRefreshingAssets")
            {
                gemini_ui.ViewNotifications.Notify("REFRESH_ASSETS_SHOW_SPINNER_NOTIFICATION", _dataSource.IsRefreshingAssets);
            }
        }

        private void ThemeUpdatedHandler(object isLightTheme)
        {
            // Only folders are touched, since document thumbnails come from renditions; folders
            // use bundled images that depend on the theme.
            for (int i = 0; i < _documentBrowser.Documents.Count; i++)
            {
                gemini_ui.Document document = _documentBrowser.Documents[i];
                if (document.Type == gemini_uwp_bridge.AssetType.Directory)
                {
                    // One of four images is picked from presenter and theme, for example the list
                    // view in a dark theme gets folder_general_list_N_D; the theme comes from the
                    // ThemeManager resource, not from the argument.
                    document.ThumbnailRendition = _documentBrowser.ActiveView == gemini_uwp_bridge.DocumentViewPresenter.GridView ?
                        ((((gemini_ui.ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight) ?
                        new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general.png")) :
                        new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_N_D.png"))) :
                        ((((gemini_ui.ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight) ?
                        new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list.png")) :
                        new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list_N_D.png")));
                }
            }
        }

        private void DismissSortDropDown()
        {
            gemini_ui.ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        }

        private void SharedDocumentBrowserSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Lets the list presenter adjust its layout to the new size.
            _documentBrowser.UpdateListViewIfRequired();
        }

        private void UpdateEmptyViewVisibility()
        {
            // With the empty view shown, the list, the sort controls and the header sort panel are
            // hidden, and the placeholder text is chosen for the current state.
            if (_dataSource.ShouldShowEmptyView() == true)
            {
                _emptyView.Visibility = Visibility.Visible;
                _sortControlsHeaderView.Visibility = Visibility.Collapsed;
                _documentBrowser.Visibility = Visibility.Collapsed;
                SetEmptyViewProperties();
                _headerView.IsSortPanelVisible = false;
            }
            else
            {
                _emptyView.Visibility = Visibility.Collapsed;
                // The sort controls header appears only when multiple asset selection is on.
                _sortControlsHeaderView.Visibility = gemini_ui.SpaceUtilities.MultipleAssetSelection ? Visibility.Visible : Visibility.Collapsed;
                _documentBrowser.Visibility = Visibility.Visible;
                _headerView.IsSortPanelVisible = true;
            }
            // The refresh button is enabled in both branches whenever the source is not offline.
            gemini_ui.ViewNotifications.Notify("REFRESH_BUTTON_ENABLE_NOTIFICATION", !_dataSource.IsOffline);
        }

        private void SetEmptyViewProperties()
        {
            string title = "";
            string subText = "";
            string svgImageString = "";

            // Branches are checked in priority order: offline first, then the initial sync, then a
            // truly empty source.
            if (gemini_ui.NetworkUtils.GetNetworkState() == gemini_uwp_bridge.NetworkState.Offline)
            {
                title = LocalizationUtils.GetLocalizedString("GEM_GENERAL_SHARED_NO_INTERNET_TITLE");
                subText = LocalizationUtils.GetLocalizedString("GEM_GENERAL_SHARED_NO_INTERNET_SUB_TITLE");
                svgImageString = "ms-appx:///gemini_ui/Assets/documentBrowser/S_IlluCloudNoConnection.png";
            }
            else if (_isInitialUpdate)
            {
                title = LocalizationUtils.GetLocalizedString("GEM_GENERAL_EMPTY_SYNC_TITLE");
                subText = "";
                svgImageString = "ms-appx:///gemini_ui/Assets/documentBrowser/S_IlluCloudTransferDuration.png";
            }
            else if (_dataSource.ShouldShowEmptyView())
            {
                title = LocalizationUtils.GetLocalizedString("GEM_GENERAL_NO_SHARED_CLOUD_DOCUMENTS_TITLE");
                subText = LocalizationUtils.GetLocalizedString("GEM_GENERAL_NO_SHARED_DOCUMENTS_SUB_TITLE");
                svgImageString = "ms-appx:///gemini_ui/Assets/documentBrowser/S_IlluEmptyCloudDocumentState.png";
            }
            // If no branch matched, empty strings are passed and the placeholder shows no text or
            // image.
            _emptyView.SetUIProperties(title, subText, svgImageString);
        }

        private void RefreshAssets()
        {
            _dataSource.RefreshAssets();
        }

        private void PageUpdateEventHandler()
        {
            // Only the first page after a load clears the syncing state; if that page has no
            // assets, the placeholder is refreshed to change from syncing to empty.
            if (_isInitialUpdate)
            {
                _isInitialUpdate = false;
                if (_dataSource.NumberOfAssets() == 0)
                {
                    _updateEmptyViewVisibilityDebouncer.DispatchAsync();
                }
            }
            // Tracks the network state so the next partial ReloadView compares against it.
            _currentNetworkState = gemini_ui.NetworkUtils.GetNetworkState();
        }

        private void InitialLoadEventHandler()
        {
            // A new initial load puts the placeholder back into its syncing state.
            _isInitialUpdate = true;
            _updateEmptyViewVisibilityDebouncer.DispatchAsync();
        }

        private void ReloadView(bool fullUpdate)
        {
            if (fullUpdate)
            {
                // A full update replaces every item and reports a render event for the shared
                // workflow.
                _documentBrowser.ReloadAll(_dataSource.Documents());
                _documentBrowser.SendAnalyticsForDocumentRender(gemini_uwp_bridge.AnalyticsWorkflowType.SharedWithYou);
                if (_isFirstLaunch)
                {
                    // First launch only: schedules the empty-view check and marks data as still
                    // syncing until the first page or insert arrives.
                    _updateEmptyViewVisibilityDebouncer.DispatchAsync();
                    _isFirstLaunch = false;
                    _isInitialUpdate = true;
                }
            }
            else
            {
                // A partial update refreshes the placeholder only when going offline or coming
                // back; for example Online then Offline triggers it, Online then Online does not.
                gemini_uwp_bridge.NetworkState currentNetworkState = _currentNetworkState;
                _currentNetworkState = gemini_ui.NetworkUtils.GetNetworkState();
                if ((_currentNetworkState == gemini_uwp_bridge.NetworkState.Offline && currentNetworkState != gemini_uwp_bridge.NetworkState.Offline) || (_currentNetworkState != gemini_uwp_bridge.NetworkState.Offline && currentNetworkState == gemini_uwp_bridge.NetworkState.Offline))
                {
                    UpdateEmptyViewVisibility();
                }
            }
        }

        private void SortingChanged()
        {
            _documentBrowser.ReloadAll(_dataSource.Documents());
        }

        private void MoveAsset(int fromIndex, int toIndex)
        {
            _documentBrowser.MoveItem(fromIndex, toIndex);
        }

        private void ReloadAssetAtIndex(int index)
        {
            gemini_ui.Document document = _documentBrowser.GetAssetAtIndex(index);
            gemini_ui.Document newDocument = _dataSource.GetAssetAtIndex(index);
            // The rendition is replaced only when the document differs from the one already shown,
            // so unchanged items keep their thumbnail.
            if (!gemini_ui.DocumentUtil.IsEqual(document, newDocument))
            {
                _documentBrowser.UpdateRendition(_dataSource.DocumentRendition(index), index);
            }
            _documentBrowser.ReloadAtIndex(index, newDocument);
            // Runs at once rather than through the debouncer.
            UpdateEmptyViewVisibility();
        }

        private void DeleteAssetAtIndex(int index)
        {
            // UI updates
            _documentBrowser.RemoveAtIndex(index);
            // Debounced, so a burst of deletions leads to one visibility check.
            _updateEmptyViewVisibilityDebouncer.DispatchAsync();
        }

        private void InsertAssetAtIndex(gemini_ui.Document doc, int index)
        {
            // UI updates
            _documentBrowser.InsertAtIndex(doc, index);
            _updateEmptyViewVisibilityDebouncer.DispatchAsync();
            // Any insert ends the syncing state, so a later empty view shows the "no documents"
            // text.
            _isInitialUpdate = false;
        }

        private void SortDirectionChangedEventHandler(object sender, gemini_uwp_bridge.athena_model.SortDirection order)
        {
            _dataSource.SortDirection = order;
            string sortDirectionString = string.Empty;
            // Any other value leaves the analytics string empty.
            switch (order)
            {
                case gemini_uwp_bridge.athena_model.SortDirection.Ascending:
                    sortDirectionString = "ascending";
                    break;
                case gemini_uwp_bridge.athena_model.SortDirection.Descending:
                    sortDirectionString = "descending";
                    break;
            }
            _headerView.SendAnalyticsForSortOrderOrFilter(_islistViewPresenter, sortDirectionString, gemini_uwp_bridge.AnalyticsSubEventType.SortFilter, gemini_uwp_bridge.AnalyticsWorkflowType.SharedWithYou);
        }

        private void ViewPresenterChangedClickHandler(bool isListView)
        {
            // The flag is updated first, so later sort analytics report the new presenter.
            _islistViewPresenter = isListView;
            gemini_ui.ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            _dataSource.LayoutStyle = isListView ? gemini_uwp_bridge.athena_model.OrganizerLayoutStyle.List : gemini_uwp_bridge.athena_model.OrganizerLayoutStyle.Grid;
            _documentBrowser.ActiveView = isListView ? gemini_uwp_bridge.DocumentViewPresenter.ListView : gemini_uwp_bridge.DocumentViewPresenter.GridView;
            // Renditions are resized to fit the newly active presenter.
            _documentBrowser.UpdateRenditionsSize();

            gemini_uwp_bridge.AnalyticsUIViewType presenterType = isListView ? gemini_uwp_bridge.AnalyticsUIViewType.List : gemini_uwp_bridge.AnalyticsUIViewType.Grid;
            _headerView.SendAnalyticsForPresenterViewChange(presenterType, gemini_uwp_bridge.AnalyticsWorkflowType.SharedWithYou);
        }

        private void SortOrderChangedEventHandler(object sender, gemini_uwp_bridge.athena_model.SortOrder selectedSortField)
        {
            // Only the data source's sort field is set here; the view is reloaded when the source
            // raises its sort event.
            _dataSource.SortField = selectedSortField;
            _headerView.SendAnalyticsForSortOrderOrFilter(_islistViewPresenter, string.Empty, gemini_uwp_bridge.AnalyticsSubEventType.SelectSortOrderFilter, gemini_uwp_bridge.AnalyticsWorkflowType.SharedWithYou);
        }

        private void OnOpenSelectedDocumentEvent(FrameworkElement sender, int index, bool isFolder)
        {
            // The index is broadcast to listeners, which open the shared document; analytics
            // record whether a folder was clicked.
            ViewNotifications.Notify("DOCUMENT_BROWSER_OPEN_SELECTED_SHARED_DOCUMENT_NOTIFICATION", index);
            _documentBrowser.SendAnalyticsForAssetClickOperation(isFolder, gemini_uwp_bridge.AnalyticsWorkflowType.SharedWithYou);
        }
    }
}
