/*
 * Supplies layer and frame thumbnails as WriteableBitmaps through completion callbacks and caches
 * them by layer identifier. Adjustment layers whose mode has an icon get a scaled app icon instead
 * of a rendered image. For other layers, requests for an identifier that arrive while a render for
 * it is running are queued, and they are answered together when the render yields a bitmap. One
 * static lock guards every shared collection. Identifiers scheduled for cleaning are purged from
 * the cache, along with their ancestors and raster masks, at the start of the next fetch.
 */
using System;
using System.CodeDom;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Timers;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Foundation;
using Windows.Graphics.Imaging;
using Windows.Storage;
using Windows.Storage.Streams;
using static gemini_ui.AppIconResources;

namespace GeminiAppUICommon
{
    public class LayersThumbnailCacheManager
    {
        /// <summary>
        /// Static, so every instance of the manager serializes on the same lock object.
        /// </summary>
        private static object _syncronizer = new object();

        BridgeContainer _bridgeContainer;
        private readonly Dictionary<string, WriteableBitmap> _cache;
        /// <summary>
        /// A key here marks a render as running for that identifier; its list holds every callback
        /// waiting on that render.
        /// </summary>
        private readonly Dictionary<string, List<Action<WriteableBitmap>>> _pendingThumbnailRequests;
        /// <summary>
        /// Cleaning is deferred; CleanCacheForPendingIDs drains this set on the next FetchThumbnail
        /// call.
        /// </summary>
        private readonly HashSet<string> _layerIdentifiersToClean;

        public LayersThumbnailCacheManager(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;

            _cache = new Dictionary<string, WriteableBitmap>();
            _pendingThumbnailRequests = new Dictionary<string, List<Action<WriteableBitmap>>>();
            _layerIdentifiersToClean = new HashSet<string>();
        }

        /// <summary>
        /// The method is async void, so callers cannot await it and get results only through
        /// completionAction. If the render throws or yields no bitmap, the queued callbacks are
        /// never invoked.
        /// </summary>
        public async void FetchThumbnail(string layerIdentifier, System.Action<WriteableBitmap> completionAction, bool isOnMotionTimeline)
        {
            var thumbnailSize = isOnMotionTimeline ? AppResources.FrameThumbnailSize() : AppResources.LayerThumbnailSize();

            var adjustmentMode = _bridgeContainer.LayersBridge(bridge => bridge.AdjustmentModeForLayer(bridge.FindLayer(layerIdentifier)));
            // Only levelEffect, hueSaturation and colorSpaceConversion map to icons. Any other
            // non-none mode falls through to a normal render. Icon results are never cached and
            // are converted again on each call.
            if(adjustmentMode != LayerAdjustmentMode.none)
            {
                BitmapImage? bitmapImage = null;

                switch(adjustmentMode)
                {
                    case LayerAdjustmentMode.levelEffect:
                        bitmapImage = AppIconResources.GetIcon(AppIconResources.APPICONS.TIMELINE_LAYERS_ADJUSTMENT_LEVELS_ICON);
                        break;
                    case LayerAdjustmentMode.hueSaturation:
                        bitmapImage = AppIconResources.GetIcon(AppIconResources.APPICONS.TIMELINE_LAYERS_ADJUSTMENT_FILTER_ICON);
                        break;
                    case LayerAdjustmentMode.colorSpaceConversion:
                        bitmapImage = AppIconResources.GetIcon(APPICONS.TIMELINE_LAYERS_ADJUSTMENT_COLOR_SPACE_CONVERSION_ICON);
                        break;
                    default:
                        break;
                }

                if(bitmapImage != null)
                {
                    // The conversion returns null on failure, and that null is passed to the
                    // callback unchanged.
                    var transformed = await ConvertBitmapImageToWriteableImage(bitmapImage, (uint)thumbnailSize.Width, (uint)thumbnailSize.Height);
                    completionAction(transformed);
                    return;
                }
            }

            lock (_syncronizer)
            {
                // The purge runs before the cache lookup so that an entry scheduled for cleaning
                // is not returned.
                CleanCacheForPendingIDs();

                // Motion timeline requests skip the cache read but still write their result into
                // _cache under the same identifier.
                if (_cache.ContainsKey(layerIdentifier) && !isOnMotionTimeline)
                {
                    completionAction(_cache[layerIdentifier]);
                    return;
                }

                // Only the first request for an identifier goes on to render; later requests just
                // join its callback list.
                if (_pendingThumbnailRequests.ContainsKey(layerIdentifier))
                {
                    _pendingThumbnailRequests[layerIdentifier].Add(completionAction);
                    return;
                }
                _pendingThumbnailRequests[layerIdentifier] = new List<Action<WriteableBitmap>>();
                _pendingThumbnailRequests[layerIdentifier].Add(completionAction);
            }

            try
            {
                PlatformImageBridge image;
                if(isOnMotionTimeline)
                {
                    image = await _bridgeContainer.MotionBridge((MotionBridge bridge) => {
                        // The identifier is first turned into a frame index, and that frame is
                        // then rendered at thumbnail size.
                        var frameIdentifier = bridge.IndexForFrameIdentifier(layerIdentifier);                       
                        return bridge.GoToFrameForRendition(layerIdentifier, frameIdentifier, thumbnailSize, false);
                    });
                }
                else
                {
                    image = await _bridgeContainer.LayersBridge(bridge => bridge.Thumbnail(layerIdentifier, thumbnailSize));
                }
                
                var writeableBitmap = image.GetWriteableBitmap();
                if(writeableBitmap != null)
                {
                    lock(_syncronizer)
                    {                        
                        // Handlers run while the lock is held; C# locks are reentrant, so a
                        // handler on this thread may call back into the manager.
                        _cache[layerIdentifier] = writeableBitmap;
                        
                        if (_pendingThumbnailRequests.ContainsKey(layerIdentifier))
                        {
                            foreach (var handler in _pendingThumbnailRequests[layerIdentifier])
                            {
                                handler(writeableBitmap);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                lock (_syncronizer)
                {                   
                    // This runs in finally so that a failed render still clears the pending entry,
                    // and a later request starts a fresh render instead of queueing forever.
                    _pendingThumbnailRequests.Remove(layerIdentifier);
                }
            }
        }

        public void ScheduleCacheCleanForIdentifier(string layerIdentifier)
        {
            lock (_syncronizer)
            {
                _layerIdentifiersToClean.Add(layerIdentifier);
            }
        }

        async Task<WriteableBitmap> ConvertBitmapImageToWriteableImage(BitmapImage image, uint width, uint height)
        {
            var imagePath = image.UriSource.OriginalString;
            StorageFile thumbnailFile = null;
            // Tries scale qualifiers from 400 down to 100, inserting each before the last four
            // characters of the path. For example, "icon.png" becomes "icon.scale-400.png" first.
            // The first file found wins; only FileNotFoundException is swallowed.
            for (int i = 4; i > 0; --i)
            {
                try
                {
                    Uri uriFileName = new Uri(imagePath.Insert(imagePath.Length - 4, $".scale-{i}00"));
                    thumbnailFile = await StorageFile.GetFileFromApplicationUriAsync(uriFileName);
                    break;
                }
                catch (System.IO.FileNotFoundException) { }
            }
            if (thumbnailFile == null)
            {
                return null;
            }

            try
            {
                // The icon is transcoded through an in-memory stream and scaled to the requested
                // size with Fant interpolation. Any failure returns null.
                using (IRandomAccessStream fileStream = await RandomAccessStreamReference.CreateFromFile(thumbnailFile).OpenReadAsync())
                {
                    var randomAccessStream = new InMemoryRandomAccessStream();
                    var decoder = await BitmapDecoder.CreateAsync(fileStream);
                    var encoder = await BitmapEncoder.CreateForTranscodingAsync(randomAccessStream, decoder);

                    encoder.BitmapTransform.ScaledWidth = width;
                    encoder.BitmapTransform.ScaledHeight = height;
                    encoder.BitmapTransform.InterpolationMode = BitmapInterpolationMode.Fant;

                    await encoder.FlushAsync();
                    // The stream must be rewound, or SetSourceAsync would start reading at the end
                    // of the encoded data.
                    randomAccessStream.Seek(0);

                    var result = new WriteableBitmap((int)encoder.BitmapTransform.ScaledWidth, (int)encoder.BitmapTransform.ScaledHeight);
                    await result.SetSourceAsync(randomAccessStream);

                    return result;
                }
            }
            catch(Exception)
            {
                return null;
            }
        }

        void CleanCacheForPendingIDs()
        {
            // This is already inside FetchThumbnail's lock; re-entry succeeds because the same
            // thread owns it.
            lock (_syncronizer)
            {
                _bridgeContainer.LayersBridge(delegate(LayersBridge bridge) {
                    foreach (var layerIdentifier in _layerIdentifiersToClean)
                    {
                        var layer = bridge.FindLayer(layerIdentifier);
                        // Walks up through ParentLayer, removing each layer's own entry and the
                        // entry for its frame's raster mask. Identifiers that FindLayer does not
                        // resolve remove nothing.
                        while(layer != null)
                        {
                            {
                                var guid = layer.Guid;
                                if (_cache.ContainsKey(guid))
                                {
                                    _cache.Remove(guid);
                                }
                            }

                            {
                                var rasterMaskLayer = MotionBridge.FrameForLayer(layer).RasterMask;
                                if (rasterMaskLayer != null && _cache.ContainsKey(rasterMaskLayer.Guid) == true)
                                {
                                    _cache.Remove(rasterMaskLayer.Guid);
                                }
                            }

                            layer = layer.ParentLayer;
                        }
                    }
                });
                
                // The set is cleared after the pass, so each scheduled identifier is processed
                // once, whether it was found or not.
                _layerIdentifiersToClean.Clear();
            }
        }
    }
}
