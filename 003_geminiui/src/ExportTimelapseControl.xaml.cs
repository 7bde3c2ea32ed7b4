using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using Windows.Storage;
using Windows.Storage.Pickers;
using gemini_uwp_bridge;
using Microsoft.Web.WebView2.Core;
using System.IO;
using System.Collections.Generic;
using Windows.UI.Popups;
namespace gemini_ui
{
    public sealed partial class ExportTimelapseControl : Grid
    {
        private StorageFile _sourceFile;
        private bool _mediaAvailable;
        private BridgeContainer _bridgeContainer;
        private const string _virtualHostName = "gemini-timelapse.local";

        private string _htmlSource;
        private const string kMessageVideoPlayEnded = "videoPlayEnded";
        private const string kMessagePlayVideo = "playVideo";

        public event TimelapseExportCompleteHandler ExportCompleteHandler;
        public event TimelapseCancelButtonClickHandler CancelButtonClickHandler;

        public ExportTimelapseControl(BridgeContainer bridgeContainer, string exportButtonText, string cancelButtonText)
        {
            InitializeComponent();
            _bridgeContainer = bridgeContainer;
            _exportButton.Content = exportButtonText;
            _cancelButton.Content = cancelButtonText;
            // Export stays disabled until the page has loaded, so a click cannot copy a file that
            // is not yet set.
            _exportButton.IsEnabled = false;
            _mediaAvailable = false;
            this.Unloaded += ExportTimelapseControlUnloaded;
        }

        // control was done using before we close the WebView. So the page gets closed before
        // they can even access the WebView so we needed to manually close it
        private void ExportTimelapseControlUnloaded(object sender, RoutedEventArgs e)
        {
            if (_contentVideo != null)
            {
                _contentVideo.NavigationCompleted -= OnNavigationCompleted;
                // The message handler is attached only once navigation completes, and
                // _mediaAvailable records that, so it is removed only when it was actually added.
                if (_mediaAvailable)
                {
                    _contentVideo.WebMessageReceived -= VideoPlayEnded;
                    _mediaAvailable = false;
                }
                // Closing the WebView2 releases the browser process and the virtual host mapping
                // when the panel leaves the tree.
                _contentVideo.Close();
            }
        }
        // Video is inserted into the HTML > WebView
        private string getHtmlContentWithVideoSource(string videoSource)
        {
            string htmlSource = null;

            if (videoSource != null)
            {

                string fileName = Path.GetFileName(videoSource);
                // The virtual host maps only the file's folder, so the page reaches the video by
                // file name under that host; the page is a string and has no file URL of its own.
                string mapped_uri = "https://" + _virtualHostName + "/" + fileName;

                htmlSource = "<!DOCTYPE html><html><head>" +
                    "<script>"
                    // the message posted by the webview2 is received by the event
                    // method given as an arguement to addEventListner. In our case, we use a
                    // lambda method which takes an argument 'arg', use arg.data to get the
                    // message that was received and then proceed to play the video
                    + "window.chrome.webview.addEventListener('message', arg => {if (\"" + kMessagePlayVideo + "\" == arg.data) {var vid = document.getElementById(\"timeLapseVideo\");vid.play();}});"
                    + "function onEnded(){window.chrome.webview.postMessage(\"" + kMessageVideoPlayEnded + "\");}"
                    + "</script>"
                    + "<style>body { overflow: hidden; margin:0px; }</style></head><body>"
                    + "<video  onended=\"onEnded()\" muted=\"muted\" id=\"timeLapseVideo\" height=\"" + _contentVideo.Height.ToString() + "\" width=\"" + _contentVideo.Width.ToString() + "\">"
                    + "<source src=\"" + mapped_uri + "\" type=\"video/mp4\"></video></body></html>";
            }
            return htmlSource;
        }

        // The video file received is set as the file source of our WebView
        // The WebView is then given a HTML source to play the file
        // With the help of virtual host mapping, we are able to solve the
        // problem of same file source error (WebView Control doesn't allow other same files playing)
        public async void SetVideoFile(StorageFile file)
        {
            string folderPath = Path.GetDirectoryName(file.Path);
            _sourceFile = file;
            // The settings and the host mapping need CoreWebView2, which exists only after this
            // await finishes.
            await _contentVideo.EnsureCoreWebView2Async();
            _contentVideo.CoreWebView2.Settings.AreDefaultContextMenusEnabled = false;
            _contentVideo.CoreWebView2.Settings.AreDevToolsEnabled = false;
            _contentVideo.CoreWebView2.Settings.IsStatusBarEnabled = false;
            _contentVideo.CoreWebView2.Settings.IsZoomControlEnabled = false;
            _contentVideo.CoreWebView2.SetVirtualHostNameToFolderMapping(_virtualHostName, folderPath, CoreWebView2HostResourceAccessKind.Allow);
            _htmlSource = getHtmlContentWithVideoSource(_sourceFile.Path);
            // The handler is attached before navigating so the completion event is not missed.
            _contentVideo.NavigationCompleted += OnNavigationCompleted;
            _contentVideo.NavigateToString(_htmlSource);
        }

        private void OnNavigationCompleted(WebView2 sender, CoreWebView2NavigationCompletedEventArgs args)
        {
            // The Play Button  becomes visible as soon as the video is ready to play
            _playButton.Visibility = Visibility.Visible;
            // NavigationCompleted can fire more than once; the flag keeps VideoPlayEnded from
            // being subscribed twice, which would run it twice per message.
            if (!_mediaAvailable)
            {
                _contentVideo.WebMessageReceived += VideoPlayEnded;
                _mediaAvailable = true;
            }
            _exportButton.IsEnabled = true;
        }

        public void SetVideoDimensions(int width, int height)
        {
            // The longer side is fixed at 600 and the shorter side keeps the aspect ratio;
            // 1080x1920 gives a height of 600 and a width of 337.5. A zero width or height yields
            // infinity or NaN.
            if (height > width)
            {
                _contentVideo.Height = 600;
                _contentVideo.Width = ((600 * width) / (double)height);
            }
            else
            {
                _contentVideo.Height = ((600 * height) / (double)width);
                _contentVideo.Width = 600;
            }

        }

        private async void ExportVideoFile()
        {
            // Disabling before the picker opens stops a second export during the await. It is not
            // re-enabled here after a save, a cancel or a failure.
            _exportButton.IsEnabled = false;
            var fileSavePicker = FilePickerUtil.GetFileSavePicker();

            fileSavePicker.FileTypeChoices.Add(".mp4", new List<string>() { ".mp4" });
            fileSavePicker.SuggestedFileName = "timelapse.mp4";
            fileSavePicker.SuggestedStartLocation = PickerLocationId.PicturesLibrary;
            try
            {
                var destFile = await fileSavePicker.PickSaveFileAsync();
                if (destFile != null)
                {
                    await _sourceFile.CopyAndReplaceAsync(destFile);
                    // Listeners get success with a null error code; on failure the code is
                    // ShareSaveImageInFileError.
                    ExportCompleteHandler?.Invoke(true, null);
                    ShareEventsBridge.reportTimelapseExportSuccess(_bridgeContainer.DocBridge((bridge) => { return bridge.GetTimelapseVideoLength(); }),
                                                                   _bridgeContainer.DocBridge((bridge) => { return bridge.GetTimelapseVideoSizeInBytes(); }));
                }
                else
                {
                    // Closing the picker without choosing a file is reported as a cancel and
                    // completes the export with false.
                    ShareEventsBridge.reportTimelapseCancelClick();
                    ExportCompleteHandler?.Invoke(false, null);
                }
            }
            catch (Exception ex)
            {
                LogUtil.LogException(ErrorCodes.ShareSaveImageInFileError, ex.Message);
                ExportCompleteHandler?.Invoke(false, ErrorCodes.ShareSaveImageInFileError);
                ShareEventsBridge.reportTimelapseExportFailure(_bridgeContainer.DocBridge((bridge) => { return bridge.GetTimelapseVideoLength(); }),
                                                               _bridgeContainer.DocBridge((bridge) => { return bridge.GetTimelapseVideoSizeInBytes(); }));
            }
        }

        private void ExportButtonClick(object sender, RoutedEventArgs e)
        {
            ShareEventsBridge.reportTimelapseExportClick(_bridgeContainer.DocBridge((bridge) => { return bridge.GetTimelapseVideoLength(); }),
                                                         _bridgeContainer.DocBridge((bridge) => { return bridge.GetTimelapseVideoSizeInBytes(); }));
            ExportVideoFile();
        }
        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            CancelButtonClickHandler();
        }

        // the message is posted by WebView2 which contains JSON message type and contents
        // the JSON message or the string has " " around the message so we neet to remove the elements received
        // before and after our message to compare the strings (message)
        private string prepareMessageForParsing(string message)
        {
            // WebMessageAsJson returns the posted string as a JSON string literal, so the first
            // and last characters are the quote marks; "videoPlayEnded" arrives as
            // "\"videoPlayEnded\"". Any message shorter than two characters makes Substring throw.
            return message.Substring(1, message.Length - 2);
        }

        // this is the message listener for a message sent by the WebView2 to the Xaml controls
        // webReceivedMessage is passed by the event handling
        private void VideoPlayEnded(WebView2 sender, CoreWebView2WebMessageReceivedEventArgs args)
        {
            String webReceivedMessage = args.WebMessageAsJson;
            if (prepareMessageForParsing(webReceivedMessage).Equals(kMessageVideoPlayEnded))
            {
                ChangeButtonVisibility();
            }
        }

        // the message was received and now the visibility of the play and export is changed
        // no thread conflicts since we are running on the UI thread now and we run the function
        // onto the UI thread through Dispatcher
        private async void ChangeButtonVisibility()
        {
            // WebMessageReceived may be handled away from the UI thread, so the visibility change
            // is queued on the dispatcher.
            DispatcherQueueObject dispatcherQueue = new DispatcherQueueObject();
            FuncToExecute changeVisibility = () =>
            {
                _playButton.Visibility = Visibility.Visible;
                return true;
            };
            await dispatcherQueue.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, changeVisibility);
        }
        private void PlayButtonClicked(object sender, RoutedEventArgs e)
        {
            ShareEventsBridge.reportTimelapsePlayClick();
            // The page script plays the video only when the data equals kMessagePlayVideo exactly.
            _contentVideo.CoreWebView2.PostWebMessageAsString(kMessagePlayVideo);
            // The button is hidden while playing and shown again when the page posts
            // kMessageVideoPlayEnded.
            _playButton.Visibility = Visibility.Collapsed;
            _exportButton.Focus(FocusState.Programmatic);
        }
    }
}
