/*
 * Internal WinRT interface behind a view of archived assets. Sort field, direction and layout
 * style are settable properties, while refreshing, readiness, the asset count and per-index
 * renditions are method calls. Each rendition comes back as IAsyncOperation<WriteableBitmap> for
 * an int index, so callers await every bitmap. AttachAssetFolderEventListeners and
 * DetachAssetFolderEventListeners form a pair of calls.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Foundation;

namespace gemini_uwp_bridge
{
    /// <summary>__IArchivedViewBridgePublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("61C5D6CF-EF01-3488-9FEF-F9C30A9BC7F8")]
    internal interface __IArchivedViewBridgePublicNonVirtuals
    {
        // gemini_uwp_bridge.athena_model.SortOrder SortField { get; set; }
        global::gemini_uwp_bridge.athena_model.SortOrder SortField
        {
            // The sort field and sort direction are separate properties, so each can be changed
            // without touching the other.
            get;
            set;
        }
        // gemini_uwp_bridge.athena_model.SortDirection SortDirection { get; set; }
        global::gemini_uwp_bridge.athena_model.SortDirection SortDirection
        {
            get;
            set;
        }
        // gemini_uwp_bridge.athena_model.OrganizerLayoutStyle LayoutStyle { get; set; }
        global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle LayoutStyle
        {
            get;
            set;
        }
        // System.Boolean IsRefreshingAssets { get; }
        bool IsRefreshingAssets
        {
            // This flag is read-only and has no change event here, and RefreshAssets returns void.
            // Callers therefore read this flag to learn whether a refresh is still running.
            get;
        }
        // System.Boolean AssetsReady()
        bool AssetsReady();
        // void RefreshAssets()
        void RefreshAssets();
        // System.Int32 NumberOfAssets()
        int NumberOfAssets();
        // IList<String> BCCloudDocDirectories()
        IList<string> BCCloudDocDirectories();
        // Windows.Foundation.IAsyncOperation<Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> RenditionForAssetAtIndex(System.Int32 index)
        IAsyncOperation<WriteableBitmap> RenditionForAssetAtIndex(int index);
        // void SetArchivedFolderAsCurrentFolder()
        void SetArchivedFolderAsCurrentFolder();
        // void AttachAssetFolderEventListeners()
        void AttachAssetFolderEventListeners();
        // void DetachAssetFolderEventListeners()
        void DetachAssetFolderEventListeners();
        // void SetOrganizerViewLayout(gemini_uwp_bridge.DocumentViewPresenter layout)
        void SetOrganizerViewLayout(DocumentViewPresenter layout);
        // gemini_uwp_bridge.DocumentViewPresenter OrganizerViewLayout()
        DocumentViewPresenter OrganizerViewLayout();
        // void SetIsViewLoaded(System.Boolean isViewLoaded)
        void SetIsViewLoaded(bool isViewLoaded);
    }
}
