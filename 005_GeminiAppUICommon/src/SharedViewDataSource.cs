/*
 * Adapts a shared-documents bridge to the document browser's sort-control and directory-path
 * data-source contracts. It re-raises the bridge's asset, sort, page, load and property-change
 * events as its own events, builds Document view models from the bridge's asset records, and
 * fetches thumbnails lazily when a Document asks for one. InitEvents and DisposeEvents must be
 * paired: a counter lets only the first InitEvents subscribe and only the matching last
 * DisposeEvents unsubscribe and cancel pending thumbnail fetches. Thumbnail requests are
 * bounds-checked against the collection built by the latest Documents() call. Cloud-sync and
 * network notifications are turned into view reloads and offline-boundary events.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using gemini_ui;
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Foundation;

namespace GeminiAppUICommon
{
    /// <summary>
    /// The directory-path side always reports a single fixed root, with no parent navigation and no
    /// folder creation.
    /// </summary>
    public class SharedViewDataSource : ISortControlsDataSource, INotifyPropertyChanged,
        IDirectoryPathDataSource
    {
        /// <summary>
        /// Single source of asset records, layout and sort state, and change events; created once
        /// in the constructor and never reassigned.
        /// </summary>
        private readonly SharedViewBridge _sharedViewBridge;
        /// <summary>
        /// Thumbnail fetches still in flight, keyed by the Document that asked; an entry lives only
        /// until its fetch ends, so a missing key tells OnRequestRendition that the fetch was
        /// cancelled.
        /// </summary>
        private readonly Dictionary<Document, IAsyncOperation<WriteableBitmap>> _renditionList;
        /// <summary>
        /// Collection from the most recent Documents() call; OnRequestRendition checks incoming
        /// indices against its count.
        /// </summary>
        private ObservableCollection<Document> _documents;
        /// <summary>
        /// Number of InitEvents calls not yet matched by DisposeEvents; subscriptions exist only
        /// while this is above zero.
        /// </summary>
        private int _initEventCount;
        /// <summary>
        /// Last state received from the network status event, used to detect crossings of the
        /// offline boundary.
        /// </summary>
        private NetworkState _currentNetworkState;

        public SharedViewDataSource()
        {
            _sharedViewBridge = new SharedViewBridge();
            _renditionList = new Dictionary<Document, IAsyncOperation<WriteableBitmap>>();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        public event AssetContextChangedHandler AssetContextChangedEvent;
        public event ReloadViewEventHandler ReloadViewEvent;
        public event ReloadAssetAtIndexEventHandler ReloadAtIndexEvent;
        public event SortChangedEventHandler SortChangedEvent;
        public event PageUpdatedEventHandler PageUpdateEvent;
        public event InitialLoadEventHandler InitialLoadEvent;
        public event InsertAssetEventHandler InsertAssetEvent;
        public event DeleteAssetEventHandler DeleteAssetEvent;
        public event MoveAssetEventHandler MovedAssetEvent;
        public event NetworkChangeEventHandler NetworkChangedEvent;

        public void InitEvents()
        {
            // Post-increment compares the old value: the first call sees 0, sets 1 and subscribes;
            // a second call sees 1, sets 2 and returns, so handlers are never attached twice.
            if (_initEventCount++ != 0) // do not initialize multiple times. E.g on secondary window launch
            {
                return;
            }
            _sharedViewBridge.SetIsViewLoaded(true);
            _sharedViewBridge.AssetContextChangeEvent += AssetContextChangeEventHandler;
            _sharedViewBridge.PropertyChanged += PropertyChangedEventHandler;
            _sharedViewBridge.InsertAssetAtIndexEvent += InsertAssetAtIndexEventHandler;
            _sharedViewBridge.DeleteAssetAtIndexEvent += DeleteAssetAtIndexEventHandler;
            _sharedViewBridge.MovedAssetEvent += MovedAssetEventHandler;
            _sharedViewBridge.ReloadAssetAtIndexEvent += ReloadAssetAtIndexEventHandler;
            _sharedViewBridge.SortOrderChangedEvent += SortOrderChangedEventHandler;
            _sharedViewBridge.PageUpdatedEvent += PageUpdatedEventHandler;
            _sharedViewBridge.InitialLoadEvent += InitialLoadEventHandler;
            _sharedViewBridge.ReloadViewEvent += ReloadViewEventHandler;

            CloudUtilitiesBridge.Instance.CloudSyncStatusEvent += UpdateCloudStateEventHandler;
            CloudUtilitiesBridge.Instance.NetworkStatusEvent += UpdateNetworkStateEventHandler;
            // An empty property name means all properties changed under INotifyPropertyChanged, so
            // bound UI re-reads every value once the subscriptions are in place.
            PropertyChangedEventHandler(null, new PropertyChangedEventArgs(string.Empty));
        }

        public void DisposeEvents()
        {
            // Stops an unmatched DisposeEvents from pushing the counter below zero.
            if (_initEventCount == 0)
            {
                return;
            }
            // Only the call that brings the counter to zero tears down; with two inits, the first
            // dispose goes 2 to 1 and returns, and the second goes 1 to 0 and continues.
            if (--_initEventCount != 0) // do not dispose multiple events
            {
                return;
            }

            // Clearing the pending map here makes any OnRequestRendition still awaiting a
            // thumbnail find its key gone and discard the result.
            CancelAllRenditionRequests();

            _sharedViewBridge.SetIsViewLoaded(false);
            _sharedViewBridge.AssetContextChangeEvent -= AssetContextChangeEventHandler;
            _sharedViewBridge.PropertyChanged -= PropertyChangedEventHandler;
            _sharedViewBridge.InsertAssetAtIndexEvent -= InsertAssetAtIndexEventHandler;
            _sharedViewBridge.DeleteAssetAtIndexEvent -= DeleteAssetAtIndexEventHandler;
            _sharedViewBridge.MovedAssetEvent -= MovedAssetEventHandler;
            _sharedViewBridge.ReloadAssetAtIndexEvent -= ReloadAssetAtIndexEventHandler;
            _sharedViewBridge.SortOrderChangedEvent -= SortOrderChangedEventHandler;
            _sharedViewBridge.PageUpdatedEvent -= PageUpdatedEventHandler;
            _sharedViewBridge.InitialLoadEvent -= InitialLoadEventHandler;
            _sharedViewBridge.ReloadViewEvent -= ReloadViewEventHandler;


            CloudUtilitiesBridge.Instance.CloudSyncStatusEvent -=UpdateCloudStateEventHandler;
            CloudUtilitiesBridge.Instance.NetworkStatusEvent -= UpdateNetworkStateEventHandler;
        }

        /// <summary>
        /// Layout, sort field and sort direction are stored in the bridge; each setter writes only
        /// when the value actually changes.
        /// </summary>
        public OrganizerLayoutStyle LayoutStyle
        {
            get => _sharedViewBridge.LayoutStyle;

            set
            {
                if (LayoutStyle == value)
                {
                    return;
                }
                _sharedViewBridge.LayoutStyle = value;
            }
        }

        public SortOrder SortField
        {
            get => _sharedViewBridge.SortField;

            set
            {
                if (SortField == value)
                {
                    return;
                }
                _sharedViewBridge.SortField = value;
            }
        }

        public SortDirection SortDirection
        {
            get => _sharedViewBridge.SortDirection;

            set
            {
                if (SortDirection == value)
                {
                    return;
                }
                _sharedViewBridge.SortDirection = value;
            }
        }

        /// <summary>
        /// Tells shared consumers that this source lists shared assets rather than local ones.
        /// </summary>
        public bool IsForSharedAssets => true;

        /// <summary>
        /// Re-raises the bridge's property changes with this object as the sender, so bindings on
        /// the data source refresh.
        /// </summary>
        private void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
        }

        /// <summary>
        /// No path is tracked; the list is always shown as the root.
        /// </summary>
        public string CurrentDirectoryPath => "";

        public void NavigateToParentDirectory()
        {
            // do nothing
        }

        public bool IsRootDirectory => true;

        public string LocalizedRootDirectoryName => LocalizationUtils.GetLocalizedString("GEM_LOBBY_MENU_SHARED_DOCUMENTS");

        public bool CanCreateNewDirectory => false;

        public bool IsRefreshingAssets => _sharedViewBridge.IsRefreshingAssets;

        /// <summary>
        /// Cancels every outstanding thumbnail fetch and forgets them all.
        /// </summary>
        private void CancelAllRenditionRequests()
        {
            // Iterates over a copied list so the dictionary is not enumerated while entries may be
            // changed.
            foreach (var rendition in _renditionList.Values.ToList())
            {
                rendition.Cancel();
            }

            _renditionList.Clear();
        }

        public void SetSharedAsCurrentFolder()
        {
            _sharedViewBridge.SetSharedFolderAsCurrentFolder();
        }

        /// <summary>
        /// Records every reported state but raises NetworkChangedEvent only when the previous or
        /// the new state is Offline.
        /// </summary>
        public void UpdateNetworkStateEventHandler(CloudUtilitiesBridge bridge, NetworkState state)
        {
            var oldState = _currentNetworkState;
            _currentNetworkState = state;

            // Fire event only if state crosses the Offline Boundary
            if ((_currentNetworkState == NetworkState.Offline && oldState != NetworkState.Offline) || 
                ((_currentNetworkState != NetworkState.Offline && oldState == NetworkState.Offline)))
            {
                NetworkChangedEvent?.Invoke();
            }
        }

        /// <summary>
        /// Refreshes the shared network state first so that ShouldShowEmptyView and IsOffline read
        /// the new value during the reload that follows.
        /// </summary>
        private void UpdateCloudStateEventHandler(CloudUtilitiesBridge bridge, CloudSyncStatus status)
        {
            NetworkUtils.UpdateNetworkState();
            // Passes false, whereas a reload coming from the bridge passes true.
            ReloadViewEvent?.Invoke(false);
        }

        /// <summary>
        /// Offline forces the empty view even when the bridge still holds assets.
        /// </summary>
        public bool ShouldShowEmptyView()
        {
            return NetworkUtils.GetNetworkState() == NetworkState.Offline || (_sharedViewBridge.NumberOfAssets() == 0);
        }

        public bool IsOffline => NetworkUtils.GetNetworkState() == NetworkState.Offline;

        public DocumentViewPresenter OrganizerViewLayout()
        {
            return _sharedViewBridge.OrganizerViewLayout();
        }

        /// <summary>
        /// Writes to the bridge only when the requested layout differs from the current one.
        /// </summary>
        private void SetOrganizerViewLayout(DocumentViewPresenter layout)
        {
            if (OrganizerViewLayout() != layout)
            {
                _sharedViewBridge.SetOrganizerViewLayout(layout);
            }
        }

        /// <summary>
        /// The bridge's reload passes true to listeners; the cloud-sync path passes false.
        /// </summary>
        private void ReloadViewEventHandler(SharedViewBridge sender)
        {
            ReloadViewEvent?.Invoke(true);
        }

        private void PageUpdatedEventHandler(SharedViewBridge sender)
        {
            PageUpdateEvent?.Invoke();
        }

        private void InitialLoadEventHandler(SharedViewBridge sender)
        {
            InitialLoadEvent?.Invoke();
        }

        private void SortOrderChangedEventHandler(SharedViewBridge sender)
        {
            SortChangedEvent?.Invoke();
        }

        /// <summary>
        /// Bridge index events are forwarded with their indices unchanged, so listeners must apply
        /// them in the same order the bridge raised them.
        /// </summary>
        private void ReloadAssetAtIndexEventHandler(SharedViewBridge sender, int index)
        {
            ReloadAtIndexEvent?.Invoke(index);
        }

        public int NumberOfAssets()
        {
            return _sharedViewBridge.NumberOfAssets();
        }

        private void MovedAssetEventHandler(SharedViewBridge sender, int fromIndex, int toIndex)
        {
            MovedAssetEvent?.Invoke(fromIndex, toIndex);
        }

        private void DeleteAssetAtIndexEventHandler(SharedViewBridge sender, int index)
        {
            DeleteAssetEvent?.Invoke(index);
        }

        /// <summary>
        /// Builds a Document for the newly inserted bridge asset and announces it with its
        /// position; if the bridge has no asset at that index, nothing is raised.
        /// </summary>
        private void InsertAssetAtIndexEventHandler(SharedViewBridge sender, int index)
        {
            var asset = _sharedViewBridge.GetAssetAtIndex(index);

            if (asset != null)
            {
                var document = new Document
                {
                    LocalId = asset.AssetLocalId,
                    CloudId = asset.AssetCloudId,
                    Name = Path.GetFileNameWithoutExtension(asset.AssetName),
                    Index = index.ToString(),
                    AutomationId = "GEMSHAREDDOCUMENTBROWSERITEM" + index,
                    AutomationName = asset.AssetName + DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetModificationDate),
                    CreatedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetCreationDate),
                    ModifiedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetModificationDate),
                    SharedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetSharedDate), // show shared date
                    SortOrder = SortField, // set the current sort field for the display
                    Type = asset.Type,
                    SyncStatus = asset.SyncStatus,
                    IsPartialDim = !asset.IsEnabled,
                    IsShowMoreButtonVisible = asset.IsEnabled ? Visibility.Visible : Visibility.Collapsed,
                    AssetSize = "",
                    IsEnabled = asset.IsEnabled
                    };
                // Shared is never kept as a document's display sort order; it is shown as Added
                // instead.
                if (document.SortOrder == SortOrder.Shared) // treat documents with the same 'Shared' date as 'CreatedDate'
                {
                    document.SortOrder = SortOrder.Added;
                }
                // The thumbnail is not fetched now; the Document raises this event when it needs
                // one.
                document.RequestRenditionEvent += OnRequestRendition;

                // Listeners receive a Document whose Index string equals the insert position.
                InsertAssetEvent?.Invoke(document, index);
            }
        }

        private void AssetContextChangeEventHandler(SharedViewBridge sender, bool assetsReady)
        {
            AssetContextChangedEvent?.Invoke(assetsReady);
        }

        /// <summary>
        /// Builds a new collection on every call and replaces _documents, so later rendition
        /// requests are checked against this newest list.
        /// </summary>
        public ObservableCollection<Document> Documents()
        {
            _documents = new ObservableCollection<Document>();
            if (_sharedViewBridge != null)
            {
                IList<AdobeAsset> assetInfoItems = _sharedViewBridge.GetAssetInfo();
                // Position in the bridge list; it becomes the Index string and the automation id
                // suffix, e.g. the third asset gets "2" and an id ending in 2.
                int index = 0;
                foreach (AdobeAsset asset in assetInfoItems)
                {
                    string name = asset.AssetName;

                    Document document = new Document
                    {
                        LocalId = asset.AssetLocalId,
                        CloudId = asset.AssetCloudId,
                        Name = Path.GetFileNameWithoutExtension(name),
                        Path = asset.AssetPath,
                        RepositoryId = asset.RepositoryId,
                        Index = index.ToString(),
                        AutomationId = "GEMSHAREDDOCUMENTBROWSERITEM" + index,
                        AutomationName = asset.AssetName + DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetModificationDate),
                        CreatedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetCreationDate),
                        ModifiedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetModificationDate),
                        SharedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetSharedDate), // show shared date
                        SortOrder = SortField, // set the current sort field for the display
                        Type = asset.Type,
                        SyncStatus = asset.SyncStatus,
                        IsPartialDim = !asset.IsEnabled,
                        IsShowMoreButtonVisible = asset.IsEnabled ? Visibility.Visible : Visibility.Collapsed,
                        AssetSize = "",
                        IsEnabled = asset.IsEnabled
                    };
                    if (document.SortOrder == SortOrder.Shared) // treat documents with the same 'Shared' date as 'CreatedDate'
                    {
                        document.SortOrder = SortOrder.Added;
                    }
                    document.RequestRenditionEvent += OnRequestRendition;

                    _documents.Add(document);
                    index++;
                }
            }
            return _documents;
        }

        public void RefreshAssets()
        {
            _sharedViewBridge.RefreshAssets();
        }

        /// <summary>
        /// Fetches one Document's thumbnail at most once: it runs only when the index is inside
        /// _documents and no fetch is already pending for that Document, and it unsubscribes before
        /// doing any work.
        /// </summary>
        private async void OnRequestRendition(int index, Document doc)
        {
            if (_sharedViewBridge != null && index < _documents.Count && index != -1 && !_renditionList.ContainsKey(doc))
            {
                doc.RequestRenditionEvent -= OnRequestRendition;
                // Folders get a bundled image picked by layout (grid or list) and by light or dark
                // theme; the bridge is not asked.
                if (doc.Type == AssetType.Directory)
                {
                    // make the folder image now since there's no rendition
                    doc.ThumbnailRendition = OrganizerViewLayout() == DocumentViewPresenter.GridView ?
                        ((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight
                            ? new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general.png"))
                            : new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_N_D.png"))
                        : ((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight
                            ? new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list.png"))
                            : new BitmapImage(
                                new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list_N_D.png"));

                    return;
                }

                try
                {
                    // The operation is registered before awaiting, so CancelAllRenditionRequests
                    // can reach it while it is still running.
                    var rendition = _sharedViewBridge.RenditionForAssetAtIndex(index);
                    _renditionList.Add(doc, rendition);
                    var thumbnail = await rendition;
                    // A missing key means the pending map was cleared during the await, so the
                    // thumbnail is dropped.
                    if(_renditionList.ContainsKey(doc))
                    {
                        // have we canceled the rendition fetch process before we got a response?
                        doc.ThumbnailRendition = thumbnail;
                        _renditionList.Remove(doc);
                    }
                }
                catch
                {
                    // Catches cancellation and fetch failures alike, and removes the entry if it
                    // is still present.
                    if(_renditionList.ContainsKey(doc))
                    {
                       // in case something went wrong
                        _renditionList.Remove(doc);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the bridge operation directly without registering it in the pending map, so
        /// DisposeEvents does not cancel it; a negative index yields null.
        /// </summary>
        public IAsyncOperation<WriteableBitmap> DocumentRendition(int index)
        {
            if (_sharedViewBridge != null && index >= 0)
            {
                return _sharedViewBridge.RenditionForAssetAtIndex(index);
            }
            return null;
        }

        /// <summary>
        /// Passes the index to the bridge unchecked and returns null when no asset exists there;
        /// the Document it returns has no rendition handler attached.
        /// </summary>
        public Document GetAssetAtIndex(int index)
        {
            // during sort after upload, index can get passed negative
            AdobeAsset asset = _sharedViewBridge.GetAssetAtIndex(index);
            if (asset == null)
            {
                return null;
            }
            Document document = new Document
            {
                LocalId = asset.AssetLocalId,
                CloudId = asset.AssetCloudId,
                Name = Path.GetFileNameWithoutExtension(asset.AssetName),
                Path = asset.AssetPath,
                RepositoryId = asset.RepositoryId,
                Index = index.ToString(),
                AutomationId = "GEMSHAREDDOCUMENTBROWSERITEM" + index,
                AutomationName = asset.AssetName + DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetModificationDate),
                CreatedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetCreationDate),
                ModifiedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetModificationDate),
                SharedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetSharedDate), // show shared date
                SortOrder = SortField, // set the current sort field for the display
                Type = asset.Type,
                SyncStatus = asset.SyncStatus,
                IsPartialDim = !asset.IsEnabled,
                IsShowMoreButtonVisible = asset.IsEnabled ? Visibility.Visible : Visibility.Collapsed,
                AssetSize = "",
                IsEnabled = asset.IsEnabled
            };
            if (document.SortOrder == SortOrder.Shared) // treat documents with the same 'Shared' date as 'CreatedDate'
            {
                document.SortOrder = SortOrder.Added;
            }
            return document;
        }

        /// <summary>
        /// Reports false when there is no bridge, otherwise whatever the bridge says about asset
        /// readiness.
        /// </summary>
        public bool AssetContextAvailable()
        {
            bool result = false;
            if (_sharedViewBridge != null)
            {
                result = _sharedViewBridge.AssetsReady();
            }
            return result;
        }
    }
}
