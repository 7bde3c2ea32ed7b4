/*
 * Shows the assets held by an ArchivedViewDataSource in a document browser and lets the user
 * restore them or delete them permanently from a per-item popup menu. It shows an empty-state view
 * with an offline, syncing or nothing-deleted message when there is nothing to list. The
 * constructor wires the data source into the header and browser views, but all event subscriptions
 * are made in Loaded and removed in Unloaded, so the panel can be loaded and unloaded more than
 * once. Data-source events (insert, delete, move, reload, page update) are mirrored into
 * _documentBrowser, while header events (sort field, sort direction, list or grid layout) are
 * written back into the data source. Fields shared between handlers track the open menu's item
 * index, the live popups, the cached network state and whether the last acted-on asset was a
 * folder.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.Collections.Generic;



namespace GeminiAppUICommon
{
    public sealed partial class ArchivedDocumentBrowser : RelativePanel
    {
        // we cache IsFolder because sometimes during the restore action we get a notification that the folder has been removed from the UI
        // so we get a crash because it is not possible to find where the folder was removed
        private bool _isFolder = false;
        /// <summary>
        /// Index of the item whose menu was last requested; insert, delete, move and reload
        /// handlers compare incoming indices against it to decide whether the open menu still
        /// points at the same row.
        /// </summary>
        private int _openedContextualMenuDocumentIndex;
        /// <summary>
        /// Guards the one-time breadcrumb and header setup in Loaded, so a later reload of the
        /// panel does not redo it.
        /// </summary>
        private bool _isFirstLaunch = true;
        private const double kPopupHorizontalOffset = 4;
        private const double kPopupVerticalOffset = 4;
        /// <summary>
        /// True while the first load is still pending; it makes the empty view show the syncing
        /// message instead of "no deleted documents". InitialLoadEventHandler sets it, and a page
        /// update or an insert clears it.
        /// </summary>
        private bool _isInitialUpdate = true;
        private AlertDialogView _permanentlyDeleteDialog;
        /// <summary>
        /// Resolved once per instance at construction and used as the single breadcrumb entry.
        /// </summary>
        private readonly string kDeletedHeaderString = LocalizationUtils.GetLocalizedString("GEM_LOBBY_MENU_DELETE");
        /// <summary>
        /// Runs UpdateEmptyViewVisibility through a DelayedDispatchAsync built with 0.5; insert,
        /// delete and page handlers go through it instead of calling the method directly, and
        /// Unloaded cancels it.
        /// </summary>
        private readonly DelayedDispatchAsync _updateEmptyViewVisibilityDebouncer;
        private ArchivedViewDataSource _dataSource;
        /// <summary>
        /// Anchor element of the offline popup, kept alongside the popup objects.
        /// </summary>
        private FrameworkElement _popupPivotElement;
        private GalleryOfflineDialogView _offlineMenuPopup;
        private GeminiPopup _contextualMenuPopup;
        private GeminiPopup _cloudMenuOfflinePopup;
        /// <summary>
        /// Last network state this view read; ReloadView compares the new state against it to
        /// detect a switch into or out of Offline, and UpdateEmptyViewVisibility uses it to enable
        /// the refresh button.
        /// </summary>
        private NetworkState _currentNetworkState;
        /// <summary>
        /// Set when a contextual menu is shown and cleared only in that popup's Closed handler, so
        /// it can still be true after HideContextualMenuPopup has nulled _contextualMenuPopup.
        /// </summary>
        private bool _isContextualMenuOpen;
        /// <summary>
        /// Set only by the presenter toggle and passed to sort analytics, so it stays false until
        /// the user switches layout, even if the view loaded as a list.
        /// </summary>
        private bool _islistViewPresenter;
        public ArchivedDocumentBrowser(ArchivedViewDataSource dataSource)
        {
            // XAML elements such as _folderHeaderView and _banner only exist after
            // InitializeComponent, so it must run first.
            InitializeComponent();
            // The debouncer is given the method itself, so every later DispatchAsync ends up in
            // the same visibility update.
            _updateEmptyViewVisibilityDebouncer = new DelayedDispatchAsync(0.5, UpdateEmptyViewVisibility);
            _dataSource = dataSource;
            // The same data source instance feeds the folder header, the browser's sort controls
            // and the sort header, so a sort or layout change made in one shows in the others.
            _folderHeaderView.DataSource = _dataSource;
            _documentBrowser.SortControlsDataSource = dataSource;
            _sortControlsHeaderView.DataSource = _dataSource;
            // Refreshing before reading makes the initial cached state current instead of whatever
            // NetworkUtils last stored.
            NetworkUtils.UpdateNetworkState();
            _currentNetworkState = NetworkUtils.GetNetworkState();
            var deletedViewDescriptiveRun = new Run() { Text = LocalizationUtils.GetLocalizedString("GEM_DELETED_VIEW_AUTO_PURGE_BANNER") };
            var learnMoreRun = new Run() { Text = LocalizationUtils.GetLocalizedString("GEM_DELETED_VIEW_AUTO_PURGE_BANNER_LEARN_MORE") };

            // The link target comes from a localized string, so each language can point to its own
            // page; Uri throws if that string is not a valid absolute URI.
            var learnMoreLink = new Hyperlink() { NavigateUri = new Uri(LocalizationUtils.GetLocalizedString("GEM_DELETED_PERMANENT_MESSAGING_LINK_URL")) };
            learnMoreLink.Inlines.Add(learnMoreRun);

            // The banner reads as the descriptive text followed directly by the "learn more" link,
            // in the order the inlines are added.
            _banner.Inlines.Add(deletedViewDescriptiveRun);
            _banner.Inlines.Add(learnMoreLink);

            // Event wiring happens on Loaded rather than here, so the subscriptions exist only
            // while the panel is in the visual tree.
            Loaded += ArchivedDocumentBrowserLoaded;
            Unloaded += ArchivedDocumentBrowserUnloaded;
        }


        private void ArchivedDocumentBrowserLoaded(object sender, RoutedEventArgs e)
        {
            // The state is refreshed here and read below after the data source is initialised, so
            // _currentNetworkState reflects the moment of loading.
            NetworkUtils.UpdateNetworkState();

            // Pushes the current refresh state at load time, since the PropertyChanged handler
            // only reports later changes.
            ViewNotifications.Notify("REFRESH_ASSETS_SHOW_SPINNER_NOTIFICATION", _dataSource.IsRefreshingAssets);
            // Data-source events are initialised before the handlers below subscribe to them;
            // Unloaded calls DisposeEvents before unsubscribing, mirroring this order.
            _dataSource.InitEvents();
            _dataSource.SetArchivedsAsCurrentFolder();
            // Called directly, not through the debouncer, so the first frame already shows either
            // the list or the empty view.
            UpdateEmptyViewVisibility();
            _currentNetworkState = NetworkUtils.GetNetworkState();
            // The browser gets the data source's current list before the insert, delete and move
            // events start arriving, so the indices in those events line up with the browser's
            // items.
            _documentBrowser.Documents = _dataSource.Documents();
            _documentBrowser.OpenSelectedDocumentEvent += OnOpenSelectedDocumentEvent;
            _documentBrowser.ContextualMenuDocumentEvent += OnExportSelectedDocumentEvent;
            // Grid is the fallback for any layout style other than List.
            _documentBrowser.ActiveView = _dataSource.LayoutStyle == OrganizerLayoutStyle.List ? DocumentViewPresenter.ListView : DocumentViewPresenter.GridView;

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
            _dataSource.NetworkChangedEvent += UpdateEmptyViewVisibility;

            // Header setup is kept out of the repeated Loaded path because it only has to happen
            // once per instance, but the event subscriptions above must be redone on every load.
            if (_isFirstLaunch)
            {
                IList<string> breadCrumbValues = new List<string>();
                breadCrumbValues.Add(kDeletedHeaderString);
                _headerView.SetBreadCrumb(breadCrumbValues);
                // The breadcrumb holds the deleted-items title but is hidden, and the folder
                // button is hidden too, because this view has no folder navigation.
                _headerView.IsBreadCrumbVisible = false;
                _headerView.SortSource = _dataSource;
                _headerView.IsFolderButtonVisible = false;
                _isFirstLaunch = false;
            }

            ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);
            ViewNotifications.Subscribe("DISMISS_SORT_DROPDOWN_NOTIFICATION", DismissSortDropDown);
            ViewNotifications.Subscribe("REFRESH_ASSETS_NOTIFICATION", RefreshAssets);
            // SizeChanged is added here and removed in Unloaded, so a resize only reaches the
            // browser while the panel is loaded.
            SizeChanged += ArchivedDocumentBrowserSizeChanged;
        }

        /// <summary>
        /// Undoes each subscription made in ArchivedDocumentBrowserLoaded, so a reload does not
        /// attach handlers twice and an unloaded panel gets no data-source callbacks.
        /// </summary>
        private void ArchivedDocumentBrowserUnloaded(object sender, RoutedEventArgs e)
        {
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
            _documentBrowser.ContextualMenuDocumentEvent -= OnExportSelectedDocumentEvent;

            _headerView.SortOrderChangedEvent -= SortOrderChangedEventHandler;
            _headerView.SortDirectionChangedEvent -= SortDirectionChangedEventHandler;
            _headerView.ViewPresenterChangedEvent -= ViewPresenterChangedClickHandler;
            SizeChanged -= ArchivedDocumentBrowserSizeChanged;

            ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);
            ViewNotifications.UnSubscribe("DISMISS_SORT_DROPDOWN_NOTIFICATION", DismissSortDropDown);
            ViewNotifications.UnSubscribe("REFRESH_ASSETS_NOTIFICATION", RefreshAssets);

            // Cancels any dispatch queued by the debouncer, so no visibility update runs after the
            // browser has been cleared just below.
            _updateEmptyViewVisibilityDebouncer.Cancel();
            // Clears the browser's items; Loaded assigns a fresh list from the data source on the
            // next load.
            _documentBrowser.ClearAll();
        }

        /// <summary>
        /// Reacts to only two properties: refresh state is forwarded to the spinner notification,
        /// and layout style switches the browser between grid and list presenters. Other property
        /// names are ignored.
        /// </summary>
        private void PropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ArchivedViewDataSource.IsRefreshingAssets))
            {
                ViewNotifications.Notify("REFRESH_ASSETS_SHOW_SPINNER_NOTIFICATION", _dataSource.IsRefreshingAssets);
            }
            else if (e.PropertyName == nameof(ArchivedViewDataSource.LayoutStyle))
            {
                // Keeps ActiveView in step when LayoutStyle is changed anywhere, including by
                // ViewPresenterChangedClickHandler.
                _documentBrowser.ActiveView = (_dataSource.LayoutStyle == OrganizerLayoutStyle.Grid) ? DocumentViewPresenter.GridView : DocumentViewPresenter.ListView;
            }
        }

        /// <summary>
        /// The notification's argument is not used; the light or dark choice is read again from the
        /// ThemeManager application resource.
        /// </summary>
        private void ThemeUpdatedHandler(object isLightTheme)
        {
            for (int index = 0; index < _documentBrowser.Documents.Count; index++)
            {
                Document document = _documentBrowser.Documents[index];
                // Only folders have a thumbnail set here; document thumbnails are left as they
                // are.
                if (document.Type == AssetType.Directory)
                {
                    // Picks one of four folder icons: grid or list presenter, and light or dark
                    // theme. For example, a list view in a dark theme gets
                    // folder_general_list_N_D.png.
                    document.ThumbnailRendition = (_documentBrowser.ActiveView == DocumentViewPresenter.GridView) ?
                        ((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ?
                        new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general.png")) : new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_N_D.png")) :
                        ((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ?
                        new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list.png")) : new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list_N_D.png"));
                }
            }
        }

        /// <summary>
        /// Closing the sort dropdown is done by closing every dismissible popup, which also closes
        /// other popups of that kind.
        /// </summary>
        private void DismissSortDropDown()
        {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        }

        private void ArchivedDocumentBrowserSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // The browser decides on its own whether the new size needs a list relayout; this
            // handler only forwards the event.
            _documentBrowser.UpdateListViewIfRequired();
        }

        /// <summary>
        /// Decides between the empty view and the document list, and enables the refresh button
        /// when the cached network state is anything other than Offline.
        /// </summary>
        private void UpdateEmptyViewVisibility()
        {
            bool shouldShowEmptyView = _dataSource.ShouldShowEmptyView();
            // display document preview if the view is loading documents early on
            if (shouldShowEmptyView == true && _documentBrowser.Documents.Count != 0)
            {
                shouldShowEmptyView = false;
            }

            // Uses the cached network state, while SetEmptyViewProperties reads the live state;
            // the two can differ until the next page update or ReloadView.
            bool isOnline = _currentNetworkState != NetworkState.Offline;
            ViewNotifications.Notify("REFRESH_BUTTON_ENABLE_NOTIFICATION", isOnline);
            if (shouldShowEmptyView)
            {
                _emptyView.Visibility = Visibility.Visible;
                _sortControlsHeaderView.Visibility = Visibility.Collapsed;
                _documentBrowser.Visibility = Visibility.Collapsed;
                // Text and image are set only when the empty view is shown, so they match the
                // state at that moment.
                SetEmptyViewProperties();
                _headerView.IsSortPanelVisible = false;
            }
            else
            {
                _emptyView.Visibility = Visibility.Collapsed;
                // The sort controls header appears only when multiple asset selection is on; the
                // empty branch always collapses it.
                _sortControlsHeaderView.Visibility = SpaceUtilities.MultipleAssetSelection ? Visibility.Visible : Visibility.Collapsed;
                _documentBrowser.Visibility = Visibility.Visible;
                _headerView.IsSortPanelVisible = true;
            }
        }

        /// <summary>
        /// Chooses the empty-view text by priority: offline first, then the first-load syncing
        /// message, then "no deleted documents". If none of these apply, all three values stay
        /// empty.
        /// </summary>
        private void SetEmptyViewProperties()
        {
            string title = "";
            string subTitle = "";
            string imageResource = "";

            // Reads the live network state rather than _currentNetworkState, so the offline
            // message shows as soon as the connection drops.
            if (gemini_ui.NetworkUtils.GetNetworkState() == NetworkState.Offline)
            {
                title = LocalizationUtils.GetLocalizedString("GEM_GENERAL_NO_INTERNET_TITLE");
                subTitle = LocalizationUtils.GetLocalizedString("GEM_GENERAL_NO_INTERNET_SUB_TITLE");
                imageResource = "ms-appx:///gemini_ui/Assets/documentBrowser/S_IlluCloudNoConnection.png";
            }
            else if (_isInitialUpdate)
            {
                title = LocalizationUtils.GetLocalizedString("GEM_GENERAL_EMPTY_SYNC_TITLE");
                // The syncing state has a title and an image but no subtitle.
                subTitle = "";
                imageResource = "ms-appx:///gemini_ui/Assets/documentBrowser/S_IlluCloudTransferDuration.png";
            }
            else if (_dataSource.ShouldShowEmptyView())
            {
                title = LocalizationUtils.GetLocalizedString("GEM_GENERAL_NO_DELETED_DOCUMENTS_TITLE");
                subTitle = LocalizationUtils.GetLocalizedString("GEM_GENERAL_NO_DELETED_DOCUMENTS_SUB_TITLE");
                imageResource = "ms-appx:///gemini_ui/Assets/documentBrowser/S_IlluNoDeletedArtwork.png";
            }
            _emptyView.SetUIProperties(title, subTitle, imageResource);
        }

        private void RefreshAssets()
        {
            _dataSource.RefreshAssets();
        }

        /// <summary>
        /// The first page of results ends the initial-update state, so an empty result now shows
        /// "no deleted documents" instead of the syncing message.
        /// </summary>
        private void PageUpdateEventHandler()
        {
            _isInitialUpdate = false;
            // Replaces the whole list with the data source's current documents instead of applying
            // single changes.
            _documentBrowser.ReloadAll(_dataSource.Documents());
            _updateEmptyViewVisibilityDebouncer.DispatchAsync();
            // The state is re-read here so ReloadView's next offline-switch check compares against
            // the state at this page update.
            _currentNetworkState = NetworkUtils.GetNetworkState();
        }

        private void InitialLoadEventHandler()
        {
            // A fresh load starts again, so the empty view shows the syncing message until a page
            // or an insert arrives.
            _isInitialUpdate = true;
            _updateEmptyViewVisibilityDebouncer.DispatchAsync();
        }

        /// <summary>
        /// Shows a popup saying the action is only available online, anchored to the tapped item.
        /// </summary>
        private void ShowOfflineMessagePopup(FrameworkElement placementTarget)
        {
            // Any earlier offline popup is hidden first, so at most one is tracked in the fields
            // at a time.
            DismissOfflinePopOver();
            _offlineMenuPopup = new GalleryOfflineDialogView();
            _popupPivotElement = placementTarget;

            // Placement target is null here; the anchor is passed to GeminiPopup instead, and the
            // popup does not light-dismiss.
            var popup = new AthenaPopup(null, Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation.SlidingAndOpacity)
            {

                PopupContent = _offlineMenuPopup,
                Padding = new Thickness(0, 0, 0, 0),
                VerticalOffset = -0,
                PopupVerticalAlignment = PopupVerticalAlignment.Bottom,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Right,
                LightDismissalOption = false,
            };

            popup.Closed += (object sender, RoutedEventArgs e) =>
            {
                // Removes the highlight from the anchor button when the popup closes; the
                // placement target is cast with "as", so a non-Button target gives null.
                _documentBrowser.UnHighlightOption(Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetPlacementTarget(sender as Adobe.SpectrumComponents.Controls.SpectrumPopover) as Button);
            };

            _offlineMenuPopup.UpdateErrorString(LocalizationUtils.GetLocalizedString("GEM_ASSET_MORE_ONLINE_ONLY"));
            _cloudMenuOfflinePopup = new GeminiPopup(popup, _popupPivotElement);
            // Posted through a different notification than the one the contextual menu uses.
            ViewNotifications.Notify("SHOW_POPUP_AND_KEEP_ANCHOR_HIT_TEST_ENABLED_NOTIFICATION", _cloudMenuOfflinePopup);
        }

        /// <summary>
        /// A full update replaces the whole list and returns. Otherwise only a switch into or out
        /// of Offline does any work, and then the dimming of every row is recomputed.
        /// </summary>
        private void ReloadView(bool fullUpdate)
        {
            if (fullUpdate)
            {
                _documentBrowser.ReloadAll(_dataSource.Documents());
                _documentBrowser.SendAnalyticsForDocumentRender(AnalyticsWorkflowType.Home);
                UpdateEmptyViewVisibility();
                return;
            }
            // Keeps the old state before the new one is read, so the change can be detected.
            NetworkState previousNetworkState = _currentNetworkState;
            _currentNetworkState = NetworkUtils.GetNetworkState();

            // Only crossing the Offline boundary counts. For example, Online→Offline or
            // Offline→Online recomputes dimming, Offline→Offline does not, and two different
            // non-Offline states also do not.
            if ((_currentNetworkState == NetworkState.Offline && previousNetworkState != NetworkState.Offline)
              || (_currentNetworkState != NetworkState.Offline && previousNetworkState == NetworkState.Offline))
            {
                for (int index = 0; index < _documentBrowser.Documents.Count; index++)
                {
                    // The data source decides per index which rows are dimmed while offline;
                    // dimmed rows also hide their "..." button.
                    _documentBrowser.Documents[index].IsPartialDim = _dataSource.IsItemDimmed(index);
                    _documentBrowser.Documents[index].IsShowMoreButtonVisible = _dataSource.IsItemDimmed(index) == true ? Visibility.Collapsed : Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Both the dialog content and its popup wrapper must exist; both are then cleared, so
        /// calling this again does nothing.
        /// </summary>
        private void DismissOfflinePopOver()
        {
            if (_offlineMenuPopup != null && _cloudMenuOfflinePopup != null)
            {
                ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _cloudMenuOfflinePopup);
                _offlineMenuPopup = null;
                _cloudMenuOfflinePopup = null;
            }
        }

        /// <summary>
        /// A sort change reorders every item, so the list is replaced instead of items being moved.
        /// </summary>
        private void SortingChanged()
        {
            _documentBrowser.ReloadAll(_dataSource.Documents());
        }

        /// <summary>
        /// Moves the row in the browser, then closes the menu if the move could shift the row it
        /// belongs to. With the menu on index 5, moving 2→8 closes it (2 &lt; 5), while moving 7→9
        /// leaves it open.
        /// </summary>
        private void MoveAsset(int fromIndex, int toIndex)
        {
            _documentBrowser.MoveItem(fromIndex, toIndex);
            if (_contextualMenuPopup != null)
            {
                if (toIndex < _openedContextualMenuDocumentIndex ||
                    fromIndex < _openedContextualMenuDocumentIndex)
                {
                    HideContextualMenuPopup();
                }
            }
        }

        /// <summary>
        /// Updates one row from the data source and closes an open menu at or above that index.
        /// With the menu on index 3, reloading index 3 closes it and reloading index 4 does not.
        /// </summary>
        private void ReloadAssetAtIndex(int index)
        {
            Document documentInBrowser = _documentBrowser.GetAssetAtIndex(index);
            Document documentInDataSource = _dataSource.GetAssetAtIndex(index);
            if (DocumentUtil.IsEqual(documentInBrowser, documentInDataSource) == false)
            {
                // ThumbnailRendition for the Document Object needs and updation as latest Thumbnail Object may be present at the data source side
                _documentBrowser.UpdateRendition(_dataSource.DocumentRendition(index), index);
            }
            // The row is reloaded whether or not the rendition was replaced, so other fields still
            // refresh.
            _documentBrowser.ReloadAtIndex(index, documentInDataSource);
            // Called directly, unlike the debounced calls in insert and delete.
            UpdateEmptyViewVisibility();
            if (_contextualMenuPopup != null && index <= _openedContextualMenuDocumentIndex)
            {
                HideContextualMenuPopup();
            }
        }

        /// <summary>
        /// Removes the row and schedules the empty-view check; an open menu is closed only when an
        /// earlier row was removed. With the menu on index 4, deleting 2 closes it and deleting 4
        /// or 6 does not.
        /// </summary>
        private void DeleteAssetAtIndex(int index)
        {
            _documentBrowser.RemoveAtIndex(index);
            _updateEmptyViewVisibilityDebouncer.DispatchAsync();
            if (_contextualMenuPopup != null && index < _openedContextualMenuDocumentIndex)
            {
                HideContextualMenuPopup();
            }

            // hide dialog if asset has been deleted
            if (_documentBrowser.GetAssetIndex() == -1)
            {
                // GetAssetIndex returns -1 when the browser no longer has a current asset, and
                // then the confirmation dialog is closed because it would refer to nothing.
                HidePermanentlyDeleteDialog();
            }
        }

        /// <summary>
        /// Inserts the row and closes an open menu when the insert lands before its row. With the
        /// menu on index 3, an insert at 1 shifts the menu's row down and closes it; an insert at 3
        /// does not.
        /// </summary>
        private void InsertAssetAtIndex(Document doc, int index)
        {
            _documentBrowser.InsertAtIndex(doc, index);
            _updateEmptyViewVisibilityDebouncer.DispatchAsync();
            if (_contextualMenuPopup != null && index < _openedContextualMenuDocumentIndex)
            {
                HideContextualMenuPopup();
            }
            // Any inserted asset means the view is no longer waiting on the first load, so the
            // empty view will not show the syncing message.
            _isInitialUpdate = false;
        }

        /// <summary>
        /// Writes the new direction into the data source and reports it to analytics as "ascending"
        /// or "descending"; any other value is sent as an empty string.
        /// </summary>
        private void SortDirectionChangedEventHandler(object sender, SortDirection order)
        {
            // An offline popup left open would point at a row that the re-sort is about to move.
            DismissOfflinePopOver();
            _dataSource.SortDirection = order;

            String sortOrderString = string.Empty;
            switch (order)
            {
                case SortDirection.Ascending:
                    sortOrderString = "ascending";
                    break;

                case SortDirection.Descending:
                    sortOrderString = "descending";
                    break;
            }

            // _islistViewPresenter reflects only the user's last toggle, not the layout the view
            // loaded with.
            _headerView.SendAnalyticsForSortOrderOrFilter(_islistViewPresenter, sortOrderString, AnalyticsSubEventType.FilterChanged, AnalyticsWorkflowType.Home);
        }

        /// <summary>
        /// Records the presenter for sort analytics, closes dismissible popups anchored to the old
        /// layout, and stores the layout in the data source.
        /// </summary>
        private void ViewPresenterChangedClickHandler(bool isListView)
        {
            _islistViewPresenter = isListView;
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            // ActiveView follows through PropertyChangedEventHandler when the data source reports
            // the LayoutStyle change.
            _dataSource.LayoutStyle = isListView ? OrganizerLayoutStyle.List : OrganizerLayoutStyle.Grid;
            // Rendition sizes differ between grid and list, so they are recomputed after the
            // switch.
            _documentBrowser.UpdateRenditionsSize();
            AnalyticsUIViewType uiViewType = isListView ? AnalyticsUIViewType.List : AnalyticsUIViewType.Grid;
            _headerView.SendAnalyticsForPresenterViewChange(uiViewType, AnalyticsWorkflowType.Home);
        }

        /// <summary>
        /// Stores the chosen sort field in the data source; unlike a direction change, the
        /// analytics call sends no value string.
        /// </summary>
        private void SortOrderChangedEventHandler(object sender, SortOrder selectedSortOrder)
        {
            DismissOfflinePopOver();
            _dataSource.SortField = selectedSortOrder;
            _headerView.SendAnalyticsForSortOrderOrFilter(_islistViewPresenter, string.Empty, AnalyticsSubEventType.SortOrder, AnalyticsWorkflowType.Home);
        }

        /// <summary>
        /// Handles a tap on an item: it either opens the Restore or Delete menu anchored to the
        /// item's thumbnail, or shows the offline popup when the asset needs a connection.
        /// </summary>
        private void OnOpenSelectedDocumentEvent(FrameworkElement sender, int index, bool isFolder)
        {
            HideContextualMenuPopup();
            // _isContextualMenuOpen is cleared only by the popup's Closed handler, so if it is
            // still set after the hide request, the tap is used up closing the menu and neither
            // menu nor analytics follow.
            if (_isContextualMenuOpen)
            {
                return;
            }
            if (_dataSource.ShouldShowOfflineMenuPopupForAssetAtIndex(index) == false)
            {
                switch (_documentBrowser.ActiveView)
                {
                    case DocumentViewPresenter.ListView:
                        // These child paths follow DocumentBrowser.xaml's item templates. A list
                        // row (RelativePanel) holds the thumbnail Grid at 1 and the "..." Grid at
                        // 3; a grid item (StackPanel) holds the thumbnail RelativePanel at 0 and,
                        // in its StackPanel at 1, the "..." Grid at 2. If those templates change,
                        // the casts here return null.
                        ShowDropDownPopupForAsset((sender as RelativePanel).Children[1] as FrameworkElement, index);
                        // The "..." element is marked as tapped so the browser can highlight it
                        // while the menu is open.
                        _documentBrowser.SetTappedGrid((sender as RelativePanel).Children[3] as FrameworkElement);
                        break;
                    case DocumentViewPresenter.GridView:
                        ShowDropDownPopupForAsset((sender as StackPanel).Children[0] as FrameworkElement, index);
                        _documentBrowser.SetTappedGrid(((sender as StackPanel).Children[1] as StackPanel).Children[2] as FrameworkElement);
                        break;
                }
            }
            else
            {
                // The tapped element itself anchors the offline popup, not a child of it.
                ShowOfflineMessagePopup(sender);
            }
           // Sent for both branches, the menu and the offline popup.
           _documentBrowser.SendAnalyticsForAssetClickOperation(isFolder, AnalyticsWorkflowType.Home);
        }

        /// <summary>
        /// Handles the "..." button: it closes any current menu, then opens a new one anchored to
        /// the button.
        /// </summary>
        private void OnExportSelectedDocumentEvent(FrameworkElement sender, int index)
        {
            HideContextualMenuPopup();
            ShowDropDownPopupForAsset(sender, index);
        }

        /// <summary>
        /// Opens the Restore or Permanently Delete menu for an item and keeps _contextualMenuPopup
        /// and _isContextualMenuOpen in step with it.
        /// </summary>
        private void ShowDropDownPopupForAsset(FrameworkElement frameworkElement, int index)
        {
            // A negative index means no item, so nothing opens and the stored menu index keeps its
            // old value.
            if (index < 0)
                return;
            // Stored before the offline check, so it updates even when no menu opens for an
            // offline-only asset.
            _openedContextualMenuDocumentIndex = index;
            if (_dataSource.ShouldShowOfflineMenuPopupForAssetAtIndex(index))
                return;
            var list = new SelectList(ContextualMenuForAsset(), null);

            // A failed cast to Control gives a null anchor; the element is still passed to
            // GeminiPopup below.
            AthenaPopup popup = new AthenaPopup(frameworkElement as Control, Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation.SlidingAndOpacity)
            {
                PopupContent = list,
                Padding = new Thickness(0, 0, 0, 0),
                HorizontalOffset = ArchivedDocumentBrowser.kPopupHorizontalOffset,
                VerticalOffset = 0,
                LightDismissalOption = false,
                PopupVerticalAlignment = PopupVerticalAlignment.Center,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Left
            };

            // Clears both menu flags when the popup closes, whatever closed it, and unhighlights
            // the anchor button if it is one.
            popup.Closed += (object sender, RoutedEventArgs e) =>
            {
                if (Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetPlacementTarget(sender as Adobe.SpectrumComponents.Controls.SpectrumPopover) is Button placementTarget)
                {
                    _documentBrowser.UnHighlightOption(placementTarget);
                }
                _isContextualMenuOpen = false;
                _contextualMenuPopup = null;
            };

            list.ItemClick += (sender, selectedIndex) =>
            {
                ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _contextualMenuPopup);
                // The clicked index is cast to the enum, so the option order in
                // ContextualMenuForAsset must match Restore = 0 and PermanentlyDelete = 1.
                switch ((MoreActionItemTypeForDeletedAsset)selectedIndex)
                {
                    case MoreActionItemTypeForDeletedAsset.Restore:
                        // PerformOperation runs before the analytics call, so the _isFolder it
                        // sets for this asset is already in place when the click event is
                        // reported.
                        PerformOperation((MoreActionItemTypeForDeletedAsset)selectedIndex);
                        SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.ArchivedViewMoreRestoreOptionClick);
                        break;
                    case MoreActionItemTypeForDeletedAsset.PermanentlyDelete:
                        ShowPermanentlyDeleteDialog();
                        SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.Delete);
                        break;
                }
                // Gives keyboard focus back to the anchor after a choice, so focus is not left on
                // the closed popup.
                if (frameworkElement is Control)
                {
                    (frameworkElement as Control).Focus(FocusState.Programmatic);
                }
            };

            _contextualMenuPopup = new GeminiPopup(popup, frameworkElement);
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _contextualMenuPopup);
            // Set after the show request, so the flag does not go up if building the popup throws.
            _isContextualMenuOpen = true;
            list.Focus(FocusState.Programmatic);
        }

        /// <summary>
        /// Reports a menu click, tagged folder or document from the cached _isFolder, with the
        /// browser's current grid or list presenter.
        /// </summary>
        private void SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType subEventType)
        {
            AnalyticsSubcategoryType subcategoryType;
            if (_isFolder)
            {
                subcategoryType = AnalyticsSubcategoryType.Folder;
            }
            else
            {
                subcategoryType = AnalyticsSubcategoryType.Document;
            }
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, subEventType, subcategoryType, AnalyticsWorkflowType.Home)
            {
                UIViewType = (_documentBrowser.ActiveView == DocumentViewPresenter.GridView) ? AnalyticsUIViewType.Grid : AnalyticsUIViewType.List
            });
        }

        /// <summary>
        /// Builds a new option list on each call, in the order the ItemClick handler's cast relies
        /// on.
        /// </summary>
        private List<SelectListOption> ContextualMenuForAsset()
        {
            return new List<SelectListOption>() { new SelectListOption()
                    {
                        Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_RESTORE"), 
                        AutomationId =  "GEMOrganizerMoreMenuRestoreButton",
                        ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_REVERT)
                    },
                    new SelectListOption()
                    {
                        Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_PERMANENTLY_DELETE"),
                        AutomationId =  "GEMOrganizerMoreMenuPermanentlyDeleteButton",
                        ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_DELETE)
                    }
                };
        }

        /// <summary>
        /// Starts a restore or permanent delete on the browser's current asset, shows an
        /// in-progress toast, and shows a success or error toast when the bridge finishes.
        /// </summary>
        private void PerformOperation(MoreActionItemTypeForDeletedAsset action)
        {
            // The target comes from the browser's current asset, not the stored menu index; -1
            // means there is none.
            int index = _documentBrowser.GetAssetIndex();
            // user has called operation using the browser
            if (index != -1)
            {
                AsyncProgressBridge progressBridge = new AsyncProgressBridge(false);

                // The handler is attached before the operation starts, so a completion that fires
                // right away is not missed.
                progressBridge.FinishedEvent += (AsyncProgressBridge sender, bool finished, ErrorBridge error) =>
                {
                    // It reads _isFolder when it runs, so the toast type depends on the value at
                    // completion, not at the start.
                    if (finished)
                    {
                        switch (action)
                        {
                            case MoreActionItemTypeForDeletedAsset.Restore:
                                if (_isFolder)
                                {
                                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeRestoreFolder));
                                    SendAnalyticsForRenderingRestoreMessage(AnalyticsSubcategoryType.Folder);
                                    // Reset after a folder success only; document successes and
                                    // every failure leave the flag as it is.
                                    _isFolder = false;
                                }
                                else
                                {
                                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeRestoreDocument));
                                    SendAnalyticsForRenderingRestoreMessage(AnalyticsSubcategoryType.Document);
                                }
                                break;
                            case MoreActionItemTypeForDeletedAsset.PermanentlyDelete:
                                if (_isFolder)
                                {
                                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypePermanentlyDeleteFolder));
                                    _isFolder = false;
                                }
                                else
                                {
                                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypePermanentlyDeleteDocument));
                                }
                                break;
                        }
                    }
                    else
                    {
                        switch (action)
                        {
                            case MoreActionItemTypeForDeletedAsset.Restore:
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudErrorToast(_isFolder ? ToastUtils.CloudActionToastType.ToastTypeRestoreFolder : ToastUtils.CloudActionToastType.ToastTypeRestoreDocument));
                                break;
                            case MoreActionItemTypeForDeletedAsset.PermanentlyDelete:
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudErrorToast(_isFolder ? ToastUtils.CloudActionToastType.ToastTypePermanentlyDeleteFolder : ToastUtils.CloudActionToastType.ToastTypePermanentlyDeleteDocument));
                                break;
                        }
                    }
                };
                // Cached here, before the asset can leave the data source, because once a restore
                // or delete starts its entry may be gone by the time the toast is chosen.
                _isFolder = (_dataSource.GetAssetAtIndex(index).Type == AssetType.Directory);

                switch (action)
                {
                    case MoreActionItemTypeForDeletedAsset.Restore:
                        ToastItem documentRestoreToast = _isFolder ? ToastUtils.CreateToastWithText("GEM_CLOUD_RESTORE_FOLDER_IN_PROGRESS") :
                                                ToastUtils.CreateToastWithText("GEM_DOCUMENT_RESTORING");
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", documentRestoreToast);
                        _dataSource.RestoreAssetAtIndex(progressBridge, index);
                        break;
                    case MoreActionItemTypeForDeletedAsset.PermanentlyDelete:
                        ToastItem permanentlyDeletedToast = _isFolder ? ToastUtils.CreateToastWithText("GEM_CLOUD_PERMANENT_FOLDER_DELETION_IN_PROGRESS") :
                            ToastUtils.CreateToastWithText("GEM_DOCUMENT_PERMANENTLY_DELETING");
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", permanentlyDeletedToast);
                        _dataSource.PermanentlyDeleteAssetAtIndex(progressBridge, index);
                        break;
                }
            }
            else
            {
                // Without a current asset the request is dropped and only a toast is shown.
                ToastItem toast = ToastUtils.CreateToastWithText("GEM_REFRESH_OPERATION_IN_PROGRESS");
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
            }
        }

        /// <summary>
        /// Reports that the restore result message was shown, tagged folder or document.
        /// </summary>
        private void SendAnalyticsForRenderingRestoreMessage(AnalyticsSubcategoryType subcategoryType)
        {
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.FeatureUsage, AnalyticsSubEventType.ModalRender, subcategoryType, AnalyticsWorkflowType.Home));
        }

        /// <summary>
        /// Creates the confirmation dialog and handles its result; a confirm runs the permanent
        /// delete, and a cancel only sends analytics.
        /// </summary>
        private void ShowPermanentlyDeleteDialog()
        {
            SendAnalyticsForRenderingDeleteModal();

            _permanentlyDeleteDialog = new AlertDialogView();
            
            _permanentlyDeleteDialog.InitializeLabels(LocalizationUtils.GetLocalizedString("GEM_PERMANENTLY_DELETE_TITLE"), LocalizationUtils.GetLocalizedString("GEM_PERMANENTLY_DELETE_BODY"), LocalizationUtils.GetLocalizedString("GEM_PERMANENTLY_DELETE_BUTTON"),
               LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"), string.Empty, true, false);
            
            _permanentlyDeleteDialog.DialogConfirmEvent += (bool confirm, bool isCheckboxChecked) =>
            {
                // The dialog is closed before the delete starts, so a DeleteAssetAtIndex fired by
                // that operation finds no dialog to close.
                HidePermanentlyDeleteDialog();
                if (confirm)
                {
                    PerformOperation(MoreActionItemTypeForDeletedAsset.PermanentlyDelete);
                    SendAnalyticsForCancelOrDeleteOperation(AnalyticsSubEventType.Delete);
                }
                else
                {
                    SendAnalyticsForCancelOrDeleteOperation(AnalyticsSubEventType.ArchivedPermanentlyDeleteCancelClick);
                }
            };
        }
        
        /// <summary>
        /// Reports that the delete modal was shown, tagged folder or document from the current
        /// _isFolder.
        /// </summary>
        private void SendAnalyticsForRenderingDeleteModal()
        {
            AnalyticsSubcategoryType subcategoryType;
            if (_isFolder)
            {
                subcategoryType = AnalyticsSubcategoryType.Folder;
            }
            else
            {
                subcategoryType = AnalyticsSubcategoryType.Document;
            }
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.FeatureUsage, AnalyticsSubEventType.ArchivedPermanentlyDeleteRenderMessage, subcategoryType, AnalyticsWorkflowType.Home)
            {
                UIViewType = AnalyticsUIViewType.DeleteModal
            });
        }

        /// <summary>
        /// Reports a confirm or a cancel in the delete modal, with the same folder or document tag
        /// as the other analytics helpers.
        /// </summary>
        private void SendAnalyticsForCancelOrDeleteOperation(AnalyticsSubEventType subEventType)
        {
            AnalyticsSubcategoryType subcategoryType;
            if (_isFolder)
            {
                subcategoryType = AnalyticsSubcategoryType.Folder;
            }
            else
            {
                subcategoryType = AnalyticsSubcategoryType.Document;
            }
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, subEventType, subcategoryType, AnalyticsWorkflowType.Home)
            {
                UIViewType = AnalyticsUIViewType.DeleteModal
            });
        }

        /// <summary>
        /// Clearing the field makes a second call, such as from DeleteAssetAtIndex after a confirm,
        /// do nothing.
        /// </summary>
        private void HidePermanentlyDeleteDialog()
        {
            if (_permanentlyDeleteDialog != null)
            {
                _permanentlyDeleteDialog.HideDialog();
                _permanentlyDeleteDialog = null;
            }
        }

        /// <summary>
        /// Closes every popup through the notification, not only the menu, and clears the field.
        /// _isContextualMenuOpen is left for the popup's Closed handler.
        /// </summary>
        private void HideContextualMenuPopup()
        {
            if (_contextualMenuPopup != null)
            {
                ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION");
                _contextualMenuPopup = null;
            }
        }

        /// <summary>
        /// The order of the values matches the order of the options in ContextualMenuForAsset,
        /// because the ItemClick handler casts the clicked index to this enum.
        /// </summary>
        public enum MoreActionItemTypeForDeletedAsset
        {
            Restore,
            PermanentlyDelete
        }
    }
}
