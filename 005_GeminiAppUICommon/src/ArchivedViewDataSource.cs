/*
 * Wraps an archived-assets bridge for the view layer. It re-raises the bridge's asset, sort, page
 * and reload events and the cloud-sync and network events as its own. It builds gemini_ui.Document
 * objects from the bridge's asset records and fetches their thumbnails when asked. InitEvents and
 * DisposeEvents are reference-counted: only the first InitEvents subscribes and marks the view
 * loaded, and only the matching last DisposeEvents cancels pending thumbnails and unsubscribes.
 * Documents() stores the list it builds, and OnRequestRendition checks indexes against that stored
 * list, so Documents() must run before any thumbnail request arrives.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Foundation;
using Document = gemini_ui.Document;
using gemini_ui;
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;

using System.IO;

using Microsoft.UI.Xaml;

using System.Collections.ObjectModel;

namespace GeminiAppUICommon
{
    public class ArchivedViewDataSource : ISortControlsDataSource, INotifyPropertyChanged, IDirectoryPathDataSource
    {
        /// <summary>
        /// Created once in the constructor and never replaced; every query, setting and command in
        /// this class goes to this bridge.
        /// </summary>
        private readonly gemini_uwp_bridge.ArchivedViewBridge _archivedViewBridge;
        /// <summary>
        /// Thumbnail requests still in flight, keyed by document. A key that is present means a
        /// fetch is pending for that document. The entry is removed when the fetch completes or
        /// fails, and CancelAllRenditionRequests clears them all.
        /// </summary>
        private readonly Dictionary<gemini_ui.Document, IAsyncOperation<WriteableBitmap>> _renditionList;
        /// <summary>
        /// Counts unmatched InitEvents calls, so several owners can share one subscription.
        /// </summary>
        private int _initEventCount;
        /// <summary>
        /// Last network state seen by UpdateNetworkStateEventHandler. It starts at the enum's
        /// default value until the first notification arrives.
        /// </summary>
        private NetworkState _currentNetworkState;

        /// <summary>
        /// Replaced by each Documents() call. OnRequestRendition reads its Count to bound indexes,
        /// so it must be set before a thumbnail request can arrive.
        /// </summary>
        private ObservableCollection<gemini_ui.Document> _documents;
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
        public ArchivedViewDataSource()
        {
            _archivedViewBridge = new ArchivedViewBridge();
            _renditionList = new Dictionary<gemini_ui.Document, IAsyncOperation<WriteableBitmap>>();
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name when no argument is given.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region - Public API -

        public void InitEvents()
        {
            // Post-increment: only the call that finds the count at 0 subscribes. For example,
            // three InitEvents calls followed by two DisposeEvents calls leave the count at 1 with
            // the handlers still attached.
            if (_initEventCount++ != 0)
            {
                return;
            }
            // Set View status to loaded
            _archivedViewBridge.SetIsViewLoaded(true);

            _archivedViewBridge.AssetContextChangeEvent += AssetContextChangeEventHandler;
            _archivedViewBridge.PropertyChanged += PropertyChangedEventHandler;
            _archivedViewBridge.InsertAssetAtIndexEvent += InsertAssetAtIndexEventHandler;
            _archivedViewBridge.DeleteAssetAtIndexEvent += DeleteAssetAtIndexEventHandler;
            _archivedViewBridge.MovedAssetEvent += MovedAssetEventHandler;
            _archivedViewBridge.ReloadAssetAtIndexEvent += ReloadAssetAtIndexEventHandler;
            _archivedViewBridge.SortOrderChangedEvent += SortOrderChangedEventHandler;
            _archivedViewBridge.PageUpdatedEvent += PageUpdatedEventHandler;
            _archivedViewBridge.InitialLoadEvent += InitialLoadEventHandler;
            _archivedViewBridge.ReloadViewEvent += ReloadViewEventHandler;
            CloudUtilitiesBridge.Instance.CloudSyncStatusEvent += UpdateCloudStateEventHandler;
            CloudUtilitiesBridge.Instance.NetworkStatusEvent += UpdateNetworkStateEventHandler;

            // An empty property name tells PropertyChanged listeners that every property may have
            // changed, so bindings refresh once the subscriptions are in place.
            PropertyChangedEventHandler(null, new PropertyChangedEventArgs(String.Empty));
        }

        public void DisposeEvents()
        {
            // Keeps the count from going negative when DisposeEvents is called without a matching
            // InitEvents.
            if (_initEventCount == 0)
            {
                return;
            }
            // Only the call that brings the count back to 0 tears down; earlier calls just
            // decrement it.
            if (--_initEventCount != 0)
            {
                return;
            }
            // Pending thumbnail fetches are cancelled before the view is marked unloaded and the
            // handlers are detached.
            CancelAllRenditionRequests();

            // Set View status to disposed
            _archivedViewBridge.SetIsViewLoaded(false);

            _archivedViewBridge.AssetContextChangeEvent -= AssetContextChangeEventHandler;
            _archivedViewBridge.PropertyChanged -= PropertyChangedEventHandler;
            _archivedViewBridge.InsertAssetAtIndexEvent -= InsertAssetAtIndexEventHandler;
            _archivedViewBridge.DeleteAssetAtIndexEvent -= DeleteAssetAtIndexEventHandler;
            _archivedViewBridge.MovedAssetEvent -= MovedAssetEventHandler;
            _archivedViewBridge.ReloadAssetAtIndexEvent -= ReloadAssetAtIndexEventHandler;
            _archivedViewBridge.SortOrderChangedEvent -= SortOrderChangedEventHandler;
            _archivedViewBridge.PageUpdatedEvent -= PageUpdatedEventHandler;
            _archivedViewBridge.InitialLoadEvent -= InitialLoadEventHandler;
            _archivedViewBridge.ReloadViewEvent -= ReloadViewEventHandler;
            CloudUtilitiesBridge.Instance.CloudSyncStatusEvent -= UpdateCloudStateEventHandler;
            CloudUtilitiesBridge.Instance.NetworkStatusEvent -= UpdateNetworkStateEventHandler;
        }
        #endregion

        #region - Organizer Settings Properties -

        public gemini_uwp_bridge.athena_model.OrganizerLayoutStyle LayoutStyle
        {
            get => _archivedViewBridge.LayoutStyle;
            set
            {
                // The write is skipped when the value is unchanged, so the bridge is touched only
                // on a real change. The same pattern applies to SortField and SortDirection.
                if (LayoutStyle == value)
                {
                    return;
                }
                _archivedViewBridge.LayoutStyle = value;
            }
        }
        #endregion
        #region - Sort Settings Properties -

        public gemini_uwp_bridge.athena_model.SortOrder SortField
        {
            get => _archivedViewBridge.SortField;
            set
            {
                if (SortField == value)
                {
                    return;
                }
                _archivedViewBridge.SortField = value;
            }
        }

        public gemini_uwp_bridge.athena_model.SortDirection SortDirection
        {
            get => _archivedViewBridge.SortDirection;
            set
            {
                if (SortDirection == value)
                {
                    return;
                }
                _archivedViewBridge.SortDirection = value;
            }
        }

        /// <summary>
        /// Always false: this source never lists shared assets.
        /// </summary>
        public bool IsForSharedAssets => false;
        #endregion

        #region - Directory Path Data Source Impl.

        /// <summary>
        /// Reports a single fixed root with no path. NavigateToParentDirectory does nothing, and
        /// creating directories is not offered.
        /// </summary>
        public string CurrentDirectoryPath => "";
        public void NavigateToParentDirectory()
        {
            return;  // no-op for trash
        }
        public bool IsRootDirectory => true;

        public string LocalizedRootDirectoryName => LocalizationUtils.GetLocalizedString("GEM_LOBBY_MENU_DELETE");

        public bool CanCreateNewDirectory => false;

        #endregion
        /// <summary>
        /// Re-raises the bridge's property notifications with this object as sender, keeping the
        /// bridge's property names, so bindings on this object follow bridge state such as
        /// IsRefreshingAssets.
        /// </summary>
        private void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
        }
        #region - Refresh API -
        public bool IsRefreshingAssets => _archivedViewBridge.IsRefreshingAssets;
        #endregion
        #region - Rendition helper methods -

        private void CancelAllRenditionRequests()
        {
            // The values are copied first, so changes to the dictionary during cancellation do not
            // break the loop.
            foreach (IAsyncOperation<WriteableBitmap> x in _renditionList.Values.ToList())
            {
                x.Cancel();
            }

            // After the clear, an OnRequestRendition continuation that resumes finds no entry and
            // discards its bitmap instead of assigning it.
            _renditionList.Clear();
        }

        #endregion

        #region - Trash Utilities -
        public void SetArchivedsAsCurrentFolder()
        {
            _archivedViewBridge.SetArchivedFolderAsCurrentFolder();
        }

        #endregion

        #region - Network State Utilities -

        public void UpdateNetworkStateEventHandler(CloudUtilitiesBridge bridge, NetworkState state)
        {
            var oldState = _currentNetworkState;
            _currentNetworkState = state;

            // Only crossings into or out of Offline raise NetworkChangedEvent. Online to Offline
            // raises it, and so does Offline to Online, but a change between two non-offline
            // states stays silent.
            if ((_currentNetworkState == NetworkState.Offline && oldState != NetworkState.Offline)
                || (_currentNetworkState != NetworkState.Offline && oldState == NetworkState.Offline))
            {
                NetworkChangedEvent?.Invoke();
            }
        }
        #endregion Network State Utilities -
        /// <summary>
        /// Each cloud-sync update refreshes the shared network state and asks the view to reload.
        /// It passes false, whereas a reload requested by the bridge passes true.
        /// </summary>
        private void UpdateCloudStateEventHandler(CloudUtilitiesBridge bridge, CloudSyncStatus status)
        {
            // Update network state on every cloudsync update to keep up to date
            NetworkUtils.UpdateNetworkState();
            // Refresh the view to reflect any changes in cloud
            ReloadViewEvent?.Invoke(false);
        }

        public bool ShouldShowEmptyView()
        {
            // The empty view is shown exactly when the bridge reports zero assets.
            return _archivedViewBridge.NumberOfAssets() == 0;
        }

        private void ReloadViewEventHandler(ArchivedViewBridge sender)
        {
            ReloadViewEvent?.Invoke(true);
        }

        /// <summary>
        /// An item is dimmed when its asset is disabled, or when the app is offline and the asset
        /// is either not synced to the cloud or failed an edit. For example, an enabled, unsynced
        /// asset is dimmed while offline and not dimmed online. An index with no asset is never
        /// dimmed.
        /// </summary>
        public bool IsItemDimmed(int index)
        {
            AdobeAsset assetInfo = _archivedViewBridge.GetAssetAtIndex(index);
            if (assetInfo != null)
            {
                if (!assetInfo.IsEnabled)
                {
                    return true;
                }
                return (NetworkUtils.NetworkState == NetworkState.Offline &&
                    (assetInfo.SyncStatus == DocumentSyncStatus.DocumentSyncStatusNotSyncedToCloud ||
                    assetInfo.SyncStatus == DocumentSyncStatus.DocumentSyncStatusEditFailed));
            }
            return false;
        }

        private void PageUpdatedEventHandler(ArchivedViewBridge sender)
        {
            PageUpdateEvent?.Invoke();
        }

        private void InitialLoadEventHandler(ArchivedViewBridge sender)
        {
            InitialLoadEvent?.Invoke();
        }

        private void SortOrderChangedEventHandler(ArchivedViewBridge sender)
        {
            SortChangedEvent?.Invoke();
        }

        private void ReloadAssetAtIndexEventHandler(ArchivedViewBridge sender, int index)
        {
            ReloadAtIndexEvent?.Invoke(index);
        }

        private void MovedAssetEventHandler(ArchivedViewBridge sender, int fromIndex, int toIndex)
        {
            MovedAssetEvent?.Invoke(fromIndex, toIndex);
        }

        private void DeleteAssetAtIndexEventHandler(ArchivedViewBridge sender, int index)
        {
            DeleteAssetEvent?.Invoke(index);
        }

        private void InsertAssetAtIndexEventHandler(ArchivedViewBridge sender, int index)
        {
            // Builds a document for a newly inserted asset. Unlike Documents(), it sets no Path,
            // RepositoryId or automation fields. If the bridge has no asset at that index, nothing
            // is raised.
            AdobeAsset assetInfo = _archivedViewBridge.GetAssetAtIndex(index);
            if (assetInfo != null)
            {
                var doc = new gemini_ui.Document
                {
                    LocalId = assetInfo.AssetLocalId,
                    CloudId = assetInfo.AssetCloudId,
                    Name = Path.GetFileNameWithoutExtension(assetInfo.AssetName),
                    Index = index.ToString(),
                    CreatedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(assetInfo.AssetCreationDate),
                    ModifiedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(assetInfo.AssetModificationDate),
                    SharedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(assetInfo.AssetSharedDate),
                    SortOrder = SortField,
                    Type = assetInfo.Type,
                    SyncStatus = assetInfo.SyncStatus,
                    IsPartialDim = IsItemDimmed(index),
                    IsShowMoreButtonVisible = IsItemDimmed(index) ? Visibility.Collapsed : Visibility.Visible,
                    AssetSize = ByteSizeConversionUtil.ConvertByteToGeminiFormat(assetInfo.AssetSize),
                    IsSyncStatusVisible = Visibility.Collapsed,
                    IsEnabled = assetInfo.IsEnabled,
                };
                // Subscribing lets the inserted document ask for its thumbnail later, the same way
                // documents from Documents() do.
                doc.RequestRenditionEvent += OnRequestRendition;
                InsertAssetEvent?.Invoke(doc, index);
            }
        }

        private void AssetContextChangeEventHandler(ArchivedViewBridge sender, bool assetsReady)
        {
            AssetContextChangedEvent?.Invoke(assetsReady);
        }

        public ObservableCollection<gemini_ui.Document> Documents()
        {
            // A new collection is built on every call, and its documents are not the ones handed
            // out through earlier calls or InsertAssetEvent.
            _documents = new ObservableCollection<gemini_ui.Document>();

            if (_archivedViewBridge != null)
            {
                IList<AdobeAsset> assets = _archivedViewBridge.GetAssetInfo();

                // i is the asset's position in the bridge's list. It feeds Index, the automation
                // id and the dimming check; for example, the third asset gets Index "2" and
                // AutomationId "GEMDOCUMENTBROWSERITEM2".
                var i = 0;
                foreach (var item in assets)
                {
                    // Name drops the extension, so "Poster.psd" shows as "Poster". AutomationName
                    // keeps the full name followed by the formatted modification date.
                    string fileName = item.AssetName;
                    var doc = new gemini_ui.Document
                    {
                        LocalId = item.AssetLocalId,
                        CloudId = item.AssetCloudId,
                        Name = Path.GetFileNameWithoutExtension(fileName),
                        Path = item.AssetPath,
                        RepositoryId = item.RepositoryId,
                        Index = i.ToString(),
                        AutomationId = "GEMDOCUMENTBROWSERITEM" + i.ToString(),
                        AutomationName = item.AssetName + DateTimeUtil.ConvertDateTimeToGeminiFormat(item.AssetModificationDate),
                        CreatedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(item.AssetCreationDate),
                        ModifiedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(item.AssetModificationDate),
                        SharedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(item.AssetSharedDate),
                        SortOrder = SortField,
                        Type = item.Type,
                        SyncStatus = item.SyncStatus,
                        IsPartialDim = IsItemDimmed(i),
                        IsShowMoreButtonVisible = IsItemDimmed(i) ? Visibility.Collapsed : Visibility.Visible,
                        AssetSize = ByteSizeConversionUtil.ConvertByteToGeminiFormat(item.AssetSize),
                        IsSyncStatusVisible = Visibility.Collapsed,
                        IsEnabled = item.IsEnabled,
                    };
                    doc.RequestRenditionEvent += OnRequestRendition;
                    _documents.Add(doc);
                    i += 1;
                }
            }
            return _documents;
        }

        #region - Asset Utilities -
        public void RefreshAssets()
        {
            _archivedViewBridge.RefreshAssets();
        }

        /// <summary>
        /// Called when a document asks for its thumbnail. Indexes past the stored document list and
        /// -1 are ignored. Because this is async void, failures are handled in the catch below and
        /// are not passed back to the document.
        /// </summary>
        private async void OnRequestRendition(int index, Document doc)
        {
            if (_archivedViewBridge != null && index < _documents.Count && index != -1)
            {
                // A second request for a document whose fetch is still pending is dropped.
                if (_renditionList.ContainsKey(doc))
                {
                    return;
                }

                // Unsubscribing means the document triggers at most one fetch from here on. A
                // cancelled or failed fetch is not retried through this event.
                doc.RequestRenditionEvent -= OnRequestRendition;

                // Workaround for folder.
                if (doc.Type == AssetType.Directory)
                {
                    // Folders get a bundled image with no bridge request. The list layout uses the
                    // list variant and other layouts the grid variant, each in a light-theme or
                    // dark-theme version.
                    if (LayoutStyle == OrganizerLayoutStyle.List)
                    {
                        doc.ThumbnailRendition = ((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ?
                            new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list.png")) :
                            new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list_N_D.png"));
                    }
                    else
                    {
                        doc.ThumbnailRendition = ((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ?
                            new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general.png")) :
                            new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_N_D.png"));
                    }
                    return;
                }

                try
                {
                    // The request is recorded before awaiting, so a duplicate request made during
                    // the await hits the check above.
                    var renditionRequest = _archivedViewBridge.RenditionForAssetAtIndex(index);
                    _renditionList.Add(doc, renditionRequest);
                    WriteableBitmap writableBitmap = await renditionRequest;

                    // A missing entry means CancelAllRenditionRequests ran during the await, so
                    // the bitmap is not assigned.
                    if (_renditionList.ContainsKey(doc))
                    {
                        doc.ThumbnailRendition = writableBitmap;
                        _renditionList.Remove(doc);
                    }
                }
                catch
                {
                    // cancelled requests are still processed so remove the entry from the dictionary
                    if (_renditionList.ContainsKey(doc))
                    {
                        // A cancelled or failed fetch still resumes here, so its entry is removed
                        // to keep the dictionary limited to pending fetches.
                        _renditionList.Remove(doc);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the bridge's operation directly, untracked by the rendition dictionary, so the
        /// caller owns cancelling it. A negative index yields null.
        /// </summary>
        public IAsyncOperation<WriteableBitmap> DocumentRendition(int index)
        {
            if (_archivedViewBridge != null && index >= 0)
            {
                return _archivedViewBridge.RenditionForAssetAtIndex(index);
            }

            return null;
        }

        public gemini_ui.Document GetAssetAtIndex(int index)
        {
            AdobeAsset assetInfo = _archivedViewBridge.GetAssetAtIndex(index);
            // Builds a fresh document for a single asset. It does not subscribe to rendition
            // requests and sets no automation fields, and IsSyncStatusVisible keeps whatever
            // default Document has.
            return new gemini_ui.Document
            {
                LocalId = assetInfo.AssetLocalId,
                CloudId = assetInfo.AssetCloudId,
                Name = Path.GetFileNameWithoutExtension(assetInfo.AssetName),
                Path = assetInfo.AssetPath,
                RepositoryId = assetInfo.RepositoryId,
                Index = index.ToString(),
                CreatedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(assetInfo.AssetCreationDate),
                ModifiedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(assetInfo.AssetModificationDate),
                SharedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(assetInfo.AssetSharedDate),
                SortOrder = SortField,
                Type = assetInfo.Type,
                SyncStatus = assetInfo.SyncStatus,
                AssetSize = ByteSizeConversionUtil.ConvertByteToGeminiFormat(assetInfo.AssetSize),
                IsPartialDim = IsItemDimmed(index),
                IsShowMoreButtonVisible = IsItemDimmed(index) ? Visibility.Collapsed : Visibility.Visible,
                IsEnabled = assetInfo.IsEnabled,
            };
        }

        public bool AssetContextAvailable()
        {
            // Reports false when there is no bridge; otherwise the bridge decides whether assets
            // are ready.
            var availability = false;
            if (_archivedViewBridge != null)
            {
                availability = _archivedViewBridge.AssetsReady();
            }

            return availability;
        }

        public void PermanentlyDeleteAssetAtIndex(AsyncProgressBridge progressBridge, int index)
        {
            // The index refers to the bridge's current asset order; progress is reported through
            // the supplied progress bridge.
            _archivedViewBridge.PermanentlyDeleteAssetAtIndex(progressBridge, index);
        }

        public bool ShouldShowOfflineMenuPopupForAssetAtIndex(int index)
        {
            // The offline menu popup is shown exactly for items that IsItemDimmed marks as dimmed.
            return IsItemDimmed(index);
        }

        public void RestoreAssetAtIndex(AsyncProgressBridge progressBridge, int index)
        {
            // Like the permanent delete, this hands the index and progress bridge to the
            // archived-view bridge unchanged.
            _archivedViewBridge.RestoreAssetAtIndex(progressBridge, index);
        }

        #endregion
    }
}
