/*
 * Per-instance contract of a shared asset view: readiness and refresh of the asset set, an asset
 * count with renditions by index, a list of directory strings, folder listener attach and detach,
 * layout choice, a view-loaded flag, and sort and layout-style properties. Layout is set and read
 * through a pair of methods, while sort and style use read-write properties.
 */
#pragma warning disable 0649

using ABI.Microsoft.UI.Xaml;
using ABI.Microsoft.UI.Xaml.Data;
using ABI.Microsoft.UI.Xaml.Interop;
using ABI.Microsoft.UI.Xaml.Media;
using WinRT;
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.InteropServices;
using global::Microsoft.UI.Xaml;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Microsoft.UI.Xaml.Data;
using global::Microsoft.UI.Xaml.Interop;
using global::Microsoft.UI.Xaml.Media;
using global::Windows.Foundation;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.GuidAttribute("86A05624-07E0-3F67-A686-011F24C6C4DB")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtuals))]
    internal interface __ISharedViewBridgePublicNonVirtuals
    {
        bool AssetsReady();
        void RefreshAssets();
        int NumberOfAssets();
        global::System.Collections.Generic.IList<string> BCCloudDocDirectories();
        /// <summary>
        /// Returns an IAsyncOperation that completes with a WriteableBitmap, and C# can await it
        /// directly. The int index is signed, and the signature enforces no range on it.
        /// </summary>
        global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> RenditionForAssetAtIndex(int index);
        void SetSharedFolderAsCurrentFolder();
        void AttachAssetFolderEventListeners();
        void DetachAssetFolderEventListeners();
        void SetOrganizerViewLayout(global::gemini_uwp_bridge.DocumentViewPresenter layout);
        global::gemini_uwp_bridge.DocumentViewPresenter OrganizerViewLayout();
        void SetIsViewLoaded(bool isViewLoaded);
        global::gemini_uwp_bridge.athena_model.SortOrder SortField { get; set; }
        global::gemini_uwp_bridge.athena_model.SortDirection SortDirection { get; set; }
        global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle LayoutStyle { get; set; }
        /// <summary>
        /// Get-only, so refresh state can be polled but not set through this interface.
        /// </summary>
        bool IsRefreshingAssets { get; }
    }
}
