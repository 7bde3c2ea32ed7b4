/*
 * Backs a document organizer view across Windows Runtime. Sort field, sort direction and layout
 * style are read-write, while refresh and network status are read-only. Assets are counted,
 * refreshed, rendered and inspected by int index, and folder navigation runs through breadcrumb
 * selection and cloud document directories. Asset folder listeners are attached and detached as a
 * pair.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("81896694-65BA-3349-9E91-86BFB9FF7B49")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IOrganizerViewBridgePublicNonVirtuals))]
    internal interface __IOrganizerViewBridgePublicNonVirtuals
    {
        public global::gemini_uwp_bridge.athena_model.SortOrder SortField { get; set; }
        public global::gemini_uwp_bridge.athena_model.SortDirection SortDirection { get; set; }
        public global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle LayoutStyle { get; set; }
        public bool IsRefreshingAssets { get; }
        public global::gemini_uwp_bridge.NetworkState NetworkStatus { get; }
        /// <summary>
        /// Checks an asset by repository ID and path instead of by index.
        /// </summary>
        public bool IsNormalHomeStorageAsset(string repositoryID, string repoPath);
        public bool AssetsReady();
        public void RefreshAssets();
        public void SetCloudDocAsCurrentFolder();
        public bool IsFolderForNewAssetsInHomeStorage();
        public bool AreAssetsForCurrentFolderFullyLoaded();
        public int NumberOfAssets();
        public string AssetFolderPath();
        public IList<string> BCCloudDocDirectories();
        /// <summary>
        /// Returns the rendition as an IAsyncOperation, so the bitmap arrives only after the
        /// operation completes.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> RenditionForAssetAtIndex(int index);
        public void AttachAssetFolderEventListeners();
        public void DetachAssetFolderEventListeners();
        public void SetDraggedSourceAsset(int index);
        public bool IsFolderMoveOperation();
        public void BreadCrumbDirectorySelected(int index);
        public bool ShouldShowOfflineMenuPopup(int index);
        public global::gemini_uwp_bridge.DocumentSyncStatus SyncStatusForAssetAtIndex(int index);
        /// <summary>
        /// Sets and reads the layout through a pair of methods, SetOrganizerViewLayout and
        /// OrganizerViewLayout, instead of through a property like LayoutStyle above.
        /// </summary>
        public void SetOrganizerViewLayout(global::gemini_uwp_bridge.DocumentViewPresenter layout);
        public global::gemini_uwp_bridge.DocumentViewPresenter OrganizerViewLayout();
        public void SetIsViewLoaded(bool isViewLoaded);
    }
}
