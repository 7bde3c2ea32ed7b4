/*
 * Loads an image from an image library into a new layer, builds a color palette from an image, and
 * handles toolbar tool selection. An import starts when
 * ShowImageLoadingProgressSpinnerDialogAndCompleteLoading queues CompleteLoadingFileIntoNewLayer
 * with the collectionGuid and imageGuid fields. That method rejects images that are too large and
 * may rewrite a rotated photo into a temporary file. It then calls AddImageLayer, which hands the
 * path to the layers bridge; an AsyncProgressBridge finished handler hides the spinner, deletes
 * the temporary file and presents any error. The _temporaryFile field is shared: the import sets
 * it, GenerateColorPalette reads its path, and the finished handlers delete and clear it.
 */
using System;
using Windows.Foundation;
using Windows.Storage;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using gemini_ui;
using gemini_uwp_bridge;
using Windows.Storage.FileProperties;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;

namespace GeminiAppUICommon
{
    public sealed partial class ToolBarContainer : Canvas
    {
        /// <summary>
        /// Runs the import on the dispatcher queue and reads the guids from fields, so
        /// collectionGuid and imageGuid must be set before this is called; the lambda's true return
        /// value is only the queued result.
        /// </summary>
        private async void ShowImageLoadingProgressSpinnerDialogAndCompleteLoading()
        {
            await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () =>
            {
                CompleteLoadingFileIntoNewLayer(this.collectionGuid, this.imageGuid);
                return true;
            });
        }

        private async void CompleteLoadingFileIntoNewLayer(String collectionGuid, String imageGuid)
        {
            ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", this._imageImportPopup);

            // The image index is looked up within the collection, so the collection index has to
            // be resolved first.
            int indexOfCollection = ImageLibrariesBridge.IndexOfCollection(collectionGuid);
            int indexOfImage = ImageLibrariesBridge.IndexOfImage(imageGuid, indexOfCollection);

            // The spinner is shown here, and each path below hides it, either directly or through
            // AddImageLayer's finished handler.
            this.ShowImageLoadingProgressSpinnerDialog();

            String imagePath = await ImageLibrariesBridge.ImageFilePathAtIndexAsync(indexOfImage, indexOfCollection);

            var imageData = ImageLibrariesBridge.ImageAtIndex(indexOfImage, indexOfCollection);

            // Either dimension alone can exceed the limit; with a maximum of 4096, a 5000x3000
            // image is rejected because its width is too large.
            uint max_img_size = AppDataConstantsBridge.maximumImageSize();

            if(imageData != null && (imageData.Width > max_img_size || imageData.Height > max_img_size))
            {
                this.HideImageLoadingProgressSpinnerDialog();

                var toastItem = new ToastItem();
                toastItem.ToastText = "GEM_DOWNLOAD_FILE_TOO_BIG_ERROR";
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                return;
            }
            else if(imageData != null && !String.IsNullOrEmpty(imagePath))
            {
                double imageWidth = imageData.Width;
                double imageHeight = imageData.Height;

                // When the image data reports a zero or negative size, the real size is read from
                // the file and checked against the limit again.
                if(imageWidth <= 0 || imageHeight <= 0)
                {
                    var size = ImageLibrariesBridge.GetSizeOfImageFromImagePath(imagePath);
                    imageWidth = size.Width;
                    imageHeight = size.Height;
                    if(imageWidth > max_img_size || imageHeight > max_img_size)
                    {
                        this.HideImageLoadingProgressSpinnerDialog();

                        var sizeToastItem = new ToastItem();
                        sizeToastItem.ToastText = "GEM_DOWNLOAD_FILE_TOO_BIG_ERROR";
                        ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", sizeToastItem);
                        return;
                    }
                }

                StorageFile photo = await StorageFile.GetFileFromPathAsync(imagePath);
                ImageProperties properties = await photo.Properties.GetImagePropertiesAsync();
                // A photo with a non-normal orientation is copied to a temporary file, and its
                // path and the property dimensions replace the originals; if creating the file
                // returns null, the original path and sizes are kept.
                if(properties.Orientation != PhotoOrientation.Normal)
                {
                    // The field is cleared before the await, so it does not still point at an
                    // earlier file if creating the new one throws.
                    this._temporaryFile = null;
                    this._temporaryFile = await CreateTempStorageFileAsync(properties, photo);
                    if(this._temporaryFile != null)
                    {
                        imagePath = this._temporaryFile.Path;

                        imageWidth = properties.Width;
                        imageHeight = properties.Height;
                    }
                }

                // Passing true makes the finished handler delete any temporary file once the layer
                // has been added.
                AddImageLayer(imagePath, imageWidth, imageHeight, true);
            }
            else
            {
                this.HideImageLoadingProgressSpinnerDialog();
            }

            // The toolbar is minimized after a successful hand-off and when no image data was
            // found, but not after either too-big rejection, which return earlier.
            this.MinimizeToolBar(true, on_finished: null);
        }

        /// <summary>
        /// The dimensions are truncated to uint for the bridge, so a width of 1023.7 becomes 1023.
        /// </summary>
        private void AddImageLayer(String imagePath, double imageWidth, double imageHeight, bool deleteTempFile)
        {
            // The handler is declared as null first so that the lambda can refer to itself and
            // unsubscribe.
            FinishedEventHandler finishedEventHandler = null;

            // The handler reaches the container through a weak reference and does nothing if it
            // has already been collected.
            WeakReference<ToolBarContainer> weakContainer = new WeakReference<ToolBarContainer>(this);
            AsyncProgressBridge asyncProgressBridge = new AsyncProgressBridge();
            finishedEventHandler =
                async (AsyncProgressBridge sender, bool finished, ErrorBridge error) =>
                {
                    // Unsubscribing first means the handler runs its cleanup at most once for this
                    // progress bridge.
                    sender.FinishedEvent -= finishedEventHandler;
                    ToolBarContainer container;
                    if(weakContainer.TryGetTarget(out container))
                    {
                        container.HideImageLoadingProgressSpinnerDialog();
                        if(container._temporaryFile != null & deleteTempFile)
                        {
                            await container._temporaryFile.DeleteAsync();
                            this._temporaryFile = null;
                        }
                        if(error != null)
                        {
                            ErrorPresenter.PresentError(error);
                        }
                    }
                };
            // The handler is subscribed before the bridge call, so a completion raised during that
            // call still reaches it.
            asyncProgressBridge.FinishedEvent += finishedEventHandler;

            this._bridgeContainer.LayersBridge(
                (LayersBridge bridge) =>
                {
                    bridge.AddImageLayer(imagePath, (uint)imageWidth, (uint)imageHeight, asyncProgressBridge);
                }
            );
        }

        /// <summary>
        /// Closes the file popup, resets the color creation tool, minimizes the toolbar and shows a
        /// spinner. It then generates a palette from _temporaryFile.Path, so the temporary file
        /// must already exist.
        /// </summary>
        private async void GenerateColorPalette(object sender, Object str)
        {
            ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", this._filePopup);
            this._colorCreationPopup = null;
            this._toolBar.ToggleColorCreationToolState(false);

            MinimizeToolBar();

            // Waits for one pass through the dispatcher queue before the spinner is shown.
            await new DispatcherQueueObject().EnqueueInDispatcherQueue();

            ShowColorPaletteGenerationProgressSpinnerDialog();

            FinishedEventHandler generateColorPaletteFinishedEventHandler = null;

            WeakReference<ToolBarContainer> weakContainer = new WeakReference<ToolBarContainer>(this);
            AsyncProgressBridge asyncProgressBridge = new AsyncProgressBridge();
            generateColorPaletteFinishedEventHandler =
                async (AsyncProgressBridge progressBridge, bool finished, ErrorBridge error) =>
                {
                    // Checking for null and then clearing the variable ensures the handler
                    // unsubscribes only once, even if the event is raised again.
                    if(generateColorPaletteFinishedEventHandler != null)
                    {
                        progressBridge.FinishedEvent -= generateColorPaletteFinishedEventHandler;
                        generateColorPaletteFinishedEventHandler = null;
                    }
                    ToolBarContainer container;
                    if(weakContainer.TryGetTarget(out container))
                    {
                        // The temporary image is deleted whether generation succeeded or failed.
                        if (container._temporaryFile != null)
                        {
                            await container._temporaryFile.DeleteAsync();
                            container._temporaryFile = null;
                        }
                        container.HideColorPaletteGenerationProgressSpinnerDialog();
                        if (error != null)
                        {
                            ErrorPresenter.PresentError(error);
                        }
                        else if(finished == true)
                        {
                            var toastItem = new ToastItem();
                            toastItem.ToastText = "GEM_COLOR_PALETTE_CREATED_TOAST";
                            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                            this._bridgeContainer.DocumentViewStateBridge(
                                (DocumentViewStateBridge bridge) =>
                                {
                                    bridge.SetSavedColorsTab(ColorPanelTab.SAVED);
                                }
                            );
                            this.ToggleColorPicker();
                        }
                    }

                };
            asyncProgressBridge.FinishedEvent += generateColorPaletteFinishedEventHandler;

            _bridgeContainer.ColorStateBridge(
                (ColorStateBridge bridge) =>
                {
                    bridge.GenerateColorPaletteFromImage(
                        this._temporaryFile.Path, asyncProgressBridge
                    );
                }
            );
        }

        /// <summary>
        /// Runs on the dispatcher queue: stops any library thumbnail loading, drops the popup
        /// reference and turns the image tool off.
        /// </summary>
        async private void ShowImagePopup(bool show)
        {
            await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () =>
            {
                ImageLibrariesBridge.CancelLoadingLibraryImageThumbnails();
                this._imageImportPopup = null;
                this._toolBar.ToggleImageToolState(false);
                return true;
            });
        }

        #region Actions
        /// <summary>
        /// Maps the toggle button at the sender's analytics index to a tool type and asks the tools
        /// bridge to select it; any other data type is ignored.
        /// </summary>
        private void TryToSelectToolType(object sender, Object analyticsViewData)
        {
            AnalyticsViewDataModel analyticsViewDataModel = analyticsViewData as AnalyticsViewDataModel;
            if(analyticsViewDataModel == null)
            {
                return;
            }
            ToolType toolType = ToolsBridge.FromNSString(this._toolBar.GetDataFromToolToggleButton(analyticsViewDataModel.Index));

            ErrorBridge er = this._bridgeContainer.ToolsBridge(
                (ToolsBridge bridge) =>
                {
                    return bridge.SetSelectedToolType(toolType, analyticsViewDataModel);
                }
            );

            // An error is presented only when it is non-null and NoError is false; otherwise
            // choosing the text tool also opens the color picker on the saved colors tab.
            if(er != null && !er.NoError())
            {
                ErrorPresenter.PresentError(er);
            }
            else if(toolType == Default.TextTool)
            {
                _bridgeContainer.DocumentViewStateBridge(
                    (DocumentViewStateBridge bridge) =>
                    {
                        bridge.SetSavedColorsTab(ColorPanelTab.SAVED);
                    }
                );
                ToggleColorPicker();
            }
        }
        #endregion
    }
}
