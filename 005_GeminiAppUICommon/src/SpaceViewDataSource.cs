/*
 * Turns the organizer bridge singleton (OrganizerViewBridge.Instance) into a bindable data source
 * for one space's working-files view. The bridge's asset list is copied into an
 * ObservableDocumentCollection. It is rebuilt in full on reload, refresh and sort changes, and
 * patched in place on insert, delete, move and reload-at-index events. Thumbnails are requested
 * lazily per document, and pending requests are tracked so they can be cancelled. A download
 * status is derived from the current folder, the document count, the refresh flag and the network
 * state, then mapped to an empty-view state. InitEvents and DisposeEvents are reference counted,
 * so only the outermost pair subscribes to and unsubscribes from the bridge and cloud-sync events.
 */
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using gemini_ui;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Windows.Foundation;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Most members forward straight to the bridge singleton. The state kept here is the current
    /// path, the two status values, the document list and the pending thumbnail requests.
    /// </summary>
    public class SpaceViewDataSource : ISpacesDataSource, INotifyPropertyChanged, ISortControlsDataSource, IDirectoryPathDataSource, ISpacesEmptyViewDataSource
    {
        /// <summary>
        /// These events are raised only from this class. The bridge handlers below re-raise
        /// MovingAsset, AssetContextChanged, SortChanged and PageUpdate, and the IsNetworkOnline
        /// setter raises ReloadView and UpdateFolderIconVisibility.
        /// </summary>
        public event AssetContextChangedHandler AssetContextChangedEvent;
        public event ReloadViewEventHandler ReloadViewEvent;
        public event SortChangedEventHandler SortChangedEvent;
        public event PageUpdatedEventHandler PageUpdateEvent;
        public event UpdateFolderIconVisibilityHandler UpdateFolderIconVisibilityEvent;
        public event MovingAssetEventHandler MovingAssetEvent;

        /// <summary>
        /// Starts with an empty handler, so raising the event works with no subscribers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        private SpaceBridge _spaceBridge;

        /// <summary>
        /// An empty string means no folder is current; the setter turns any path outside the
        /// space's working_files root into "".
        /// </summary>
        private string _currentDirectoryPath = "";
        private DocumentsDownloadStatus _downloadStatus = DocumentsDownloadStatus.ReadyEmpty;
        private EmptyViewDisplayState _emptyDisplayState = EmptyViewDisplayState.ReadyEmpty;
        /// <summary>
        /// Thumbnail requests still in flight, keyed by document. An entry's presence means its
        /// result is still wanted, so removing the entry makes the awaiting OnRequestRendition
        /// discard the bitmap.
        /// </summary>
        private readonly Dictionary<Document, IAsyncOperation<WriteableBitmap>> _renditionList;
        private ObservableDocumentCollection _currentDocuments;

        /// <summary>
        /// Counts nested InitEvents calls, so subscriptions happen on the first call and are
        /// removed only when DisposeEvents brings the count back to zero.
        /// </summary>
        private int _initEventCount;

        /// <summary>
        /// Ensures the space's working-files folder is pushed to the bridge as the current folder
        /// only once per assigned space.
        /// </summary>
        private bool _rootFolderSet;
        /// <summary>
        /// The IsNetworkOnline getter queries cloud status live, so this field only drives the
        /// setter's change check and the value sent to the refresh button and folder-icon
        /// listeners.
        /// </summary>
        private bool _isNetworkOnline;

        private OrganizerDisplaySource _displaySource;

        public SpaceViewDataSource(OrganizerDisplaySource displaySource)
        {
            _displaySource = displaySource;
            _renditionList = new Dictionary<Document, IAsyncOperation<WriteableBitmap>>();
            _currentDocuments = new ObservableDocumentCollection();
        }

        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public SpaceBridge SpaceBridge
        {
            get
            {
                return _spaceBridge;
            }
            set
            {
                // Reassigning the same space is a no-op, which avoids a duplicate handler
                // subscription and a redundant refresh.
                if (SpaceBridge == value)
                {
                    return;
                }

                if (SpaceBridge != null)
                {
                    // Detaches from the previous space and clears its avatar pile before
                    // switching.
                    SpaceBridge.PropertyChanged -= SpacePropertyChangedHandler;
                    SpaceBridge.AvatarFacePile.Clear();
                }

                _spaceBridge = value;
                // Clearing the path and the flag makes the new space's WorkingFilesFolder
                // notification set the bridge's current folder again.
                CurrentDirectoryPath = "";
                _rootFolderSet = false;

                if (SpaceBridge != null)
                {
                    // Marked Loading before subscribing and refreshing, so the view shows a
                    // spinner until assets arrive.
                    DownloadStatus = DocumentsDownloadStatus.Loading;
                    SpaceBridge.PropertyChanged += SpacePropertyChangedHandler;

                    RefreshAssets();
                }

                NotifyPropertyChanged();
            }
        }

        public OrganizerLayoutStyle LayoutStyle
        {
            get
            {
                return OrganizerViewBridge.Instance.LayoutStyle;
            }
            set
            {
                // Layout and sort values live on the bridge. Change notifications for them come
                // back through PropertyChangedEventHandler, which is why these setters raise
                // nothing themselves.
                if (LayoutStyle == value)
                {
                    return;
                }

                OrganizerViewBridge.Instance.LayoutStyle = value;
            }
        }

        public SortOrder SortField
        {
            get
            {
                return OrganizerViewBridge.Instance.SortField;
            }
            set
            {
                if (SortField == value)
                {
                    return;
                }

                OrganizerViewBridge.Instance.SortField = value;
            }
        }

        public SortDirection SortDirection
        {
            get
            {
                return OrganizerViewBridge.Instance.SortDirection;
            }
            set
            {
                if (SortDirection == value)
                {
                    return;
                }

                OrganizerViewBridge.Instance.SortDirection = value;
            }
        }

        public bool IsForSharedAssets => false;

        public bool IsRefreshingAssets => OrganizerViewBridge.Instance.IsRefreshingAssets;

        public string CurrentDirectoryPath
        {
            get
            {
                return _currentDirectoryPath;
            }
            set
            {
                // With no space, rootFolder is just "/working_files", because concatenating null
                // yields the other string. For PathName "/s/a" the root is "/s/a/working_files":
                // "/s/a/working_files/x" is kept, while "/other" becomes "".
                var rootFolder = SpaceBridge?.PathName + "/working_files";
                if (!value.StartsWith(rootFolder))
                {
                    value = "";
                }

                if (_currentDirectoryPath == value)
                {
                    return;
                }

                _currentDirectoryPath = value;
                if (_currentDirectoryPath != "" && SpaceBridge != null)
                {
                    // Entering a folder with no documents yet shows Loading. Otherwise the status
                    // is derived from the current contents.
                    if (CurrentDocuments.Count == 0)
                    {
                        DownloadStatus = DocumentsDownloadStatus.Loading;
                    }
                    else
                    {
                        UpdateDownloadStatus();
                    }
                }

                NotifyPropertyChanged();
            }
        }

        public DocumentsDownloadStatus DownloadStatus
        {
            get
            {
                return _downloadStatus;
            }
            set
            {
                if (DownloadStatus == value)
                {
                    return;
                }

                _downloadStatus = value;
                // Every status change recomputes the empty-view state, so EmptyDisplayState never
                // lags behind DownloadStatus.
                UpdateEmptyDisplayState();

                NotifyPropertyChanged();
            }
        }

        public EmptyViewDisplayState EmptyDisplayState
        {
            get
            {
                return _emptyDisplayState;
            }
            set
            {
                if (EmptyDisplayState == value)
                {
                    return;
                }

                _emptyDisplayState = value;
                NotifyPropertyChanged();
            }
        }

        public ObservableDocumentCollection CurrentDocuments
        {
            get
            {
                return _currentDocuments;
            }
            set
            {
                if (CurrentDocuments == value)
                {
                    return;
                }

                _currentDocuments = value;
                NotifyPropertyChanged();
            }
        }

        public OrganizerDisplaySource DisplaySource => _displaySource;

        public void NavigateToParentDirectory()
        {
            // Asks the bridge to select breadcrumb entry 1; the bridge's reload events then update
            // the path and documents.
            OrganizerViewBridge.Instance.BreadCrumbDirectorySelected(1);
        }

        public bool IsRootDirectory => false;

        public string LocalizedRootDirectoryName => "";

        public bool CanCreateNewDirectory => true;

        public bool IsNetworkOnline
        {
            get
            {
                // Reads the live cloud status rather than the cached field, so it can differ from
                // _isNetworkOnline between sync events.
                return CloudUtilitiesBridge.Instance.GetCloudSyncStatus() != CloudSyncStatus.offline;
            }
            set
            {
                if (_isNetworkOnline == value)
                {
                    return;
                }

                _isNetworkOnline = value;
                // Going online starts a fresh refresh. Going offline only tells the view to reload
                // without one; the false argument is passed through as is.
                UpdateEmptyDisplayState();
                ViewNotifications.Notify("REFRESH_BUTTON_ENABLE_NOTIFICATION", _isNetworkOnline);

                UpdateFolderIconVisibilityEvent?.Invoke(_isNetworkOnline);
                if (_isNetworkOnline)
                {
                    RefreshAssets();
                }
                else
                {
                    ReloadViewEvent?.Invoke(false);
                }

                NotifyPropertyChanged();
            }
        }

        public void InitEvents()
        {
            // Post-increment: only the call that finds the count at zero continues. Example: Init,
            // Init gives 2; Dispose gives 1 and returns; Dispose gives 0 and unsubscribes.
            if (_initEventCount++ != 0)
            {
                return;
            }

            OrganizerViewBridge.Instance.SetIsViewLoaded(true);

            OrganizerViewBridge.Instance.AssetContextChangeEvent += AssetContextChangeEventHandler;
            OrganizerViewBridge.Instance.PropertyChanged += PropertyChangedEventHandler;
            OrganizerViewBridge.Instance.InsertAssetAtIndexEvent += InsertAssetAtIndexEventHandler;
            OrganizerViewBridge.Instance.DeleteAssetAtIndexEvent += DeleteAssetAtIndexEventHandler;
            OrganizerViewBridge.Instance.MovedAssetEvent += MovedAssetEventHandler;
            OrganizerViewBridge.Instance.ReloadAssetAtIndexEvent += ReloadAssetAtIndexEventHandler;
            OrganizerViewBridge.Instance.SortOrderChangedEvent += SortOrderChangedEventHandler;
            OrganizerViewBridge.Instance.PageUpdatedEvent += PageUpdatedEventHandler;
            OrganizerViewBridge.Instance.AssetsRefreshedEvent += AssetsRefreshedEventHandler;
            OrganizerViewBridge.Instance.ReloadViewEvent += ReloadViewEventHandler;
            OrganizerViewBridge.Instance.MovingAssetEvent += MovingAssetEventHandler;
            OrganizerViewBridge.Instance.ReloadBreadcrumbEvent += ReloadBreadcrumbEventHandler;

            CloudUtilitiesBridge.Instance.CloudSyncStatusEvent += CloudSyncStatusEventHandler;

            // Seeds the cached flag directly, bypassing the setter, so starting up does not
            // trigger a refresh or network notifications.
            _isNetworkOnline = CloudUtilitiesBridge.Instance.GetCloudSyncStatus() != CloudSyncStatus.offline;

            // Runs the reload handler once by hand, so documents and path match the bridge before
            // any event arrives.
            ReloadViewEventHandler(null);

            ViewNotifications.Notify("REFRESH_BUTTON_ENABLE_NOTIFICATION", IsNetworkOnline);
            ViewNotifications.Notify("REFRESH_ASSETS_SHOW_SPINNER_NOTIFICATION", OrganizerViewBridge.Instance.IsRefreshingAssets);
            // An empty property name tells bindings that every property may have changed.
            NotifyPropertyChanged("");
        }

        private void CloudSyncStatusEventHandler(CloudUtilitiesBridge sender, CloudSyncStatus status)
        {
            IsNetworkOnline = (status != CloudSyncStatus.offline);
        }

        public void DisposeEvents()
        {
            // A dispose without a matching init is ignored, so the count never goes below zero.
            if (_initEventCount == 0)
            {
                return;
            }

            if (--_initEventCount != 0)
            {
                return;
            }

            // Pending thumbnail requests are cancelled before the handlers go away, so no result
            // is applied to a view that is closing.
            CancelAllRenditionRequests();

            OrganizerViewBridge.Instance.SetIsViewLoaded(false);

            OrganizerViewBridge.Instance.AssetContextChangeEvent -= AssetContextChangeEventHandler;
            OrganizerViewBridge.Instance.PropertyChanged -= PropertyChangedEventHandler;
            OrganizerViewBridge.Instance.InsertAssetAtIndexEvent -= InsertAssetAtIndexEventHandler;
            OrganizerViewBridge.Instance.DeleteAssetAtIndexEvent -= DeleteAssetAtIndexEventHandler;
            OrganizerViewBridge.Instance.MovedAssetEvent -= MovedAssetEventHandler;
            OrganizerViewBridge.Instance.ReloadAssetAtIndexEvent -= ReloadAssetAtIndexEventHandler;
            OrganizerViewBridge.Instance.SortOrderChangedEvent -= SortOrderChangedEventHandler;
            OrganizerViewBridge.Instance.PageUpdatedEvent -= PageUpdatedEventHandler;
            OrganizerViewBridge.Instance.AssetsRefreshedEvent -= AssetsRefreshedEventHandler;
            OrganizerViewBridge.Instance.ReloadViewEvent -= ReloadViewEventHandler;
            OrganizerViewBridge.Instance.MovingAssetEvent -= MovingAssetEventHandler;
            OrganizerViewBridge.Instance.ReloadBreadcrumbEvent -= ReloadBreadcrumbEventHandler;

            CloudUtilitiesBridge.Instance.CloudSyncStatusEvent -= CloudSyncStatusEventHandler;
        }

        private void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            // UpdateDownloadStatus does nothing while a refresh runs, so the flag turning false is
            // what produces the final status.
            if (e.PropertyName == "IsRefreshingAssets")
            {
                ViewNotifications.Notify("REFRESH_ASSETS_SHOW_SPINNER_NOTIFICATION", OrganizerViewBridge.Instance.IsRefreshingAssets);

                UpdateDownloadStatus();
            }

            // Re-raises the bridge's change under the same name, so bindings to LayoutStyle,
            // SortField, SortDirection and IsRefreshingAssets update through this object.
            PropertyChanged?.Invoke(this, e);

            if (e.PropertyName == "SortField" || e.PropertyName == "SortDirection")
            {

                // A sort change rebuilds the list, because each Document stores the SortField it
                // was created with and positions follow the bridge's new order.
                RefreshCurrentDocuments();

            }
        }

        private void SpacePropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            // A null argument or an empty property name is treated as "everything changed".
            if (e == null || e.PropertyName == "WorkingFilesFolder" || e.PropertyName == "")
            {
                if (SpaceBridge?.WorkingFilesFolder != null && !_rootFolderSet)
                {
                    _rootFolderSet = true;
                    OrganizerViewBridge.Instance.SetAssetFolderAsCurrentFolder(SpaceBridge.WorkingFilesFolder);
                }
            }
        }

        public bool ShouldShowOfflineMenuPopupForAssetAtIndex(int index)
        {
            return OrganizerViewBridge.Instance.ShouldShowOfflineMenuPopup(index);
        }

        public bool ShouldShowEmptyView()
        {
            return OrganizerViewBridge.Instance.NumberOfAssets() == 0;
        }

        public DocumentSyncStatus GetSyncStatusForAssetAtIndex(int index)
        {
            return OrganizerViewBridge.Instance.SyncStatusForAssetAtIndex(index);
        }

        public bool IsItemDimmed(int index)
        {
            // Disabled assets are always dimmed. Enabled ones are dimmed only offline, and only
            // when they are documents whose sync status is Forbidden or DeleteInProgress. An index
            // with no asset is not dimmed.
            var asset = OrganizerViewBridge.Instance.GetAssetAtIndex(index);
            if (asset != null)
            {
                if (!asset.IsEnabled)
                {
                    return true;
                }

                return OrganizerViewBridge.Instance.NetworkStatus == NetworkState.Offline &&
                       asset.Type == AssetType.Document &&
                       (asset.SyncStatus == DocumentSyncStatus.DocumentSyncStatusForbidden || asset.SyncStatus == DocumentSyncStatus.DocumentSyncStatusDeleteInProgress);
            }

            return false;
        }

        public DocumentViewPresenter OrganizerViewLayout()
        {
            return OrganizerViewBridge.Instance.OrganizerViewLayout();
        }

        private void SetOrganizerViewLayout(DocumentViewPresenter layout)
        {
            if (OrganizerViewLayout() == layout)
            {
                return;
            }

            OrganizerViewBridge.Instance.SetOrganizerViewLayout(layout);
        }

        private void MovingAssetEventHandler(OrganizerViewBridge sender, bool isCloudOp)
        {
            MovingAssetEvent?.Invoke(isCloudOp);
        }

        private void CancelAllRenditionRequests()
        {
            // Iterates over a snapshot of the values, then empties the map, so any awaiting
            // OnRequestRendition finds its entry gone and drops its result.
            foreach (var task in _renditionList.Values.ToList())
            {
                task.Cancel();
            }
            _renditionList.Clear();
        }

        private void SortOrderChangedEventHandler(OrganizerViewBridge sender)
        {
            SortChangedEvent?.Invoke();
        }

        private void UpdateDownloadStatus()
        {
            // Skipped during a refresh; the IsRefreshingAssets property change calls this again
            // once the refresh finishes.
            if (IsRefreshingAssets)
            {
                return;
            }

            var rootFolder = SpaceBridge?.PathName + "/working_files";
            // Paths outside the working_files root, including "", leave the status untouched.
            if (!CurrentDirectoryPath.StartsWith(rootFolder))
            {
                return;
            }

            // Rules: any documents give ReadyNotEmpty. With none, the root folder gives
            // ReadyEmpty, and a subfolder gives ReadySubfolderEmpty online or Loading offline.
            // Example: an empty subfolder while offline yields Loading, which
            // UpdateEmptyDisplayState shows as NetworkOffline.
            if (CurrentDocuments.Count > 0)
            {
                DownloadStatus = DocumentsDownloadStatus.ReadyNotEmpty;
            }
            else if (SpaceBridge != null)
            {
                if (CurrentDirectoryPath != rootFolder)
                {
                    if (IsNetworkOnline)
                    {
                        DownloadStatus = DocumentsDownloadStatus.ReadySubfolderEmpty;
                    }
                    else
                    {
                        DownloadStatus = DocumentsDownloadStatus.Loading;
                    }
                }
                else
                {
                    DownloadStatus = DocumentsDownloadStatus.ReadyEmpty;
                }
            }
        }

        private void UpdateEmptyDisplayState()
        {
            // Offline with Loading means data cannot arrive, so the offline view wins. Other
            // statuses map one-to-one, and a status not listed in the switch leaves the display
            // state unchanged.
            if (!IsNetworkOnline && DownloadStatus == DocumentsDownloadStatus.Loading)
            {
                EmptyDisplayState = EmptyViewDisplayState.NetworkOffline;
            }
            else
            {
                switch (DownloadStatus)
                {
                    case DocumentsDownloadStatus.Loading:
                        EmptyDisplayState = EmptyViewDisplayState.Loading;
                        break;

                    case DocumentsDownloadStatus.ReadyEmpty:
                        EmptyDisplayState = EmptyViewDisplayState.ReadyEmpty;
                        break;

                    case DocumentsDownloadStatus.ReadyNotEmpty:
                        EmptyDisplayState = EmptyViewDisplayState.ReadyNotEmpty;
                        break;

                    case DocumentsDownloadStatus.ReadySubfolderEmpty:
                        EmptyDisplayState = EmptyViewDisplayState.ReadySubfolderEmpty;
                        break;
                }
            }
        }

        private void InsertAssetAtIndexEventHandler(OrganizerViewBridge sender, int index)
        {
            // Bridge indices are used directly, so CurrentDocuments must stay position-aligned
            // with the bridge's asset list for insert, delete, move and reload to hit the right
            // items.
            Document document = GetDocumentFromAssetAtIndex(index);
            // The new document asks for its thumbnail later through this event rather than
            // immediately.
            document.RequestRenditionEvent += OnRequestRendition;
            CurrentDocuments.Insert(index, document);

            UpdateDownloadStatus();
        }

        private void DeleteAssetAtIndexEventHandler(OrganizerViewBridge sender, int index)
        {
            CurrentDocuments.RemoveAt(index);

            UpdateDownloadStatus();
        }

        private void MovedAssetEventHandler(OrganizerViewBridge sender, int fromIndex, int toIndex)
        {
            // Only reorders; the status is not recomputed because the count is unchanged.
            CurrentDocuments.Move(fromIndex, toIndex);
        }

        private void ReloadAssetAtIndexEventHandler(OrganizerViewBridge sender, int index)
        {
            // Replaces the entry with a freshly built Document and requests its thumbnail at once,
            // since the new object has no rendition event subscription.
            CurrentDocuments[index] = GetAssetAtIndex(index);
            OnRequestRendition(index, CurrentDocuments[index]);
        }

        private void PageUpdatedEventHandler(OrganizerViewBridge sender, bool hasMorePages)
        {
            UpdateDownloadStatus();
            PageUpdateEvent?.Invoke();
        }

        private void ReloadViewEventHandler(OrganizerViewBridge sender)
        {
            // The documents are rebuilt before the path is set, because the path setter checks
            // CurrentDocuments.Count to choose between Loading and a computed status.
            RefreshCurrentDocuments();
            CurrentDirectoryPath = OrganizerViewBridge.Instance.AssetFolderPath();
        }

        private void AssetsRefreshedEventHandler(OrganizerViewBridge sender)
        {
            RefreshCurrentDocuments();

            UpdateDownloadStatus();
        }

        private void ReloadBreadcrumbEventHandler(OrganizerViewBridge sender)
        {
            // Only the path changes here; the document list is left as it is.
            CurrentDirectoryPath = OrganizerViewBridge.Instance.AssetFolderPath();
        }

        public Visibility ShowMoreButtonVisibility(int index)
        {
            // Favorites never show the button, and disabled assets never do. Otherwise it is
            // hidden only when the bridge's offline popup applies to a document whose status is
            // Forbidden or DeleteInProgress; directories always keep it.
            if (DisplaySource == OrganizerDisplaySource.Favorites)
            {
                return Visibility.Collapsed;
            }

            var asset = OrganizerViewBridge.Instance.GetAssetAtIndex(index);
            if (!asset.IsEnabled)
            {
                return Visibility.Collapsed;
            }

            return !OrganizerViewBridge.Instance.ShouldShowOfflineMenuPopup(index) || (asset.Type == AssetType.Directory || (asset.SyncStatus != DocumentSyncStatus.DocumentSyncStatusForbidden && asset.SyncStatus != DocumentSyncStatus.DocumentSyncStatusDeleteInProgress)) ? Visibility.Visible : Visibility.Collapsed;
        }

        private void AssetContextChangeEventHandler(OrganizerViewBridge sender, bool assetsReady)
        {
            AssetContextChangedEvent?.Invoke(assetsReady);
        }

        private async void OnRequestRendition(int index, Document doc)
        {
            // Out-of-range indices, such as requests from documents removed by a rebuild, are
            // ignored without touching the rendition map.
            if (OrganizerViewBridge.Instance == null || index < 0 || index >= CurrentDocuments.Count)
            {
                return;
            }

            // Unsubscribes first, so each subscription yields at most one request.
            doc.RequestRenditionEvent -= OnRequestRendition;
            if (doc.Type == AssetType.Directory)
            {
                var themeManager = (ThemeManager)Application.Current.Resources["ThemeManager"];
                // Directories get a bundled folder icon instead of a rendition. The Default layout
                // picks the grid icon and any other layout the list icon, and each comes in a
                // light-theme file and an _N_D file for other themes.
                doc.ThumbnailRendition = OrganizerViewLayout() == DocumentViewPresenter.Default ? (themeManager.IsCurrentThemeLight ? new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general.png")) : new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_N_D.png"))) : (themeManager.IsCurrentThemeLight ? new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list.png")) : new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list_N_D.png")));
                return;
            }

            // A document keeps at most one tracked request: an earlier one is cancelled and
            // forgotten before a new one starts.
            if (_renditionList.TryGetValue(doc, out var existingTask))
            {
                existingTask.Cancel();
                _renditionList.Remove(doc);
            }

            try
            {
                var renditionTask = OrganizerViewBridge.Instance.RenditionForAssetAtIndex(index);
                _renditionList.Add(doc, renditionTask);
                var imageSource = await renditionTask;
                // The bitmap is applied only while the document still has an entry, so requests
                // cleared by CancelAllRenditionRequests leave the thumbnail unchanged.
                if (_renditionList.ContainsKey(doc))
                {
                    doc.ThumbnailRendition = imageSource;
                    _renditionList.Remove(doc);
                }
            }
            catch
            {
                if (_renditionList.ContainsKey(doc))
                {
                    _renditionList.Remove(doc);
                }
            }
        }

        public void RefreshAssets()
        {
            // Without a space there is nothing to refresh, and the status stays as it is.
            if (SpaceBridge == null)
            {
                return;
            }

            SpaceBridge.RefreshSpace();
            SpaceBridge.LoadAvatarsAsync();

            OrganizerViewBridge.Instance.RefreshAssets();
            // Loading is set after the refresh starts. Completion arrives through
            // AssetsRefreshedEvent and the IsRefreshingAssets change, which recompute the status.
            DownloadStatus = DocumentsDownloadStatus.Loading;
        }

        public void RefreshCurrentDocuments()
        {
            // The list is cleared and rebuilt from index 0 to NumberOfAssets minus 1. Example:
            // with 3 assets, the automation IDs are GEMDOCUMENTBROWSERITEM0 to
            // GEMDOCUMENTBROWSERITEM2, numbered by position.
            CurrentDocuments.Clear();
            if (OrganizerViewBridge.Instance != null)
            {
                int size = OrganizerViewBridge.Instance.NumberOfAssets();

                for (int i = 0; i < size; i++)
                {
                    Document document = GetDocumentFromAssetAtIndex(i);
                    document.AutomationId = "GEMDOCUMENTBROWSERITEM" + i.ToString();
                    // The automation name joins the name without extension and the formatted
                    // modified date with no separator.
                    document.AutomationName = document.Name + document.ModifiedDate;
                    document.RequestRenditionEvent += OnRequestRendition;

                    CurrentDocuments.Add(document);
                }
            }
        }

        public IAsyncOperation<WriteableBitmap> DocumentRendition(int index)
        {
            // Returns null when the bridge is missing or the index is negative. Other indices go
            // straight to the bridge.
            if (OrganizerViewBridge.Instance != null && index >= 0)
            {
                return OrganizerViewBridge.Instance.RenditionForAssetAtIndex(index);
            }

            return null;
        }

        private Document GetDocumentFromAssetAtIndex(int index)
        {
            // Returns null when the bridge has no asset at the index.
            var asset = OrganizerViewBridge.Instance.GetAssetAtIndex(index);
            if (asset != null)
            {
                // Directories hide the sync indicator, and their sync status is forced to Synced
                // regardless of what the asset reports.
                Visibility isSyncStatusVisible = (asset.Type == AssetType.Directory) ? Visibility.Collapsed : Visibility.Visible;
                // The name drops its extension ("plan.pdf" becomes "plan"). Dates and size go
                // through the app's display formatters, and SortOrder records the sort field in
                // effect when the document is built.
                return new Document
                {
                    LocalId = asset.AssetLocalId,
                    CloudId = asset.AssetCloudId,
                    Name = System.IO.Path.GetFileNameWithoutExtension(asset.AssetName),
                    Path = asset.AssetPath,
                    RepositoryId = asset.RepositoryId,
                    Index = index.ToString(),
                    CanDragItem = true,
                    CreatedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetCreationDate),
                    ModifiedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetModificationDate),
                    SharedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetSharedDate),
                    SortOrder = SortField,
                    Type = asset.Type,
                    SyncStatus = (asset.Type == AssetType.Directory) ? DocumentSyncStatus.DocumentSyncStatusSynced : asset.SyncStatus,
                    IsPinned = asset.IsPinned,
                    IsEnabled = asset.IsEnabled,
                    IsPartialDim = IsItemDimmed(index),
                    IsShowMoreButtonVisible = ShowMoreButtonVisibility(index),
                    AssetSize = ByteSizeConversionUtil.ConvertByteToGeminiFormat(asset.AssetSize),
                    IsSyncStatusVisible = isSyncStatusVisible
                };
            }

            return null;
        }

        public Document GetAssetAtIndex(int index)
        {
            return GetDocumentFromAssetAtIndex(index);
        }

        public bool AssetContextAvailable()
        {
            bool contextAvailable = false;
            if (OrganizerViewBridge.Instance != null)
            {
                // Reports false when there is no bridge instead of throwing.
                contextAvailable = OrganizerViewBridge.Instance.AssetsReady();
            }

            return contextAvailable;
        }

        public IList<string> BCDirectories()
        {
            return OrganizerViewBridge.Instance.BCCloudDocDirectories();
        }

        public int NumberOfAssets()
        {
            return OrganizerViewBridge.Instance.NumberOfAssets();
        }

        public void DeleteAssetAtIndex(AsyncProgressBridge progressBridge, int index)
        {
            OrganizerViewBridge.Instance.DeleteAssetAtIndex(progressBridge, index);
        }

        public void DuplicateAssetAtIndex(AsyncProgressBridge progressBridge, int index)
        {
            OrganizerViewBridge.Instance.DuplicateAssetAtIndex(progressBridge, index);
        }

        public bool MoveAssetToTarget(AsyncProgressBridge progressBridge, AdobeAssetWrapper srcAsset, AdobeAssetWrapper targetAssetFolder)
        {
            // Move and copy go through SpacesAssetCommands with the wrapped assets, not through
            // the organizer bridge's index-based calls.
            return SpacesAssetCommands.MoveAssetToTargetFolder(srcAsset, targetAssetFolder, progressBridge);
        }

        public bool CopyToAssetToTarget(AsyncProgressBridge progressBridge, AdobeAssetWrapper srcAsset, AdobeAssetWrapper targetAssetFolder)
        {
            return SpacesAssetCommands.CopyAssetToTargetFolder(srcAsset, targetAssetFolder, progressBridge);
        }

        public void RenameAssetAtIndex(AsyncProgressBridge progressBridge, int index, string newName)
        {
            // A null name is ignored without calling the bridge.
            if (newName != null)
            {
                OrganizerViewBridge.Instance.RenameAssetAtIndex(progressBridge, index, newName);
            }
        }

        public void BreadCrumbDirectorSelected(int index)
        {
            OrganizerViewBridge.Instance.BreadCrumbDirectorySelected(index);
        }

        public void SetDraggedSourceAsset(int index)
        {
            OrganizerViewBridge.Instance.SetDraggedSourceAsset(index);
        }

        public void MoveAsset(int toFolderIndex, AsyncProgressBridge progressBridge)
        {
            OrganizerViewBridge.Instance.MoveAssetToDestinationFolder(toFolderIndex, progressBridge);
        }

        public bool IsFolderMoveOperation()
        {
            return OrganizerViewBridge.Instance.IsFolderMoveOperation();
        }
    }
}
