/*
 * Imports a dropped image file as a new image layer and keeps the zoom controls in step with the
 * view's zoom. When drops are enabled, the first dropped storage item is size-checked against the
 * bridge maximum. An image that is too big raises a toast. Otherwise it is copied into the temp
 * directory: PNG and JPEG files are copied as they are, and other formats are decoded and
 * re-encoded as PNG. The copy's dimensions and the file go to the layers bridge, with a spinner
 * shown around the work and hidden once the bridge's finished event fires. The zoom update runs on
 * the dispatcher queue and rewrites the number box and buttons while _viewNotifyDisabled is set.
 */
namespace GeminiAppUICommon
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Timers;
    using Windows.ApplicationModel.DataTransfer;
    using Windows.Foundation;
    using Windows.Graphics.Imaging;
    using Windows.Storage;
    using Windows.Storage.FileProperties;
    using Windows.Storage.Streams;
    using Windows.System;
    using Windows.UI.Core;
    using gemini_uwp_bridge;
    using Microsoft.UI.Dispatching;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Input;
    using Microsoft.UI.Xaml.Media;
    using CommunityToolkit.WinUI.UI.Controls;
    using gemini_ui;

    public sealed partial class EditorPage : Page, gemini_ui.IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate
    {
        #region UI element events

        /// <summary>
        /// Because this handler is async void, the drag event returns to its caller at the first
        /// await, and the rest of the import runs as continuations.
        /// </summary>
        private async void UserControl_Drop(object sender, DragEventArgs e)
        {
            // With drops disabled the event is ignored entirely, with no feedback to the user.
            if (_isDropEnabled)
            {
                if (e.DataView.Contains(StandardDataFormats.StorageItems))
                {
                    var items = await e.DataView.GetStorageItemsAsync();
                    // Only the first dropped item is imported, however many were dropped.
                    if (items.Any())
                    {
                        // A dropped folder is not a StorageFile, so the cast yields null and the
                        // drop ends silently.
                        StorageFile imageFile = items[0] as StorageFile;
                        if (imageFile == null)
                        {
                            return;
                        }

                        // The limit is checked on the original file's metadata before any copy is
                        // made.
                        ImageProperties imgProps = await imageFile.Properties.GetImagePropertiesAsync();
                        uint maximumSize = AppDataConstantsBridge.maximumImageSize();
                        // Either side alone can reject the image: with a maximum of 4096, a 5000 x
                        // 300 image fails on width.
                        if (imgProps.Width > maximumSize || imgProps.Height > maximumSize)
                        {
                            // No copy or layer is made in this branch; only the toast, carrying a
                            // fixed identifier string, is sent through ViewNotifications.
                            ToastItem toast = new ToastItem();
                            toast.ToastText = "GEM_DOWNLOAD_FILE_TOO_BIG_ERROR";
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
                        }
                        else
                        {
                            StorageFile temporaryFile = null;
                            // The temp folder is resolved from the path the bridge reports, so
                            // both branches below write into the same place.
                            StorageFolder tempDir = await StorageFolder.GetFolderFromPathAsync(UWPFileUtilitiesBridge.GeminiTempDirectory());

                            // copy for modification
                            string randomFilename = Guid.NewGuid().ToString() + imageFile.FileType;
                            // The comparison ignores case, so ".JPG" takes the plain copy path,
                            // while any other extension, such as ".bmp" or ".gif", goes through
                            // PNG conversion.
                            if (imageFile.FileType.Equals(".png", StringComparison.OrdinalIgnoreCase) ||
                                imageFile.FileType.Equals(".jpeg", StringComparison.OrdinalIgnoreCase) ||
                                imageFile.FileType.Equals(".jpg", StringComparison.OrdinalIgnoreCase))
                            {
                                // just copy it since we can load it natively into the image layer.
                                try
                                {
                                    // The GUID-based name lets repeated drops of the same file
                                    // coexist, and the overwrite flag replaces any file already at
                                    // that name.
                                    string copyFilename = tempDir.Path + "\\" + randomFilename;
                                    File.Copy(imageFile.Path, copyFilename, true);

                                    // Only supported images, grab it
                                    temporaryFile = await tempDir.GetFileAsync(randomFilename);
                                }
                                catch (Exception ex)
                                {
                                    // After a failed copy, temporaryFile is still null, so the
                                    // drop ends with no spinner and no layer.
                                    LogUtil.Debug(ex.Message);
                                }
                            }
                            else
                            {
                                // Have to convert into a PNG to use it.
                                try
                                {
                                    // The converted file is named from the display name rather
                                    // than a GUID, so two drops with the same display name reuse
                                    // one temp PNG through ReplaceExisting.
                                    SoftwareBitmap softwareBitmap;
                                    using (var sFile = await imageFile.OpenAsync(Windows.Storage.FileAccessMode.Read))
                                    {
                                        var decoder = await BitmapDecoder.CreateAsync(sFile);

                                        // Store the decoded image bitmap in a software bitmap
                                        softwareBitmap = await decoder.GetSoftwareBitmapAsync();
                                    }

                                    // Make a file to store the encoded bytes
                                    temporaryFile = await tempDir.CreateFileAsync(imageFile.DisplayName + ".png", Windows.Storage.CreationCollisionOption.ReplaceExisting);

                                    // Open a file stream for writing.
                                    using (var fileStream = await temporaryFile.OpenAsync(Windows.Storage.FileAccessMode.ReadWrite))
                                    {
                                        // Create an encoder with the desired format.
                                        BitmapEncoder enc = await BitmapEncoder.CreateAsync(BitmapEncoder.PngEncoderId, fileStream);

                                        // Set the software bitmap.
                                        enc.SetSoftwareBitmap(softwareBitmap);

                                        // Flushing writes the encoded PNG data to the stream
                                        // before the using block disposes it.
                                        await enc.FlushAsync();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Decode or encode failures are only logged; the user gets no
                                    // toast here.
                                    LogUtil.Debug(ex.Message);
                                }
                            }

                            if (temporaryFile != null)
                            {
                                // From here on, every exit must hide the spinner: the catch below
                                // does so directly, and the finished handler does so after the
                                // layer call.
                                ShowImageLoadingProgressSpinnerDialog();

                                // Dimensions come from the temp copy. For a converted file this is
                                // the PNG that was just written. If they cannot be read, the
                                // spinner is hidden and the drop ends without a layer.
                                ImageProperties imageProperties;
                                try
                                {
                                    // Reading the copy rather than the source gives the PNG's own
                                    // size in the conversion branch.
                                    imageProperties = await temporaryFile.Properties.GetImagePropertiesAsync();
                                }
                                catch (Exception ex)
                                {
                                    LogUtil.Debug(ex.Message);
                                    HideImageLoadingProgressSpinnerDialog();
                                    return;
                                }

                                // the image layer obviously supports more than 1 image but for this experience image loading (for now) is limited to 1 image per layer
                                // the whole point of this is to expedite importing images into an existing drawing to then either be shared or personalized
                                FinishedEventHandler addImageLayerFinishedEventHandler = null;
                                // A fresh bridge is made for each drop, so its FinishedEvent
                                // belongs to this one import.
                                AsyncProgressBridge asyncProgressBridge = new AsyncProgressBridge(useProgressAsyncOperation: false);
                                // The handler keeps only a weak reference to the page, so it does
                                // not hold the page alive; if the page has been collected, the
                                // spinner is simply not touched.
                                WeakReference<EditorPage> weakContainer = new WeakReference<EditorPage>(this);
                                // The handler variable is declared as null first so the lambda can
                                // refer to itself when unsubscribing below.
                                addImageLayerFinishedEventHandler = (bridge, result) =>
                                {
                                    LogUtil.Debug("imageLoaded => " + result.ToString());
                                    DispatcherQueueObject disp = new DispatcherQueueObject();
                                    // The hide is queued at high priority and the returned task is
                                    // not awaited, so the handler goes straight on to unsubscribe.
                                    Task task = disp.EnqueueInDispatcherQueue(DispatcherQueuePriority.High, async () =>
                                    {
                                        try
                                        {
                                            if (weakContainer.TryGetTarget(out EditorPage? target))
                                            {
                                                target.HideImageLoadingProgressSpinnerDialog();
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            LogUtil.Debug(ex.Message);
                                        }
                                    });
                                    // Removing itself makes the handler run at most once for this
                                    // bridge.
                                    asyncProgressBridge.FinishedEvent -= addImageLayerFinishedEventHandler;
                                };
                                // Subscribing before the layer call means a finish raised during
                                // that call is still seen.
                                asyncProgressBridge.FinishedEvent += addImageLayerFinishedEventHandler;
                                _bridgeContainer.LayersBridge((layerBridge) =>
                                {
                                    layerBridge.addImageLayerFromImageFile(temporaryFile,
                                                                        (uint)imageProperties.Width,
                                                                        (uint)imageProperties.Height,
                                                                        asyncProgressBridge);
                                });
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region View and navigation controls

        /// <summary>
        /// The value is a scale factor shown as a whole-number percentage: 1.25 shows 125, and
        /// 0.333 rounds to 33.
        /// </summary>
        private async void UpdateZoomControl(float value)
        {
            try
            {
                FuncToExecute viewChangeCallback = () =>
                {
                    // The flag stays true only while the flyout, number box and buttons below are
                    // changed, and it is cleared before the callback returns.
                    _viewNotifyDisabled = true;

                    ZoomValueTextSplitButton.Flyout.Hide();

                    // The old value is read before the overwrite so the comparison below can tell
                    // the direction: going from 100 to 150 enables zoom-out.
                    float oldZoomValue = (float)ZoomValueNumberBox.Value;
                    ZoomValueNumberBox.Value = Math.Round(value * 100.0f);

                    if (ZoomValueTextSplitButton.Flyout is not null)
                    {
                        // Only enabling happens here. Moving the zoom down re-enables zoom-in and
                        // moving it up re-enables zoom-out; an unchanged value touches neither.
                        if (ZoomValueNumberBox.Value < oldZoomValue)
                        {
                            ZoomInButton.IsEnabled = true;
                        }
                        else if (ZoomValueNumberBox.Value > oldZoomValue)
                        {
                            ZoomOutButton.IsEnabled = true;
                        }
                    }

                    _viewNotifyDisabled = false;

                    return true;
                };
                DispatcherQueueObject disp = new DispatcherQueueObject();
                // Awaiting the queued task inside the try means a faulted task is logged here
                // rather than escaping this async void method.
                Task task = disp.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, viewChangeCallback);
                await task;
            }
            catch (Exception ex)
            {
                LogUtil.Debug(ex.Message);
            }
        }

        #endregion
    }
}
