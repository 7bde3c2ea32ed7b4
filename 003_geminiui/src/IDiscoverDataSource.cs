/*
 * Serves discover assets in pages: access by index up to AssetCount, asynchronous bitmap downloads
 * by index, and an asynchronous fetch of the next page that returns a bool.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Storage.Streams;

#nullable enable

namespace gemini_ui
{
    public interface IDiscoverDataSource
    {
        public DiscoverAssetData AssetAtIndex(uint index);

        public uint AssetCount();

        public uint PageSize();

        public IAsyncOperation<WriteableBitmap> DownloadImageForAsset(uint assetIndex);

        public IAsyncOperation<bool> FetchNextPageContents();
    }
}
