/*
 * Brings an image from a completed file operation into the canvas as a new layer, doing the work
 * on the dispatcher queue. ReceivingDownloadUriOperation is the completion callback. It rejects
 * images whose width or height exceeds the app maximum by showing a toast. PNG, JPEG and TIF files
 * are copied unchanged into the temp directory under a fresh GUID name, and any other format is
 * converted to PNG through CreateTempStorageFileAsync, which decodes with ReadBitmap and encodes
 * with CreatePNG. The resulting file is kept in the shared _temporaryFile field, and its path and
 * pixel size are passed to AddImageLayer.
 */
using gemini_ui;
using gemini_uwp_bridge;

using Microsoft.Graphics.Canvas.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.Win32;

using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Web;

using Windows.ApplicationModel;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Graphics.Imaging;
using Windows.Media.Capture;
using Windows.Networking.Sockets;
using Windows.Security.Authentication.Web;
using Windows.Storage;
using Windows.Storage.FileProperties;
using Windows.Storage.Pickers;
using Windows.Storage.Streams;
using Windows.UI.Xaml.Media.Imaging;

using WinUI = Microsoft.UI;

namespace GeminiAppUICommon
{
    public sealed partial class ToolBarContainer : Canvas
    {
        async void ReceivingDownloadUriOperation(IAsyncOperation<StorageFile> asyncOperation, AsyncStatus asyncStatus)
        {
            // The body is built as a delegate so it can be enqueued through DispatcherQueueObject
            // below, rather than running inline in the completion callback.
            Windows.System.DispatcherQueueHandler dispatchedHandler = async () =>
            {
                // Any other status, such as Canceled or Error, leaves the handler doing nothing;
                // GetResults is only read after a Completed status.
                if (asyncStatus == AsyncStatus.Completed)
                {
                    StorageFile? file = asyncOperation.GetResults();

                    if (file != null)
                    {
                        var imageProperties = await file.Properties.GetImagePropertiesAsync();

                        uint maximumImageSize = AppDataConstantsBridge.maximumImageSize();

                        // A side is rejected only when it is strictly greater than the limit; with
                        // a limit of 8000, a 9000×100 image gets the toast and an 8000×8000 image
                        // is accepted.
                        if (imageProperties.Width > maximumImageSize || imageProperties.Height > maximumImageSize)
                        {
                            var toast = new ToastItem();
                            toast.ToastText = "GEM_DOWNLOAD_FILE_TOO_BIG_ERROR";

                            gemini_ui.ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
                        }
                        else
                        {
                            var tempPath = UWPFileUtilitiesBridge.GeminiTempDirectory();
                            var folder = await StorageFolder.GetFolderFromPathAsync(tempPath);

                            Guid g = Guid.NewGuid();
                            // FileType keeps its leading dot and original case, so a photo.JPG
                            // source becomes "<guid>.JPG".
                            string name = g.ToString() + file.FileType;

                            // The comparison ignores case, so ".JPG" or ".Png" also take the
                            // plain-copy path; ".tiff" does not match and is converted to PNG
                            // instead.
                            if (file.FileType.Equals(".png", StringComparison.OrdinalIgnoreCase) ||
                                file.FileType.Equals(".jpeg", StringComparison.OrdinalIgnoreCase) ||
                                file.FileType.Equals(".jpg", StringComparison.OrdinalIgnoreCase) ||
                                file.FileType.Equals(".tif", StringComparison.OrdinalIgnoreCase))
                            {
                                try
                                {
                                    var copiedFile = await file.CopyAsync(folder, name, NameCollisionOption.ReplaceExisting);
                                    this._temporaryFile = copiedFile;
                                }
                                catch (Exception e)
                                {
                                    LogUtil.Debug(e.Message);
                                }
                            }
                            else
                            {
                                // The converted file is named after the source's display name plus
                                // ".png", not the GUID, and replaces any existing file of that
                                // name.
                                this._temporaryFile = await this.CreateTempStorageFileAsync(imageProperties, file);
                            }

                            if (this._temporaryFile != null)
                            {
                                ShowImageLoadingProgressSpinnerDialog();

                                var addImageImageProperties = await this._temporaryFile.Properties.GetImagePropertiesAsync();
                                // The size passed here is re-read from the temp file, because a
                                // converted file is a new PNG rather than the source.
                                this.AddImageLayer(this._temporaryFile.Path, addImageImageProperties.Width, addImageImageProperties.Height, !FeatureAvailabilityBridge.ColorPaletteGeneration());
                            }

                            imageProperties = null;
                        }
                    }
                }
            };

            var dispatcherQueueObject = new DispatcherQueueObject();
            // The enqueued lambda calls the handler and returns true at once; the handler returns
            // at its first await, so this await does not wait for the layer to be added.
            await dispatcherQueueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
            {
                dispatchedHandler();
                return true;
            });
        }

        static async Task CreatePNG(StorageFile file, SoftwareBitmap softwareBitmap)
        {
            // The stream is opened read/write, and FlushAsync must finish before the using block
            // disposes it, or the PNG data is not written.
            using (IRandomAccessStream stream = await file.OpenAsync(FileAccessMode.ReadWrite))
            {
                BitmapEncoder encoder = await BitmapEncoder.CreateAsync(BitmapEncoder.PngEncoderId, stream);
                encoder.SetSoftwareBitmap(softwareBitmap);

                await encoder.FlushAsync();
            }
        }

        /// <summary>
        /// If decoding, locating the folder or creating the file throws, the method returns null.
        /// If only the PNG encode throws, the already created file is still returned.
        /// </summary>
        async Task<StorageFile> CreateTempStorageFileAsync(ImageProperties imageProperties, StorageFile imageFile)
        {
            StorageFile? returnFile = null;

            try
            {
                var softwareBitmap = await ReadBitmap(imageFile);
                var tempPath = UWPFileUtilitiesBridge.GeminiTempDirectory();

                StorageFile file = await (await StorageFolder.GetFolderFromPathAsync(tempPath)).CreateFileAsync(imageFile.DisplayName + ".png", CreationCollisionOption.ReplaceExisting);

                returnFile = file; // assume proper read until otherwise shown

                await CreatePNG(file, softwareBitmap);
            }
            catch (Exception e)
            {
                LogUtil.Debug(e.Message);
            }

            return returnFile;
        }

        /// <summary>
        /// The source is opened read-only, and the stream is closed when the method returns.
        /// </summary>
        static async Task<SoftwareBitmap> ReadBitmap(StorageFile file)
        {
            using (IRandomAccessStream stream = await file.OpenAsync(FileAccessMode.Read))
            {
                // Create the decoder from the stream
                BitmapDecoder decoder = await BitmapDecoder.CreateAsync(stream);

                // Get the SoftwareBitmap representation of the file in BGRA8 format
                SoftwareBitmap softwareBitmap = await decoder.GetSoftwareBitmapAsync(BitmapPixelFormat.Bgra8, BitmapAlphaMode.Premultiplied);

                return softwareBitmap;
            }
        }
    }
}
