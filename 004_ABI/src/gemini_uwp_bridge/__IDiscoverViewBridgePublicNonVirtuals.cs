/*
 * Pages through asset data. AssetCount and PageSize return uint. FetchNextPageContents returns an
 * IAsyncOperation<bool> that callers can await. DownloadImageForAsset returns an awaitable
 * operation yielding a WriteableBitmap for a uint asset index.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("407AFFB4-B144-377A-96BA-DD409A4648C0")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDiscoverViewBridgePublicNonVirtuals))]
    interface __IDiscoverViewBridgePublicNonVirtuals
    {
        uint AssetCount();
        uint PageSize();
        global::Windows.Foundation.IAsyncOperation<bool> FetchNextPageContents();
        global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> DownloadImageForAsset(uint assetIndex);
    }
}
