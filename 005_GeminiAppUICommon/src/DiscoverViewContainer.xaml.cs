using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using Windows.Foundation;

namespace GeminiAppUICommon
{
    /// <summary>
    ///     Provides information about what assets to show in the Discover panel.
    ///     This class is designed to insulate UI from UWP implementation details.
    /// </summary>
    internal class DiscoverDataSource : gemini_ui.IDiscoverDataSource
    {
        private readonly DiscoverViewBridge _discoverViewBridge;

        public DiscoverDataSource(DiscoverViewBridge discoverViewBridge)
        {
            _discoverViewBridge = discoverViewBridge;
        }

        /// <summary>
        /// Calls pass straight to the bridge; indexes and counts follow the bridge's own paging.
        /// </summary>
        public DiscoverAssetData AssetAtIndex(UInt32 index)
        {
            return _discoverViewBridge.AssetAtIndex(index);
        }

        public UInt32 AssetCount()
        {
            return _discoverViewBridge.AssetCount();
        }

        /// <summary>
        /// Completes with the bridge's result once the next page is loaded, so callers can await it
        /// before reading the new count.
        /// </summary>
        public IAsyncOperation<bool> FetchNextPageContents()
        {
            return _discoverViewBridge.FetchNextPageContents();
        }

        public UInt32 PageSize()
        {
            return _discoverViewBridge.PageSize();
        }

        public IAsyncOperation<Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> DownloadImageForAsset(uint assetIndex)
        {
            return _discoverViewBridge.DownloadImageForAsset(assetIndex);
        }
    }

    /// <summary>
    ///      This control is a container for the Discover Panel, which allows users to select a pre-made asset
    /// </summary>
    public sealed partial class DiscoverViewContainer : UserControl
    {
        DiscoverDataSource _discoverDataSource;

        public DiscoverViewContainer()
        {
            // Build the XAML tree first so the named host element exists before content is placed
            // in it.
            this.InitializeComponent();

            var discoverViewBridge = new gemini_uwp_bridge.DiscoverViewBridge(279);
            // The panel reads assets only through this data source, so the bridge type stays out
            // of the shared UI control.
            _discoverDataSource = new DiscoverDataSource(discoverViewBridge);

            var innerDiscoverControl = new gemini_ui.DiscoverControl(_discoverDataSource);
            // The inner control fills the host, which supplies the themed background.
            _discoverViewHost.Content = innerDiscoverControl;
        }
    }
}
