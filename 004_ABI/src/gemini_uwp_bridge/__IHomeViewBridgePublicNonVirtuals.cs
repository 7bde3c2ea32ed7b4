/*
 * Answers the home screen's questions through a Windows Runtime interface. It reports network
 * state and asset and brush readiness, and returns per-index asset renditions, offline-menu
 * decisions and sync status. It also takes view-loaded and new-asset state and hands out a new
 * space ID.
 */
namespace gemini_uwp_bridge
{
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Controls;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Input;
    using global::Microsoft.UI.Xaml.Media;
    using global::Microsoft.UI.Xaml.Media.Animation;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Net.Http;
    using global::System.Threading.Tasks;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::WinRT;
    using global::Windows.UI.Xaml.Interop;

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("388F21AB-9B10-357D-A42F-43C3BDC0F62C")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtuals))]
    internal interface __IHomeViewBridgePublicNonVirtuals
    {
        global::gemini_uwp_bridge.NetworkState GetNetworkState();
        bool AssetsReady();
        bool AssetsAndBrushesReady();
        /// <summary>
        /// Returns IAsyncOperation&lt;WriteableBitmap&gt;, which C# awaits directly, as in var bmp
        /// = await RenditionForAssetAtIndex(0). A WriteableBitmap is a XAML object with UI-thread
        /// affinity.
        /// </summary>
        Windows.Foundation.IAsyncOperation<Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> RenditionForAssetAtIndex(int index);
        void SetRecentsFolderAsCurrentFolder();
        /// <summary>
        /// Like RenditionForAssetAtIndex, these two queries take an int asset index.
        /// </summary>
        bool ShouldShowOfflineMenuPopup(int index);
        global::gemini_uwp_bridge.DocumentSyncStatus SyncStatusForAssetAtIndex(int index);
        void SetIsViewLoaded(bool isViewLoaded);
        void SetNewAsset(string assetId);
        string GetNewSpaceId();
    }
}
