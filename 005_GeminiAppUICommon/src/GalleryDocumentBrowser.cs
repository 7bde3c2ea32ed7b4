/*
 * Shows a folder of cloud documents in a grid or list, keeps that list in step with an
 * OrganizerViewDataSource, and turns taps, drags and menu picks into commands on that data source.
 * Handlers are attached on the first Loaded and removed once the matching Unloaded count drops to
 * zero, and the next full reload then redraws every row. Per-document actions come from a
 * SelectList whose row positions equal MoreActionItemTypeForAsset values. Single actions report
 * through AsyncProgressBridge callbacks. Batch mode keeps selected row indices in a HashSet and
 * reports moves, copies and deletes through BatchDocumentCommandProgressBridge toasts. Results
 * reach the user as ViewNotifications messages, mostly toasts and popups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using System.ComponentModel;
using Windows.Foundation;
using Windows.UI.ViewManagement;
using Windows.Web;
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;

namespace GeminiAppUICommon
{
    public sealed partial class GalleryDocumentBrowser : RelativePanel
    {
        /// <summary>
        /// Each value equals the row position of its entry in the list ContextualMenuForAsset
        /// builds. A clicked row index is cast straight to this enum, and the ChangeVisibility
        /// calls use the same numbers: 0 Rename, 1 ExportAsPsd, 2 Duplicate, 3 MakeAvailableOnline
        /// (the unpin row), 4 MakeAvailableOffline (the pin row), 5 Move, 6 CopyTo, 7 Delete, 8
        /// ShareLink, 9 Version. Reordering either the enum or the menu breaks the mapping.
        /// </summary>
        public enum MoreActionItemTypeForAsset
        {
            Rename = 0,
            ExportAsPsd,
            Duplicate,
            MakeAvailableOnline,
            MakeAvailableOffline,
            Move,
            CopyTo,
            Delete,
            ShareLink,
            Version,
        }

        public gemini_uwp_bridge.athena_model.OrganizerDisplaySource DisplaySource { get; set; }
        /// <summary>
        /// Raised with no arguments after a breadcrumb item is clicked and when a folder is opened
        /// from the list.
        /// </summary>
        public event BreadCrumbVisibilityHandler BreadCrumbVisibilityEvent;
        /// <summary>
        /// Raised at the end of every full ReloadView, whether or not the rows were actually
        /// repopulated.
        /// </summary>
        public event AllAssetsReloadedEventHandler AllAssetsReloadedEvent;
        /// <summary>
        /// The first batch event reports batch mode switching on or off; the second reports the
        /// number of selected rows after each change.
        /// </summary>
        public event BatchOperationsModeEnabledHandler BatchOperationsModeEnabledEvent;
        public event BatchOperationsDocumentsSelectionChangedHandler BatchOperationsDocumentsSelectionChangedEvent;
        public OrganizerViewDataSource DataSource { get { return _dataSource; } }

        /// <summary>
        /// Message names sent or received through ViewNotifications. The export message carries a
        /// Tuple of row index and asset name, the share-link and version messages carry a row
        /// index, and the create-directory message carries the folder name typed into the dialog.
        /// </summary>
        public const string kDocumentBrowserExportDocumentNotification = "DOCUMENT_BROWSER_EXPORT_DOCUMENT_NOTIFICATION";
        public const string kDocumentBrowserShareLinkNotification = "DOCUMENT_BROWSER_SHARE_LINK_NOTIFICATION";
        public const string kCreateNewDirectory = "CREATE_NEW_DIRECTORY_ASSET";
        public const string kShouldMaintainScrollPositionNotification = "SHOULD_MAINTAIN_SCROLL_NOTIFICATION";
        public const string kDocumentBrowserVersionNotification = "DOCUMENT_BROWSER_VERSION_NOTIFICATION";

        /// <summary>
        /// Both contextual menus use the horizontal constant as their HorizontalOffset and set
        /// VerticalOffset to 0.0 directly.
        /// </summary>
        private const double kPopupHorizontalOffset = 4.0;
        private const double kPopupVerticalOffset = 4.0;

        /// <summary>
        /// Loaded calls minus Unloaded calls, so handlers are attached once and removed only when
        /// the last Unloaded arrives.
        /// </summary>
        private int _loadedCount = 0;
        /// <summary>
        /// Stays true until the first full ReloadView, which then repopulates every row; while it
        /// is true GetBreadCrumbVisibility returns false.
        /// </summary>
        private bool _isFirstLaunch = true;
        /// <summary>
        /// Set by a breadcrumb click or a folder open so that the next full ReloadView repopulates
        /// the rows; ReloadView clears it again.
        /// </summary>
        private bool _isFolderChange = false;
        /// <summary>
        /// Forces a complete row reload on the next full ReloadView; Unloaded sets it so that a
        /// view which comes back redraws from the data source.
        /// </summary>
        private bool _needReloading = false;
        /// <summary>
        /// One-shot flag raised by the maintain-scroll message and consumed at the end of the next
        /// ReloadView, which restores the browser's scroll position.
        /// </summary>
        private bool _maintainScrollPosition = false;
        private readonly string kCloudDocHeaderString = LocalizationUtils.GetLocalizedString("GEM_LOBBY_MENU_CLOUD_DOCUMENTS");
        /// <summary>
        /// True while no page of results has arrived for the current load; SetEmptyViewProperties
        /// then shows the syncing message rather than the empty-folder one. The first
        /// PageUpdateEvent or an inserted asset clears it; InitialLoadEvent and a first launch or
        /// folder change set it again.
        /// </summary>
        private bool _isInitialUpdate = true;
        /// <summary>
        /// Whether the asset of the current single-item operation is a directory. It chooses folder
        /// or document wording for toasts, spinner text and analytics. Several paths reset it to
        /// false after use, so its value at any moment depends on the order of calls.
        /// </summary>
        private bool _isFolder = false;
        /// <summary>
        /// Last sampled network state. ReloadView(false) compares it with a fresh sample to detect
        /// an offline/online switch, and UpdateEmptyViewVisibility uses it to enable the refresh
        /// button.
        /// </summary>
        private NetworkState _currentNetworkState;
        /// <summary>
        /// Delays the "moving" toast by 0.2 seconds after a move starts; the drop-failure path
        /// stops this timer, so that toast is not shown once the error is known.
        /// </summary>
        private DispatcherTimer _toastTimer = new DispatcherTimer() { Interval = TimeSpan.FromSeconds(0.2) };
        /// <summary>
        /// Turns bursts of empty-view checks from inserts, deletes, paging and reloads into a
        /// deferred call to UpdateEmptyViewVisibility; Unloaded cancels any pending call.
        /// </summary>
        private readonly DelayedDispatchAsync _updateEmptyViewVisibilityDebouncer;

        private Dialog _customDialog;
        private Dialog _assetOperationProgressSpinnerDialog;
        /// <summary>
        /// The element the online-only popover or the contextual menu is anchored to.
        /// </summary>
        private FrameworkElement _popupPivotElement;
        /// <summary>
        /// Non-null only while a contextual menu is open. Its Closed handler and
        /// HideContextualMenuPopup set it to null, and the row-change handlers test it to decide
        /// whether the open menu must close.
        /// </summary>
        private GeminiPopup _contextualMenuPopup;
        private GeminiPopup _cloudMenuOfflinePopup;
        private GalleryOfflineDialogView _offlineMenuPopup;
        private OrganizerViewDataSource _dataSource;
        private RenameAssetDialog _renameDialog;
        private SpacesAssetPickerViewContainer _spacesAssetPicker;
        private AppPopup _spacesAssetPickerPopup;
        /// <summary>
        /// Row index the open contextual menu was built for. The insert, delete, move and reload
        /// handlers compare against it because a change at or above that row shifts which document
        /// the index names.
        /// </summary>
        private int _openedContextualMenuDocumentIndex;
        /// <summary>
        /// Remembers the last list or grid choice; it is read only when sort changes are sent to
        /// analytics.
        /// </summary>
        private bool _islistViewPresenter = false;
        /// <summary>
        /// Null while batch mode is off, and a HashSet of selected row indices while it is on.
        /// Handlers use the null check as the mode flag, and the set ignores an index added twice.
        /// </summary>
        private HashSet<int> _batchOperationsSelectedDocumentsIndices;
        /// <summary>
        /// Row indices saved when a batch Move To or Copy To opens the asset picker. If the picker
        /// unloads while this is still set, batch mode is turned back on with these rows
        /// re-checked. A confirmed move or copy clears it first, so no restore happens then.
        /// </summary>
        private List<int> _batchModeSelectedDocumentIndicesToBePreservedAfterDismissingSpacesAssetPicker;

        /// <summary>
        /// The constructor only wires the data source into the sort header, folder header and
        /// browser, builds the debouncer and samples the network; the data-source and view handlers
        /// are attached later, in GalleryDocumentBrowserLoaded.
        /// </summary>
        public GalleryDocumentBrowser(OrganizerViewDataSource dataSource)
        {
            this.InitializeComponent();
            _dataSource = dataSource;

            _sortControlsHeaderView.DataSource = dataSource;
            _documentBrowser.SortControlsDataSource = dataSource;

            _folderHeaderView.DataSource = dataSource;
            // The batch-select button is shown only when the multiple-selection feature check
            // passes; without it the sort header offers no way into batch mode.
            if (FeatureAvailabilityBridge.MultipleAssetSelection())
                _sortControlsHeaderView.BatchOperationsSelectButtonVisibility = Visibility.Visible;

            // Built here so that every handler shares one debouncer, which Unloaded can cancel.
            _updateEmptyViewVisibilityDebouncer = new DelayedDispatchAsync(0.5, UpdateEmptyViewVisibility);

            _currentNetworkState = NetworkUtils.GetNetworkState();

            this.Loaded += GalleryDocumentBrowserLoaded;
            this.Unloaded += GalleryDocumentBrowserUnloaded;
            // Subscribed once here rather than on each Loaded, so GalleryDocumentBrowserUnloaded
            // does not remove it.
            ViewNotifications.Subscribe(kShouldMaintainScrollPositionNotification, SetShouldMaintainScrollHandler);
        }

        /// <summary>
        /// Runs its body only when the count was zero before this call. Example: Loaded, Loaded,
        /// Unloaded leaves _loadedCount at 1 with every handler still attached, and a second Loaded
        /// does nothing but raise the count.
        /// </summary>
        private void GalleryDocumentBrowserLoaded(object sender, RoutedEventArgs e)
        {
            // Post-increment: the first call compares 0 > 0 and goes on, while later calls see a
            // positive count and return.
            if (_loadedCount++ > 0)
                return;

            // Sends the current refresh state first, so the spinner matches a refresh that began
            // before this view loaded; later changes arrive through PropertyChangedEventHandler.
            ViewNotifications.Notify("REFRESH_ASSETS_SHOW_SPINNER_NOTIFICATION", _dataSource.IsRefreshingAssets);

            // Pairs with DisposeEvents in Unloaded and in the asset-picker paths; each picker
            // handler calls InitEvents again when the picker closes.
            _dataSource.InitEvents();
            _currentNetworkState = NetworkUtils.GetNetworkState();
            _documentBrowser.OpenSelectedDocumentEvent += OnOpenSelectedDocumentEvent;
            _documentBrowser.ContextualMenuDocumentEvent += OnOpenContextualMenuForSelectedDocumentEvent;
            _documentBrowser.DraggedItemSelectedEvent += DraggedItemSelectedEventHandler;
            _documentBrowser.DraggedItemDroppedEvent += DraggedItemDroppedEventHandler;
            // Sets grid or list from the layout the data source holds before the first reload, so
            // rows are created for the right presenter.
            _documentBrowser.ActiveView = _dataSource.OrganizerViewLayout();
            UpdateEmptyViewVisibility();

            // On the very first load the breadcrumb holds only the root label and is hidden; later
            // loads keep whatever breadcrumb the last ReloadView set.
            if (_isFirstLaunch)
            {
                var cloudDocs = new List<string>();
                cloudDocs.Add(kCloudDocHeaderString);
                _headerView.SetBreadCrumb(cloudDocs);
                _headerView.SortSource = _dataSource;
                _headerView.IsFolderButtonVisible = true;
                _headerView.IsBreadCrumbVisible = false;
            }
            // Every load moves the data source back to the cloud-documents root; a folder path
            // from before an unload is not kept.
            _dataSource.SetCloudDocsAsCurrentFolder();
            // The new-folder button starts disabled when offline; after this, only
            // UpdateFolderIconVisibilityEventHandler changes it.
            if (NetworkUtils.GetNetworkState() == NetworkState.Offline)
            {
                _headerView.IsFolderButtonEnabled = false;
            }
            else
            {
                _headerView.IsFolderButtonEnabled = true;
            }

            // Drops on the header breadcrumb and on the folder header both go to
            // BreadCrumbItemDropEventHandler.
            _headerView.SortOrderChangedEvent += SortOrderChangedEventHandler;
            _headerView.SortDirectionChangedEvent += SortDirectionChangedEventHandler;
            _headerView.BreadCrumbItemClickEvent += BreadCrumbItemClickEventHandler;
            _headerView.CreateNewFolderClickEvent += this.CreateNewFolderClickEventHandler;
            _headerView.ViewPresenterChangedEvent += ViewPresenterChangedClickHandler;
            _headerView.BreadCrumbItemDropEvent += this.BreadCrumbItemDropEventHandler;
            _folderHeaderView.BreadCrumbItemDropEvent += this.BreadCrumbItemDropEventHandler;

            _sortControlsHeaderView.BatchOperationsModeEnabledEvent += BatchOperationsModeEnabledEventHandler;
            _documentBrowser.BatchOperationsDocumentSelectCheckboxCheckedEvent += BatchOperationsDocumentSelectCheckboxCheckedEventHandler;
            _documentBrowser.BatchOperationsDocumentSelectCheckboxUncheckedEvent += BatchOperationsDocumentSelectCheckboxUncheckedEventHandler;

            // Network changes here only affect rows while batch mode is on; outside batch mode the
            // sync-status refresh happens in ReloadView(false).
            CloudUtilitiesBridge.Instance.NetworkStatusEvent += OnNetworkChanged;

            ViewNotifications.Subscribe("BATCH_OPERATIONS_TOPBAR_BUTTON_CLICKED_NOTIFICATION", BatchOperationsTopBarButtonClicked);
            ViewNotifications.Subscribe("BATCH_OPERATIONS_BOTTOMBAR_BUTTON_CLICKED_NOTIFICATION", BatchOperationsBottomBarButtonClicked);
            ViewNotifications.Subscribe("BATCH_OPERATIONS_BOTTOMBAR_MORE_OPTIONS_BUTTON_CLICKED_NOTIFICATION", BatchOperationsBottomBarMoreOptionsButtonClicked);
            // Each data-source row event maps onto the same row operation in the browser, which
            // keeps both lists in the same order by index.
            _dataSource.PropertyChanged += PropertyChangedEventHandler;
            _dataSource.InsertAssetEvent += InsertAssetAtIndex;
            _dataSource.DeleteAssetEvent += DeleteAssetAtIndex;
            _dataSource.ReloadAtIndexEvent += ReloadAssetAtIndex;
            _dataSource.MovedAssetEvent += MoveAsset;
            _dataSource.SortChangedEvent += SortingChanged;
            _dataSource.ReloadViewEvent += ReloadView;
            _dataSource.PageUpdateEvent += PageUpdateEventHandler;
            _dataSource.InitialLoadEvent += this.InitialLoadEventHandler;
            _dataSource.UpdateFolderIconVisibilityEvent += UpdateFolderIconVisibilityEventHandler;
            _dataSource.MovingAssetEvent += UpdateUIForMovingAssetEvent;
            _dataSource.ReloadBreadcrumbEvent += ReloadBreadcrumb;

            ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);
            ViewNotifications.Subscribe("DISMISS_SORT_DROPDOWN_NOTIFICATION", DismissSortDropDown);
            ViewNotifications.Subscribe("REFRESH_ASSETS_NOTIFICATION", RefreshAssets);
            this.SizeChanged += GalleryDocumentBrowserSizeChanged;

            // Ends the load with a full reload; with _isFirstLaunch or _needReloading set it
            // repopulates the rows from the data source.
            ReloadView(true);
        }

        /// <summary>
        /// Mirror of the Loaded guard: an Unloaded with no matching Loaded is ignored, and teardown
        /// runs only when the count falls back to zero.
        /// </summary>
        private void GalleryDocumentBrowserUnloaded(object sender, RoutedEventArgs e)
        {
            if (_loadedCount == 0)
                return;
            
            if (--_loadedCount > 0)
                return;

            // Detaches each handler attached in GalleryDocumentBrowserLoaded, so the data source,
            // the network bridge and the notification hub hold no references into this view
            // afterwards.
            _dataSource.DisposeEvents();
            _dataSource.PropertyChanged -= PropertyChangedEventHandler;
            _dataSource.InsertAssetEvent -= InsertAssetAtIndex;
			_dataSource.DeleteAssetEvent -= DeleteAssetAtIndex;
			_dataSource.ReloadAtIndexEvent -= ReloadAssetAtIndex;
            _dataSource.MovedAssetEvent -= MoveAsset;
            _dataSource.SortChangedEvent -= SortingChanged;
            _dataSource.ReloadViewEvent -= ReloadView;
            _dataSource.PageUpdateEvent -= PageUpdateEventHandler;
            _dataSource.InitialLoadEvent -= this.InitialLoadEventHandler;
            _dataSource.UpdateFolderIconVisibilityEvent -= UpdateFolderIconVisibilityEventHandler;
            _dataSource.MovingAssetEvent -= UpdateUIForMovingAssetEvent;
            _dataSource.ReloadBreadcrumbEvent -= ReloadBreadcrumb;

            _sortControlsHeaderView.BatchOperationsModeEnabledEvent -= BatchOperationsModeEnabledEventHandler;
            _documentBrowser.BatchOperationsDocumentSelectCheckboxCheckedEvent -= BatchOperationsDocumentSelectCheckboxCheckedEventHandler;
            _documentBrowser.BatchOperationsDocumentSelectCheckboxUncheckedEvent -= BatchOperationsDocumentSelectCheckboxUncheckedEventHandler;

            CloudUtilitiesBridge.Instance.NetworkStatusEvent -= OnNetworkChanged;

            ViewNotifications.UnSubscribe("BATCH_OPERATIONS_TOPBAR_BUTTON_CLICKED_NOTIFICATION", BatchOperationsTopBarButtonClicked);
            ViewNotifications.UnSubscribe("BATCH_OPERATIONS_BOTTOMBAR_BUTTON_CLICKED_NOTIFICATION", BatchOperationsBottomBarButtonClicked);
            ViewNotifications.UnSubscribe("BATCH_OPERATIONS_BOTTOMBAR_MORE_OPTIONS_BUTTON_CLICKED_NOTIFICATION", BatchOperationsBottomBarMoreOptionsButtonClicked);
            _documentBrowser.OpenSelectedDocumentEvent -= OnOpenSelectedDocumentEvent;
            _documentBrowser.ContextualMenuDocumentEvent -= OnOpenContextualMenuForSelectedDocumentEvent;
            _documentBrowser.DraggedItemSelectedEvent -= DraggedItemSelectedEventHandler;
            _documentBrowser.DraggedItemDroppedEvent -= DraggedItemDroppedEventHandler;

            _headerView.SortOrderChangedEvent -= SortOrderChangedEventHandler;
            _headerView.SortDirectionChangedEvent -= SortDirectionChangedEventHandler;
            _headerView.BreadCrumbItemClickEvent -= BreadCrumbItemClickEventHandler;
            _headerView.ViewPresenterChangedEvent -= ViewPresenterChangedClickHandler;
            _headerView.CreateNewFolderClickEvent -= this.CreateNewFolderClickEventHandler;
            _headerView.BreadCrumbItemDropEvent -= this.BreadCrumbItemDropEventHandler;
            _folderHeaderView.BreadCrumbItemDropEvent -= this.BreadCrumbItemDropEventHandler;
            this.SizeChanged -= GalleryDocumentBrowserSizeChanged;
            // Drops any deferred empty-view check so it cannot run against the unloaded view.
            _updateEmptyViewVisibilityDebouncer.Cancel();

            ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", ThemeUpdatedHandler);
            ViewNotifications.UnSubscribe("DISMISS_SORT_DROPDOWN_NOTIFICATION", DismissSortDropDown);
            ViewNotifications.UnSubscribe("REFRESH_ASSETS_NOTIFICATION", RefreshAssets);
            // Marks the rows stale; the next full ReloadView after a reload redraws all of them.
            _needReloading = true;
        }

        /// <summary>
        /// Forwards only IsRefreshingAssets changes, as the spinner message; other property names
        /// are ignored.
        /// </summary>
        void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsRefreshingAssets")
                ViewNotifications.Notify("REFRESH_ASSETS_SHOW_SPINNER_NOTIFICATION", _dataSource.IsRefreshingAssets);
        }

        /// <summary>
        /// Reloads every row from the data source, then swaps each directory thumbnail for the
        /// image matching the presenter (grid or list) and the theme read from the ThemeManager
        /// resource. Example: list view with a non-light theme picks folder_general_list_N_D.png.
        /// </summary>
        private void ThemeUpdatedHandler(object isLightTheme)
        {
            for (int i = 0; i < _documentBrowser.Documents.Count; ++i)
            {
                // The same index i is used for the browser and the data source, which relies on
                // both lists holding the same rows in the same order.
                _documentBrowser.ReloadAtIndex(i, _dataSource.GetAssetAtIndex(i));
                Document doc = _documentBrowser.Documents[i];

                //Update folder Icons
                if (doc.Type == AssetType.Directory)
                    doc.ThumbnailRendition = _documentBrowser.ActiveView == DocumentViewPresenter.GridView ? ((true == ((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight) ? new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general.png")) : new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_N_D.png"))) : ((true == ((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight) ? new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list.png")) : new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list_N_D.png")));
            }
        }

        /// <summary>
        /// Handled by broadcasting the close-all message, which closes the sort dropdown together
        /// with every other dismissible popup.
        /// </summary>
        private void DismissSortDropDown()
        {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        }

        /// <summary>
        /// Switches batch mode. While the data source is refreshing it refuses with a toast and
        /// leaves mode and selection as they were. Otherwise it closes open menus, replaces the
        /// selection set, tells listeners, and swaps the folder and sort headers for the batch
        /// header text.
        /// </summary>
        private void BatchOperationsModeEnabledEventHandler(bool enabled)
        {
            if (_dataSource.IsRefreshingAssets)
            {
                ToastItem toastItem = ToastUtils.CreateToastWithText("GEM_REFRESH_OPERATION_IN_PROGRESS", false);
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                return;
            }

            HideContextualMenuPopup();
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            DismissOfflinePopOver();

            // Checkboxes are cleared only when disabling; enabling starts with none checked
            // because the set is new and empty.
            if (!enabled)
                _documentBrowser.ToggleBatchOperationsDocumentSelectCheckboxForAllDocuments(enabled);
            // The old set is emptied and replaced: a fresh empty set when enabling, null when
            // disabling. The null is what marks batch mode off for every other handler.
            _batchOperationsSelectedDocumentsIndices?.Clear();
            _batchOperationsSelectedDocumentsIndices = enabled ? new HashSet<int>() : null;
            BatchOperationsModeEnabledEvent?.Invoke(enabled);

            _folderHeaderView.Visibility = enabled ? Visibility.Collapsed : Visibility.Visible;
            _sortControlsHeaderView.Visibility = enabled ? Visibility.Collapsed : Visibility.Visible;
            _batchOperationsModeHeaderViewText.Text = LocalizationUtils.GetLocalizedString("GEM_BATCH_OPERATIONS_SELECT_ITEMS");
            _batchOperationsModeHeaderViewText.Visibility = enabled ? Visibility.Visible : Visibility.Collapsed;
            _documentBrowser.BatchOperationsModeEnabled(enabled);
        }

        /// <summary>
        /// Adds one row to the selection and updates the header count. Calls outside batch mode and
        /// rows already selected are ignored, so repeated checks do not double count. Example: rows
        /// 2 and 5 checked gives a count of 2, and the header shows the selected-count text
        /// formatted with 2.
        /// </summary>
        private void BatchOperationsDocumentSelectCheckboxCheckedEventHandler(int documentIndex)
        {
            if (_batchOperationsSelectedDocumentsIndices == null || _batchOperationsSelectedDocumentsIndices.Contains(documentIndex))
                return;

            HideContextualMenuPopup();
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            DismissOfflinePopOver();

            _batchOperationsSelectedDocumentsIndices.Add(documentIndex);
            _batchOperationsModeHeaderViewText.Text = (_batchOperationsSelectedDocumentsIndices.Count == 0) ? LocalizationUtils.GetLocalizedString("GEM_BATCH_OPERATIONS_SELECT_ITEMS") : string.Format(LocalizationUtils.GetLocalizedString("GEM_BATCH_OPERATIONS_SELECTED_COUNT"), _batchOperationsSelectedDocumentsIndices.Count);
            BatchOperationsDocumentsSelectionChangedEvent?.Invoke(_batchOperationsSelectedDocumentsIndices.Count);
        }

        /// <summary>
        /// Reverse of the checked handler: rows not in the set, and calls outside batch mode, are
        /// ignored. When the count drops to zero the header returns to the "select items" prompt.
        /// </summary>
        private void BatchOperationsDocumentSelectCheckboxUncheckedEventHandler(int documentIndex)
        {
            if (_batchOperationsSelectedDocumentsIndices == null || !_batchOperationsSelectedDocumentsIndices.Contains(documentIndex))
                return;

            HideContextualMenuPopup();
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            DismissOfflinePopOver();

            _batchOperationsSelectedDocumentsIndices.Remove(documentIndex);
            _batchOperationsModeHeaderViewText.Text = (_batchOperationsSelectedDocumentsIndices.Count == 0) ? LocalizationUtils.GetLocalizedString("GEM_BATCH_OPERATIONS_SELECT_ITEMS") : string.Format(LocalizationUtils.GetLocalizedString("GEM_BATCH_OPERATIONS_SELECTED_COUNT"), _batchOperationsSelectedDocumentsIndices.Count);
            BatchOperationsDocumentsSelectionChangedEvent?.Invoke(_batchOperationsSelectedDocumentsIndices.Count);
        }

        /// <summary>
        /// Acts only in batch mode and only on unpinned rows. Going offline disables, dims,
        /// unchecks and hides the checkbox of each such row, and removes it from the selection
        /// through the unchecked handler so the count and listeners stay in step. Any other state
        /// shows the checkbox again and re-enables the row, but selections removed while offline
        /// are not added back.
        /// </summary>
        private void OnNetworkChanged(CloudUtilitiesBridge bridge, NetworkState state)
        {
            if (_batchOperationsSelectedDocumentsIndices != null)
            {
                for (int i = 0; i < _documentBrowser.Documents.Count; ++i)
                {
                    // Pinned rows are skipped, so their enabled state and selection carry across
                    // network changes.
                    if (!_documentBrowser.Documents[i].IsPinned)
                    {
                        if (state == NetworkState.Offline)
                        {
                            _documentBrowser.Documents[i].IsEnabled = false;
                            _documentBrowser.Documents[i].IsPartialDim = true;
                            _documentBrowser.Documents[i].BatchOperationsDocumentSelectCheckboxChecked = false;
                            // Removes the row from the set and updates header and listeners; the
                            // checkbox was unchecked just before, so the UI already matches.
                            BatchOperationsDocumentSelectCheckboxUncheckedEventHandler(i);
                            _documentBrowser.Documents[i].BatchOperationsDocumentSelectCheckboxVisible = false;
                        }
                        else
                        {
                            _documentBrowser.Documents[i].BatchOperationsDocumentSelectCheckboxVisible = true;
                            _documentBrowser.Documents[i].IsEnabled = true;
                            _documentBrowser.Documents[i].IsPartialDim = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the batch top bar. The payload must be a boxed BatchOperationsTopBar.ButtonType
        /// or the cast throws. SelectAll and ClearSelection use the selection set directly, so they
        /// expect batch mode to be on.
        /// </summary>
        private void BatchOperationsTopBarButtonClicked(object type)
        {
            HideContextualMenuPopup();
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            DismissOfflinePopOver();

            var buttonType = (BatchOperationsTopBar.ButtonType)type;
            switch (buttonType)
            {
                case BatchOperationsTopBar.ButtonType.SelectAll:
                    {
                        _documentBrowser.ToggleBatchOperationsDocumentSelectCheckboxForAllDocuments(true);
                        // Adds every index from 0 to Count-1; indices already present are ignored
                        // by the set, so the count ends equal to the number of rows. Example: 7
                        // rows with 2 already selected gives 7.
                        for (int i = 0; i < _documentBrowser.Documents.Count; ++i)
                            _batchOperationsSelectedDocumentsIndices.Add(i);
                        _batchOperationsModeHeaderViewText.Text = string.Format(LocalizationUtils.GetLocalizedString("GEM_BATCH_OPERATIONS_SELECTED_COUNT"), _batchOperationsSelectedDocumentsIndices.Count);
                        BatchOperationsDocumentsSelectionChangedEvent?.Invoke(_batchOperationsSelectedDocumentsIndices.Count);
                        break;
                    }
                // Unchecks only the rows in the set, then empties it while staying in batch mode.
                case BatchOperationsTopBar.ButtonType.ClearSelection:
                    {
                        _documentBrowser.DeselectSelectedDocumentsInBatchOperationsMode(_batchOperationsSelectedDocumentsIndices);
                        _batchOperationsSelectedDocumentsIndices.Clear();
                        _batchOperationsModeHeaderViewText.Text = LocalizationUtils.GetLocalizedString("GEM_BATCH_OPERATIONS_SELECT_ITEMS");
                        BatchOperationsDocumentsSelectionChangedEvent?.Invoke(0);
                        break;
                    }
                // Unchecks the selected rows and then leaves batch mode, which sets the selection
                // to null.
                case BatchOperationsTopBar.ButtonType.Done:
                    {
                        _documentBrowser.DeselectSelectedDocumentsInBatchOperationsMode(_batchOperationsSelectedDocumentsIndices);
                        BatchOperationsModeEnabledEventHandler(false);
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs a batch Move To, Copy To or Delete on the selected rows. The payload must be a
        /// boxed BatchOperationsBottomBar.ButtonType.
        /// </summary>
        private void BatchOperationsBottomBarButtonClicked(object type)
        {
            HideContextualMenuPopup();
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            DismissOfflinePopOver();

            // The indices are copied into a list first because turning batch mode off below clears
            // and nulls the set that holds them.
            var assetIndices = new List<int>();
            foreach (int index in _batchOperationsSelectedDocumentsIndices)
                assetIndices.Add(index);

            // Indices left over from an earlier picker are dropped, so only this action's rows can
            // be restored.
            _batchModeSelectedDocumentIndicesToBePreservedAfterDismissingSpacesAssetPicker?.Clear();
            _batchModeSelectedDocumentIndicesToBePreservedAfterDismissingSpacesAssetPicker = null;

            var buttonType = (BatchOperationsBottomBar.ButtonType)type;
            switch (buttonType)
            {
                case BatchOperationsBottomBar.ButtonType.MoveTo:
                    {
                        var assetSet = SpacesAssetCommands.AssetSetPtrFromIndices(assetIndices);
                        BatchOperationsModeEnabledEventHandler(false);
                        // Saved so that SpacesAssetPickerUnloadedEventHandler can put batch mode
                        // back with these rows checked if the picker closes without a move; the
                        // confirm handlers clear it.
                        _batchModeSelectedDocumentIndicesToBePreservedAfterDismissingSpacesAssetPicker = assetIndices;
                        ShowSpacesAssetPickerForBatchOperations(_batchOperationsModeHeaderViewText, true, assetSet);
                        break;
                    }
                case BatchOperationsBottomBar.ButtonType.CopyTo:
                    {
                        var assetSet = SpacesAssetCommands.AssetSetPtrFromIndices(assetIndices);
                        BatchOperationsModeEnabledEventHandler(false);
                        _batchModeSelectedDocumentIndicesToBePreservedAfterDismissingSpacesAssetPicker = assetIndices;
                        ShowSpacesAssetPickerForBatchOperations(_batchOperationsModeHeaderViewText, false, assetSet);
                        break;
                    }
                // Delete opens no picker: the progress bridge dims the rows when the command
                // starts and reports the counts through toasts.
                case BatchOperationsBottomBar.ButtonType.Delete:
                    {
                        var assetSet = SpacesAssetCommands.AssetSetPtrFromIndices(assetIndices);
                        BatchOperationsModeEnabledEventHandler(false);
                        var progressBridge = CreateBatchDocumentCommandProgressBridge(MoreActionItemTypeForAsset.Delete, assetSet, assetIndices);
                        _dataSource.DeleteAssets(progressBridge, assetSet);
                        break;
                    }
            }
        }

        /// <summary>
        /// Opens the per-asset menu from the batch bottom bar for one selected row. With several
        /// rows selected, the row used is whichever index the HashSet enumerates last; with none
        /// selected it returns. Rows 5 to 7 (Move, Copy To, Delete) are hidden in every case; those
        /// actions go through BatchOperationsBottomBarButtonClicked.
        /// </summary>
        private void BatchOperationsBottomBarMoreOptionsButtonClicked(object frameworkElement)
        {
            HideContextualMenuPopup();
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            DismissOfflinePopOver();

            // -1 marks "nothing selected", since row indices start at 0.
            int selectedDocumentIndex = -1;
            foreach (int index in _batchOperationsSelectedDocumentsIndices)
                selectedDocumentIndex = index;
            if (selectedDocumentIndex == -1)
                return;
            _openedContextualMenuDocumentIndex = selectedDocumentIndex;

            var placementTarget = (FrameworkElement)frameworkElement;
            // A row whose asset needs the network while offline gets the online-only popover
            // instead of a menu; the false argument picks the "more actions" wording.
            if (_dataSource.ShouldShowOfflineMenuPopupForAssetAtIndex(selectedDocumentIndex))
            {
                ShowOfflineMessagePopup(placementTarget, false);
            }
            else
            {
                var asset = _dataSource.GetAssetAtIndex(selectedDocumentIndex);
                SelectList selectList = new SelectList(ContextualMenuForAsset(asset));
                bool otherProcessing = (asset.SyncStatus == DocumentSyncStatus.DocumentSyncStatusProcessing);
                selectList.ChangeVisibility(5, Visibility.Collapsed);
                selectList.ChangeVisibility(6, Visibility.Collapsed);
                selectList.ChangeVisibility(7, Visibility.Collapsed);
                // Directory: hides Export, Duplicate, Unpin, Pin and Share Link, plus Version
                // History when that row exists, since row 9 is only added when CDOVersioning is
                // on. Processing: every row ends hidden, Delete included because it was hidden
                // above. Otherwise exactly one of Unpin (3) or Pin (4) shows, chosen by IsPinned.
                if (asset.Type == AssetType.Directory)
                {
                    selectList.ChangeVisibility(1, Visibility.Collapsed);
                    selectList.ChangeVisibility(2, Visibility.Collapsed);
                    selectList.ChangeVisibility(4, Visibility.Collapsed);
                    selectList.ChangeVisibility(3, Visibility.Collapsed);
                    selectList.ChangeVisibility(8, Visibility.Collapsed);
                    if (FeatureAvailabilityBridge.CDOVersioning())
                    {
                        selectList.ChangeVisibility(9, Visibility.Collapsed);
                    }
                }
                else if (otherProcessing)
                {
                    selectList.ChangeVisibility(0, Visibility.Collapsed);
                    selectList.ChangeVisibility(1, Visibility.Collapsed);
                    selectList.ChangeVisibility(2, Visibility.Collapsed);
                    selectList.ChangeVisibility(4, Visibility.Collapsed);
                    selectList.ChangeVisibility(3, Visibility.Collapsed);
                    selectList.ChangeVisibility(5, Visibility.Collapsed);
                    selectList.ChangeVisibility(6, Visibility.Collapsed);
                    selectList.ChangeVisibility(8, Visibility.Collapsed);
                    if (FeatureAvailabilityBridge.CDOVersioning())
                    {
                        selectList.ChangeVisibility(9, Visibility.Collapsed);
                    }
                }
                else
                {
                    if (asset.IsPinned)
                    {
                        selectList.ChangeVisibility(4, Visibility.Collapsed);
                        selectList.ChangeVisibility(3, Visibility.Visible);
                    }
                    else
                    {
                        selectList.ChangeVisibility(3, Visibility.Collapsed);
                        selectList.ChangeVisibility(4, Visibility.Visible);
                    }
                }

                // The menu's maximum height is 85% of the larger page space above or below the
                // anchor. Example: anchor top at 100, bottom at 140, page height 800 gives
                // max(100, 660) = 660, times 0.85 = 561.
                var placementTargetTransform = XamlUtils.TransformToVisualWRTPage(placementTarget);
                Point placementTargetPosn = placementTargetTransform.TransformPoint(new Point(0.0f, 0.0f));
                Point placementTargetPosn2 = placementTargetTransform.TransformPoint(new Point(placementTarget.ActualWidth, placementTarget.ActualHeight));

                var scrollViewer = new ScrollViewer()
                {
                    Style = Adobe.SpectrumComponents.Utils.SpectrumResourceProvider.GetValue("SpectrumScrollViewer") as Style,
                    Content = selectList,
                    MaxHeight = System.Math.Max(placementTargetPosn.Y, XamlUtils.PageHeight - placementTargetPosn2.Y) * 0.85
                };

                // LightDismissalOption is off on this popover; the wrapper created below is built
                // with GeminiPopupType.LightDismissClassicAnimation.
                var popup = new AthenaPopup(frameworkElement as Control, Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation.Deck)
                {
                    PopupContent = scrollViewer,
                    Padding = new Thickness(0.0, 0.0, 0.0, 0.0),
                    HorizontalOffset = kPopupHorizontalOffset,
                    VerticalOffset = 0.0,
                    LightDismissalOption = false,
                    PopupVerticalAlignment = PopupVerticalAlignment.Top,
                    PopupHorizontalAlignment = PopupHorizontalAlignment.Left
                };

                // On close the anchor button loses its highlight and the menu reference is
                // cleared, so the row-change handlers no longer test against a closed menu.
                popup.Closed += (sender, e) =>
                {
                    var popOver = sender as Adobe.SpectrumComponents.Controls.SpectrumPopover;
                    var targetButton = Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetPlacementTarget(popOver) as Button;
                    if (targetButton != null)
                        _documentBrowser.UnHighlightOption(targetButton);

                    _contextualMenuPopup = null;
                };

                // selectedDocumentIndex is captured when the menu is built, so the action still
                // targets that row after batch mode, and with it the selection set, has been
                // turned off.
                selectList.ItemClick += (SelectList sender, int selectedIndex) =>
                {
                    ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _contextualMenuPopup);

                    // During a refresh the index the menu was built for may name another
                    // document, so that is reported as "refresh in progress" instead.
                    if (_dataSource.IsRefreshingAssets)
                    {
                        ToastItem toastItem = ToastUtils.CreateToastWithText("GEM_REFRESH_OPERATION_IN_PROGRESS", false);
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                    }
                    else
                    {
                        // Any chosen action ends batch mode first. The action itself then runs on
                        // the document the menu was built for.
                        _documentBrowser.ToggleBatchOperationsDocumentSelectCheckboxForAllDocuments(false);
                        BatchOperationsModeEnabledEventHandler(false);

                    // Only actions whose rows can be visible here are handled; Move, Copy To and
                    // Delete are hidden above, so their values fall through with no effect.
                    MoreActionItemTypeForAsset action = (MoreActionItemTypeForAsset)selectedIndex;
                        switch (action)
                        {
                            case MoreActionItemTypeForAsset.Rename:
                                {
                                    PresentRenameOrCreateFolderDialog(false, selectedDocumentIndex);
                                    break;
                                }
                            case MoreActionItemTypeForAsset.Duplicate:
                            case MoreActionItemTypeForAsset.MakeAvailableOnline:
                            case MoreActionItemTypeForAsset.MakeAvailableOffline:
                                {
                                    PerformDocumentOperation((MoreActionItemTypeForAsset)selectedIndex, assetIndex: selectedDocumentIndex);
                                    break;
                                }
                            case MoreActionItemTypeForAsset.ExportAsPsd:
                                {
                                    SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.Export);
                                    var pair = new Tuple<int, string>(selectedDocumentIndex, _dataSource.GetAssetAtIndex(selectedDocumentIndex).Name);
                                    ViewNotifications.Notify(GalleryDocumentBrowser.kDocumentBrowserExportDocumentNotification, pair);
                                    break;
                                }
                            case MoreActionItemTypeForAsset.ShareLink:
                                {
                                    SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.ShareLink);
                                    ViewNotifications.Notify(GalleryDocumentBrowser.kDocumentBrowserShareLinkNotification, selectedDocumentIndex);
                                    break;
                                }
                            case MoreActionItemTypeForAsset.Version:
                                {
                                    SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.ViewVersionHistory);
                                ViewNotifications.Notify(GalleryDocumentBrowser.kDocumentBrowserVersionNotification, selectedDocumentIndex);
                                break;
                                }
                        }
                        // Keyboard focus goes back to the anchor after the action runs.
                        if (frameworkElement is Control)
                            (frameworkElement as Control).Focus(FocusState.Programmatic);
                    }
                };

                // Stored before showing so HideContextualMenuPopup and the ItemClick handler can
                // reach it; focus then moves into the list.
                _contextualMenuPopup = new GeminiPopup(popup, placementTarget, GeminiPopupType.LightDismissClassicAnimation);
                ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _contextualMenuPopup);
                selectList.Focus(FocusState.Programmatic);
            }
        }

        /// <summary>
        /// A drop on a breadcrumb item is passed on as target index -1, which the completion
        /// handler treats like a drop on a directory when choosing the success toast.
        /// </summary>
        private void BreadCrumbItemDropEventHandler()
        {
            DraggedItemDroppedEventHandler(-1);
        }

        /// <summary>
        /// Moves the asset recorded by DraggedItemSelectedEventHandler to the drop target and
        /// reports the outcome with toasts. Example: a document dropped on a folder row that
        /// finishes shows the move-document success toast; one dropped on a non-directory row that
        /// finishes shows no toast.
        /// </summary>
        private void DraggedItemDroppedEventHandler(int dropItemIndex)
        {
            // Read before the move starts, because the completion callback runs later and needs to
            // know what kind of asset was dragged.
            bool isFolderMove = _dataSource.IsFolderMoveOperation();
            AsyncProgressBridge progressBridge = new AsyncProgressBridge(false);
            progressBridge.FinishedEvent += (AsyncProgressBridge sender, bool finished, ErrorBridge error) =>
            {
                // Drag state is reset on every outcome, success or failure.
                _documentBrowser.ResetDragDropConfig();
                if (finished)
                {
                    if ((dropItemIndex == -1) || (_dataSource.GetAssetAtIndex(dropItemIndex).Type == AssetType.Directory))
                    {
                        if (isFolderMove)
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeMoveFolder));
                        else
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeMoveDocument));
                    }
                }
                // On failure the delayed "moving" toast is stopped first. A name clash or a
                // not-yet-uploaded asset gets its own message; other error codes show nothing.
                // With no error object, a folder drag shows the move-folder error, and a document
                // dropped on a row above index 0 shows the move-document error only when that row
                // is not a document.
                if (!finished)
                {
                    _toastTimer.Stop();
                    if (error != null)
                    {
                        if ((error.Domain == ErrorBridge.DocumentNameErrorDomain()) && (error.ErrorCode == ErrorBridge.NameAlreadyInUseError()))
                        {
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateToastWithText("GEM_DOCUMENT_NAME_ALREADY_IN_USE", true));
                            return;
                        }

                        if ((error.Domain == ErrorBridge.DocumentMoveErrorDomain()) && (error.ErrorCode == ErrorBridge.MoveNotSupportedAsAssetNotUploaded()))
                        {
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateToastWithText("GEM_DOCUMENT_NOT_UPLOADED_MOVE_ERROR_TEXT", true));
                            return;
                        }
                    }
                    else if (dropItemIndex > 0)
                    {
                        bool isDocument = _dataSource.GetAssetAtIndex(dropItemIndex).Type == AssetType.Document;
                        if (isFolderMove)
                        {
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeMoveFolder));
                            return;
                        }
                        else
                        {
                            if (!isDocument)
                            {
                                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeMoveDocument));
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (isFolderMove)
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeMoveFolder));
                    }
                }
            };
            _dataSource.MoveAsset(dropItemIndex, progressBridge);
            // Breadcrumb visibility is refreshed right after the move is requested, without
            // waiting for the callback.
            _headerView.UpdateBreadcrumbVisibiltiy();
        }

        /// <summary>
        /// The later MoveAsset call receives only the target index, so the dragged source has to be
        /// recorded on the data source here first.
        /// </summary>
        private void DraggedItemSelectedEventHandler(int index)
        {
            _dataSource.SetDraggedSourceAsset(index);
            LogUtil.Debug("****** DraggedItemSelectedEventHandler: index = " + index);
        }

        /// <summary>
        /// Sets the one-shot flag read at the end of ReloadView.
        /// </summary>
        private void SetShouldMaintainScrollHandler()
        {
            _maintainScrollPosition = true;
        }

        /// <summary>
        /// Chooses between the empty-state panel and the rows. The data source's answer is
        /// overridden when the browser already holds rows. When rows show, the sort header is
        /// visible only with multiple-asset selection on and batch mode off. The refresh button is
        /// enabled from the cached network state on every call.
        /// </summary>
        private void UpdateEmptyViewVisibility()
        {
            bool emptyViewShouldShow = _dataSource.ShouldShowEmptyView();
            // Fix for the scenario when user clicks fast on refresh icon and emptyViewShouldShow
            // gets a wrong value (because cloudSource.NumberOfCloudDocuments is still 0)
            if (emptyViewShouldShow && _documentBrowser.Documents.Count != 0)
                emptyViewShouldShow = false;
            bool isNetworkReachable = (_currentNetworkState != NetworkState.Offline);
            ViewNotifications.Notify("REFRESH_BUTTON_ENABLE_NOTIFICATION", isNetworkReachable);

            if (emptyViewShouldShow)
            {
                _emptyView.Visibility = Visibility.Visible;
                _sortControlsHeaderView.Visibility = Visibility.Collapsed;
                _documentBrowser.Opacity = 0;
                SetEmptyViewProperties();
                _headerView.IsSortPanelVisible = false;
            }
            else
            {
                _emptyView.Visibility = Visibility.Collapsed;
                _sortControlsHeaderView.Visibility = SpaceUtilities.MultipleAssetSelection ? ((_batchOperationsSelectedDocumentsIndices == null) ? Visibility.Visible : Visibility.Collapsed) : Visibility.Collapsed;
                _documentBrowser.Opacity = 1;
                _headerView.IsSortPanelVisible = true;
            }
        }

        /// <summary>
        /// Message order: offline first, then the syncing state while no page has arrived, then the
        /// empty-folder text; if none applies, the three blank strings are passed unchanged.
        /// </summary>
        private void SetEmptyViewProperties()
        {
            bool emptyViewShouldShow = _dataSource.ShouldShowEmptyView();
            string titleString = "";
            string subTitleString = "";
            string imageSourceString = "";

            if (NetworkUtils.GetNetworkState() == NetworkState.Offline)
            {
                titleString = LocalizationUtils.GetLocalizedString("GEM_GENERAL_NO_INTERNET_TITLE");
                subTitleString = LocalizationUtils.GetLocalizedString("GEM_GENERAL_NO_INTERNET_SUB_TITLE");
                imageSourceString = "ms-appx:///gemini_ui/Assets/documentBrowser/S_IlluCloudNoConnection.png";
            }
            else if (_isInitialUpdate)
            {
                titleString = LocalizationUtils.GetLocalizedString("GEM_GENERAL_EMPTY_SYNC_TITLE");
                subTitleString = "";
                imageSourceString = "ms-appx:///gemini_ui/Assets/documentBrowser/empty_syncing.png";
            }
            else if (emptyViewShouldShow)
            {
                titleString = LocalizationUtils.GetLocalizedString("GEM_GENERAL_EMPTY_FOLDER_TITLE");
                subTitleString = LocalizationUtils.GetLocalizedString("GEM_GENERAL_EMPTY_FOLDER_SUB_TITLE");
                imageSourceString = "ms-appx:///gemini_ui/Assets/documentBrowser/S_IlluEmptyFolder.png";
            }

            _emptyView.SetUIProperties(titleString, subTitleString, imageSourceString);
        }

        /// <summary>
        /// Besides enabling or disabling the new-folder button, it queues an empty-view check
        /// through the debouncer.
        /// </summary>
        private void UpdateFolderIconVisibilityEventHandler(bool shouldEnable)
        {
            _headerView.IsFolderButtonEnabled = shouldEnable;
            _updateEmptyViewVisibilityDebouncer.DispatchAsync();
        }

        /// <summary>
        /// Shows the folder or document "moving" toast only if the move is still running 0.2
        /// seconds later; the drop-failure path stops the timer before that.
        /// </summary>
        private void UpdateUIForMovingAssetEvent(bool isFolder)
        {
            ToastItem toastItem = new ToastItem();
            toastItem.ToastText = isFolder ? "GEM_CLOUD_MOVE_FOLDER_IN_PROGRESS" : "GEM_DOCUMENT_MOVING";
            _toastTimer.Tick += (sender, e) =>
            {
                _toastTimer.Stop();
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
            };
            _toastTimer.Start();
        }

        /// <summary>
        /// Lets the browser recompute its list layout on every size change.
        /// </summary>
        private void GalleryDocumentBrowserSizeChanged(object sender, SizeChangedEventArgs e)
        {
            _documentBrowser.UpdateListViewIfRequired();
        }

        /// <summary>
        /// False until the first full ReloadView has run, then whatever the header currently holds.
        /// </summary>
        public bool GetBreadCrumbVisibility()
        {
            if (_isFirstLaunch)
                return false;
            return _headerView.IsBreadCrumbVisible;
        }

        /// <summary>
        /// Sets the folder-change flag before asking the data source to navigate, so the next full
        /// ReloadView repopulates the rows.
        /// </summary>
        private void BreadCrumbItemClickEventHandler(int indexOfItemClicked)
        {
            _isFolderChange = true;
            BreadCrumbVisibilityEvent?.Invoke();
            _dataSource.BreadCrumbDirectorSelected(indexOfItemClicked);
        }

        /// <summary>
        /// Closes popups, stores the layout on the data source, sets the browser presenter and
        /// resizes renditions for it, then logs the change.
        /// </summary>
        private void ViewPresenterChangedClickHandler(bool isListView)
        {
            _islistViewPresenter = isListView;
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            _dataSource.LayoutStyle = isListView ? OrganizerLayoutStyle.List : OrganizerLayoutStyle.Grid;
            _documentBrowser.ActiveView = isListView ? DocumentViewPresenter.ListView : DocumentViewPresenter.GridView;
            _documentBrowser.UpdateRenditionsSize();

            //send analytics event to change grid/list view
            AnalyticsUIViewType viewType = isListView ? AnalyticsUIViewType.List : AnalyticsUIViewType.Grid;
            _headerView.SendAnalyticsForPresenterViewChange(viewType, AnalyticsWorkflowType.Documents);

        }

        /// <summary>
        /// Passes the compact flag straight to the header layout.
        /// </summary>
        public void UpdateHeaderViewOnResizing(bool isCompact)
        {
            _headerView.UpdatedHeaderLayout(isCompact);
        }

        /// <summary>
        /// Closes any open contextual menu before refreshing, since a refresh can change which
        /// document a row index names.
        /// </summary>
        private void RefreshAssets()
        {
            HideContextualMenuPopup();
            _dataSource.RefreshAssets();
        }

        /// <summary>
        /// The first page after a load clears the syncing state; only if that page is empty is an
        /// empty-view check queued, which can now show the empty-folder text. Every page also
        /// resamples the network state.
        /// </summary>
        private void PageUpdateEventHandler()
        {
            if (_isInitialUpdate)
            {
                _isInitialUpdate = false;
                if (_dataSource.NumberOfAssets() == 0)
                    _updateEmptyViewVisibilityDebouncer.DispatchAsync();
            }

            _currentNetworkState = NetworkUtils.GetNetworkState();
        }

        /// <summary>
        /// A new load returns the empty view to its syncing state and queues a check.
        /// </summary>
        private void InitialLoadEventHandler()
        {
            _isInitialUpdate = true;
            _updateEmptyViewVisibilityDebouncer.DispatchAsync();
        }

        /// <summary>
        /// A full update rebuilds the breadcrumb and repopulates rows when a first launch, a folder
        /// change or the stale flag calls for it. A partial update only handles an offline/online
        /// switch. In both cases a pending scroll restore runs last.
        /// </summary>
        private void ReloadView(bool fullUpdate)
        {
            if (fullUpdate)
            {
				// The root label is put in front of the directory names. Example: directories [A,
				// B] become [root label, A, B].
				IList<String> newBC = _dataSource.BCDirectories();
				newBC.Insert(0, kCloudDocHeaderString);

				IList<string> previousBC = _headerView.CurrentBreadCrumbString();
				if (previousBC != null && previousBC != newBC)
				{
					_needReloading = true;
				}
				_headerView.SetBreadCrumb(newBC);

                // First launch and navigation both repopulate the rows and return the empty view
                // to its syncing state. If _needReloading is also set, the block below reloads
                // once more.
                if (_isFirstLaunch || _isFolderChange)
                {
                    _documentBrowser.ReloadAll(_dataSource.Documents());
                    _documentBrowser.SendAnalyticsForDocumentRender(AnalyticsWorkflowType.Documents);
                    _updateEmptyViewVisibilityDebouncer.DispatchAsync();
                    _isFolderChange = false;
                    _isFirstLaunch = false;
                    _isInitialUpdate = true;
                }

                if (_needReloading)
                {
                    _documentBrowser.ReloadAll(_dataSource.Documents());
                    _updateEmptyViewVisibilityDebouncer.DispatchAsync();
                    _needReloading = false;
                }
                AllAssetsReloadedEvent?.Invoke();
            }
            else
            {
                // Example: previous Offline and now Online refreshes sync status, dimming and the
                // more button for every non-directory row; Online to Online does nothing.
                NetworkState previousNetworkState = _currentNetworkState;
                _currentNetworkState = NetworkUtils.GetNetworkState();
                // Refresh sync-status UI for grid when transitioning from offline to online or vice-versa.
                if (((_currentNetworkState == NetworkState.Offline) && (previousNetworkState != NetworkState.Offline)) || ((_currentNetworkState != NetworkState.Offline) && (previousNetworkState == NetworkState.Offline)))
                {
                    for (int i = 0; i < _documentBrowser.Documents.Count; ++i)
                    {
                        if (_documentBrowser.Documents[i].Type != AssetType.Directory)
                        {
                            _documentBrowser.Documents[i].SyncStatus = _dataSource.GetSyncStatusForAssetAtIndex(i);
                            _documentBrowser.Documents[i].IsPartialDim = _dataSource.IsItemDimmed(i);
                            _documentBrowser.Documents[i].IsShowMoreButtonVisible = _dataSource.ShowMoreButtonVisibility(i);
                        }
                    }
                }
            }

            // Applied after either branch so the restored position reflects the reloaded rows; the
            // flag is then cleared.
            if (_maintainScrollPosition)
            {
                _documentBrowser.ScrollDocumentBrowserToPosition();
                _maintainScrollPosition = false;
            }
        }

        /// <summary>
        /// A sort reorders every row, so the whole list is reloaded from the data source.
        /// </summary>
        private void SortingChanged()
        {
            _documentBrowser.ReloadAll(_dataSource.Documents());
        }

        /// <summary>
        /// Moves the row in the browser and closes the open menu when either end of the move lies
        /// above its row. Example: menu on row 4, move from 1 to 6: 1 &lt; 4, so the menu closes.
        /// </summary>
        private void MoveAsset(int fromIndex, int toIndex)
        {
            _documentBrowser.MoveItem(fromIndex, toIndex);
            if (_contextualMenuPopup != null)
            {
                if (toIndex < _openedContextualMenuDocumentIndex || fromIndex < _openedContextualMenuDocumentIndex)
                    HideContextualMenuPopup();
            }
        }

        /// <summary>
        /// Redraws one row from the data source; the rendition is replaced only when the browser's
        /// copy differs. A reload at or above the menu's row, its own row included, closes the
        /// menu.
        /// </summary>
        private void ReloadAssetAtIndex(int index)
        {
            Document doc = _documentBrowser.GetAssetAtIndex(index);
            Document dataSourceDoc = _dataSource.GetAssetAtIndex(index);
            if (!DocumentUtil.IsEqual(doc, dataSourceDoc))
                _documentBrowser.UpdateRendition(_dataSource.DocumentRendition(index), index);

            UpdateEmptyViewVisibility();
            _documentBrowser.ReloadAtIndex(index, dataSourceDoc);
            if (_contextualMenuPopup != null)
            {
                if (index <= _openedContextualMenuDocumentIndex)
                    HideContextualMenuPopup();
            }
        }

        /// <summary>
        /// Removes a row; a deletion above the menu's row closes the menu. If the browser then has
        /// no selected asset, the rename dialog is closed as well.
        /// </summary>
        private void DeleteAssetAtIndex(int index)
        {
            _documentBrowser.RemoveAtIndex(index);
            if (_contextualMenuPopup != null)
            {
                if (index < _openedContextualMenuDocumentIndex)
                    HideContextualMenuPopup();
            }
            if (_documentBrowser.GetAssetIndex() == -1)
            {
                HideRenameDialog();
            }
            _updateEmptyViewVisibilityDebouncer.DispatchAsync();
        }

        /// <summary>
        /// Inserts a row; an insert above the menu's row closes it. Example: menu on row 4, insert
        /// at 2 moves that document to row 5. Any insert ends the syncing state.
        /// </summary>
        private void InsertAssetAtIndex(Document doc, int index)
        {
            _documentBrowser.InsertAtIndex(doc, index);
            if (_contextualMenuPopup != null)
            {
                if (index < _openedContextualMenuDocumentIndex)
                    HideContextualMenuPopup();
            }
            _isInitialUpdate = false;
            _updateEmptyViewVisibilityDebouncer.DispatchAsync();
        }

        /// <summary>
        /// Applies the new direction to the data source and logs it; a direction other than the two
        /// named ones is logged with an empty string.
        /// </summary>
        private void SortDirectionChangedEventHandler(object sender, SortDirection order)
        {
            DismissOfflinePopOver();
            _dataSource.SortDirection = order;
            String change = string.Empty;
            switch (order)
            {
                case SortDirection.Ascending:
                    change = "ascending";
                    break;
                case SortDirection.Descending:
                    change = "descending";
                    break;
            };
            _headerView.SendAnalyticsForSortOrderOrFilter(_islistViewPresenter, change, AnalyticsSubEventType.SortOrder, AnalyticsWorkflowType.Documents);
        }

        /// <summary>
        /// Applies the new sort field; the analytics call carries an empty change string for field
        /// changes.
        /// </summary>
        private void SortOrderChangedEventHandler(object sender, SortOrder selectedSortField)
        {
            DismissOfflinePopOver();
            _dataSource.SortField = selectedSortField;
            _headerView.SendAnalyticsForSortOrderOrFilter(_islistViewPresenter, string.Empty, AnalyticsSubEventType.SortByField, AnalyticsWorkflowType.Documents);
        }

        /// <summary>
        /// Rebuilds only the breadcrumb, with the root label in front, without touching the rows.
        /// </summary>
        private void ReloadBreadcrumb()
        {
            IList<String> newBC = _dataSource.BCDirectories();
            newBC.Insert(0, kCloudDocHeaderString);
            _headerView.SetBreadCrumb(newBC);
        }

        /// <summary>
        /// Closes popups, then routes a tap: folders show the breadcrumb and send the open-folder
        /// message; documents that need the network while offline get the online-only popover;
        /// processing documents send the sync-suspended message; anything else sends the
        /// open-document message with the row index and the Documents workflow. The click is logged
        /// in every case.
        /// </summary>
        private void OnOpenSelectedDocumentEvent(FrameworkElement sender, int index, bool isFolder)
        {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            DismissOfflinePopOver();
            HideContextualMenuPopup();
            // Makes the next full ReloadView repopulate the rows for the opened folder.
            if (isFolder)
            {
                _headerView.IsBreadCrumbVisible = true;
                BreadCrumbVisibilityEvent?.Invoke();
                _isFolderChange = true;
                _headerView.Focus(FocusState.Programmatic);
                ViewNotifications.Notify("DOCUMENT_BROWSER_OPEN_SELECTED_FOLDER_NOTIFICATION", index);
            }
            else if (_dataSource.ShouldShowOfflineMenuPopupForAssetAtIndex(index))
            {
                ShowOfflineMessagePopup(sender, true);
            }
            else if (_dataSource.GetSyncStatusForAssetAtIndex(index) == DocumentSyncStatus.DocumentSyncStatusProcessing)
            {
                ViewNotifications.Notify("DOCUMENT_BROWSER_OPEN_SELECTED_DOCUMENT_SYNC_STATUS_SUSPENDED_NOTIFICATION", index);
            }
            else
            {
                GalleryHomeView.OpenAssetIndexAndWorkflow assetIndexAndWorkFlow = new GalleryHomeView.OpenAssetIndexAndWorkflow();
                assetIndexAndWorkFlow.index = index;
                assetIndexAndWorkFlow.workflowType = AnalyticsWorkflowType.Documents;
                ViewNotifications.Notify("DOCUMENT_BROWSER_OPEN_SELECTED_DOCUMENT_NOTIFICATION", assetIndexAndWorkFlow);
            }
            _documentBrowser.SendAnalyticsForAssetClickOperation(isFolder, AnalyticsWorkflowType.Documents);
        }

        /// <summary>
        /// Chooses between the online-only popover, with the "more actions" wording, and the full
        /// contextual menu.
        /// </summary>
        private void OnOpenContextualMenuForSelectedDocumentEvent(FrameworkElement sender, int index)
        {
            HideContextualMenuPopup();
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
            DismissOfflinePopOver();
            if (_dataSource.ShouldShowOfflineMenuPopupForAssetAtIndex(index))
            {
                ShowOfflineMessagePopup(sender, false);
            }
            else
            {
                ShowContextualDropDownForAsset(sender, index);
            }
        }

        /// <summary>
        /// Builds the online-only popover centered below the target. openDoc true uses the
        /// open-document wording, false the more-actions wording. Both references are kept so
        /// DismissOfflinePopOver can close it.
        /// </summary>
        private void ShowOfflineMessagePopup(FrameworkElement placementTarget, bool openDoc)
        {
            _offlineMenuPopup = new GalleryOfflineDialogView();
            _popupPivotElement = placementTarget;
            var popup = new AthenaPopup(null, Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation.Deck)
            {
                PopupContent = _offlineMenuPopup,
                Padding = new Thickness(0.0, 0.0, 0.0, 0.0),
                VerticalOffset = -0.0,
                PopupVerticalAlignment = PopupVerticalAlignment.Bottom,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Center,
                LightDismissalOption = false
            };

            popup.Closed += (sender, e) =>
            {
                var popOver = sender as Adobe.SpectrumComponents.Controls.SpectrumPopover;
                var targetButton = Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetPlacementTarget(popOver) as Button;
                _documentBrowser.UnHighlightOption(targetButton);
            };

            if (openDoc)
            {
                _offlineMenuPopup.UpdateErrorString(LocalizationUtils.GetLocalizedString("GEM_ASSET_ONLINE_ONLY"));
            }
            else
            {
                _offlineMenuPopup.UpdateErrorString(LocalizationUtils.GetLocalizedString("GEM_ASSET_MORE_ONLINE_ONLY"));
            }
            // This message keeps the anchor hit-testable while the popover is shown, as the
            // comment below says.
            _cloudMenuOfflinePopup = new GeminiPopup(popup, _popupPivotElement, GeminiPopupType.LightDismissClassicAnimation);
            // Keeps the anchor hit-testable so the popup stays alive while the user
            // interacts with the offline dialog.
            ViewNotifications.Notify("SHOW_POPUP_AND_KEEP_ANCHOR_HIT_TEST_ENABLED_NOTIFICATION", _cloudMenuOfflinePopup);
        }

        /// <summary>
        /// Builds and shows the contextual menu for one row; negative indices show nothing. Without
        /// multiple-asset selection, Move is hidden, and Copy To too unless CCSpaces() is on.
        /// Directories lose Export, Duplicate, Unpin, Pin, Share Link and Version. Processing
        /// documents keep only Delete. Other documents show exactly one of Unpin or Pin.
        /// </summary>
        private void ShowContextualDropDownForAsset(FrameworkElement frameworkElement, int index)
        {
            if (index >= 0)
            {
                // Recorded so the insert, delete, move and reload handlers can tell whether a
                // change shifts this menu's row.
                _openedContextualMenuDocumentIndex = index;
                Document document = _dataSource.GetAssetAtIndex(index);
                SelectList selectList = new SelectList(ContextualMenuForAsset(document));
                _popupPivotElement = frameworkElement;

                bool otherProcessing = (document.SyncStatus == DocumentSyncStatus.DocumentSyncStatusProcessing);
                if (!FeatureAvailabilityBridge.MultipleAssetSelection())
                {
                    selectList.ChangeVisibility(5, Visibility.Collapsed);
                    if (!FeatureAvailabilityBridge.CCSpaces())
                        selectList.ChangeVisibility(6, Visibility.Collapsed);
                }
                if (document.Type == AssetType.Directory)
                {
                    selectList.ChangeVisibility(1, Visibility.Collapsed);
                    selectList.ChangeVisibility(2, Visibility.Collapsed);
                    selectList.ChangeVisibility(4, Visibility.Collapsed);
                    selectList.ChangeVisibility(3, Visibility.Collapsed);
                    selectList.ChangeVisibility(8, Visibility.Collapsed);
                    if (FeatureAvailabilityBridge.CDOVersioning())
                    {
                        selectList.ChangeVisibility(9, Visibility.Collapsed);
                    }
                }
                else
                {
                    if (otherProcessing)
                    {
                        selectList.ChangeVisibility(0, Visibility.Collapsed);
                        selectList.ChangeVisibility(1, Visibility.Collapsed);
                        selectList.ChangeVisibility(2, Visibility.Collapsed);
                        selectList.ChangeVisibility(4, Visibility.Collapsed);
                        selectList.ChangeVisibility(3, Visibility.Collapsed);
                        selectList.ChangeVisibility(5, Visibility.Collapsed);
                        selectList.ChangeVisibility(6, Visibility.Collapsed);
                        selectList.ChangeVisibility(8, Visibility.Collapsed);
                        if (FeatureAvailabilityBridge.CDOVersioning())
                        {
                            selectList.ChangeVisibility(9, Visibility.Collapsed);
                        }
                    }
                    else
                    {
                        if (document.IsPinned)
                        {
                            selectList.ChangeVisibility(4, Visibility.Collapsed);
                            selectList.ChangeVisibility(3, Visibility.Visible);
                        }
                        else
                        {
                            selectList.ChangeVisibility(3, Visibility.Collapsed);
                            selectList.ChangeVisibility(4, Visibility.Visible);
                        }
                    }
                }

                GeneralTransform placementTargetTransform = XamlUtils.TransformToVisualWRTPage(frameworkElement);
                Point placementTargetPosn = placementTargetTransform.TransformPoint(new Point(0.0f, 0.0f));
                Point placementTargetPosn2 = placementTargetTransform.TransformPoint(new Point(frameworkElement.ActualWidth, frameworkElement.ActualHeight));

                var scrollViewer = new ScrollViewer()
                {
                    Style = Adobe.SpectrumComponents.Utils.SpectrumResourceProvider.GetValue("SpectrumScrollViewer") as Style,
                    Content = selectList,
                    MaxHeight = System.Math.Max(placementTargetPosn.Y, XamlUtils.PageHeight - placementTargetPosn2.Y) * 0.85
                };
                var popup = new AthenaPopup(frameworkElement as Control, Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation.Deck)
                {
                    PopupContent = scrollViewer,
                    Padding = new Thickness(0.0, 0.0, 0.0, 0.0),
                    HorizontalOffset = kPopupHorizontalOffset,
                    VerticalOffset = 0.0,
                    LightDismissalOption = false,
                    PopupVerticalAlignment = PopupVerticalAlignment.Top,
                    PopupHorizontalAlignment = PopupHorizontalAlignment.Left
                };

                popup.Closed += (sender, e) =>
				{
					var popOver = sender as Adobe.SpectrumComponents.Controls.SpectrumPopover;
					var targetButton = Adobe.SpectrumComponents.Controls.SpectrumPopoverProperties.GetPlacementTarget(popOver) as Button;
					if (targetButton != null)
						_documentBrowser.UnHighlightOption(targetButton);

                    _contextualMenuPopup = null;
                };

                // Unlike the batch menu, Rename, the PerformDocumentOperation group, Export and
                // Share Link act on the browser's selected row through GetAssetIndex, while Move,
                // Copy To and Version use the index captured here.
                selectList.ItemClick += (SelectList sender, int selectedIndex) =>
                {
                    ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _contextualMenuPopup);

                    // The refresh toast shows only when there is no selected row and a refresh is
                    // running; otherwise the switch runs, and PerformDocumentOperation handles a
                    // missing selection itself.
                    if ((_documentBrowser.GetAssetIndex() == -1) && _dataSource.IsRefreshingAssets)
                    {
                        ToastItem toastItem = ToastUtils.CreateToastWithText("GEM_REFRESH_OPERATION_IN_PROGRESS", false);
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                    }
                    else
                    {
                        MoreActionItemTypeForAsset action = (MoreActionItemTypeForAsset)selectedIndex;
                        switch (action)
                        {
                            case MoreActionItemTypeForAsset.Rename:
                                {
                                    PresentRenameOrCreateFolderDialog(false);
                                    break;
                                }
                            case MoreActionItemTypeForAsset.Move:
                                {
                                    // Move and Copy To open the asset picker for a one-asset set;
                                    // the command itself runs when the picker reports a target
                                    // folder.
                                    var assetSet = SpacesAssetCommands.AssetSetPtrFromIndices(new List<int> { index });
                                    ShowSpacesAssetPicker(frameworkElement, true, assetSet);
                                    break;
                                }
                            case MoreActionItemTypeForAsset.CopyTo:
                                {
                                    var assetSet = SpacesAssetCommands.AssetSetPtrFromIndices(new List<int> { index });
                                    ShowSpacesAssetPicker(frameworkElement, false, assetSet);
                                    break;
                                }
                            case MoreActionItemTypeForAsset.Duplicate:
                            case MoreActionItemTypeForAsset.MakeAvailableOnline:
                            case MoreActionItemTypeForAsset.MakeAvailableOffline:
                            case MoreActionItemTypeForAsset.Delete:
                                {
                                    PerformDocumentOperation((MoreActionItemTypeForAsset)selectedIndex);
                                    break;
                                }
                            case MoreActionItemTypeForAsset.ExportAsPsd:
                                {
                                    SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.Export);
                                    var pair = new Tuple<int, string>(_documentBrowser.GetAssetIndex(), _dataSource.GetAssetAtIndex(_documentBrowser.GetAssetIndex()).Name);
                                    ViewNotifications.Notify(GalleryDocumentBrowser.kDocumentBrowserExportDocumentNotification, pair);
                                    break;
                                }
                            case MoreActionItemTypeForAsset.ShareLink:
                                {
                                    SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.ShareLink);
                                    ViewNotifications.Notify(GalleryDocumentBrowser.kDocumentBrowserShareLinkNotification, _documentBrowser.GetAssetIndex());
                                    break;
                                }
                                
                            case MoreActionItemTypeForAsset.Version:
                                {
                                    SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.ViewVersionHistory);
                                    ViewNotifications.Notify(GalleryDocumentBrowser.kDocumentBrowserVersionNotification, index);
                                    break;                                    
                                }
                            
                        }
                        if (frameworkElement is Control)
                            (frameworkElement as Control).Focus(FocusState.Programmatic);
                    }
                };

                _contextualMenuPopup = new GeminiPopup(popup, frameworkElement, GeminiPopupType.LightDismissClassicAnimation);
                ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _contextualMenuPopup);
                selectList.Focus(FocusState.Programmatic);
            }
        }

        /// <summary>
        /// Logs a click on one more-actions item, tagged from _isFolder as it stands at call time
        /// and from the grid or list presenter.
        /// </summary>
        private void SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType subEventType)
        {
            AnalyticsSubcategoryType assetType;
            if (_isFolder)
                assetType = AnalyticsSubcategoryType.Document;
            else
                assetType = AnalyticsSubcategoryType.Clouddocument;
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, subEventType, assetType, AnalyticsWorkflowType.Documents)
            {
                UIViewType = ((_documentBrowser.ActiveView == DocumentViewPresenter.GridView) ? AnalyticsUIViewType.Grid : AnalyticsUIViewType.List)
            });
        }

        /// <summary>
        /// Closes the online-only popover only when both references are set, then drops them, so a
        /// second call does nothing.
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
		 /// Builds the rows in MoreActionItemTypeForAsset order, so a click's row index can be cast
		 /// to the enum. All rows are built here; callers hide those that do not apply.
		 /// </summary>
		 private List<SelectListOption> ContextualMenuForAsset(Document document)
        {
            List<SelectListOption> selectListItems = new List<SelectListOption>();
            selectListItems.Add(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_RENAME"),
                AutomationId = "GEMOrganizerMoreMenuRenameButton",
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_RENAME)
            });
            selectListItems.Add(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_EXPORT"),
                AutomationId = "GEMOrganizerMoreMenuExportButton",
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_EXPORT_PSD)
            });

            selectListItems.Add(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_DUPLICATE"),
                AutomationId = "GEMOrganizerMoreMenuDuplicateButton",
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_DUPLICATE)
            });

            selectListItems.Add(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_UNPIN"),
                AutomationId = "GEMOrganizerMoreMenuUnpinButton",
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.GEM_ICON_CLOUD_OFF_32)
            });
            selectListItems.Add(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_PIN"),
                AutomationId = "GEMOrganizerMoreMenuPinButton",
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_CLOUD)
            });
            selectListItems.Add(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_MOVE_TO"),
                AutomationId = "GEMOrganizerMoreMenuMoveToButton",
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_MOVE)
            });
            selectListItems.Add(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_COPY_TO"),
                AutomationId = "GEMOrganizerMoreMenuCopyToButton",
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_COPY_TO)
            });
            selectListItems.Add(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_DELETE"),
                AutomationId = "GEMOrganizerMoreMenuDeleteButton",
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_DELETE)
            });
            // Share Link and Version History are disabled rather than hidden when offline or when
            // the document has no cloud id; both rows share this flag.
            var isEnabled = (NetworkUtils.GetNetworkState() != NetworkState.Offline) && !String.IsNullOrEmpty(document.CloudId);
            selectListItems.Add(new SelectListOption()
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_SHARE_LINK"),
                AutomationId = "GEMOrganizerMoreMenuShareLinkButton",
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_SHARE_LINK),
                IsEnabled = isEnabled 
            });
            // Row 9 exists only with CDOVersioning on, which is why each hide call for 9 is
            // guarded by the same check.
            if (FeatureAvailabilityBridge.CDOVersioning())
            {
                selectListItems.Add(new SelectListOption()
                {
                    Label = LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_GRID_VIEW_MENU_VERSION_HISTORY"),
                    AutomationId = "GEMOrganizerMoreMenuVersionButton",
                    ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_ASSET_VERSION_HISTORY),
                    IsEnabled = isEnabled
                });
            }
            return selectListItems;
        }

        /// <summary>
        /// Runs a single-asset move or copy into a chosen folder. The spinner is shown before the
        /// command and hidden in the callback. On success Move shows no toast here, while Copy To
        /// shows the folder or document success toast; a failure shows a toast unless the bridge
        /// was cancelled.
        /// </summary>
        private void PerformDocumentOperationForDstFolder(MoreActionItemTypeForAsset action, AdobeAssetWrapper srcAssetForCopyOrMove, AdobeAssetWrapper targetAssetFolder)
        {
            bool isFolder = srcAssetForCopyOrMove.IsFolder;
            AsyncProgressBridge progressBridge = new AsyncProgressBridge(false);
            progressBridge.FinishedEvent += (AsyncProgressBridge sender, bool finished, ErrorBridge error) =>
            {
                HideDocumentOperationProgressSpinnerDialog();

                if (finished)
                {
                    switch (action)
                    {
                        case MoreActionItemTypeForAsset.Move:
                            break;
                        case MoreActionItemTypeForAsset.CopyTo:
                            {
                                if (isFolder)
                                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeCopyToFolder));
                                else
                                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeCopyToDocument));
                                break;
                            }
                    }
                }
                if (!finished && !sender.IsCancelled())
                {
                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastForCloudActionFailure(action, error));
                }
            };
            // Set before ShowDocumentOperationProgressSpinnerDialog so the Copy To spinner picks
            // folder wording; that method resets _isFolder to false, so the callback uses the
            // local isFolder instead.
            _isFolder = isFolder;

            ShowDocumentOperationProgressSpinnerDialog(action);
            // Move runs the move command; any other action runs a copy. The picker handlers pass
            // only Move or CopyTo.
            switch (action)
            {
                case MoreActionItemTypeForAsset.Move:
                    {
                        SpacesAssetCommands.MoveAssetToTargetFolder(srcAssetForCopyOrMove, targetAssetFolder, progressBridge);
                        break;
                    }
                default:
                    {
                        SpacesAssetCommands.CopyAssetToTargetFolder(srcAssetForCopyOrMove, targetAssetFolder, progressBridge);
                        break;
                    }
            }
        }

        /// <summary>
        /// Maps Move, Copy To or Delete to the single-item or N-item progress toast and shows it
        /// with the given count; other actions show nothing. The single-item flag comes from the
        /// size of the whole set at start, not from the count passed.
        /// </summary>
        private void CreateProgressToastForBatchDocumentOperation(MoreActionItemTypeForAsset action, int countOfDocuments, bool operationInitiatedForOnlyOneDocument)
        {
            switch (action)
            {
                case MoreActionItemTypeForAsset.Move:
                    {
                        ToastUtils.BatchDocumentCommandToastType type = operationInitiatedForOnlyOneDocument ? ToastUtils.BatchDocumentCommandToastType.ToastTypeMoveProgress : ToastUtils.BatchDocumentCommandToastType.ToastTypeMoveNProgress;
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateProgressToastForBatchDocumentCommand(type, countOfDocuments));
                        break;
                    }
                case MoreActionItemTypeForAsset.CopyTo:
                    {
                        ToastUtils.BatchDocumentCommandToastType type = operationInitiatedForOnlyOneDocument ? ToastUtils.BatchDocumentCommandToastType.ToastTypeCopyProgress : ToastUtils.BatchDocumentCommandToastType.ToastTypeCopyNProgress;
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateProgressToastForBatchDocumentCommand(type, countOfDocuments));
                        break;
                    }
                case MoreActionItemTypeForAsset.Delete:
                    {
                        ToastUtils.BatchDocumentCommandToastType type = operationInitiatedForOnlyOneDocument ? ToastUtils.BatchDocumentCommandToastType.ToastTypeDeleteProgress : ToastUtils.BatchDocumentCommandToastType.ToastTypeDeleteNProgress;
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateProgressToastForBatchDocumentCommand(type, countOfDocuments));
                        break;
                    }
            }
        }

        /// <summary>
        /// Same mapping as the progress helper, for success toasts.
        /// </summary>
        private void CreateSuccessToastForBatchDocumentOperation(MoreActionItemTypeForAsset action, int countOfDocuments, bool operationInitiatedForOnlyOneDocument)
        {
            switch (action)
            {
                case MoreActionItemTypeForAsset.Move:
                    {
                        var type = operationInitiatedForOnlyOneDocument ? ToastUtils.BatchDocumentCommandToastType.ToastTypeMoveSuccess : ToastUtils.BatchDocumentCommandToastType.ToastTypeMoveNSuccess;
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateSuccessToastForBatchDocumentCommand(type, countOfDocuments));
                        break;
                    }
                case MoreActionItemTypeForAsset.CopyTo:
                    {
                        var type = operationInitiatedForOnlyOneDocument ? ToastUtils.BatchDocumentCommandToastType.ToastTypeCopySuccess : ToastUtils.BatchDocumentCommandToastType.ToastTypeCopyNSuccess;
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateSuccessToastForBatchDocumentCommand(type, countOfDocuments));
                        break;
                    }
                case MoreActionItemTypeForAsset.Delete:
                    {
                        var type = operationInitiatedForOnlyOneDocument ? ToastUtils.BatchDocumentCommandToastType.ToastTypeDeleteSuccess : ToastUtils.BatchDocumentCommandToastType.ToastTypeDeleteNSuccess;
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateSuccessToastForBatchDocumentCommand(type, countOfDocuments));
                        break;
                    }
            }
        }

        /// <summary>
        /// Same mapping, for failed toasts; called with the count of items that did not finish.
        /// </summary>
        private void CreateFailedToastForBatchDocumentOperation(MoreActionItemTypeForAsset action, int countOfDocuments, bool operationInitiatedForOnlyOneDocument)
        {
            switch (action)
            {
                case MoreActionItemTypeForAsset.Move:
                    {
                        var type = operationInitiatedForOnlyOneDocument ? ToastUtils.BatchDocumentCommandToastType.ToastTypeMoveFailed : ToastUtils.BatchDocumentCommandToastType.ToastTypeMoveNFailed;
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateFailedToastForBatchDocumentCommand(type, countOfDocuments));
                        break;
                    }
                case MoreActionItemTypeForAsset.CopyTo:
                    {
                        var type = operationInitiatedForOnlyOneDocument ? ToastUtils.BatchDocumentCommandToastType.ToastTypeCopyFailed : ToastUtils.BatchDocumentCommandToastType.ToastTypeCopyNFailed;
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateFailedToastForBatchDocumentCommand(type, countOfDocuments));
                        break;
                    }
                case MoreActionItemTypeForAsset.Delete:
                    {
                        var type = operationInitiatedForOnlyOneDocument ? ToastUtils.BatchDocumentCommandToastType.ToastTypeDeleteFailed : ToastUtils.BatchDocumentCommandToastType.ToastTypeDeleteNFailed;
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateFailedToastForBatchDocumentCommand(type, countOfDocuments));
                        break;
                    }
            }
        }

        /// <summary>
        /// Same mapping, for cancelled toasts; called when the error is the common-domain cancelled
        /// code.
        /// </summary>
        private void CreateCancelledToastForBatchDocumentOperation(MoreActionItemTypeForAsset action, int countOfDocuments, bool operationInitiatedForOnlyOneDocument)
        {
            switch (action)
            {
                case MoreActionItemTypeForAsset.Move:
                    {
                        var type = operationInitiatedForOnlyOneDocument ? ToastUtils.BatchDocumentCommandToastType.ToastTypeMoveCancelled : ToastUtils.BatchDocumentCommandToastType.ToastTypeMoveNCancelled;
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCancelledToastForBatchDocumentCommand(type, countOfDocuments));
                        break;
                    }
                case MoreActionItemTypeForAsset.CopyTo:
                    {
                        var type = operationInitiatedForOnlyOneDocument ? ToastUtils.BatchDocumentCommandToastType.ToastTypeCopyCancelled : ToastUtils.BatchDocumentCommandToastType.ToastTypeCopyNCancelled;
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCancelledToastForBatchDocumentCommand(type, countOfDocuments));
                        break;
                    }
                case MoreActionItemTypeForAsset.Delete:
                    {
                        var type = operationInitiatedForOnlyOneDocument ? ToastUtils.BatchDocumentCommandToastType.ToastTypeDeleteCancelled : ToastUtils.BatchDocumentCommandToastType.ToastTypeDeleteNCancelled;
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCancelledToastForBatchDocumentCommand(type, countOfDocuments));
                        break;
                    }
            }
        }

        /// <summary>
        /// Dims and disables rows by index; a null list is ignored and indices past the last row
        /// are skipped.
        /// </summary>
        public void DisableBatchOperationsModeSelectedDocuments(List<int> assetIndices)
        {
            if (assetIndices == null)
                return;
            foreach (int index in assetIndices)
            {
                if (index < _documentBrowser.Documents.Count)
                {
                    _documentBrowser.Documents[index].IsPartialDim = true;
                    _documentBrowser.Documents[index].IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Builds the progress bridge for one batch command. Start dims and disables the rows and
        /// shows a progress toast; each progress tick shows the remaining count; each finished item
        /// raises a counter; completion shows success, failed or cancelled toasts split by that
        /// counter and then re-enables the rows.
        /// </summary>
        private BatchDocumentCommandProgressBridge CreateBatchDocumentCommandProgressBridge(MoreActionItemTypeForAsset action, AssetSetPtrWrapper assetsOnWhichActionIsPerformed, List<int> assetIndices)
        {
            BatchDocumentCommandProgressBridge progressBridge = new BatchDocumentCommandProgressBridge(assetIndices);
            // Captured by the lambdas below, so it lives as long as the bridge; it counts every
            // ItemFinishedEvent whatever error that item carries.
            int finishedItemsCount = 0;
            // When the set holds exactly one asset, every toast of this command uses the
            // single-item wording.
            bool operationInitiatedForOnlyOneDocument = (assetsOnWhichActionIsPerformed.Size == 1);
            progressBridge.CommandStartedEvent += (BatchDocumentCommandProgressBridge sender, AssetSetPtrWrapper assets) =>
            {
                IList<int> idxs = sender.AssetIndices;
                for (int i = 0; i < assetIndices.Count; i++)
                {
                    int index = idxs[i];
                    if (index < _documentBrowser.Documents.Count)
                    {
                        _documentBrowser.Documents[index].IsPartialDim = true;
                        _documentBrowser.Documents[index].IsEnabled = false;
                    }
                }
                CreateProgressToastForBatchDocumentOperation(action, assets.Size, operationInitiatedForOnlyOneDocument);
            };

            // Example: 5 assets, 3 items finished, then a cancelled error gives a success toast
            // for 3 and a cancelled toast for 2. With no item finished and another error, a failed
            // toast for 5. Finished with no error gives a success toast for 5.
            progressBridge.CommandFinishedEvent += (BatchDocumentCommandProgressBridge sender, bool finished, ErrorBridge error) =>
            {
                if (!finished || (error != null))
                {
                    // Only the common-domain cancelled code counts as a cancel; every other error
                    // is reported as a failure.
                    var commandCancelled = (error != null) && (error.Domain == ErrorBridge.CommonErrorDomain()) && (error.ErrorCode == ErrorBridge.CancelledError());
                    if (finishedItemsCount > 0)
                    {
                        CreateSuccessToastForBatchDocumentOperation(action, finishedItemsCount, operationInitiatedForOnlyOneDocument);
                        int remainingCount = assetsOnWhichActionIsPerformed.Size - finishedItemsCount;
                        if (commandCancelled)
                            CreateCancelledToastForBatchDocumentOperation(action, remainingCount, operationInitiatedForOnlyOneDocument);
                        else
                            CreateFailedToastForBatchDocumentOperation(action, remainingCount, operationInitiatedForOnlyOneDocument);
                    }
                    else
                    {
                        if (commandCancelled)
                            CreateCancelledToastForBatchDocumentOperation(action, assetsOnWhichActionIsPerformed.Size, operationInitiatedForOnlyOneDocument);
                        else
                            CreateFailedToastForBatchDocumentOperation(action, assetsOnWhichActionIsPerformed.Size, operationInitiatedForOnlyOneDocument);
                    }
                }
                else
                {
                    CreateSuccessToastForBatchDocumentOperation(action, assetsOnWhichActionIsPerformed.Size, operationInitiatedForOnlyOneDocument);
                }

                // Rows are re-enabled after every outcome, undoing the dimming applied at start;
                // indices past the current row count are skipped.
                IList<int> idxs = sender.AssetIndices;
                for (int i = 0; i < assetIndices.Count; i++)
                {
                    int index = idxs[i];
                    if (index < _documentBrowser.Documents.Count)
                    {
                        _documentBrowser.Documents[index].IsPartialDim = false;
                        _documentBrowser.Documents[index].IsEnabled = true;
                    }
                }
            };

            // Example: total 8 and finished 3 shows a progress toast for 5 remaining.
            progressBridge.CommandProgressedEvent += (BatchDocumentCommandProgressBridge sender, int finished, int total) =>
            {
                CreateProgressToastForBatchDocumentOperation(action, total - finished, operationInitiatedForOnlyOneDocument);
            };

            progressBridge.ItemFinishedEvent += (BatchDocumentCommandProgressBridge sender, AdobeAssetWrapper asset, ErrorBridge error) =>
            {
                finishedItemsCount++;
            };

            return progressBridge;
        }

        /// <summary>
        /// Creates the batch progress bridge and hands it to the data source's move or copy; any
        /// other action starts nothing.
        /// </summary>
        private void PerformBatchDocumentOperationForDstFolder(MoreActionItemTypeForAsset action, AssetSetPtrWrapper srcAssetSetForCopyOrMove, List<int> srcAssetIndices, AdobeAssetWrapper targetAssetFolder)
        {
            BatchDocumentCommandProgressBridge progressBridge = CreateBatchDocumentCommandProgressBridge(action, srcAssetSetForCopyOrMove, srcAssetIndices);
            switch (action)
            {
                case MoreActionItemTypeForAsset.Move:
                    _dataSource.MoveAssetsToTargetFolder(progressBridge, srcAssetSetForCopyOrMove, targetAssetFolder);
                    break;
                case MoreActionItemTypeForAsset.CopyTo:
                    _dataSource.CopyAssetsToTargetFolder(progressBridge, srcAssetSetForCopyOrMove, targetAssetFolder);
                    break;
            }
        }

        /// <summary>
        /// Runs single-asset actions on assetIndex, or on the browser's selected row when it is -1.
        /// With no selection (-1), as during a refresh, it shows the refresh-in-progress toast instead.
        /// </summary>
        private void PerformDocumentOperation(MoreActionItemTypeForAsset action, String newAssetName = null, AdobeAssetWrapper srcAssetForCopyOrMove = null, AdobeAssetWrapper targetAssetFolder = null, int assetIndex = -1)
        {
            // An explicit assetIndex lets the batch menu act on the row it was built for after
            // batch mode has ended; otherwise the browser's current selection is used.
            int selectedIndex = (assetIndex != -1) ? assetIndex : _documentBrowser.GetAssetIndex();
            if (selectedIndex != -1)
            {
                AsyncProgressBridge progressBridge = new AsyncProgressBridge(false);
                // The completion callback hides any spinner, then shows a success toast for
                // Rename, Delete or a non-folder Duplicate, or a failure toast unless the bridge
                // was cancelled. Pin and unpin success show no toast here.
                progressBridge.FinishedEvent += (AsyncProgressBridge sender, bool finished, ErrorBridge error) =>
                {
                    HideDocumentOperationProgressSpinnerDialog();
                    ToastItem toastItem = new ToastItem();

                    if (finished)
                    {
                        switch (action)
                        {
                            case MoreActionItemTypeForAsset.Rename:
                                {
                                    // _isFolder is read when the command finishes; after a folder
                                    // toast it is reset to false.
                                    if (_isFolder)
                                    {
                                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeRenameFolder));
                                        _isFolder = false;
                                    }
                                    else
                                    {
                                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeRenameDocument));
                                    }
                                    break;
                                }
                            case MoreActionItemTypeForAsset.Delete:
                                {
                                    if (_isFolder)
                                    {
                                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeDeleteFolder));
                                        _isFolder = false;
                                    }
                                    else
                                    {
                                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeDeleteDocument));
                                    }
                                    break;
                                }
                            case MoreActionItemTypeForAsset.Duplicate:
                                {
                                    if (!_isFolder)
                                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeDuplicateDocument));
                                    break;
                                }
                        }
                    }
                    else
                    {
                        toastItem = ToastForCloudActionFailure(action, error);
                        if (!sender.IsCancelled())
                        {
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                        }
                    }
                };
                // Set from the asset's type before the command starts; Rename and Delete use it
                // for their in-progress wording here and their success wording later.
                _isFolder = (_dataSource.GetAssetAtIndex(selectedIndex).Type == AssetType.Directory);
                switch (action)
                {
                    case MoreActionItemTypeForAsset.Rename:
                        {
                            SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.Rename);
                            ToastItem toastItem = _isFolder ? ToastUtils.CreateToastWithText("GEM_CLOUD_RENAME_FOLDER_IN_PROGRESS", false) : ToastUtils.CreateToastWithText("GEM_DOCUMENT_RENAMING", false);
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            // newAssetName comes from the rename dialog; the other callers leave
                            // it null.
                            _dataSource.RenameAssetAtIndex(progressBridge, selectedIndex, newAssetName);
                            break;
                        }
                    case MoreActionItemTypeForAsset.Delete:
                        {
                            SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.Delete);
                            ToastItem toastItem = _isFolder ? ToastUtils.CreateToastWithText("GEM_CLOUD_DELETE_FOLDER_IN_PROGRESS", false) : ToastUtils.CreateToastWithText("GEM_DOCUMENT_DELETING", false);
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            _dataSource.DeleteAssetAtIndex(progressBridge, selectedIndex);
                            break;
                        }
                    case MoreActionItemTypeForAsset.MakeAvailableOnline:
                        {
                            SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.MakeAvailableOffline);
                            _dataSource.UnpinAsssetAtIndex(progressBridge, selectedIndex);
                            break;
                        }
                    case MoreActionItemTypeForAsset.MakeAvailableOffline:
                        {
                            SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.MakeAvailableOffline);
                            // Only pinning shows the spinner here. Showing it resets _isFolder to
                            // false. Its cancel event hides the spinner and cancels the bridge
                            // through CancelProgress(true).
                            ShowDocumentOperationProgressSpinnerDialog(action);
                            (_assetOperationProgressSpinnerDialog.Content as ProgressSpinnerDialogContent).ProgressSpinnerDialogContentCancelEvent = () =>
                             {
                                 HideDocumentOperationProgressSpinnerDialog();
                                 progressBridge.CancelProgress(true);
                             };
                            _dataSource.PinAsssetAtIndex(progressBridge, selectedIndex);
                            break;
                        }
                    case MoreActionItemTypeForAsset.Duplicate:
                        {
                            SendAnalyticsForMoreActionItemTypeClickOperation(AnalyticsSubEventType.Duplicate);
                            ToastItem toastItem = ToastUtils.CreateToastWithText("GEM_DOCUMENT_DUPLICATING", false);
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            _dataSource.DuplicateAssetAtIndex(progressBridge, selectedIndex);
                            break;
                        }
                }
            }
            else
            {
                ToastItem toastItem = ToastUtils.CreateToastWithText("GEM_REFRESH_OPERATION_IN_PROGRESS", false);
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
            }
        }

        /// <summary>
        /// Picks the failure toast. With an error object, only Rename errors in the document-name
        /// domain get specific text: name in use, invalid name, not uploaded, or else a generic
        /// cloud error. Any other error gives the generic error text. Without an error object the
        /// toast follows the action, using _isFolder for Rename and Delete wording.
        /// </summary>
        private ToastItem ToastForCloudActionFailure(MoreActionItemTypeForAsset action, ErrorBridge error)
        {
            if (error != null)
            {
                if (action == MoreActionItemTypeForAsset.Rename)
                {
                    if ((error != null) && (error.Domain == ErrorBridge.DocumentNameErrorDomain()))
                    {
                        if (error.ErrorCode == ErrorBridge.NameAlreadyInUseError())
                            return ToastUtils.CreateToastWithText("GEM_DOCUMENT_NAME_ALREADY_IN_USE", true);

                        if (error.ErrorCode == ErrorBridge.InvalidNameError())
                            return ToastUtils.CreateToastWithText("GEM_DOCUMENT_NAME_INVALID", true);

                        if (error.ErrorCode == ErrorBridge.RenameNotSupportedAsAssetNotUploaded())
                            return ToastUtils.CreateToastWithText("GEM_DOCUMENT_NOT_UPLOADED_RENAME_ERROR_TEXT", true);

                        return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeGeneric);
                    }
                }

                return ToastUtils.CreateToastWithText("GEM_GENERIC_ERROR_TEXT", true);
            }
            else
            {
                switch (action)
                {
                    case MoreActionItemTypeForAsset.Rename:
                        return ToastUtils.CreateCloudErrorToast(_isFolder ? ToastUtils.CloudActionToastType.ToastTypeRenameFolder : ToastUtils.CloudActionToastType.ToastTypeRenameDocument);
                    case MoreActionItemTypeForAsset.Duplicate:
                        return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeDuplicateDocument);
                    case MoreActionItemTypeForAsset.MakeAvailableOnline:
                        return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeUnpinDocument);
                    case MoreActionItemTypeForAsset.MakeAvailableOffline:
                        return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypePinDocument);
                    case MoreActionItemTypeForAsset.Delete:
                        return ToastUtils.CreateCloudErrorToast(_isFolder ? ToastUtils.CloudActionToastType.ToastTypeDeleteFolder : ToastUtils.CloudActionToastType.ToastTypeDeleteDocument);
                    case MoreActionItemTypeForAsset.Move:
                        return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeMoveDocument);
                    case MoreActionItemTypeForAsset.CopyTo:
                        return ToastUtils.CreateCloudErrorToast(ToastUtils.CloudActionToastType.ToastTypeCopyToDocument);
                    default:
                        return ToastUtils.CreateToastWithText("GEM_GENERIC_ERROR_TEXT", true);
                }
            }
        }

        /// <summary>
        /// Picks the spinner text for the action and shows it after the 1.0 delay passed to
        /// ShowDialogAfterDelay. Rename and Copy To read _isFolder for folder wording. Pin, Move
        /// and Copy To pass an empty callback where the others pass null. Delete assigns no dialog,
        /// and any unlisted action sets the field to null.
        /// </summary>
        private void ShowDocumentOperationProgressSpinnerDialog(MoreActionItemTypeForAsset actionType)
        {
            switch (actionType)
            {
                case MoreActionItemTypeForAsset.Rename:
                    _assetOperationProgressSpinnerDialog = _isFolder ? ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_FOLDER_RENAMING"), null, false) : ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_RENAMING"), null, false);
                    break;
                case MoreActionItemTypeForAsset.Duplicate:
                    _assetOperationProgressSpinnerDialog = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_DUPLICATING"), null, false);
                    break;
                case MoreActionItemTypeForAsset.MakeAvailableOnline:
                    _assetOperationProgressSpinnerDialog = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_UNPINNING"), null, false);
                    break;
                case MoreActionItemTypeForAsset.MakeAvailableOffline:
                    _assetOperationProgressSpinnerDialog = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_PINNING"), () => { }, false);
                    break;
                case MoreActionItemTypeForAsset.Move:
                    _assetOperationProgressSpinnerDialog = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_MOVING"), () => { }, false);
                    break;
                case MoreActionItemTypeForAsset.CopyTo:
                    {
                        string copyingText = _isFolder ? LocalizationUtils.GetLocalizedString("GEM_FOLDER_COPYING_TO") : LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_COPYING_TO");
                        _assetOperationProgressSpinnerDialog = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(copyingText, () => { }, false);
                        break;
                    }
                case MoreActionItemTypeForAsset.Delete:
                    break;
                default:
                    _assetOperationProgressSpinnerDialog = null;
                    break;
            }
            _assetOperationProgressSpinnerDialog?.ShowDialogAfterDelay(1.0);
            // Reset at the end, so a caller that needs the folder flag after this call must keep
            // its own copy, as PerformDocumentOperationForDstFolder does.
            _isFolder = false;
        }

        /// <summary>
        /// Does nothing when no spinner exists; otherwise it hides it once and drops the reference,
        /// so the completion callbacks can always call it.
        /// </summary>
        private void HideDocumentOperationProgressSpinnerDialog()
        {
            if (_assetOperationProgressSpinnerDialog != null)
            {
                _assetOperationProgressSpinnerDialog.Hide();
                _assetOperationProgressSpinnerDialog = null;
            }
        }

        /// <summary>
        /// Opens the folder picker for a single-asset move or copy. Data-source events are disposed
        /// while the picker is open, and each picker handler re-initializes them. A new picker is
        /// built only when no picker popup is open.
        /// </summary>
        private void ShowSpacesAssetPicker(object sender, bool moveOperation, AssetSetPtrWrapper srcAssetSet)
        {
            _dataSource.DisposeEvents();
            if (_spacesAssetPickerPopup == null)
            {
                _spacesAssetPicker = new SpacesAssetPickerViewContainer(moveOperation, srcAssetSet, _batchModeSelectedDocumentIndicesToBePreservedAfterDismissingSpacesAssetPicker, true);
                _spacesAssetPickerPopup = new AppPopup
                {
                    Child = _spacesAssetPicker,
                    XamlRoot = XamlRoot,
                    IsOpen = true,
                    HorizontalOffset = 0.0,
                    VerticalOffset = 0.0,
                    ParentElement = (sender as UIElement)
                };
                _spacesAssetPicker.DismissSpacesAssetPickerEvent += DismissSpacesAssetPickerEventHandler;
                _spacesAssetPicker.MoveToSpacesAssetPickerEvent += MoveToSpacesAssetPickerEventHandler;
                _spacesAssetPicker.CopyToSpacesAssetPickerEvent += CopyToSpacesAssetPickerEventHandler;
            }
        }

        /// <summary>
        /// Re-initializes data-source events, then moves the first asset of the set; for the
        /// single-asset picker that is its only asset.
        /// </summary>
        private void MoveToSpacesAssetPickerEventHandler(AssetSetPtrWrapper srcAssetSet, List<int> srcAssetIndices, AdobeAssetWrapper targetAssetFolder)
        {
            _dataSource.InitEvents();
            PerformDocumentOperationForDstFolder(MoreActionItemTypeForAsset.Move, srcAssetSet.FirstAssetInTheSet, targetAssetFolder);
        }

        /// <summary>
        /// Same as the move handler, but runs a copy of the first asset into the target folder.
        /// </summary>
        private void CopyToSpacesAssetPickerEventHandler(AssetSetPtrWrapper srcAssetSet, List<int> srcAssetIndices, AdobeAssetWrapper targetAssetFolder)
        {
            _dataSource.InitEvents();
            PerformDocumentOperationForDstFolder(MoreActionItemTypeForAsset.CopyTo, srcAssetSet.FirstAssetInTheSet, targetAssetFolder);
        }

        /// <summary>
        /// Closes the picker popup if there is one and restores data-source events; dropping both
        /// references lets the next ShowSpacesAssetPicker build a fresh picker.
        /// </summary>
        private void DismissSpacesAssetPickerEventHandler()
        {
            _spacesAssetPicker = null;
            if (_spacesAssetPickerPopup != null)
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
                _spacesAssetPickerPopup.IsOpen = false;
                _spacesAssetPickerPopup = null;
            }
            _dataSource.InitEvents();
        }

        /// <summary>
        /// Batch form of the picker: the same dispose and re-init pairing, but its handlers run
        /// batch commands, and it also listens for the picker's unload to restore the batch
        /// selection.
        /// </summary>
        private void ShowSpacesAssetPickerForBatchOperations(object sender, bool moveOperation, AssetSetPtrWrapper srcAssetSet)
        {
            _dataSource.DisposeEvents();
            if (_spacesAssetPickerPopup == null)
            {
                _spacesAssetPicker = new SpacesAssetPickerViewContainer(moveOperation, srcAssetSet, _batchModeSelectedDocumentIndicesToBePreservedAfterDismissingSpacesAssetPicker, true);
                _spacesAssetPickerPopup = new AppPopup
                {
                    Child = _spacesAssetPicker,
                    XamlRoot = XamlRoot,
                    IsOpen = true,
                    HorizontalOffset = 0.0,
                    VerticalOffset = 0.0,
                    ParentElement = (sender as UIElement)
                };
                _spacesAssetPicker.DismissSpacesAssetPickerEvent += DismissBatchOperationsSpacesAssetPickerEventHandler;
                _spacesAssetPicker.MoveToSpacesAssetPickerEvent += MoveToForBatchOperationsSpacesAssetPickerEventHandler;
                _spacesAssetPicker.CopyToSpacesAssetPickerEvent += CopyToForBatchOperationsSpacesAssetPickerEventHandler;
                _spacesAssetPicker.SpacesAssetPickerUnloadedEvent += SpacesAssetPickerUnloadedEventHandler;
            }
        }

        /// <summary>
        /// Clearing the saved indices before the command means the unload handler will not turn
        /// batch mode back on after a confirmed move.
        /// </summary>
        private void MoveToForBatchOperationsSpacesAssetPickerEventHandler(AssetSetPtrWrapper srcAssetSet, List<int> srcAssetIndices, AdobeAssetWrapper targetAssetFolder)
        {
            _dataSource.InitEvents();
            _batchModeSelectedDocumentIndicesToBePreservedAfterDismissingSpacesAssetPicker?.Clear();
            _batchModeSelectedDocumentIndicesToBePreservedAfterDismissingSpacesAssetPicker = null;
            PerformBatchDocumentOperationForDstFolder(MoreActionItemTypeForAsset.Move, srcAssetSet, srcAssetIndices, targetAssetFolder);
        }

        /// <summary>
        /// Same as the batch move handler, for a copy; the saved indices are cleared for the same
        /// reason.
        /// </summary>
        private void CopyToForBatchOperationsSpacesAssetPickerEventHandler(AssetSetPtrWrapper srcAssetSet, List<int> srcAssetIndices, AdobeAssetWrapper targetAssetFolder)
        {
            _dataSource.InitEvents();
            _batchModeSelectedDocumentIndicesToBePreservedAfterDismissingSpacesAssetPicker?.Clear();
            _batchModeSelectedDocumentIndicesToBePreservedAfterDismissingSpacesAssetPicker = null;
            PerformBatchDocumentOperationForDstFolder(MoreActionItemTypeForAsset.CopyTo, srcAssetSet, srcAssetIndices, targetAssetFolder);
        }

        /// <summary>
        /// Leaves the saved indices in place, so SpacesAssetPickerUnloadedEventHandler can still
        /// restore batch mode after a dismissal.
        /// </summary>
        private void DismissBatchOperationsSpacesAssetPickerEventHandler()
        {
            _spacesAssetPicker = null;
            if (_spacesAssetPickerPopup != null)
            {
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
                _spacesAssetPickerPopup.IsOpen = false;
                _spacesAssetPickerPopup = null;
            }
            _dataSource.InitEvents();
        }

        /// <summary>
        /// Restores batch mode with the rows the user had selected when the picker closed without a
        /// move or copy. Example: rows 1 and 3 saved: batch mode turns on, both checkboxes are set,
        /// and the header shows a count of 2.
        /// </summary>
        private void SpacesAssetPickerUnloadedEventHandler()
        {
            if (_batchModeSelectedDocumentIndicesToBePreservedAfterDismissingSpacesAssetPicker != null)
            {
                BatchOperationsModeEnabledEventHandler(true);
                foreach (int index in _batchModeSelectedDocumentIndicesToBePreservedAfterDismissingSpacesAssetPicker)
                {
                    if (index < _documentBrowser.Documents.Count)
                        _documentBrowser.Documents[index].BatchOperationsDocumentSelectCheckboxChecked = true;
                    BatchOperationsDocumentSelectCheckboxCheckedEventHandler(index);
                }
                // Cleared so a later unload does not restore the selection a second time.
                _batchModeSelectedDocumentIndicesToBePreservedAfterDismissingSpacesAssetPicker = null;
            }
        }

        /// <summary>
        /// Only one rename or create dialog at a time. Create-folder, or rename with no selection,
        /// starts from an empty name. A rename acts on assetIndex, or on the browser's selected row
        /// when it is -1.
        /// </summary>
        private void PresentRenameOrCreateFolderDialog(bool createFolder, int assetIndex = -1)
        {
            // A non-null _renameDialog means a dialog is already showing, so this call does
            // nothing.
            if (_renameDialog == null)
            {
                int nameIndex = (assetIndex != -1) ? assetIndex : _documentBrowser.GetAssetIndex();
                _renameDialog = new RenameAssetDialog(((createFolder) || (nameIndex == -1)) ? String.Empty : (_dataSource.GetAssetAtIndex(nameIndex).Name), createFolder ? RenameAssetDialog.RenameType.Folder : RenameAssetDialog.RenameType.Document);

                _customDialog = new gemini_ui.Dialog()
                {
                    Content = _renameDialog
                };
                // Sends false to the space-key message while the dialog is open; HideRenameDialog
                // sends true when it closes.
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", false);
                _renameDialog.CancelActionEvent += () =>
                {
                    HideRenameDialog();
                    SendAnalyticsForSaveAndCancelOnRenameDialog(AnalyticsSubEventType.RenameCancelButton);
                };
                // The dialog closes before any work starts. A folder name goes out as
                // kCreateNewDirectory for another listener to act on; a rename runs through
                // PerformDocumentOperation with the same assetIndex the dialog was opened for.
                _renameDialog.RenameAssetEvent += (string assetName) =>
                {
                    HideRenameDialog();
                    if (createFolder)
                    {
                        var toastItem = ToastUtils.CreateToastWithText("GEM_CLOUD_CREATE_FOLDER_IN_PROGRESS", false);
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                        ViewNotifications.Notify(kCreateNewDirectory, assetName);
                    }
                    else
                    {
                        PerformDocumentOperation(MoreActionItemTypeForAsset.Rename, assetName, assetIndex: assetIndex);
                        SendAnalyticsForSaveAndCancelOnRenameDialog(AnalyticsSubEventType.RenameSaveButton);
                    }
                };
                _customDialog.ShowDialogAfterDelay(0.0);
                SendAnalyticsForRenderingRenameModal();
            }
        }
        /// <summary>
        /// Tags the render event as a folder or document from _isFolder as it stands when the
        /// dialog opens.
        /// </summary>
        private void SendAnalyticsForRenderingRenameModal()
        {
            AnalyticsSubcategoryType assetType;
            if (_isFolder)
                assetType = AnalyticsSubcategoryType.CloudDocumentFolder;
            else
                assetType = AnalyticsSubcategoryType.Document;
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Render, AnalyticsSubEventType.Rename, assetType, AnalyticsWorkflowType.Documents));

        }
        /// <summary>
        /// Same tagging as the render event, for the Save or Cancel click passed in.
        /// </summary>
        private void SendAnalyticsForSaveAndCancelOnRenameDialog(AnalyticsSubEventType subEventType)
        {
            AnalyticsSubcategoryType assetType;
            if (_isFolder)
                assetType = AnalyticsSubcategoryType.CloudDocumentFolder;
            else
                assetType = AnalyticsSubcategoryType.Document;
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, subEventType, assetType, AnalyticsWorkflowType.Documents));

        }

        /// <summary>
        /// Closes any contextual menu, logs the click, and opens the dialog in create-folder mode
        /// with an empty name.
        /// </summary>
        private void CreateNewFolderClickEventHandler()
        {
            HideContextualMenuPopup();
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, AnalyticsSubEventType.NewFolder, AnalyticsSubcategoryType.Document, AnalyticsWorkflowType.Documents));
            PresentRenameOrCreateFolderDialog(true);
        }

        /// <summary>
        /// Does nothing when no dialog is open; otherwise it restores space-key handling, hides the
        /// dialog and drops both references so a new dialog can be presented.
        /// </summary>
        private void HideRenameDialog()
        {
            if (_renameDialog != null)
            {
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", true);
                _customDialog.Hide();
                _customDialog = null;
                _renameDialog = null;
            }
        }

        /// <summary>
        /// Closes through the all-popups broadcast, not only this menu, then drops the reference;
        /// it does nothing when no menu is open.
        /// </summary>
        private void HideContextualMenuPopup()
        {
            if (_contextualMenuPopup != null)
            {
                ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION");
                _contextualMenuPopup = null;
            }
        }
    }
}
