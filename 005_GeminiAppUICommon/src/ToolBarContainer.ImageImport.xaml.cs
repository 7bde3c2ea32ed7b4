/*
 * Builds the toolbar container's visual tree in code and runs its image-import flows: a popup
 * offers camera capture, a file picker or a library image, and each source ends in ReadBitmap and
 * CreatePNG. ReadBitmap decodes the image and writes a thumbnail PNG into Library\Images.
 * CreatePNG copies the source next to a placeholder path, writes a PNG copy and hands the path to
 * the library import service. The rest positions popups beside the toolbar and animates the
 * toolbar open through the CanvasTop and ToolBarHeight dependency properties. It also routes tool
 * and selection changes into debouncers whose callbacks show or hide the shape and lasso bars.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;
using static Adobe.SpectrumComponents.Controls.SpectrumPopover;
using Windows.System;
using System.Linq;
using Windows.Graphics.Imaging;
using Windows.Storage;
using Windows.Storage.FileProperties;
using Microsoft.UI.Xaml.Media;
using Windows.UI;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;
using gemini_ui;
using gemini_uwp_bridge;
using CommunityToolkit.WinUI.UI.Controls;
using WinRT;
using FuncToExecute = gemini_ui.FuncToExecute;
using ProgressIndicatorCancelHandler = gemini_ui.ProgressIndicatorCancelHandler;
using TimeSpan = System.TimeSpan;
using Window = Microsoft.UI.Xaml.Window;
using Point = Windows.Foundation.Point;
using Rectangle = Microsoft.UI.Xaml.Shapes.Rectangle;
using Task = System.Threading.Tasks.Task;
using ThreadPoolTimer = Windows.System.Threading.ThreadPoolTimer;

namespace GeminiAppUICommon
{
    public sealed partial class ToolBarContainer
    {
        // Layout elements
        DropShadowPanel _toolBarShadow;
        /// <summary>
        /// Blue-bordered element added to Children before the shadow panel, so the shadow and the
        /// toolbar it holds draw above it.
        /// </summary>
        Border _dockLocationBoundary;
        /// <summary>
        /// Sits inside _toolBarShadow and holds _hostGrid; its border brush follows the theme's
        /// SeparatorBrush.
        /// </summary>
        Border _canvasBorder;
        Rectangle _innerRect;
        Grid _hostGrid;

        // Dependency properties
        static readonly DependencyProperty CanvasTopProperty = DependencyProperty.Register("CanvasTop",
            typeof(double), typeof(ToolBarContainer),
            new PropertyMetadata(0.0, CanvasTopPropertyChanged));

        /// <summary>
        /// Like CanvasTop, this is a target of the storyboards in MaximiseToolbar, which animate it
        /// by the path "(ToolBarContainer.ToolBarHeight)"; its change callback applies each
        /// animated value.
        /// </summary>
        static readonly DependencyProperty ToolBarHeightProperty = DependencyProperty.Register("ToolBarHeight",
            typeof(double), typeof(ToolBarContainer),
            new PropertyMetadata(0.0, ToolBarHeightChanged));

        /// <summary>
        /// Registered with a 0.0 default; CanvasLeftPropertyChanged runs on every change.
        /// </summary>
        static readonly DependencyProperty CanvasLeftProperty = DependencyProperty.Register("CanvasLeft",
            typeof(double), typeof(ToolBarContainer),
            new PropertyMetadata(0.0, CanvasLeftPropertyChanged));

        /// <summary>
        /// Default 0.0; changes run DockLocationCanvasTopPropertyChanged.
        /// </summary>
        static readonly DependencyProperty DockLocationCanvasTopProperty = DependencyProperty.Register("DockLocationCanvasTop",
            typeof(double), typeof(ToolBarContainer),
            new PropertyMetadata(0.0, DockLocationCanvasTopPropertyChanged));

        /// <summary>
        /// Registered with ToolBarOptionContainer as the owner type, with a 0.0 default and
        /// ToolBarOptionHeightPropertyChanged as its change callback.
        /// </summary>
        static readonly DependencyProperty ToolBarOptionHeightProperty = DependencyProperty.Register("ToolBarOptionHeight",
            typeof(double), typeof(ToolBarOptionContainer),
            new PropertyMetadata(0.0, ToolBarOptionHeightPropertyChanged));

        /// <summary>
        /// Builds the tree this → _toolBarShadow → _canvasBorder → _hostGrid → _innerRect, with
        /// _dockLocationBoundary as a sibling beneath the shadow, then binds four brushes to theme
        /// properties; the fields are null until this runs.
        /// </summary>
        public void InitializeComponent()
        {
            _toolBarShadow = new DropShadowPanel();
            _dockLocationBoundary = new Border();
            _canvasBorder = new Border();
            _innerRect = new Rectangle();
            _hostGrid = new Grid();

            Children.Add(_dockLocationBoundary);
            Children.Add(_toolBarShadow);
            _toolBarShadow.Content = _canvasBorder;
            _canvasBorder.Child = _hostGrid;
            _hostGrid.Children.Add(_innerRect);

            SetThemeBinding(this, Panel.BackgroundProperty, "SpectrumGray100Brush");
            SetThemeBinding(_dockLocationBoundary, Border.BorderBrushProperty, "SpectrumBlue400Brush");
            SetThemeBinding(_canvasBorder, Border.BorderBrushProperty, "SeparatorBrush");
            SetThemeBinding(_innerRect, Shape.FillProperty, "SpectrumBlue500Brush");
        }

        // ToolBarContainer lists IComponentConnector; InitializeComponent above builds the tree in
        // code, so there are no connection ids to connect.
        public void Connect(int connectionId, object target) { }

        /// <summary>
        /// The tree is built in code with no x:Bind targets, so no binding connector is returned
        /// for any id.
        /// </summary>
        public Microsoft.UI.Xaml.Markup.IComponentConnector GetBindingConnector(int connectionId, object target) => null;

        /// <summary>
        /// Binds one property of target OneWay to the property named by path on
        /// ThemeManager.Instance, so the brush changes whenever that source raises a change for it.
        /// </summary>
        static void SetThemeBinding(FrameworkElement target, DependencyProperty property, string path)
        {
            // The binding source is the shared ThemeManager instance, not the element's
            // DataContext, so DataContext changes do not affect these brushes.
            target.SetBinding(property, new Microsoft.UI.Xaml.Data.Binding
            {
                Source = ThemeManager.Instance,
                Path = new PropertyPath(path),
                Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay
            });
        }

        /// <summary>
        /// Makes the tool option visible only when full-screen mode, a docked option and the
        /// bridge's color-margin-slider check all hold; it never hides the option and returns true
        /// in every case.
        /// </summary>
        bool ShowToolBarOptionForColorMarginSlider()
        {
            // The checks are nested so that the bridge is queried only after both
            // OptionViewFactory flags are true.
            if (OptionViewFactory.InFullScreenMode)
                if (OptionViewFactory.IsOptionDocked)
                    if (_bridgeContainer.DocBridge(b => gemini_uwp_bridge.FillCommandsBridge.shouldPresentColorMarginSlider(b)))
                    {
                        // Opacity is restored as well as Visibility, because a collapse or
                        // minimize may have left it at 0.
                        _toolBarOption.Opacity = 1;
                        _toolBarOption.Visibility = Visibility.Visible;
                    }

            return true;
        }

        /// <summary>
        /// Creates the import panel, wraps it in a popup that does not light-dismiss, wires its
        /// three events and asks the view layer to show it; _popupAnimation and
        /// _popupHorizontalOffset must be set by the caller beforehand.
        /// </summary>
        private void ShowImagePopup(Control anchorElement, ImportImagesPanelContainer.ImportImagesPanelSource imagePanelSource)
        {
            // imagePanelSource tells the panel whether it was opened from the toolbar or from the
            // precision panel.
            var importImages = new ImportImagesPanelContainer(imagePanelSource);

            // The popup opens toward the side away from the toolbar: LeftOpposite for a left
            // toolbar, RightOpposite otherwise.
            var importImageOptionsPopup = new AthenaPopup(anchorElement, SpectrumPopoverAnimation.OpacityOnly)
            {
                PopupContent = importImages,
                Padding = new Thickness(0, 0, 0, 0),
                PopupAnimation = _popupAnimation,
                HorizontalOffset = _popupHorizontalOffset,
                LightDismissalOption = false,
                PopupVerticalAlignment = PopupVerticalAlignment.Top,
                PopupHorizontalAlignment = _isLeftToolbar ? PopupHorizontalAlignment.LeftOpposite : PopupHorizontalAlignment.RightOpposite
            };
            // After the popup closes, the handler waits 100 ms on a thread-pool timer, so the
            // check sees any popup that was shown in the meantime.
            importImageOptionsPopup.Closed += (s, e1) =>
            {
                ThreadPoolTimer.CreateTimer(async source =>
                {
                    // While some popup still holds the POPUP_SHOWN token, the non-perishable state
                    // is left as it is.
                    if (ViewNotifications.HasAccessToken("POPUP_SHOWN"))
                        return;
                    // No popup is showing, so the non-perishable flag is cleared.
                    IncrementalValueBridge.SetNonPerisable(false);
                }, TimeSpan.FromMilliseconds(100));
            };

            // Index 0 is the camera and 1 is the file picker; any other index only hides the popup
            // and minimizes the toolbar.
            importImages.ImportOptionSelectedEvent += async (sender, index) =>
            {
                // The popup is hidden before the chosen flow starts, so the camera UI or the
                // picker does not open on top of it.
                ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _imageImportPopup);
                switch (index)
                {
                    // The camera capture is awaited, so the toolbar is minimized only after
                    // capture and its handling finish.
                    case 0:
                        await AddImageCameraAsync();
                        break;
                    // AddImageCameraRoll returns as soon as the picker is opened, so
                    // MinimizeToolBar below runs while the picker is still showing.
                    case 1:
                        AddImageCameraRoll();
                        break;
                    default:
                        break;
                }

                // Runs after every index, including unknown ones.
                MinimizeToolBar(true);
            };
            // Imports a library image: it shows a spinner, makes a placeholder file for a path,
            // decodes the image, writes the PNG copies and reports how many nodes the library
            // built. Any failure shows the incompatible-format notice, and the finally block
            // always hides the spinner.
            importImages.LibraryImageSelectedEvent += async (collectionGuid, imageGuid) =>
            {
                // Kept outside the try so the finally block can tell whether the placeholder was
                // ever requested.
                Task<StorageFile> placeholderTask = null;
                try
                {
                    // show indeterminate progress spinner
                    ShowImageLoadingProgressSpinnerDialog();

                    // Create placeholder file to get path to write duplicate files.
                    var userLocalFolder = ApplicationData.Current.LocalFolder;
                    // The placeholder is created in LocalFolder with ReplaceExisting, so a
                    // leftover file of the same name is overwritten rather than causing a failure.
                    placeholderTask = userLocalFolder.CreateFileAsync("replcaeholder.png", CreationCollisionOption.ReplaceExisting).AsTask();
                    // Only the full path is used; CreatePNG builds its own copy of the same
                    // placeholder below.
                    var placeholderFile = await placeholderTask;
                    var parentFolder = placeholderFile.Path;

                    // Note : This is being Obtained upfront to avoid delays in Readbitmap step
                    var importService = Application.Current.GetService<IAppUILibraryService>();

                    // Create softwarebit map and ensure the file is closed properly.
                    SoftwareBitmap imagedata;
                    // The library file is opened once to decode it and disposed at once; the
                    // second block below opens it again for CreatePNG.
                    using (var file = await importService.GetStorageFileInLibrary(collectionGuid, imageGuid))
                    {
                        // ReadBitmap also writes a thumbnail PNG into Library\Images, and it
                        // throws for images it cannot decode or resize, which lands in the catch
                        // below.
                        imagedata = await ReadBitmap(file);
                    }

                    // Read the source files and create duplicate png files.
                    using (var file = await importService.GetStorageFileInLibrary(collectionGuid, imageGuid))
                    {
                        // Uses the bitmap decoded in the first block, so the image is not decoded
                        // a second time.
                        await CreatePNG(file, imagedata);
                        // Sent as soon as CreatePNG returns, before the library node count is
                        // known.
                        ViewNotifications.Notify("IMPORTED_NEW_IMAGE_NOTIFICATION");
                    }

                    // BuildNodes receives the placeholder file's path, not a folder path; its
                    // result count is what the library notification below reports.
                    var filepath = importService.BuildNodes(new List<string>() { parentFolder });
                    // Notify library to update psd count
                    ViewNotifications.Notify("IMAGE_TOOLBAR_IMAGE_IMPORTED_NOTIFICATION", filepath.Count);
                    // Posts the current view name, when the bridge is present, with the "LIBRARY"
                    // source tag.
                    AppInsightBridgeContainer.PostData(BridgeContainer.AppInsightsViewNameBridge?.GetGemsViewName(), "LIBRARY");
                    AppInsightBridgeContainer.gemTrackEvent("IMAGE_TOOLBAR_IMAGE_IMPORTED_FROM_ASSETS_PICKER");
                }
                catch
                {
                    // Any exception in the steps above, including file access errors, is reported
                    // to the user as an incompatible image format.
                    Debug.WriteLine("Dimensions of the Image is not Supported");
                    ViewNotifications.Notify("IMAGE_TOOLBAR_IMAGE_INCOMPATIBLE_FORMAT_NOTIFICATION");
                }
                finally
                {
                    // hide the progress indicator
                    HideImageLoadingProgressSpinnerDialog();

                    // Delete placeholder file
                    if (placeholderTask != null)
                    {
                        // The placeholder task is awaited again here to get the file, which only
                        // works when its creation succeeded.
                        var placeholderFile = await placeholderTask;
                        placeholderFile.DeleteAsync();
                    }
                }
            };

            // Stored in a field so that ImportOptionSelectedEvent can ask for this same popup to
            // be hidden.
            _imageImportPopup =
                new GeminiPopup(importImageOptionsPopup, anchorElement, GeminiPopupType.None);
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _imageImportPopup);
        }

        /// <summary>
        /// Opens the import popup from the precision panel in place, with no offset and no
        /// animation; if val is not a Control, null is passed as the anchor.
        /// </summary>
        private void ShowImageImportPrecisionPanel(object val)
        {
            _popupHorizontalOffset = 0;
            _popupAnimation = PopupAnimation.NoAnimation;
            ShowImagePopup(val as Control, ImportImagesPanelContainer.ImportImagesPanelSource.PrecisionPanel);
        }

        /// <summary>
        /// Turns the image tool on, derives offset and animation from anchorElement's position,
        /// then anchors the popup to parent rather than to anchorElement.
        /// </summary>
        private void ShowImageImportAt(FrameworkElement anchorElement,
            Adobe.SpectrumComponents.Controls.SpectrumTool parent)
        {
            _toolBar.ToggleImageToolState(true);
            SetPopupConfigurations(anchorElement);
            ShowImagePopup(parent, ImportImagesPanelContainer.ImportImagesPanelSource.Toolbar);
        }


        /// <summary>
        /// Runs the shared camera capture; only a successful capture is handled, and it turns the
        /// image tool state off and minimizes the toolbar.
        /// </summary>
        private async Task AddImageCameraAsync()
        {
            // Show our common capture handler with the correct settings
            var captureHandler = new CaptureHandler(CameraCaptureUI.PhotoSettings);
            // Camera is chosen here; CaptureHandler is the component that opens the capture UI.
            var captureSource = CaptureSource.Camera;

            // Launch the capture experience
            var captureResult = await captureHandler.CaptureMediaAsync(captureSource);

            // Handle the result of the capture
            if (captureResult.IsSuccess)
            {
                // Result handling is awaited before the tool state changes, so the toolbar stays
                // expanded while the result is processed.
                await captureHandler.HandleResultAsync(captureResult);
                _toolBar.ToggleImageToolState(false);
                // Minimize the Toolbar incase of New Image Flow.
                ThreadPoolTimer.CreateTimer(source => { MinimizeToolBar(true); }, TimeSpan.FromMilliseconds(50));
            }
            else
            {
                // Canceled, failed, restricted, etc. Note that we don't show a failure dialog, since we
                // rely on our Device.IsCaptureProcess API helper and a seamless relaunch of the process if
                // the user chooses to activate the capture flow (or the user can simply open the Camera or
                // Photos app on their own, if they prefer). 
            }
        }

        /// <summary>
        /// Scrim created to eat the click check path- Consumption of Clicks.
        /// </summary>
        void SetupScrimPopup()
        {
            // A fully transparent rectangle still takes pointer hits, so clicks on the page land
            // on the scrim rather than on the controls beneath it.
            _scrimPopupContentRectangle = new Rectangle
            {
                Fill = new SolidColorBrush
                {
                    Color = Microsoft.UI.Colors.Transparent
                }
            };

            // Placed at offset 0,0 in this control's XamlRoot, so it covers the page from its
            // top-left corner.
            _scrimPopup = new AppPopup
            {
                VerticalOffset = 0.0,
                HorizontalOffset = 0.0,
                Child = _scrimPopupContentRectangle,
                XamlRoot = XamlRoot
            };
            // The page size is read only when the scrim is first built, so it is not resized when
            // the page size changes later.
            _scrimPopupContentRectangle.Width = XamlUtils.PageWidth;
            _scrimPopupContentRectangle.Height = XamlUtils.PageHeight;
        }
        
        /// <summary>
        /// Builds the scrim on first use and then reuses it for every later call.
        /// </summary>
        void ShowScrimPopup()
        {
            // Lazy creation keeps XamlRoot from being read before this control is in the visual
            // tree.
            if (_scrimPopup == null)
            {
                SetupScrimPopup();
            }
            // Opening the popup starts blocking clicks until HideScrimPopup closes it.
            _scrimPopup.IsOpen = true;
        }
        
        /// <summary>
        /// ShowScrimPopup must have run at least once before this, or _scrimPopup is still null and
        /// this line throws.
        /// </summary>
        void HideScrimPopup()
        {
            _scrimPopup.IsOpen = false;
        }
        
        /// <summary>
        /// Opens a single-file picker limited to the listed image types; the result arrives later
        /// through AddImageCameraRollFileAsync, so this method returns before the user picks
        /// anything.
        /// </summary>
        void AddImageCameraRoll()
        {
            // Create the picker object and set options
            var picker = FilePickerUtil.GetFileOpenPicker();
            // Thumbnail view shows image previews in the picker.
            picker.ViewMode = Windows.Storage.Pickers.PickerViewMode.Thumbnail;

            // Users expect to have a filtered view of their folders depending on the scenario.
            // For example, when choosing a documents folder, restrict the filetypes to documents for example.
            picker.SuggestedStartLocation = Windows.Storage.Pickers.PickerLocationId.PicturesLibrary;
            // Only these six extensions can be chosen; others are filtered out of the picker view.
            picker.FileTypeFilter.Add(".jpg");
            picker.FileTypeFilter.Add(".jpeg");
            picker.FileTypeFilter.Add(".png");
            picker.FileTypeFilter.Add(".bmp");
            picker.FileTypeFilter.Add(".gif");
            picker.FileTypeFilter.Add(".tif");

            // Open the picker for the user to pick a file
            var job = picker.PickSingleFileAsync();
            // Subscribing to Completed instead of awaiting means the completion runs as a separate
            // async void handler, so its exceptions must be caught inside it.
            job.Completed += AddImageCameraRollFileAsync;
        }

        /// <summary>
        /// Picker completion: decodes the picked file, then writes the PNG copies and reports the
        /// import. It runs in two guarded phases, so a decode failure is shown to the user and a
        /// later failure only goes to debug output.
        /// </summary>
        async void AddImageCameraRollFileAsync(
            IAsyncOperation<StorageFile> asyncOperation, AsyncStatus asyncStatus)
        {
            // Declared outside the try because the second phase needs the file and bitmap read in
            // the first.
            StorageFile file = null;
            Windows.Graphics.Imaging.SoftwareBitmap softwareBitmap = null;
            // Stays true on success or on an early return for no file; it is set false only by the
            // catch below.
            var isBitmapRead = true;
            try
            {
                // Read the stream to a software bitmap
                file = asyncOperation.GetResults();
                // A null result means nothing was picked, which ends the method without any
                // notification.
                if (file == null) return;
                // Throws for formats or sizes ReadBitmap cannot handle, which routes into the
                // incompatible-format notice.
                softwareBitmap = await ReadBitmap(file);
            }
            catch
            {
                // Setting the flag stops the method before CreatePNG, which would otherwise get a
                // null bitmap.
                isBitmapRead = false;
                Debug.WriteLine("Dimensions of the Image is not Supported.");
                ViewNotifications.Notify("IMAGE_TOOLBAR_IMAGE_INCOMPATIBLE_FORMAT_NOTIFICATION");
            }

            // Without this return, a failed decode would go on to CreatePNG with a null bitmap.
            if (!isBitmapRead) return;

            // Reached only with a non-null file and a decoded bitmap.
            try
            {
                // The tool state is turned off and the toolbar minimized only after the copies are
                // written.
                await CreatePNG(file, softwareBitmap);
                ViewNotifications.Notify("IMAGE_TOOLBAR_IMAGE_IMPORTED_NOTIFICATION");
                // Turns the image tool off, as the camera flow does after its own success.
                _toolBar.ToggleImageToolState(false);
                // Minimize the Toolbar incase of New Image Flow.
                ThreadPoolTimer.CreateTimer(source => { MinimizeToolBar(true); }, TimeSpan.FromMilliseconds(50));
                // Same analytics as the library flow, with the "EDITOR" source tag.
                AppInsightBridgeContainer.PostData(BridgeContainer.AppInsightsViewNameBridge?.GetGemsViewName(),
                    "EDITOR");
                AppInsightBridgeContainer.gemTrackEvent("IMAGE_TOOLBAR_IMAGE_IMPORTED_FROM_CAMERA_ROLL");
            }
            catch
            {
                // Failures here produce only debug output, with no user notification.
                Debug.WriteLine("Issue while creating PNG");
            }
        }

        /// <summary>
        /// Decodes the whole image into a SoftwareBitmap and returns it. As a side step it writes a
        /// GUID-named ".thumb.png" into LocalFolder\Library\Images, scaled down when the import
        /// service rejects the pixel size. Errors from decoding, scaling or file creation propagate
        /// to the caller.
        /// </summary>
        private async Task<SoftwareBitmap> ReadBitmap(StorageFile file)
        {
            // This read stream feeds the decoder for the full bitmap and for the thumbnail pass
            // below.
            var fileStream = await file.OpenAsync(FileAccessMode.Read);
            var decoder = await BitmapDecoder.CreateAsync(fileStream);
            // Do we support this image dimension / resolution?

            var softwareBitmap = await decoder.GetSoftwareBitmapAsync();

            // Reset the Stream back to begining before copying
            fileStream.Seek(0);

            // Read the thumbanil image to UserFile/Library/Images Folder
            var parenfolder = await
                ApplicationData.Current.LocalFolder.CreateFolderAsync("Library\\Images",
                    CreationCollisionOption.OpenIfExists);

            // The service decides both whether the size is acceptable and how much to shrink each
            // axis.
            var imageImportService = Application.Current.GetService<IImportIntoLibraryService>();
            SoftwareBitmap thumbnailImage;
            BitmapDecoder thumbnailDecoder;
            if (!imageImportService.HasCompatiblePixelDimensions(decoder.PixelWidth, decoder.PixelHeight))
            {
                // Im age needs to be resized
                var widthScaleFactor = imageImportService.GetRequiredWidthScaleFactor(decoder.PixelWidth);
                // Each axis gets its own factor from the service; they are combined on the next
                // step.
                var heightScaleFactor = imageImportService.GetRequiredHeightScaleFactor(decoder.PixelHeight);
                // The larger factor is used for both axes to keep the aspect ratio and fit both. For
                // example, if the width factor is 2 and the height factor is 3, dividing by 3 turns
                // 8000x6000 into 2666x2000.
                var scaleFactor = Math.Max(widthScaleFactor, heightScaleFactor);

                // Maintain aspect ratio
                var newWidth = Convert.ToInt16(decoder.PixelWidth / scaleFactor);
                // Convert.ToInt16 throws OverflowException when a scaled side exceeds 32767, and
                // that exception reaches the caller's catch.
                var newHeight = Convert.ToInt16(decoder.PixelHeight / scaleFactor);

                // Both scaled sides are set, so the decoder resamples straight to the new size.
                var transform = new BitmapTransform
                {
                    ScaledWidth = (uint)newWidth,
                    ScaledHeight = (uint)newHeight
                };
                // The thumbnail is decoded as premultiplied BGRA8 with EXIF orientation applied
                // and no color management.
                thumbnailImage = await decoder.GetSoftwareBitmapAsync(BitmapPixelFormat.Bgra8,
                    BitmapAlphaMode.Premultiplied, transform, ExifOrientationMode.RespectExifOrientation,
                    ColorManagementMode.DoNotColorManage);
                // The same decoder is used for transcoding in both branches.
                thumbnailDecoder = decoder;
            }
            else
            {
                // A compatible image keeps its full size, so the "thumbnail" is a full-resolution
                // re-encode.
                var transform = new BitmapTransform
                {
                    ScaledWidth = (uint)decoder.PixelWidth,
                    ScaledHeight = (uint)decoder.PixelHeight
                };
                // Same pixel format, alpha and orientation settings as the resized branch, so both
                // paths write the same kind of bitmap.
                thumbnailImage = await decoder.GetSoftwareBitmapAsync(BitmapPixelFormat.Bgra8,
                    BitmapAlphaMode.Premultiplied, transform, ExifOrientationMode.RespectExifOrientation,
                    ColorManagementMode.DoNotColorManage);
                thumbnailDecoder = decoder;
            }

            // A fresh GUID per call keeps thumbnails from overwriting each other, even for the
            // same source image.
            var thumbanilImageFileName = $"{Guid.NewGuid().ToString()}.thumb.png";
            var thumbanilImageFile =
                await parenfolder.CreateFileAsync(thumbanilImageFileName, CreationCollisionOption.ReplaceExisting);
            var thumbnailimageFileStream =
                await thumbanilImageFile.OpenAsync(FileAccessMode.ReadWrite);
            // A transcoding encoder starts from the decoder's format and metadata, then the pixels
            // are replaced on the next line.
            var encoder =
                await BitmapEncoder.CreateForTranscodingAsync(thumbnailimageFileStream, thumbnailDecoder);
            // The encoder writes the converted thumbnail pixels, not the original frame.
            encoder.SetSoftwareBitmap(thumbnailImage);
            // An embedded thumbnail is also generated inside the written file.
            encoder.IsThumbnailGenerated = true;
            await encoder.FlushAsync();
            await fileStream.FlushAsync();

            // The full-size bitmap decoded earlier is returned, not the thumbnail.
            return softwareBitmap;
        }

        /// <summary>
        /// Copies the source next to the placeholder path with an added ".png" extension, hands
        /// that path to the library import, and writes a re-encoded PNG into Library\Images under
        /// the file's relative id with '/' separators.
        /// </summary>
        /// <summary>
        /// Places an image file that the library import hands over as a new layer, at its own
        /// pixel size; the file is deleted once the layer has loaded.
        /// </summary>
        async void AddImportedImageLayer(object imagePath)
        {
            // imagePath must be a string holding a full file path; the cast throws otherwise.
            StorageFile imageFile = await StorageFile.GetFileFromPathAsync((string)imagePath);
            // The layer size comes from the file's image properties, not from decoding its pixels.
            ImageProperties properties = await imageFile.Properties.GetImagePropertiesAsync();
            // The final true is passed through to AddImageLayer with the path and pixel size.
            AddImageLayer(imageFile.Path, properties.Width, properties.Height, true);
        }

        /// <summary>
        /// Writes two copies of file. A byte copy goes to LocalFolder as the placeholder name plus
        /// ".png", and a PNG encoded from softwareBitmap goes to Library\Images under the file's
        /// relative id. The byte copy's path goes to ImportFileIntoMDE, and then the placeholder is
        /// deleted.
        /// </summary>
        async Task CreatePNG(StorageFile file, SoftwareBitmap softwareBitmap)
        {
            // Create placeholder file to get path to write duplicate files.
            var userLocalFolder = ApplicationData.Current.LocalFolder;
            // ReplaceExisting lets this run even when the library flow has already made a
            // placeholder with the same name.
            var placeholderFile =
                await userLocalFolder.CreateFileAsync("replcaeholder.png",
                    CreationCollisionOption.ReplaceExisting);
            // Despite the variable's name, this is the placeholder file's full path, not a folder.
            var parentFolder = placeholderFile.Path;

            // Create duplicate image file with .png extension
            var imagePath = $"{parentFolder}.png";

            // Backslashes in the relative id become '/', so "a\b.jpg" is used as the name
            // "a/b.jpg".
            var imageId = file.FolderRelativeId.Replace("\\", "/");
            // OpenIfExists reuses Library\Images when it already exists.
            var parenfolder = await
                ApplicationData.Current.LocalFolder.CreateFolderAsync("Library\\Images",
                    CreationCollisionOption.OpenIfExists);

            // If not, create duplicate file and pass it into MDE.
            var imageFile = await userLocalFolder.CreateFileAsync($"{placeholderFile.Name}.png",
                CreationCollisionOption.ReplaceExisting);
            // A byte copy of the source, so the ".png" name does not change its real format.
            await file.CopyAndReplaceAsync(imageFile);
            // The name comes from the source's relative id, so importing the same file again
            // overwrites this PNG.
            var newimageFile = await parenfolder.CreateFileAsync(imageId,
                CreationCollisionOption.ReplaceExisting);
            // This stream is the target of the PNG encoder below.
            var imageFileStream = await newimageFile.OpenAsync(FileAccessMode.ReadWrite);
            // Unlike the thumbnail in ReadBitmap, this is a fresh PNG encoder, so it carries none
            // of the source's metadata.
            var encoder =
                await BitmapEncoder.CreateAsync(BitmapEncoder.PngEncoderId, imageFileStream);
            // Writes the full-size bitmap from ReadBitmap.
            encoder.SetSoftwareBitmap(softwareBitmap);
            await encoder.FlushAsync();

            // Pass newfile to MDE
            var importIntoLibraryService = Application.Current.GetService<IImportIntoLibraryService>();
            // The same path is passed as both arguments; it is the byte copy at placeholder path
            // plus ".png".
            importIntoLibraryService!.ImportFileIntoMDE(imagePath, imagePath);
            // Only the placeholder is removed; the ".png" copy next to it stays for the import.
            await placeholderFile.DeleteAsync();
        }
        
        /// <summary>
        /// Creates a new indeterminate progress dialog with the localized loading text and stores
        /// it, replacing any previous reference.
        /// </summary>
        void ShowImageLoadingProgressSpinnerDialog()
        {
            _imageLoadingProgressSpinner = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_IMAGEPICKER_LOADING"), null, false);
            // Shown after a delay, so a quick import may finish before the dialog appears.
            _imageLoadingProgressSpinner.ShowDialogAfterDelay(1);
        }
        
        /// <summary>
        /// Must follow a show call: the field is null otherwise, and a second call in a row throws.
        /// </summary>
        void HideImageLoadingProgressSpinnerDialog()
        {
            // Hides the dialog and drops the reference, so the next show creates a fresh one.
            _imageLoadingProgressSpinner.Hide();
            _imageLoadingProgressSpinner = null;
        }

        #region INotifier
        /// <summary>
        /// Debounced worker for the shape bar: with the shape tool selected it loads the bar when
        /// it isn't loaded yet, and otherwise it hides a bar that exists.
        /// </summary>
        void UpdateShapesHudBarInternal()
        {
            // After the debouncers are cancelled for a save, later callbacks do nothing.
            if (_cancelledDebouncerOnSave) return;

            // The tool type is read from the bridge when the debounce fires, not when the change
            // was raised.
            var toolType = _bridgeContainer.ToolsBridge(b => b.SelectedToolType);
            if (toolType == ToolType.Shape)
            {
                // Loading is skipped when the popup field is already set, so repeated calls do not
                // stack bars.
                if (_shapeHudBarPopup == null)
                {
                    LoadShapesHudBarContainer();
                }
            }
            else
            {
                // With no shape bar popup created, there is nothing to hide.
                if (_shapeHudBarPopup == null)
                {
                    // safely skip
                    return;
                }
                // only dismiss if the shape bar is currently shown,
                // else, don't dismiss the shape bar
                HideShapesHudBar();
            }
        }
        
        /// <summary>
        /// responds to changes to which tool is selected
        /// and which items are selected
        /// </summary>
        void SelectionVisiblilityUpdateHandler()
        {
            // Both calls only restart debouncers; the bar updates run when each debouncer fires,
            // and nothing happens while a debouncer is still null.
            _shapeHudBarDebouncer?.Debounce();
            _toolBarToolsDebouncer?.Debounce();
        }

        /// <summary>
        /// Adapter with an event-handler signature; sender and enabled are ignored.
        /// </summary>
        void SelectionVisiblilityUpdateHandler(object sender, bool enabled)
        { 
            SelectionVisiblilityUpdateHandler();
        }

#endregion

        #region contextual lasso bar update

        /// <summary>
        /// The shape bar is debounced together with the lasso bar, so a lasso change also re-checks
        /// the shape bar.
        /// </summary>
        void UpdateLassoBarState()
        {
            _shapeHudBarDebouncer?.Debounce();
            _lassoBarDebouncer?.Debounce();
        }

        /// <summary>
        /// Sets the popup's horizontal offset and slide direction from where sender sits on the
        /// page and which side the toolbar is on.
        /// </summary>
        void SetPopupConfigurations(FrameworkElement sender)
        {
            // Position of sender's top-left corner relative to the page.
            var relativesenderPosition = XamlUtils.GetCoordinatesWRTPage(sender, new Point(0, 0));

            // Left toolbar: the offset is the gap from sender's right edge to this control's right
            // edge, plus 1. With ActualWidth 60, X 10 and width 40, that gives 60 − 50 + 1 = 11,
            // or 15 when transient.
            if (_isLeftToolbar)
            {
                _popupHorizontalOffset = ActualWidth - (relativesenderPosition.X + sender.ActualWidth) + 1;
                _popupHorizontalOffset += _isTransient ? 4 : 0;
                _popupAnimation = PopupAnimation.RightToLeft;
            }
            else
            {
                // Right toolbar: with PageWidth 1000, ActualWidth 60 and X 950, this gives 1000 −
                // 60 − 950 − 1 = −11, and −14 when transient.
                _popupHorizontalOffset = XamlUtils.PageWidth - ActualWidth -
                                         relativesenderPosition.X - 1;
                _popupHorizontalOffset += _isTransient ? -3 : 0;
                _popupAnimation = PopupAnimation.LeftToRight;
            }
        }
        
        
        /// <summary>
        /// Debounced worker for the lasso bar: the bar is loaded when the document bridge asks for
        /// it and is missing, and hidden when it exists but is no longer wanted.
        /// </summary>
        void UpdateLassoBarStateInternal()
        {
            // Same save-cancel guard as UpdateShapesHudBarInternal.
            if (_cancelledDebouncerOnSave) return;

            // show or hide lasso context bar.
            var show = _bridgeContainer.DocBridge(bridge => bridge.ShouldShowLassoBar());
            // The decision comes only from the bridge, not from the selected tool type.
            if (show)
            {
                if (_lassoBarPopup == null)
                { 
                    LoadLassoBarContainer();
                }
            }
            else
            {
                if (_lassoBarPopup == null)
                {
                    // safely skip
                    return;
                }
                // only dismiss if the lasso bar is currently shown,
                // else, don't dismiss the lasso bar
                HideLassoBar();
            }
        }
        #endregion

        /// <summary>
        /// Expands the toolbar and animates its top and height; hit testing is off until the
        /// storyboard completes. The detached path starts at once, while the docked path is queued
        /// to the dispatcher after a layout pass.
        /// </summary>
        void MaximiseToolbar(ToolType toolType, bool openColorPicker = false)
        {
            // The tool button is selected before expanding, so the expanded toolbar opens on that
            // tool.
            SetToolBarButton(toolType);
            _isMinimized = false;
            _toolBar.MaximizeToolbar(_isTransient);
            _colorWellContainer.Opacity = 1;
            _colorWellContainer.SetColorWellTabStop(true);

            // The Completed handler restores hit testing, clears the scheduled flag, marks the
            // option as expanded and places it. With PageHeight 800, ActualWidth 60,
            // _toolBarHeight 400 and option height 100, the top is 370 + 200 − 50 = 520.
            EventHandler<object> eventHandler = (a, b) =>
            {
                _toolBar.IsHitTestVisible = true;
                _toolHeightAnimationScheduled = false;
                _toolBarOption.SetIsToolbarExpanded(true);
                _toolBarOption.SetUpToolOptionPosition((XamlUtils.PageHeight - ActualWidth) / 2 + _toolBarHeight / 2 - _toolBarOption.ActualHeight / 2, true);
                if (openColorPicker)
                {
                    _colorWellContainer.ShowColorPanel(_colorWellContainer);
                }
            };
            // The Completed handler is attached before any animation is added, so it fires on both
            // paths.
            var toolExpanded = new Storyboard();
            toolExpanded.Completed += eventHandler;
            // Clicks are blocked and the flag is set for the whole animation; only the Completed
            // handler undoes both.
            _toolBar.IsHitTestVisible = false;
            _toolHeightAnimationScheduled = true;

            // A detached option is not stacked under the toolbar, so only the toolbar's own height
            // and top are animated.
            if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Detached)
            {
                // Animates from the current Canvas.Top of the shadow to the detached target top.
                AnimationExtensions.AddNewDoubleAnimationToStoryboard(toolExpanded, Canvas.GetTop(_toolBarShadow),
                    _toolbarTransientDetachedTop, 150, this,
                    "(ToolBarContainer.CanvasTop)");

                 // The height ends at the bare toolbar height, with no option height added.
                 AnimationExtensions.AddNewDoubleAnimationToStoryboard(toolExpanded, _toolBarShadow.ActualHeight, _toolBarHeight,
                    150, this,
                    "(ToolBarContainer.ToolBarHeight)");
                toolExpanded.Begin();
            }
            else
            {
                // The layout pass runs first, so the option's ActualHeight is current when the
                // queued callback reads it.
                _toolBarOption.UpdateLayout(); // Recalculate ToolBarOptionContainer height first

                // Animate all in one group
                var dispatcherQueue = new DispatcherQueueObject();
                // Built into the storyboard on the dispatcher queue, so all three animations start
                // together in one Begin.
                FuncToExecute callback = () =>
                {
                    var toolBarOptionNeedsToAnimate = IsMotionPathEnabled();

                    // When the option moves along a motion path, its height is left out and it is
                    // collapsed below; otherwise the toolbar grows by the option's height.
                    var toolBarOptionHeight =
                        toolBarOptionNeedsToAnimate ? 0 : _toolBarOption.ActualHeight;

                    // Targets the docked top rather than the detached top.
                    AnimationExtensions.AddNewDoubleAnimationToStoryboard(toolExpanded,
                        Canvas.GetTop(_toolBarShadow),
                        _toolbarTransientDockedTop, 150, this,
                        "(ToolBarContainer.CanvasTop)");

                    // For example, a 400 toolbar with a 100 option animates to 500 when no motion
                    // path is used.
                    AnimationExtensions.AddNewDoubleAnimationToStoryboard(toolExpanded,
                        _toolBarShadow.ActualHeight, _toolBarHeight + toolBarOptionHeight,
                        150, this,
                        "(ToolBarContainer.ToolBarHeight)");

                    // Fades the option in from 0 to 1 over the same duration as the other two
                    // animations.
                    AnimationExtensions.AddNewDoubleAnimationToStoryboard(toolExpanded, 0, 1,
                        150, _toolBarOption,
                        "(UIElement.Opacity)");

                    // Collapsing the option when it animates by motion path matches leaving its
                    // height out above.
                    _toolBarOption.Visibility = toolBarOptionNeedsToAnimate ? Visibility.Collapsed : Visibility.Visible;
                    toolExpanded.Begin();
                    return true;
                };
                // Normal priority runs the callback after the current dispatcher work, not inline.
                dispatcherQueue.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, callback);
            }
        }
        /// <summary>
        /// Runs the document-lock check 0.2 s after an edit-type change, on a thread-pool timer.
        /// </summary>
        void OnEditTypeChanged()
        {
            ThreadPoolTimer.CreateTimer(async source =>
            {
                await CheckIfDocumentLocked();
            }, TimeSpan.FromSeconds(0.2));
        }

        /// <summary>
        /// No bridge member of this version reports a document lock, so there is nothing to check.
        /// </summary>
        private Task CheckIfDocumentLocked() => Task.CompletedTask;
        
        /// <summary>
        /// Selects the LiveBrush tool with true as the second argument, as a keyboard action.
        /// </summary>
        void LiveBrushKeyActionEventHandler() 
        { 
            WillSelectToolType(ToolType.LiveBrush, true); 
        }

        /// <summary>
        /// Does not open the panel directly: it stores ShowColorPanelContainer as the creation
        /// callback and posts a request, so the notification's receiver decides when to call it.
        /// </summary>
        private void ToggleColorPicker()
        {
            // The event field is overwritten, so only this callback is kept for the request.
            ShouldCreateInternalViewInstanceEvent = ShowColorPanelContainer;
            var panelToOpen = new PanelToOpen(PanelType.ColorPanel, ShouldCreateInternalViewInstanceEvent,
                _colorWellContainer);
            ViewNotifications.Notify("SHOULD_SHOW_POPUP_NOTIFICATION", panelToOpen);
        }

        /// <summary>
        /// When val is true it closes dismissible popups and opens the color panel, anchored to the
        /// option container when detached or to the color well otherwise. When val is false it
        /// closes the color panel; sender is not used.
        /// </summary>
        private void ShowColorPanelContainer(bool val, FrameworkElement sender)
        {
            if (val)
            {
                // Other dismissible popups are closed first so they do not stay open beside the
                // color panel.
                ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
                if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Detached)
                {
                    _colorWellContainer.ShowColorPanel(_toolBarOption);
                }
                else
                {
                    _colorWellContainer.ShowColorPanel(_colorWellContainer);
                }
            }
            else
            {
                // The close goes through a notification by panel type rather than straight to the
                // color well.
                ViewNotifications.Notify("CLOSE_PANEL_TYPE_NOTIFICATION", PanelType.ColorPanel);
            }
        }
    }
}
