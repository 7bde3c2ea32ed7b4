/*
 * Takes a photo with the camera capture UI and adds it to the canvas as an image layer. A scrim
 * popup covers the app only while the capture UI is open. When the layer operation reports that it
 * has finished, the captured file is deleted, the loading spinner is hidden, and any error is
 * presented.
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
using System.Web;

using Windows.ApplicationModel;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Media.Capture;
using Windows.Networking.Sockets;
using Windows.Security.Authentication.Web;
using Windows.Storage;
using Windows.Storage.FileProperties;
using Windows.Storage.Pickers;
using Windows.Storage.Streams;

using WinUI = Microsoft.UI;

namespace GeminiAppUICommon
{
    public sealed partial class ToolBarContainer : Canvas
    {
        private void UploadLocalPhotoClicked(object sender, RoutedEventArgs e)
        {
            // The returned task is discarded, so the click handler returns without waiting for the
            // capture or the layer to finish.
            _ = CapturePicture();
        }

        private async System.Threading.Tasks.Task CapturePicture()
        {
            ShowScrimPopup();

            // The capture UI is opened for the app's main window and returns a StorageFile for the
            // captured photo.
            StorageFile? photo = await new WinUIExtensions.CameraCaptureUI(ApplicationBridge.MainWindow()).CaptureFileAsync(CameraCaptureUIMode.Photo);

            // The capture UI is closed. No need to remain in the scrim popup.
            HideScrimPopup();

            // we seem to get null back when the user cancels.
            if (photo != null)
            {
                ShowImageLoadingProgressSpinnerDialog();

                ImageProperties properties = await photo.Properties.GetImagePropertiesAsync();

                // We need to perform actions on FinishedEvent since they will be delayed
                AsyncProgressBridge asyncProgressBridge = new gemini_uwp_bridge.AsyncProgressBridge(false);

                // Deleting the photo here instead of right after AddImageLayer keeps the file at
                // photo.Path in place while the layer operation may still be reading it.
                asyncProgressBridge.FinishedEvent += async (sender, finished, error) =>
                {
                    await photo.DeleteAsync();

                    HideImageLoadingProgressSpinnerDialog();

                    // The spinner is hidden and the file deleted whether or not an error is
                    // reported; only the error dialog depends on it.
                    if (error != null)
                    {
                        ErrorPresenter.PresentError(error);
                    }
                };

                // Width and height come from the properties read before the operation starts.
                _bridgeContainer.LayersBridge(bridge => bridge.AddImageLayer(photo.Path, properties.Width, properties.Height, asyncProgressBridge));
            }
        }
    }
}
