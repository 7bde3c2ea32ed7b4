/*
 * Turns the bridge's recent-assets list into the view-facing documents data source. Documents()
 * builds an observable list of Document items from the bridge's assets by position. Each item
 * raises a rendition request, which OnRequestRendition turns into an asynchronous thumbnail load
 * tracked in _renditionList. Bridge change events are re-raised as this class's own events. An
 * insert also builds the new item and re-issues any pending thumbnail loads. InitEvents must run
 * before the view relies on change events, and DisposeEvents undoes it after cancelling
 * outstanding thumbnail loads.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.IO;

using Windows.Foundation;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using gemini_uwp_bridge;
using gemini_ui;

namespace GeminiAppUICommon
{
    class RecentDocumentsDataSource : IDocumentsDataSource
    {
        /// <summary>
        /// Source of all asset data and change events. Every index passed through to it means a
        /// position in the bridge's current recents list.
        /// </summary>
        HomeViewBridge _homeViewBridge;
        public event AssetContextChangedHandler AssetContextChangedEvent;
        public event InsertAssetEventHandler InsertAssetEvent;
        public event DeleteAssetEventHandler DeleteAssetEvent;
        public event ReloadAssetAtIndexEventHandler ReloadAtIndexEvent;
        public event ReloadViewEventHandler ReloadViewEvent;
        public event MoveAssetEventHandler MoveAssetEvent;
        /// <summary>
        /// Assigned only by Documents(), so it is null until that first call, which is why the
        /// insert handler reads it with ?. and falls back to -1.
        /// </summary>
        private ObservableCollection<Document> _documents;

        /// <summary>
        /// Pending thumbnail loads, with at most one entry per document. OnRequestRendition uses it
        /// both to skip duplicate requests and to tell whether a finished load is still the current
        /// one.
        /// </summary>
        private Dictionary<Document, Windows.Foundation.IAsyncOperation<Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>>
            _renditionList;

        public RecentDocumentsDataSource()
        {
            // Refreshed before any item is built, because IsItemDimmed reads
            // NetworkUtils.NetworkState while documents are created.
            NetworkUtils.UpdateNetworkState();
            _homeViewBridge = new HomeViewBridge();
            _renditionList = new Dictionary<Document, Windows.Foundation.IAsyncOperation<Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>>();
            // Subscribed here rather than in InitEvents, so context changes are forwarded even
            // while the view events are detached. DisposeEvents does not remove this handler.
            _homeViewBridge.AssetContextChangeEvent += new HomeAssetContextChangeHandler(AssetContextChangeEventHandler);
        }

        /// <summary>
        /// When all documents have completely loaded we want to show the recents folder.
        /// </summary>
        public void SetRecentDocsAsCurrentFolder()
        {
            // The one-shot 10 ms thread-pool timer defers the work. Its callback then queues the
            // bridge call on the dispatcher queue at normal priority, so the folder switch happens
            // later rather than inside the caller.
            var timerInterval = TimeSpan.FromMilliseconds(10);
            Windows.System.Threading.ThreadPoolTimer.CreateTimer(async (Windows.System.Threading.ThreadPoolTimer source) =>
            {
                var dispatcherQueueObject = new DispatcherQueueObject();
                FuncToExecute function = () =>
                {
                    _homeViewBridge.SetRecentsFolderAsCurrentFolder();
                    return true;
                };
                await dispatcherQueueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, function);
            }, timerInterval);
        }

        public void InitEvents()
        {
            // The loaded flag is set on the bridge before the handlers are attached, and
            // DisposeEvents clears it before detaching them.
            _homeViewBridge.SetIsViewLoaded(true);
            _homeViewBridge.InsertAssetAtIndexEvent += new HomeViewInsertAssetAtIndexEventHandler(InsertAssetAtIndexEventHandler);
            _homeViewBridge.DeleteAssetAtIndexEvent += new HomeViewDeleteAssetAtIndexEventHandler(DeleteAssetAtIndexEventHandler);
            _homeViewBridge.ReloadAssetAtIndexEvent += new HomeViewReloadAssetAtIndexEventHandler(ReloadAssetAtIndexEventHandler);
            _homeViewBridge.ReloadViewEvent += new HomeViewReloadViewEventHandler(ReloadViewEventHandler);
            _homeViewBridge.MovedAssetEvent += new HomeViewMovedAssetEventHandler(MovedAssetEventHandler);
            // CloudUtilitiesBridge.Instance is a shared singleton, so this subscription keeps the
            // instance reachable until DisposeEvents removes it.
            CloudUtilitiesBridge.Instance.CloudSyncStatusEvent += new CloudSyncUpdateHandler(UpdateCloudStateEventHandler);
        }

        public void DisposeEvents()
        {
            // Cancelling first empties _renditionList, so any load still completing after disposal
            // finds no matching entry and its bitmap is discarded.
            CancelAllRenditionRequests();
            _homeViewBridge.SetIsViewLoaded(false);
            // Removing a freshly built delegate works because delegate removal matches on target
            // and method, not on the delegate instance.
            _homeViewBridge.InsertAssetAtIndexEvent -= new HomeViewInsertAssetAtIndexEventHandler(InsertAssetAtIndexEventHandler);
            _homeViewBridge.DeleteAssetAtIndexEvent -= new HomeViewDeleteAssetAtIndexEventHandler(DeleteAssetAtIndexEventHandler);
            _homeViewBridge.ReloadAssetAtIndexEvent -= new HomeViewReloadAssetAtIndexEventHandler(ReloadAssetAtIndexEventHandler);
            _homeViewBridge.ReloadViewEvent -= new HomeViewReloadViewEventHandler(ReloadViewEventHandler);
            _homeViewBridge.MovedAssetEvent -= new HomeViewMovedAssetEventHandler(MovedAssetEventHandler);
            CloudUtilitiesBridge.Instance.CloudSyncStatusEvent -= new CloudSyncUpdateHandler(UpdateCloudStateEventHandler);
        }

        public bool ShouldShowOfflineMenuPopupForAssetAtIndex(int index)
        {
            return _homeViewBridge.ShouldShowOfflineMenuPopup(index);
        }

        public DocumentSyncStatus GetSyncStatusForAssetAtIndex(int index)
        {
            return _homeViewBridge.SyncStatusForAssetAtIndex(index);
        }

        /// <summary>
        /// A disabled asset is always dimmed. An enabled one is dimmed only when the device is
        /// offline, the asset is a cloud asset, and its status is updated-offline or not-synced.
        /// For example, an enabled, not-synced cloud asset is dimmed offline and undimmed once
        /// online. A missing asset gives false.
        /// </summary>
        public bool IsItemDimmed(int index)
        {
            AdobeAsset assetinfo = _homeViewBridge.GetAssetAtIndex(index);
            if (assetinfo != null)
            {
                if (!assetinfo.IsEnabled)
                {
                    return true;
                }
                return NetworkUtils.NetworkState == NetworkState.Offline && assetinfo.Type == AssetType.Cloud &&
                    (assetinfo.SyncStatus == DocumentSyncStatus.DocumentSyncStatusDocumentStatusUpdatedOffline ||
                    assetinfo.SyncStatus == DocumentSyncStatus.DocumentSyncStatusDocumentStatusNotSynced);
            }
            return false;
        }

        public Microsoft.UI.Xaml.Visibility ShowMoreButtonVisibility(int index)
        {
            AdobeAsset assetinfo = _homeViewBridge.GetAssetAtIndex(index);
            // The || short-circuits, so IsEnabled is read only when no offline popup applies.
            // Unlike IsItemDimmed, the asset is not checked for null here.
            if (_homeViewBridge.ShouldShowOfflineMenuPopup(index) || !assetinfo.IsEnabled)
            {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }

        void UpdateCloudStateEventHandler(CloudUtilitiesBridge bridge, CloudSyncStatus status)
        {
            // when the cloud state (online, offline, etc.) is updated
            // we want to update the sync state zoom/home fade icons
            NetworkUtils.UpdateNetworkState();
            // Passes false so a network change refreshes the view without scrolling, whereas a
            // bridge-driven reload passes true.
            ReloadViewEvent?.Invoke(false);
        }

        void CancelAllRenditionRequests()
        {
            // Cancelling every pending load and clearing the map makes each later completion or
            // failure in OnRequestRendition find no matching entry, so nothing is assigned.
            foreach (var itemRendition in _renditionList.Values.ToList())
            {
                itemRendition.Cancel();
            }
            // Clear rendition request session dictionary
            _renditionList.Clear();
        }

        void MovedAssetEventHandler(HomeViewBridge sender, int fromIndex, int toIndex)
        {
            MoveAssetEvent?.Invoke(fromIndex, toIndex);
        }

        void ReloadViewEventHandler(HomeViewBridge sender)
        {
            ReloadViewEvent?.Invoke(true /* scroll to top */);
        }

        void ReloadAssetAtIndexEventHandler(HomeViewBridge sender, int index)
        {
            ReloadAtIndexEvent?.Invoke(index);
        }

        void DeleteAssetAtIndexEventHandler(HomeViewBridge sender, int index)
        {
            DeleteAssetEvent?.Invoke(index);
        }

        void InsertAssetAtIndexEventHandler(HomeViewBridge sender, int index)
        {
            // Inserting shifts every later index, and renditions are requested by index, so
            // pending requests are cancelled before the new item is built, and those of documents
            // still listed are requested again at their new position once it is inserted.
            List<Document> cancelledDocuments = _renditionList.Keys.ToList();
            CancelAllRenditionRequests();
            AdobeAsset assetinfo = _homeViewBridge.GetAssetAtIndex(index);
            if (assetinfo != null)
            {
                // The new item goes to listeners through InsertAssetEvent and is not added to
                // _documents here.
                Document item = GetDocumentFromAssetAtIndex(index);
                item.RequestRenditionEvent += new RequestRenditionForDocument(OnRequestRendition);
                InsertAssetEvent?.Invoke(item, index);
            }
            foreach (Document doc in cancelledDocuments)
            {
                // A document that is no longer in _documents gets -1, which OnRequestRendition
                // ignores. Its load is therefore not retried.
                OnRequestRendition(_documents?.IndexOf(doc) ?? -1, doc);
            }
        }

        public Document GetAssetAtIndex(int index)
        {
            return GetDocumentFromAssetAtIndex(index);
        }

        public void RenameAssetAtIndex(AsyncProgressBridge progressBridge, int index, string newName)
        {
            // A null name is silently ignored. Any other string, including an empty one, goes to
            // the bridge.
            if (newName != null)
            {
                _homeViewBridge.RenameAssetAtIndex(progressBridge, index, newName);
            }
        }

        public void DuplicateAssetAtIndex(AsyncProgressBridge progressBridge, int index)
        {
            _homeViewBridge.DuplicateAssetAtIndex(progressBridge, index);
        }

        public void DeleteAssetAtIndex(AsyncProgressBridge progressBridge, int index)
        {
            _homeViewBridge.DeleteAssetAtIndex(progressBridge, index);
        }

        public void PinAsssetAtIndex(AsyncProgressBridge progressBridge, int index)
        {
            _homeViewBridge.PinAssetAtIndex(progressBridge, index);
        }

        public void UnpinAsssetAtIndex(AsyncProgressBridge progressBridge, int index)
        {
            _homeViewBridge.UnpinAssetAtIndex(progressBridge, index);
        }

        public Windows.Foundation.IAsyncOperation<Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>
        DocumentRendition(int index)
        {
            // This load is returned directly and not tracked in _renditionList, so
            // CancelAllRenditionRequests never cancels it. A negative index gives null.
            if (_homeViewBridge != null && index >= 0)
            {
                return _homeViewBridge.RenditionForAssetAtIndex(index);
            }
            return null;
        }

        // HomeViewBridge
        void AssetContextChangeEventHandler(HomeViewBridge sender, bool assetsReady)
        {
            AssetContextChangedEvent?.Invoke(assetsReady);
        }

        // IDocumentsDataSource
        public ObservableCollection<Document> Documents()
        {
            // clear any prior renditions for asset requests
            CancelAllRenditionRequests();
            // Each call replaces _documents with a new collection. Collections returned by earlier
            // calls are no longer referenced by this class.
            _documents = new ObservableCollection<Document>();
            if (_homeViewBridge != null)
            {
                IList<AdobeAsset> assetinfo = _homeViewBridge.GetAssetInfo();
                // The enumerated asset is not used. The loop only counts positions, and each item
                // is rebuilt from the bridge at position i.
                int i = 0;
                foreach (AdobeAsset asset in assetinfo)
                {
                    Document item = GetDocumentFromAssetAtIndex(i);
                    item.RequestRenditionEvent += new RequestRenditionForDocument(OnRequestRendition);
                    _documents.Add(item);
                    i++;
                }
            }
            return _documents;
        }

        Document GetDocumentFromAssetAtIndex(int index)
        {
            AdobeAsset asset = _homeViewBridge.GetAssetAtIndex(index);
            if (asset != null)
            {
                // Name drops the extension, so "Poster.png" becomes "Poster". Index is stored as
                // text, and AutomationId appends it, so index 3 gives "GEMDOCUMENTBROWSERITEM3".
                // AutomationName joins the full name and the formatted modification date with no
                // separator. IsPartialDim and IsShowMoreButtonVisible query the bridge again by
                // the same index.
                var item = new Document
                {
                    LocalId = asset.AssetLocalId,
                    CloudId = asset.AssetCloudId,
                    Name = Path.GetFileNameWithoutExtension(asset.AssetName),
                    Path = asset.AssetPath,
                    RepositoryId = asset.RepositoryId,
                    Index = index.ToString(),
                    AutomationId = "GEMDOCUMENTBROWSERITEM" + index.ToString(),
                    AutomationName = asset.AssetName + DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetModificationDate),
                    CreatedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetCreationDate),
                    ModifiedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetModificationDate),
                    SharedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetSharedDate),
                    SortOrder = gemini_uwp_bridge.athena_model.SortOrder.RECENTS,
                    Type = asset.Type,
                    SyncStatus = asset.SyncStatus,
                    IsPinned = asset.IsPinned,
                    IsEnabled = asset.IsEnabled,
                    IsPartialDim = IsItemDimmed(index),
                    IsShowMoreButtonVisible = ShowMoreButtonVisibility(index),
                    AssetSize = ByteSizeConversionUtil.ConvertByteToGeminiFormat(asset.AssetSize)
                };
                // Location is filled only when the spaces feature is available. Otherwise it keeps
                // the Document default.
                if (FeatureAvailabilityBridge.CCSpaces())
                {
                    item.Location = LocationFromAsset(asset);
                }
                return item;
            }
            return null;
        }

        async void OnRequestRendition(int index, Document doc)
        {
            // A -1 index means the document could not be found. An existing entry means a load is
            // already pending, so a document has at most one load in flight.
            if (_homeViewBridge == null || index == -1 || _renditionList.ContainsKey(doc))
            {
                return;
            }
            // Detaching first means each Document triggers at most one load through its own event.
            // A cancelled document is asked again only by the insert handler's re-request.
            doc.RequestRenditionEvent -= OnRequestRendition;
            IAsyncOperation<WriteableBitmap> Rendition = null;
            try
            {
                Rendition = _homeViewBridge.RenditionForAssetAtIndex(index);
                // Registered before awaiting, so a cancellation during the wait can find and
                // cancel this operation.
                _renditionList.Add(doc, Rendition);
                var data = await Rendition;
                // CancelAllRenditionRequests clears the dictionary, so a missing key (or one held
                // by a newer request) after the await means the request was cancelled or
                // superseded, and the bitmap is dropped instead of being assigned.
                if (_renditionList.TryGetValue(doc, out var pending) && pending == Rendition)
                {
                    doc.ThumbnailRendition = data;
                    _renditionList.Remove(doc);
                }
            }
            catch
            {
                // Failures, including cancellation, end here. The entry is removed only if it
                // still belongs to this load, so a newer load for the same document is left in
                // place.
                if (_renditionList.TryGetValue(doc, out var pending) && pending == Rendition)
                {
                    _renditionList.Remove(doc);
                }
            }
        }

        public bool AssetContextAvailable()
        {
            bool assetContextAvailable = false;
            if (_homeViewBridge != null)
            {
                // Reports false when there is no bridge.
                assetContextAvailable = _homeViewBridge.AssetsAndBrushesReady();
            }
            return assetContextAvailable;
        }

        public UInt64 UniqueDocumentOpened()
        {
            return DevSettingsBridge.uniqueDocumentOpened();
        }

        public Boolean IsTourFinished()
        {
            return DevSettingsBridge.tourFinished();
        }

        public void SetTourFinished(Boolean tourFinished)
        {
            DevSettingsBridge.setTourFinished(tourFinished);
        }

        public Boolean IsLivestreamLaunched()
        {
            return DevSettingsBridge.livestreamLaunched();
        }

        public void SetLivestreamLaunched(Boolean livestreamLaunched)
        {
            DevSettingsBridge.setLivestreamLaunched(livestreamLaunched);
        }

        public bool IsOrgAsset(int index)
        {
            // Unlike the other index queries, this asks DocumentBridge rather than the home-view
            // bridge.
            return DocumentBridge.IsOrgAsset(index);
        }

        //CCSpaces - Location name rendering
        private string LocationFromAsset(AdobeAsset asset)
        {
            string locationString = null;
            string path = asset.AssetPath;
            // The checks are ordered: shared-with-you wins over home storage, and only the
            // remaining assets are parsed for a space name. An asset matching none of them gives
            // null.
            if (asset.IsSharedWithYou)
            {
                locationString = LocalizationUtils.GetLocalizedString("GEM_LOBBY_MENU_SHARED_DOCUMENTS");
            }
            else if (OrganizerViewBridge.Instance.IsNormalHomeStorageAsset(asset.RepositoryId, path))
            {
                locationString = LocalizationUtils.GetLocalizedString("GEM_LOBBY_MENU_YOUR_FILES");
            }
            else
            {
                var workingFilesStart = path.IndexOf("/working_files/");
                if (workingFilesStart != -1)
                {
                    // The search starts just before "/working_files/" to find the slash that opens
                    // the preceding segment. For example, "/x/Alpha/working_files/d" has
                    // workingFilesStart 8 and spaceNameEnd 2, so Substring(3, 5) gives "Alpha".
                    // Without an earlier slash, the result stays null.
                    var spaceNameEnd = path.LastIndexOf('/', workingFilesStart - 1);
                    if (spaceNameEnd != -1)
                    {
                        locationString = path.Substring(spaceNameEnd + 1, workingFilesStart - spaceNameEnd - 1);
                    }
                }
            }
            return locationString;
        }
    }
}
