/*
 * Keeps an observable list of discover assets that a XAML list control fills page by page through
 * incremental loading. Each load asks the data source for its next page, wraps every newly counted
 * asset, starts its cover download and appends it. Only one load may run at a time; the busy flag
 * is cleared in a finally block whether the load returns or fails. Cover downloads run without
 * being awaited. A failed download shows an error image and can be retried when the network
 * returns. A load that adds nothing ends incremental loading.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Networking.Connectivity;
using Windows.UI;
using WinRT;

namespace gemini_ui
{
    // A Collection designed to be used as the ItemSource for the Discover Content control
    // Leverages ISupportIncrementalLoading and makes
    // asynchronous requests to the Discover Datasource for assets
    internal class DiscoverItemsViewModel : ObservableCollection<DiscoverAsset>, ISupportIncrementalLoading
    {
        private readonly IDiscoverDataSource _discoverDataSource;
        private bool _busy;
        /// <summary>
        /// Starts true and is cleared for good once a load adds no items, which turns HasMoreItems
        /// false.
        /// </summary>
        private bool _hasMoreData;

        public event DiscoverAssetViewDataAvailableHandler DiscoverAssetViewDataAvailableEvent;

        public DiscoverItemsViewModel(IDiscoverDataSource dataSource)
        {
            _discoverDataSource = dataSource;
            _busy = false;
            _hasMoreData = true;
        }

        /// <summary>
        /// Retries the cover of every asset whose earlier download did not finish, including those
        /// now showing the connection error image.
        /// </summary>
        public void NotifyNetworkAvailable()
        {
            foreach (var asset in Items)
            {
                if (!asset.IsCoverDownloaded)
                {
                    RequestThumbnail(asset.Index, asset);
                }
            }
        }

        public bool HasMoreItems => _hasMoreData;

        /// <summary>
        /// The requested count is not used; the page size comes from the data source. A second call
        /// while a load is running throws rather than queueing.
        /// </summary>
        public IAsyncOperation<LoadMoreItemsResult> LoadMoreItemsAsync(uint count)
        {
            if (_busy)
            {
                throw new InvalidOperationException("Only one operation in flight at a time");
            }

            _busy = true;

            return AsyncInfo.Run(async (ct) => await LoadMoreItemsAsync(ct, count));
        }

        private async Task<LoadMoreItemsResult> LoadMoreItemsAsync(CancellationToken ct, uint count)
        {
            ct.ThrowIfCancellationRequested();

            // Taken before the fetch so that indices from here up to the new count are exactly the
            // assets the fetch added.
            var oldCount = _discoverDataSource.AssetCount();
            try
            {
                if (await _discoverDataSource.FetchNextPageContents())
                {
                    DiscoverAssetViewDataAvailableEvent?.Invoke();
                    var newCount = _discoverDataSource.AssetCount();

                    if (oldCount != newCount)
                    {
                        // For example, an old count of 20 and a new count of 35 wrap indices 20 to
                        // 34, adding 15 items.
                        for (uint i = oldCount; i < newCount; i++)
                        {
                            var tempAsset = new DiscoverAsset(_discoverDataSource.AssetAtIndex(i));

                            if (tempAsset.MultipleOwners)
                            {
                                tempAsset.OwnerName = LocalizationUtils.GetLocalizedString("GEMUI_DISCOVER_PROJECT_MULTIPLE_OWNERS");
                            }

                            RequestThumbnail(i, tempAsset);

                            Add(tempAsset);
                        }
                    }
                }

                // Taken as the collection's size minus the source's earlier count, so it equals
                // the items added only while the collection mirrors the source one to one.
                var result = new LoadMoreItemsResult { Count = (uint)Count - oldCount };

                if (result.Count == 0)
                {
                    _hasMoreData = false;
                }

                return result;
            }
            catch (Exception e)
            {
                // The error is logged and swallowed here, so the caller only sees the generic
                // exception thrown after the finally block.
                LogUtil.Debug(e.Message);
            }
            finally
            {
                _busy = false;
            }

            throw new Exception("LoadMoreItemsAsync failed");
        }

        /// <summary>
        /// The method is async void, so callers never wait for it. The asset's flags report
        /// progress, and on failure IsCoverDownloaded stays false.
        /// </summary>
        private async void RequestThumbnail(uint assetIndex, DiscoverAsset asset)
        {
            asset.IsDownloadInProgress = true;
            try
            {
                var tempRef = asset;
                var newBrush = new ImageBrush();
                newBrush.ImageSource = await _discoverDataSource.DownloadImageForAsset(assetIndex);
                tempRef.CoverImage = newBrush;
                asset.IsDownloadInProgress = false;
                asset.IsCoverDownloaded = true;
            }
            catch
            {
                asset.CoverImage = new ImageBrush { ImageSource = new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri("ms-appx:///gemini_ui/Assets/discover/Connection_error.png")), Stretch = Stretch.None };
                asset.IsDownloadInProgress = false;
            }
        }
    }
}
