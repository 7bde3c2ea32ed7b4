/*
 * Previews an exported motion result, which is an MP4 video, an animated GIF or a sequence of PNG
 * frames, and lets the user save it to a location they pick. The caller first supplies the result
 * through SetSourceFile or SetSourcePNGSet, and can size the video area with SetDimensions. The
 * play and pause buttons then drive a media player, the animated bitmap, or a DispatcherTimer that
 * steps through the frame list. Export copies or moves the result file, raises
 * MotionCompleteHandler with the outcome and clears the preview. Cleanup deletes the temporary
 * files chosen by the shared _format field when the user cancels or the control unloads.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System.Collections.Generic;
using Windows.Media.Core;
using Windows.Media.Playback;
using Windows.Storage;
using Windows.Storage.Pickers;
using System;
using System.IO;
using static gemini_uwp_bridge.FeatureAvailabilityBridge;
using static gemini_uwp_bridge.UWPFileUtilitiesBridge;

namespace gemini_ui
{
    /// <summary>
    /// The first argument is true only after the result file reached the picked location. The
    /// payload is null on success or cancel, and an error code when saving throws.
    /// </summary>
    public delegate void MotionExportCompleteHandler(System.Boolean complete, object payload);

    public sealed partial class ExportMotionControl : Grid
    {
        /// <summary>
        /// Raised from ExportVideoFile without a null check, so a subscriber must be attached
        /// before the export button can run.
        /// </summary>
        public event MotionExportCompleteHandler MotionCompleteHandler;

        /// <summary>
        /// SetDimensions sets the longer side of the video element to this size and scales the
        /// shorter side to match.
        /// </summary>
        const double kVideoDimensionConstraint = 600;

        private StorageFolder _sourcePNGPath;
        private StorageFile _sourceResultFile;
        private ExportFormat _format;
        private string _filename;
        /// <summary>
        /// Index of the PNG frame now shown during playback. The timer resets it to 0 after the
        /// last frame.
        /// </summary>
        private int _count;
        /// <summary>
        /// Frames per second for PNG-set playback, turned into the timer interval in
        /// PlayButtonClicked.
        /// </summary>
        private double _fps;
        private DispatcherTimer _playlistTimer;
        private IReadOnlyList<StorageFile> _fileList;

        /// <summary>
        /// Export stays disabled until SetSourceFile or SetSourcePNGSet enables it.
        /// </summary>
        public ExportMotionControl(string exportButtonText)
        {
            this.InitializeComponent();
            _count = 0;
            _exportButton.Content = exportButtonText;
            _exportButton.IsEnabled = false;
            _playlistTimer = null;
            this.Unloaded += ExportMotionControl_Unloaded;
        }

        /// <summary>
        /// Detaches the MediaEnded handler so a finishing player no longer calls into this control,
        /// releases the preview image, then deletes the temporary files.
        /// </summary>
        void ExportMotionControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (_mediaPlayerElement != null && _mediaPlayerElement.MediaPlayer != null)
            {
                _mediaPlayerElement.MediaPlayer.MediaEnded -= MediaPlayEnded;
            }
            if(_previewImage.UriSource != null)
            {
                _previewImage.UriSource = null;
            }
            Cleanup();
        }
                
        /// <summary>
        /// Because this is async void, callers cannot await it. GetFileAsync throws when the file
        /// is absent, and the catch below absorbs that. For a PNG set, a missing zip therefore also
        /// skips deleting the motion folder.
        /// </summary>
        public async void Cleanup()
        {
            try
            {
                var folder = await StorageFolder.GetFolderFromPathAsync(GeminiTempDirectory());

                if (_format == ExportFormat.exportFormatMP4)
                {
                    var fileToDelete = await folder.GetFileAsync("tempMotion.mp4");
                    if (fileToDelete != null)
                    {
                        await fileToDelete.DeleteAsync();
                    }
                }
                else if (_format == ExportFormat.exportFormatGIF)
                {
                    var fileToDelete = await folder.GetFileAsync("tempMotion.gif");
                    if (fileToDelete != null)
                    {
                        await fileToDelete.DeleteAsync();
                    }
                }
                else if (_format == ExportFormat.exportFormatPNGSET)
                {
                    var fileToDelete = await folder.GetFileAsync("tempMotion.zip");
                    if (fileToDelete != null)
                    {
                        await fileToDelete.DeleteAsync();
                    }

                    var folderToDelete = await StorageFolder.GetFolderFromPathAsync(GeminiMotionDirectory());
                    if (folderToDelete != null)
                    {
                        await folderToDelete.DeleteAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                //hide the exception since this could be from file in use
                LogUtil.LogException(ErrorCodes.ErrorDeletingTempFile, ex.Message);
            }
        }

        /// <summary>
        /// Only MP4 and GIF change the UI. Any other format just stores the fields and leaves
        /// export disabled.
        /// </summary>
        public void SetSourceFile(StorageFile file, ExportFormat format, string filename)
        {
            _sourceResultFile = file;
            _format = format;
            _filename = filename;

            if (format == ExportFormat.exportFormatMP4)
            {
                _mediaPlayerElement.Source = MediaSource.CreateFromStorageFile(file);
                _mediaPlayerElement.Visibility = Visibility.Visible;
                // A handler is added on each call, and Unloaded removes one.
                _mediaPlayerElement.MediaPlayer.MediaEnded += MediaPlayEnded;

                _contentImage.Visibility = Visibility.Collapsed;
                _playButton.Visibility = Visibility.Visible;
                _pauseButton.Visibility = Visibility.Collapsed;
                this._exportButton.IsEnabled = true;
            }

            if (format == ExportFormat.exportFormatGIF)
            {
                _mediaPlayerElement.Visibility = Visibility.Collapsed;
                _contentImage.Visibility = Visibility.Visible;
                // A GIF is previewed through _previewImage by its file path.
                var uri = this._sourceResultFile.Path;
                _previewImage.UriSource = new Uri(uri);
                _playButton.Visibility = Visibility.Visible;
                _pauseButton.Visibility = Visibility.Collapsed;
                this._exportButton.IsEnabled = true;
            }
        }

        /// <summary>
        /// Shows the frame at _count, which is 0 unless a playback was left mid-sequence. fileList
        /// must hold at least that many frames.
        /// </summary>
        public void SetSourcePNGSet(StorageFolder PNGfolderPath, StorageFile file, string filename, IReadOnlyList<StorageFile> fileList, double fps)
        {
            _sourcePNGPath = PNGfolderPath;
            _sourceResultFile = file;
            _format = ExportFormat.exportFormatPNGSET;
            _filename = filename;
            _fileList = fileList;
            _fps = fps;

            _mediaPlayerElement.Visibility = Visibility.Collapsed;
            _contentImage.Visibility = Visibility.Visible;
            var uri = this._fileList[_count].Path;
            _previewImage.UriSource = new Uri(uri);
            _playButton.Visibility = Visibility.Visible;
            _pauseButton.Visibility = Visibility.Collapsed;
            this._exportButton.IsEnabled = true;
        }

        /// <summary>
        /// Frame 0 is shown when play starts, so each tick advances one frame. With three frames,
        /// the ticks show frames 1 and 2, and the third tick reaches 3, which stops the timer,
        /// resets the index and restores the play button.
        /// </summary>
        public void playlistTimer_Tick(object sender, object e)
        {
            _count++;

            if (_count < _fileList.Count)
            {
                _previewImage.UriSource = new Uri(_fileList[_count].Path);
            }
            else
            {
                this._playlistTimer.Stop();
                _count = 0;
                _playButton.Visibility = Visibility.Visible;
                _pauseButton.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// The ratio is computed in double, so there is no integer division. For 1080×1920, height
        /// exceeds width, giving a height of 600 and a width of floor(600×1080/1920) = floor(337.5)
        /// = 337. A square takes the else branch and becomes 600×600.
        /// </summary>
        public void SetDimensions(int width, int height)
        {
            if (height > width)
            {
                _mediaPlayerElement.Height = kVideoDimensionConstraint;
                _mediaPlayerElement.Width = (Math.Floor(kVideoDimensionConstraint * width / height));
            }
            else
            {
                _mediaPlayerElement.Height = (Math.Floor(kVideoDimensionConstraint * height / width));
                _mediaPlayerElement.Width = kVideoDimensionConstraint;
            }
        }

        /// <summary>
        /// Pauses before clearing the source, then hides every preview surface and both buttons.
        /// </summary>
        public void ClearPreviewContent()
        {
            if(_mediaPlayerElement.MediaPlayer != null)
            {
                _mediaPlayerElement.MediaPlayer.Pause();
            }

            _mediaPlayerElement.Source = null;
            _mediaPlayerElement.Visibility = Visibility.Collapsed;
            _contentImage.Visibility = Visibility.Collapsed;

            _previewImage.Stop();
            _previewImage.UriSource = null;

            _playButton.Visibility = Visibility.Collapsed;
            _pauseButton.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// MediaEnded may be raised off the UI thread, so the button changes are queued on the
        /// dispatcher instead of applied directly.
        /// </summary>
        private async void ChangeButtonVisibility()
        {
            await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, () =>
            {
                _playButton.Visibility = Visibility.Visible;
                _pauseButton.Visibility = Visibility.Collapsed;
                return true;
            });
        }


        /// <summary>
        /// Disabling export keeps a second click from opening another picker. The outer catch
        /// covers picker setup. The inner catch covers moving or copying the file, and only it
        /// reports failure to the subscriber.
        /// </summary>
        private async void ExportVideoFile()
        {
            try
            {
                _exportButton.IsEnabled = false;
                FileSavePicker savePicker = FilePickerUtil.GetFileSavePicker();

                if (_format == ExportFormat.exportFormatMP4)
                {
                    savePicker.FileTypeChoices.Add(".mp4", new List<string>() { ".mp4" });
                    savePicker.SuggestedFileName = _filename;
                }
                if (_format == ExportFormat.exportFormatPNGSET)
                {
                    savePicker.FileTypeChoices.Add(".zip", new List<string>() { ".zip" });
                    savePicker.SuggestedFileName = _filename;
                }
                if (_format == ExportFormat.exportFormatGIF)
                {
                    // Stops the GIF animation before the picker opens.
                    _previewImage.Stop();
                    savePicker.FileTypeChoices.Add(".gif", new List<string>() { ".gif" });
                    savePicker.SuggestedFileName = _filename;
                }

                savePicker.SuggestedStartLocation = PickerLocationId.PicturesLibrary;
                StorageFile file = await savePicker.PickSaveFileAsync();

                try
                {
                    if (file != null)
                    {
                        // Copying leaves the source file in place for later reuse. Moving
                        // transfers it, so the temporary file no longer exists afterward.
                        if (FeatureAvailabilityBridge.CacheMotionFramesForExport())
                        {
                            await _sourceResultFile.CopyAndReplaceAsync(file);
                        }
                        else
                        {
                            await _sourceResultFile.MoveAndReplaceAsync(file);
                        }

                        // Success is reported before the preview is cleared.
                        MotionCompleteHandler(true, null);
                    }
                    else
                    {
                        // On cancel the result file is still in the temporary directory, so
                        // Cleanup deletes it.
                        MotionCompleteHandler(false, null);

                        //reset the preview content if user cancels share
                        if (_previewImage.UriSource != null)
                        {
                            _previewImage.UriSource = null;
                        }
                        Cleanup();
                    }
                    // Clears the preview after both the save and the cancel paths.
                    ClearPreviewContent();
                }
                catch (Exception e)
                {
                    LogUtil.LogException(ErrorCodes.ShareSaveImageInFileError, e.Message);
                    ClearPreviewContent();

                    // The error code travels as the payload so the subscriber can tell a failure
                    // from a cancel.
                    MotionCompleteHandler(false, ErrorCodes.ShareSaveImageInFileError);
                }
            }
            catch (Exception e)
            {
                LogUtil.LogException(ErrorCodes.ShareSaveImageInFileError, e.Message);
            }
        }

        private void ExportButtonClick(object sender, RoutedEventArgs e)
        {
            ExportVideoFile();
        }

        private void PlayButtonClicked(object sender, RoutedEventArgs e)
        {
            switch (_format)
            {
                case ExportFormat.exportFormatMP4:
                    _mediaPlayerElement.MediaPlayer.Play();
                    break;
                case ExportFormat.exportFormatGIF:
                    _previewImage.Play();
                    break;
                case ExportFormat.exportFormatPNGSET:
                    var uri = this._fileList[0].Path;
                    _previewImage.UriSource = new Uri(uri);
                    _playlistTimer = new DispatcherTimer();
                    // For example, at 24 fps this is (1/24)×1000 = 41.67, truncated to 41 ms.
                    int ms = (int)((1.0 / _fps) * 1000.0);
                    _playlistTimer.Interval = new TimeSpan(0, 0, 0, 0, ms);
                    _playlistTimer.Start();
                    // Each press creates a new timer, and Tick is attached just after Start.
                    _playlistTimer.Tick += playlistTimer_Tick;
                    break;
            }

            // Only MP4 offers pause. For a PNG set, the play button returns when the last tick
            // ends playback, and for a GIF it stays hidden.
            _playButton.Visibility = Visibility.Collapsed;
            if (_format == ExportFormat.exportFormatMP4)
            {
                _pauseButton.Visibility = Visibility.Visible;
            }
            // Moves focus to the export button because the clicked play button has just collapsed.
            _exportButton.Focus(FocusState.Programmatic);
        }

        /// <summary>
        /// Only MP4 playback is actually paused. For the other formats this just swaps the buttons.
        /// </summary>
        private void PauseButtonClicked(object sender, RoutedEventArgs e)
        {
            switch (_format)
            {
                case ExportFormat.exportFormatMP4:
                    _mediaPlayerElement.MediaPlayer.Pause();
                    break;
            }

            _playButton.Visibility = Visibility.Visible;
            _pauseButton.Visibility = Visibility.Collapsed;
            _exportButton.Focus(FocusState.Programmatic);
        }

        /// <summary>
        /// Restores the play button once the video finishes.
        /// </summary>
        private void MediaPlayEnded(MediaPlayer sender, object args)
        {
            ChangeButtonVisibility();
        }
    }
}
