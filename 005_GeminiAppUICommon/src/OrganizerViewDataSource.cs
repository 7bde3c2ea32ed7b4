/*
 * Adapts a singleton organizer bridge into a data source for a file-browser view. Sort, layout and
 * folder properties are forwarded to the bridge, the bridge's change events are raised again as
 * this class's own events, and the bridge's indexed assets are turned into Document view models.
 * InitEvents and DisposeEvents keep a count, so only the first init subscribes and only the
 * dispose that brings the count back to zero unsubscribes and cancels pending thumbnail work.
 * Documents() rebuilds the shared collection and hooks each item's rendition request, which
 * OnRequestRendition serves once per document while tracking in-flight operations in
 * _renditionList. CurrentDirectoryPath is re-read from the bridge on reloads and breadcrumb
 * changes, and it drives IsRootDirectory.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Windows.Foundation;
using gemini_ui;
using gemini_uwp_bridge;
using gemini_uwp_bridge.athena_model;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Imaging;
using System.Runtime.CompilerServices;
using System.IO;
using System.Linq;

namespace GeminiAppUICommon
{
    public class OrganizerViewDataSource : ISortControlsDataSource, INotifyPropertyChanged, IDirectoryPathDataSource
    {

        /// <summary>
        /// Nesting count shared by InitEvents and DisposeEvents; zero means the bridge events are
        /// not subscribed.
        /// </summary>
        private int _initEventCount = 0;

        /// <summary>
        /// Replaced on every Documents() call; OnRequestRendition reads its Count to reject indexes
        /// beyond the current list.
        /// </summary>
        private ObservableCollection<Document> _documents = null;
        /// <summary>
        /// In-flight thumbnail operations keyed by document. A present key means a request is
        /// pending, so a repeat request for the same document returns early.
        /// CancelAllRenditionRequests also uses it to find what to cancel.
        /// </summary>
        private readonly Dictionary<Document, IAsyncOperation<WriteableBitmap>> _renditionList;

        /// <summary>
        /// Fixed at construction; the Share value turns off dragging and the more button for every
        /// item.
        /// </summary>
        private OrganizerDisplaySource _displaySource;
        public event PropertyChangedEventHandler PropertyChanged = null;

        public event AssetContextChangedHandler AssetContextChangedEvent = null;
        public event ReloadViewEventHandler ReloadViewEvent = null;
        public event ReloadAssetAtIndexEventHandler ReloadAtIndexEvent = null;
        public event SortChangedEventHandler SortChangedEvent = null;
        public event PageUpdatedEventHandler PageUpdateEvent = null;
        public event InitialLoadEventHandler InitialLoadEvent = null;

        public event InsertAssetEventHandler InsertAssetEvent = null;
        public event DeleteAssetEventHandler DeleteAssetEvent = null;
        public event MoveAssetEventHandler MovedAssetEvent = null;
        public event UpdateFolderIconVisibilityHandler UpdateFolderIconVisibilityEvent = null;
        public event MovingAssetEventHandler MovingAssetEvent = null;
        public event ReloadBreadcrumbEventHandler ReloadBreadcrumbEvent = null;

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The value lives in the bridge. The setter writes only on a real change and raises no
        /// notification itself; bindings learn of changes through the relayed bridge
        /// PropertyChanged event.
        /// </summary>
        public OrganizerLayoutStyle LayoutStyle
        {
            get { return OrganizerViewBridge.Instance.LayoutStyle; }
            set
            {
                if (LayoutStyle == value)
                {
                    return;
                }
                OrganizerViewBridge.Instance.LayoutStyle = value;
            }
        }

        public SortOrder SortField
        {
            get { return OrganizerViewBridge.Instance.SortField; }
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
            get { return OrganizerViewBridge.Instance.SortDirection; }
            set
            {
                if (SortDirection == value)
                {
                    return;
                }
                OrganizerViewBridge.Instance.SortDirection = value;
            }
        }

        /// <summary>
        /// Constant false, which makes CanCreateNewDirectory always true for this source.
        /// </summary>
        public bool IsForSharedAssets
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Starts empty while IsRootDirectory starts true, even though "" is not the root path; the
        /// first different path assigned recomputes the flag.
        /// </summary>
        private string _currentDirectoryPath = "";

        private bool _isRootDirectory = true;
        /// <summary>
        /// Refreshes the network state once here, so IsItemDimmed and the folder icon logic have a
        /// current value before the first cloud sync event arrives.
        /// </summary>
        public OrganizerViewDataSource(OrganizerDisplaySource displaySource)
        {
            _displaySource = displaySource;

            NetworkUtils.UpdateNetworkState();
            _renditionList = new Dictionary<Document, IAsyncOperation<WriteableBitmap>>();

        }

        /// <summary>
        /// Post-increment means only the call that finds the count at 0 goes on to subscribe.
        /// Example: two views each call InitEvents (count 0→1 subscribes, 1→2 returns), and one
        /// later DisposeEvents (2→1) leaves the subscriptions in place.
        /// </summary>
        public void InitEvents()
        {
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
            OrganizerViewBridge.Instance.InitialLoadEvent += InitialLoadEventHandler;
            OrganizerViewBridge.Instance.ReloadViewEvent += ReloadViewEventHandler;
            OrganizerViewBridge.Instance.AssetsRefreshedEvent += ReloadViewEventHandler; // listen to asset refreshed event as well, for refreshing menu after refreshing the view
            OrganizerViewBridge.Instance.MovingAssetEvent += MovingAssetEventHandler;
            OrganizerViewBridge.Instance.ReloadBreadcrumbEvent += ReloadBreadcrumbEventHandler;
            CloudUtilitiesBridge.Instance.CloudSyncStatusEvent += UpdateCloudStateEventHandler;

            // An empty property name tells bindings that every property may have changed, so
            // layout, sort and path bindings all re-read.
            NotifyPropertyChanged("");

            // Runs the reload handler directly, so the view and CurrentDirectoryPath are filled
            // without waiting for the bridge to raise its first reload.
            ReloadViewEventHandler(OrganizerViewBridge.Instance);
        }


        /// <summary>
        /// The zero guard keeps the count from going negative on extra calls. Only the call that
        /// moves it from 1 to 0 unsubscribes, mirroring InitEvents.
        /// </summary>
        public void DisposeEvents()
        {
            if (_initEventCount == 0)
            {
                return;
            }

            if (--_initEventCount != 0)
            {
                return;
            }

            // Clearing the pending map here also means any rendition that still completes later is
            // not assigned, because OnRequestRendition checks the key after its await.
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
            OrganizerViewBridge.Instance.InitialLoadEvent -= InitialLoadEventHandler;
            OrganizerViewBridge.Instance.ReloadViewEvent -= ReloadViewEventHandler;
            OrganizerViewBridge.Instance.AssetsRefreshedEvent -= ReloadViewEventHandler;
            OrganizerViewBridge.Instance.MovingAssetEvent -= MovingAssetEventHandler;
            OrganizerViewBridge.Instance.ReloadBreadcrumbEvent -= ReloadBreadcrumbEventHandler;
            CloudUtilitiesBridge.Instance.CloudSyncStatusEvent -= UpdateCloudStateEventHandler;
        }


        /// <summary>
        /// Raises the bridge's property change again with this object as sender, so bindings to
        /// bridge-backed properties such as LayoutStyle or SortField update.
        /// </summary>
        private void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
        }


        public bool IsRefreshingAssets { get { return OrganizerViewBridge.Instance.IsRefreshingAssets; } }

        public void SetCloudDocsAsCurrentFolder()
        {
            OrganizerViewBridge.Instance.SetCloudDocAsCurrentFolder();
        }


        public void SetAssetFolderAsCurrentFolder(AdobeAssetWrapper assetFolder)
        {
            OrganizerViewBridge.Instance.SetAssetFolderAsCurrentFolder(assetFolder);
        }

        public string CurrentDirectoryPath
        {
            get
            {
                return _currentDirectoryPath;
            }

            // An equal value returns early, so there is no notification and IsRootDirectory is not
            // recomputed. Example: "/cloud-content" makes IsRootDirectory true and
            // "/cloud-content/Work" makes it false.
            set
            {
                if (_currentDirectoryPath == value)
                {
                    return;
                }

                _currentDirectoryPath = value;
                NotifyPropertyChanged(nameof(CurrentDirectoryPath));
                IsRootDirectory = _currentDirectoryPath == "/cloud-content";
            }
        }

        /// <summary>
        /// Goes through the same breadcrumb selection call as BreadCrumbDirectorSelected, with the
        /// fixed index 1.
        /// </summary>
        public void NavigateToParentDirectory()
        {
            OrganizerViewBridge.Instance.BreadCrumbDirectorySelected(1);
        }

        public bool IsRootDirectory
        {
            get
            {
                return _isRootDirectory;
            }
            set
            {
                if (_isRootDirectory == value)
                {
                    return;
                }

                _isRootDirectory = value;
                NotifyPropertyChanged(nameof(IsRootDirectory));
            }
        }


        public string LocalizedRootDirectoryName
        {
            get
            {
                return LocalizationUtils.GetLocalizedString("GEM_LOBBY_MENU_YOUR_FILES");
            }
        }

        public bool CanCreateNewDirectory
        {
            get
            {
                return !IsForSharedAssets;
            }
        }

        public bool ShouldShowOfflineMenuPopupForAssetAtIndex(int index)
        {
            return OrganizerViewBridge.Instance.ShouldShowOfflineMenuPopup(index);
        }

        /// <summary>
        /// The empty view is shown only when the bridge reports zero assets for the current folder.
        /// </summary>
        public bool ShouldShowEmptyView()
        {
            return OrganizerViewBridge.Instance.NumberOfAssets() == 0;
        }

        public DocumentSyncStatus GetSyncStatusForAssetAtIndex(int index)
        {
            return OrganizerViewBridge.Instance.SyncStatusForAssetAtIndex(index);
        }
        /// <summary>
        /// Disabled assets are always dimmed. When offline, Document-type assets are dimmed only if
        /// their sync status is one of the two offline states. Otherwise, and when no asset exists
        /// at the index, the result is false. Example: offline, enabled, status SyncPausedOffline
        /// gives true; the same asset online gives false.
        /// </summary>
        public bool IsItemDimmed(int index)
        {
            AdobeAsset? asset = OrganizerViewBridge.Instance.GetAssetAtIndex(index);

            if (asset != null)
            {
                if (!asset.IsEnabled) //dim if item is disabled in CC Assets
                {
                    return true;
                }

                if (NetworkUtils.NetworkState == NetworkState.Offline && asset.Type == AssetType.Document)
                {
                    return asset.SyncStatus == DocumentSyncStatus.DocumentSyncStatusSyncPausedOffline || asset.SyncStatus == DocumentSyncStatus.DocumentSyncStatusSyncNotAllowedByCcfilesOffline;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }
        public DocumentViewPresenter OrganizerViewLayout()
        {
            return OrganizerViewBridge.Instance.OrganizerViewLayout();
        }

        private void SetOrganizerViewLayout(DocumentViewPresenter layout)
        {
            // Writes to the bridge only when the requested layout differs from the current one.
            if (OrganizerViewLayout() != layout)
            {
                OrganizerViewBridge.Instance.SetOrganizerViewLayout(layout);
            }
        }

        /// <summary>
        /// Refreshes the network state first, so the reload and the icon decision below read the
        /// state after the sync change. Note that this raises ReloadViewEvent with false, while
        /// ReloadViewEventHandler passes true.
        /// </summary>
        private void UpdateCloudStateEventHandler(CloudUtilitiesBridge bridge, CloudSyncStatus status)
        {
            NetworkUtils.UpdateNetworkState();

            ReloadViewEvent?.Invoke(false);

            // Folder icons are hidden while offline and shown in every other network state.
            if (NetworkUtils.NetworkState == NetworkState.Offline)
            {
                UpdateFolderIconVisibilityEvent?.Invoke(false);
            }
            else
            {
                UpdateFolderIconVisibilityEvent?.Invoke(true);
            }
        }

        private void MovingAssetEventHandler(OrganizerViewBridge sender, bool isCloudOp)
        {
            MovingAssetEvent?.Invoke(isCloudOp);
        }

        /// <summary>
        /// Iterates a copy of the values so the dictionary may change during cancellation without
        /// breaking the loop, then clears every remaining key.
        /// </summary>
        private void CancelAllRenditionRequests()
        {
            foreach (IAsyncOperation<WriteableBitmap> async in _renditionList.Values.ToList())
            {
                async.Cancel();
            }
            _renditionList.Clear();
        }

        /// <summary>
        /// Re-reading the folder path after a reload lets the path setter update IsRootDirectory as
        /// well.
        /// </summary>
        private void ReloadViewEventHandler(OrganizerViewBridge sender)
        {
            ReloadViewEvent?.Invoke(true);

            CurrentDirectoryPath = OrganizerViewBridge.Instance.AssetFolderPath();
        }

        /// <summary>
        /// The hasMorePages flag is not passed on; subscribers only learn that a page changed.
        /// </summary>
        private void PageUpdatedEventHandler(OrganizerViewBridge sender, bool hasMorePages)
        {
            PageUpdateEvent?.Invoke();
        }


        private void InitialLoadEventHandler(OrganizerViewBridge sender)
        {
            InitialLoadEvent?.Invoke();
        }

        private void SortOrderChangedEventHandler(OrganizerViewBridge sender)
        {
            SortChangedEvent?.Invoke();
        }

        private void ReloadAssetAtIndexEventHandler(OrganizerViewBridge sender, int index)
        {
            ReloadAtIndexEvent?.Invoke(index);
        }

        private void MovedAssetEventHandler(OrganizerViewBridge sender, int fromIndex, int toIndex)
        {
            MovedAssetEvent?.Invoke(fromIndex, toIndex);
        }

        private void DeleteAssetAtIndexEventHandler(OrganizerViewBridge sender, int index)
        {
            DeleteAssetEvent?.Invoke(index);
        }

        /// <summary>
        /// Subscribes to the new document's rendition request before raising the insert, so the
        /// view can ask for its thumbnail as soon as it shows it.
        /// </summary>
        private void InsertAssetAtIndexEventHandler(OrganizerViewBridge sender, int index)
        {
            var doc = GetDocumentFromAssetAtIndex(index);
            doc.RequestRenditionEvent += OnRequestRendition;
            InsertAssetEvent?.Invoke(doc, index);
        }

        /// <summary>
        /// A breadcrumb change can change the folder, so the path and IsRootDirectory are refreshed
        /// after subscribers are told.
        /// </summary>
        private void ReloadBreadcrumbEventHandler(OrganizerViewBridge sender)
        {
            ReloadBreadcrumbEvent?.Invoke();

            CurrentDirectoryPath = OrganizerViewBridge.Instance.AssetFolderPath();
        }

        /// <summary>
        /// The button is collapsed for the Share source and for disabled assets. When the offline
        /// menu popup applies, it is visible for Document-type assets or for any status other than
        /// the two offline states. In all other cases it is visible. Example: a non-Document asset
        /// with SyncPausedOffline while the popup applies is collapsed.
        /// </summary>
        public Visibility ShowMoreButtonVisibility(int index)
        {
            if (DisplaySource == OrganizerDisplaySource.Share)
            {
                return Visibility.Collapsed;
            }

            AdobeAsset? asset = OrganizerViewBridge.Instance.GetAssetAtIndex(index);

            if (!asset.IsEnabled)
            {
                return Visibility.Collapsed;
            }

            if (OrganizerViewBridge.Instance.ShouldShowOfflineMenuPopup(index))
            {
                if (asset.Type == AssetType.Document || (asset.SyncStatus != DocumentSyncStatus.DocumentSyncStatusSyncNotAllowedByCcfilesOffline && asset.SyncStatus != DocumentSyncStatus.DocumentSyncStatusSyncPausedOffline))
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Collapsed;
                }
            }

            return Visibility.Visible;
        }

        private void AssetContextChangeEventHandler(OrganizerViewBridge sender, bool assetsReady)
        {
            AssetContextChangedEvent?.Invoke(assetsReady);
        }

        /// <summary>
        /// Serves one thumbnail per document. The guard rejects -1 and indexes at or past the
        /// current collection count. A document with a pending entry returns early; otherwise it
        /// unsubscribes, so later requests from it no longer reach here.
        /// </summary>
        private async void OnRequestRendition(int index, Document doc)
        {

            if (OrganizerViewBridge.Instance != null && index < _documents.Count && index != -1)
            {
                if (_renditionList.ContainsKey(doc))
                {
                    return;
                }
                doc.RequestRenditionEvent -= OnRequestRendition;
                // Document-type assets get a bundled image chosen by layout and theme without
                // asking the bridge. Grid uses folder_general and list uses folder_general_list,
                // with the _N_D variants when the theme is not light.
                if (doc.Type == AssetType.Document)
                {
                    doc.ThumbnailRendition = OrganizerViewLayout() == DocumentViewPresenter.GridView ?
                        (((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ? new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general.png")) : new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_N_D.png"))) :
                        (((ThemeManager)Application.Current.Resources["ThemeManager"]).IsCurrentThemeLight ? new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list.png")) : new BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/Documents/folder_general_list_N_D.png")));
                }
                else
                {
                    try
                    {
                        // The operation is stored before awaiting, so CancelAllRenditionRequests
                        // can find and cancel it while it runs.
                        var rendAsync = OrganizerViewBridge.Instance.RenditionForAssetAtIndex(index);
                        _renditionList.Add(doc, rendAsync);
                        var bmp = await rendAsync;
                        // If the map was cleared during the await, the bitmap is dropped instead
                        // of being assigned to a view that has been torn down.
                        if (_renditionList.ContainsKey(doc))
                        {
                            doc.ThumbnailRendition = bmp;
                            _renditionList.Remove(doc);
                        }
                    }
                    catch
                    {
                        // A cancellation or a failure only drops the pending entry. Because the
                        // document has already unsubscribed, its thumbnail stays unset.
                        if (_renditionList.ContainsKey(doc))
                        {
                            _renditionList.Remove(doc);
                        }
                    }
                }
            }
        }

        public void RefreshAssets()
        {
            OrganizerViewBridge.Instance.RefreshAssets();
        }

        /// <summary>
        /// Builds a fresh collection on each call and replaces the one OnRequestRendition checks
        /// against. Example: three assets give automation ids GEMDOCUMENTBROWSERITEM0 to 2.
        /// AutomationName joins the name and the formatted modified date with no separator.
        /// </summary>
        public ObservableCollection<Document> Documents()
        {
            _documents = new ObservableCollection<Document>();
            if (OrganizerViewBridge.Instance != null)
            {
                int t_noOfAssets = OrganizerViewBridge.Instance.NumberOfAssets();

                for (int i = 0; i < t_noOfAssets; i++)
                {
                    var doc = GetDocumentFromAssetAtIndex(i);
                    doc.AutomationId = "GEMDOCUMENTBROWSERITEM" + i.ToString();
                    doc.AutomationName = doc.Name + doc.ModifiedDate;
                    doc.RequestRenditionEvent += OnRequestRendition;
                    _documents.Add(doc);
                }
            }
            return _documents;
        }

        /// <summary>
        /// Returns null for negative indexes or when the bridge instance is null. The operation is
        /// not recorded in _renditionList, so CancelAllRenditionRequests will not cancel it.
        /// </summary>
        public IAsyncOperation<WriteableBitmap> DocumentRendition(int index)
        {
            if (OrganizerViewBridge.Instance != null && index >= 0)
            {
                return OrganizerViewBridge.Instance.RenditionForAssetAtIndex(index);
            }
            return null;
        }

        /// <summary>
        /// Maps the bridge asset at the index to a Document, or returns null when the bridge has no
        /// asset there. The name drops its extension ("Report.pdf" becomes "Report"), and the index
        /// is stored as text. IsPartialDim and the more-button visibility query the bridge again
        /// for the same index.
        /// </summary>
        private Document GetDocumentFromAssetAtIndex(int index)
        {
            AdobeAsset? asset = OrganizerViewBridge.Instance.GetAssetAtIndex(index);
            if (asset != null)
            {
                // Items from the Share source cannot be dragged; every other source allows
                // dragging.
                var isDraggable = (_displaySource == OrganizerDisplaySource.Share) ? false : true;
                return new Document
                {
                    LocalId = asset.AssetLocalId,
                    CloudId = asset.AssetCloudId,
                    Name = Path.GetFileNameWithoutExtension(asset.AssetName),
                    Path = asset.AssetPath,
                    RepositoryId = asset.RepositoryId,
                    Index = index.ToString(),
                    CanDragItem = isDraggable,
                    CreatedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetCreationDate),
                    ModifiedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetModificationDate),
                    SharedDate = DateTimeUtil.ConvertDateTimeToGeminiFormat(asset.AssetSharedDate),
                    SortOrder = SortField,
                    Type = asset.Type,
                    SyncStatus = (asset.Type == AssetType.Document) ? DocumentSyncStatus.DocumentSyncStatusNone : asset.SyncStatus,
                    IsPinned = asset.IsPinned,
                    IsEnabled = asset.IsEnabled,
                    IsPartialDim = IsItemDimmed(index),
                    IsShowMoreButtonVisible = ShowMoreButtonVisibility(index),
                    AssetSize = ByteSizeConversionUtil.ConvertByteToGeminiFormat(asset.AssetSize)
                };
            }
            else
            {
                return null;
            }
        }

        public Document GetAssetAtIndex(int index)
        {
            return GetDocumentFromAssetAtIndex(index);
        }

        /// <summary>
        /// Reports false when the bridge instance is null, rather than asking it.
        /// </summary>
        public bool AssetContextAvailable()
        {
            bool t_isAssetContextAvailable = false;
            if (OrganizerViewBridge.Instance != null)
            {
                t_isAssetContextAvailable = OrganizerViewBridge.Instance.AssetsReady();
            }
            return t_isAssetContextAvailable;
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
        public void DeleteAssets(BatchDocumentCommandProgressBridge progressBridge, AssetSetPtrWrapper assetSetPtrWrapper)
        {
            OrganizerViewBridge.Instance.DeleteAssets(progressBridge, assetSetPtrWrapper);
        }

        public void CopyAssetsToTargetFolder(BatchDocumentCommandProgressBridge progressBridge, AssetSetPtrWrapper assetSetPtrWrapper, AdobeAssetWrapper targetFolder)
        {
            OrganizerViewBridge.Instance.CopyAssetsToTargetFolder(progressBridge, assetSetPtrWrapper, targetFolder);
        }

        public void MoveAssetsToTargetFolder(BatchDocumentCommandProgressBridge progressBridge, AssetSetPtrWrapper assetSetPtrWrapper, AdobeAssetWrapper targetFolder)
        {
            OrganizerViewBridge.Instance.MoveAssetsToTargetFolder(progressBridge, assetSetPtrWrapper, targetFolder);
        }

        public void DuplicateAssetAtIndex(AsyncProgressBridge progressBridge, int index)
        {
            OrganizerViewBridge.Instance.DuplicateAssetAtIndex(progressBridge, index);
        }

        public void PinAsssetAtIndex(AsyncProgressBridge progressBridge, int index)
        {
            OrganizerViewBridge.Instance.PinAssetAtIndex(progressBridge, index);
        }

        public void UnpinAsssetAtIndex(AsyncProgressBridge progressBridge, int index)
        {
            OrganizerViewBridge.Instance.UnpinAssetAtIndex(progressBridge, index);
        }

        public void RenameAssetAtIndex(AsyncProgressBridge progressBridge, int index, string newName)
        {
            // A null name is ignored with no callback; an empty string is still passed to the
            // bridge.
            if (newName != null)
            {
                OrganizerViewBridge.Instance.RenameAssetAtIndex(progressBridge, index, newName);
            }
        }

        public void BreadCrumbDirectorSelected(int index)
        {
            OrganizerViewBridge.Instance.BreadCrumbDirectorySelected(index);
        }

        public OrganizerDisplaySource DisplaySource
        {
            get { return _displaySource; }
        }

        public void SetDraggedSourceAsset(int index)
        {
            OrganizerViewBridge.Instance.SetDraggedSourceAsset(index);
        }

        /// <summary>
        /// Only the destination folder index is passed here. The source asset is named to the
        /// bridge only by SetDraggedSourceAsset, so that call comes first in a drag-and-drop move.
        /// </summary>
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
