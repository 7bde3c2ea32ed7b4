/*
 * Runs a motion export through the motion bridge and shows the result in an embedded preview
 * control. ExportAsVideo saves the format, file name and loop count, subscribes to a new progress
 * bridge and starts either a cached-frame export or a full export. Progress counts are forwarded
 * as a fraction through GenerateProgressHandler. When the bridge reports completion,
 * ProgressFinished finds the produced MP4, GIF or PNG set on disk, hands it to the preview through
 * the dispatcher queue, then raises GenerateCompleteHandler. ExportCompleteHandler is raised
 * directly with false on failure, and otherwise from the preview control's MotionCompleteHandler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using Windows.Storage;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;

namespace GeminiAppUICommon
{
    public sealed partial class ExportMotionContainer : Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Every bridge call goes through MotionBridge with a lambda, which can also return a value
        /// such as a path, a flag or a size.
        /// </summary>
        private BridgeContainer _bridgeContainer;
        /// <summary>
        /// Read and cleared by ExportMotionHandler and ExportCancelHandler, which act on it only
        /// while it is non-null.
        /// </summary>
        private ExportMotionAsyncProgressBridge _asyncExportMotion;
        /// <summary>
        /// Set by each ExportAsVideo call and cleared at the end of ProgressFinished; the finish
        /// handler and its queued preview updates touch the preview only while it is still set.
        /// </summary>
        private AsyncProgressBridge _asyncProgressBridge;
        private ExportMotionControl _previewControl;
        /// <summary>
        /// Saved by ExportAsVideo because the completion handlers run later and need the format,
        /// name and loop count to pick the output file and label the preview.
        /// </summary>
        private ExportFormat _format;
        private string _fileName;
        private uint _numberOfLoops;

        /// <summary>
        /// The two Generate events describe producing the export, while ExportCompleteHandler
        /// carries the final success flag and error code.
        /// </summary>
        public event MotionGeneratedCompleteHandler GenerateCompleteHandler;
        public event MotionGeneratedProgressHandler GenerateProgressHandler;
        public event MotionExportCompleteHandler ExportCompleteHandler;

        /// <summary>
        /// The preview's MotionCompleteHandler is routed into ExportComplete, so whatever the
        /// preview reports reaches ExportCompleteHandler subscribers.
        /// </summary>
        public ExportMotionContainer(BridgeContainer bridgeContainer)
        {
            InitializeComponent();
            Unloaded += ExportMotionContainer_Unloaded;
            _bridgeContainer = bridgeContainer;
            _previewControl = new ExportMotionControl(LocalizationUtils.GetLocalizedString("GEM_SHARE_VIEW_EXPORT_AS_EXPORT_BUTTON"));
            _exportMotionHost.Content = _previewControl;
            _previewControl.MotionCompleteHandler += ExportComplete;
        }

        /// <summary>
        /// Detaches from the preview and the progress bridge, so neither can call back into this
        /// control after it is unloaded.
        /// </summary>
        private void ExportMotionContainer_Unloaded(object sender, RoutedEventArgs e)
        {
            _previewControl.MotionCompleteHandler -= ExportComplete;
            if (_asyncProgressBridge != null)
            {
                _asyncProgressBridge.FinishedEvent -= ProgressFinished;
                _asyncProgressBridge.UpdateProgressCountEvent -= ProgressUpdated;
            }
        }

        /// <summary>
        /// The progress bridge is created and subscribed before any bridge call starts work, so its
        /// finish and progress events already have handlers when the export begins.
        /// </summary>
        public void ExportAsVideo(ExportFormat format, Preset preset, Transparency transparency, uint numberOfLoops, string fileName)
        {
            _format = format;
            _fileName = fileName;
            _numberOfLoops = numberOfLoops;

            _asyncProgressBridge = new AsyncProgressBridge(true);

            _asyncProgressBridge.FinishedEvent += ProgressFinished;
            _asyncProgressBridge.UpdateProgressCountEvent += ProgressUpdated;

            // True only for Transparency.WhiteIsTransparent; every other value gives false.
            bool whiteTransparentGIFBackground = ((transparency == Transparency.WhiteIsTransparent) ? true : false);

            // The abort flag is set to false before either export path starts, so the new export
            // begins with it cleared.
            _bridgeContainer.MotionBridge((bridge) =>
            {
                bridge.SetShouldAbortExport(false);
            });

            // When frame caching is available, the progress bridge is attached to the motion
            // bridge first, because PrepareExportFromCache takes no progress argument.
            if (FeatureAvailabilityBridge.CacheMotionFramesForExport())
            {
                _bridgeContainer.MotionBridge((bridge) => { bridge.SetAsyncProgress(_asyncProgressBridge); });
                // Cached frames are matched by format, preset and background flag. On a hit,
                // fileName is not passed on; ProgressFinished later locates the output by asking
                // the bridge for its path.
                if (_bridgeContainer.MotionBridge((bridge) =>
                    {
                        return bridge.HasCachedMotionFrames(_format, preset, whiteTransparentGIFBackground);
                    }))
                {
                    _bridgeContainer.MotionBridge((bridge) =>
                    {
                        bridge.PrepareExportFromCache(_format, preset, whiteTransparentGIFBackground, numberOfLoops);
                    });
                }
                else
                {
                    // Without a cache hit, the full export receives the target name and the
                    // progress bridge directly.
                    _bridgeContainer.MotionBridge((bridge) => { bridge.ExportMotion(whiteTransparentGIFBackground, _format, preset, fileName, numberOfLoops, _asyncProgressBridge); });
                }
            }
            else
            {
                _bridgeContainer.MotionBridge((bridge) => { bridge.ExportMotion(whiteTransparentGIFBackground, _format, preset, fileName, numberOfLoops, _asyncProgressBridge); });
            }
        }

        /// <summary>
        /// Splits a full path with FileInfo. For C:\Temp\clip.mp4 this returns C:\Temp and
        /// FileFromPath returns clip.mp4, the two pieces that StorageFolder and GetFileAsync take.
        /// </summary>
        private string FolderFromPath(string pathName)
        {
            FileInfo fileInfo = new FileInfo(pathName);
            return fileInfo.Directory.FullName;
        }

        private string FileFromPath(string pathName)
        {
            FileInfo fileInfo = new FileInfo(pathName);
            return fileInfo.Name;
        }

        /// <summary>
        /// Raised by the progress bridge's FinishedEvent as async void. Unsubscribing first means a
        /// later finish or progress event no longer reaches this instance.
        /// </summary>
        private async void ProgressFinished(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            if (_asyncProgressBridge != null)
            {
                _asyncProgressBridge.FinishedEvent -= ProgressFinished;
                _asyncProgressBridge.UpdateProgressCountEvent -= ProgressUpdated;
            }
            // On a failed run, callers hear that generation ended, then get ExportCompleteHandler
            // with false. The method returns before _asyncProgressBridge is cleared.
            if (!finished)
            {
                GenerateCompleteHandler();
                ExportComplete(false, gemini_ui.ErrorCodes.ExportDocumentError);
                return;
            }

            if (_asyncProgressBridge != null)
            {
                try
                {
                    // Files are resolved with awaits first, and only the preview updates are
                    // queued and awaited on the dispatcher queue at Normal priority.
                    DispatcherQueueObject dispatcherQueueObject = new DispatcherQueueObject();
                    if (_format == ExportFormat.exportFormatMP4)
                    {
                        // The loop count picks the path: _numberOfLoops 3 asks for
                        // VideoFilePath(true), while 1 or 0 asks for VideoFilePath(false).
                        string videoFilePath = _bridgeContainer.MotionBridge((bridge) => { return bridge.VideoFilePath(_numberOfLoops > 1); });
                        var videoFolder = await StorageFolder.GetFolderFromPathAsync(FolderFromPath(videoFilePath));
                        StorageFile sourceVideo = await videoFolder.GetFileAsync(FileFromPath(videoFilePath));
                        await dispatcherQueueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                        {
                            if (_asyncProgressBridge != null)
                            {
                                _previewControl.SetSourceFile(sourceVideo, _format, _fileName);
                                Windows.Foundation.Size exportedFileDimensions = _bridgeContainer.MotionBridge((bridge) => { return bridge.ExportedFileDimensions(); });
                                // ExportedFileDimensions returns a Size of doubles. The casts drop
                                // any fractional part, so 1920.0 by 1080.0 becomes 1920 by 1080.
                                _previewControl.SetDimensions((int)exportedFileDimensions.Width, (int)exportedFileDimensions.Height);
                                return true;
                            }
                            return false;
                        });
                    }

                    else if (_format == ExportFormat.exportFormatGIF)
                    {
                        string videoFilePath = _bridgeContainer.MotionBridge((bridge) => { return bridge.GIFFilePath(); });
                        var videoFolder = await StorageFolder.GetFolderFromPathAsync(FolderFromPath(videoFilePath));
                        StorageFile sourceVideo = await videoFolder.GetFileAsync(FileFromPath(videoFilePath));
                        await dispatcherQueueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                        {
                            if (_asyncProgressBridge != null)
                            {
                                _previewControl.SetSourceFile(sourceVideo, _format, _fileName);
                                _previewControl.SetSourceFile(sourceVideo, _format, _fileName);
                                return true;
                            }
                            return false;
                        });
                    }

                    else if (_format == ExportFormat.exportFormatPNGSET)
                    {
                        // A PNG set has two locations. PNGZipFilePath is the archive itself, split
                        // into folder and name. PNGSetFolderPath is the folder of frames whose
                        // files are listed for the preview.
                        string motionFolder = _bridgeContainer.MotionBridge((bridge) => { return bridge.PNGZipFilePath(); });
                        var videoFolder = await StorageFolder.GetFolderFromPathAsync(FolderFromPath(motionFolder));
                        StorageFile zipFile = await videoFolder.GetFileAsync(FileFromPath(motionFolder));
                        var pngSetFolder = await StorageFolder.GetFolderFromPathAsync(_bridgeContainer.MotionBridge((bridge) => { return bridge.PNGSetFolderPath(); }));
                        IReadOnlyList<StorageFile> fileList = await pngSetFolder.GetFilesAsync();
                        await dispatcherQueueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                        {
                            if (_asyncProgressBridge != null)
                            {
                                // The cached PNG path previews at the frame rate from the motion bridge.
                                double fps = _bridgeContainer.MotionBridge((bridge) => { return bridge.FramesPerSecond(); });
                                _previewControl.SetSourcePNGSet(pngSetFolder, zipFile, _fileName, fileList, fps);
                                return true;
                            }
                            return false;
                        });
                    }
                }
                catch (Exception exception)
                {
                    // Any exception from locating files or queuing the preview is logged and
                    // reported as a failed export. Execution then continues to the
                    // GenerateCompleteHandler call below.
                    LogUtil.LogException(gemini_ui.ErrorCodes.ExportDocumentError, exception.Message);
                    ExportComplete(false, gemini_ui.ErrorCodes.ExportDocumentError);
                }
            }

            // Raised after success and after a caught error alike. Clearing the field afterwards
            // marks that no ExportAsVideo run is in flight.
            GenerateCompleteHandler();
            _asyncProgressBridge = null;
        }

        /// <summary>
        /// Turns counts into a fraction: current 3 of total 12 gives 0.25. Because the division is
        /// in float, a total of 0 yields NaN or infinity rather than an exception.
        /// </summary>
        private void ProgressUpdated(ulong current, ulong total)
        {
            float progress = (float)current / (float)total;
            GenerateProgressHandler(progress);
        }

        /// <summary>
        /// Completion handler for the ExportMotionAsyncProgressBridge path. It unsubscribes from
        /// all three events, then loads the result from fixed file names in the temp directory.
        /// </summary>
        private async void ExportMotionHandler(ExportMotionAsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            if (_asyncExportMotion != null)
            {
                _asyncExportMotion.FinishedEvent -= ExportMotionHandler;
                _asyncExportMotion.ProgressEvent -= ExportMotionProgressHandler;
                _asyncExportMotion.CancelEvent -= ExportCancelHandler;
            }
            // As in ProgressFinished, a failed run reports generation ended and an export error,
            // and returns before _asyncExportMotion is cleared.
            if (!finished)
            {
                GenerateCompleteHandler();
                ExportComplete(false, gemini_ui.ErrorCodes.ExportDocumentError);
                return;
            }

            if (_asyncExportMotion != null)
            {
                try
                {
                    DispatcherQueueObject dispatcherQueueObject = new DispatcherQueueObject();
                    if (_format == ExportFormat.exportFormatMP4)
                    {
                        // Reads tempMotion.mp4 from the temp directory. The preview size comes
                        // from the width and height reported by the progress bridge, not from the
                        // motion bridge.
                        var tempFolder = await StorageFolder.GetFolderFromPathAsync(UWPFileUtilitiesBridge.GeminiTempDirectory());
                        StorageFile sourceVideo = await tempFolder.GetFileAsync("tempMotion.mp4");
                        await dispatcherQueueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                        {
                            if (_asyncExportMotion != null)
                            {
                                _previewControl.SetDimensions(_asyncExportMotion.getVideoWidth(), _asyncExportMotion.getVideoHeight());
                                _previewControl.SetSourceFile(sourceVideo, _format, _fileName);
                                return true;
                            }
                            return false;
                        });
                    }

                    if (_format == ExportFormat.exportFormatGIF)
                    {
                        var tempFolder = await StorageFolder.GetFolderFromPathAsync(UWPFileUtilitiesBridge.GeminiTempDirectory());
                        StorageFile sourceVideo = await tempFolder.GetFileAsync("tempMotion.gif");
                        await dispatcherQueueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                        {
                            if (_asyncExportMotion != null)
                            {
                                _previewControl.SetSourceFile(sourceVideo, _format, _fileName);
                                return true;
                            }
                            return false;
                        });
                    }

                    if (_format == ExportFormat.exportFormatPNGSET)
                    {
                        // Zips the whole motion directory into tempMotion.zip in the temp
                        // directory, synchronously inside this async method. It then lists the
                        // directory's files and passes them to the preview with the bridge's frame
                        // rate.
                        var tempFolder = await StorageFolder.GetFolderFromPathAsync(UWPFileUtilitiesBridge.GeminiTempDirectory());
                        var geminiMotionFolder = await StorageFolder.GetFolderFromPathAsync(UWPFileUtilitiesBridge.GeminiMotionDirectory());
                        double fps = _bridgeContainer.MotionBridge((bridge) => { return bridge.FramesPerSecond(); });
                        ZipFile.CreateFromDirectory(geminiMotionFolder.Path, tempFolder.Path + "\\tempMotion.zip");
                        var sourceFile = await tempFolder.GetFileAsync("tempMotion.zip");
                        IReadOnlyList<StorageFile> fileList = await geminiMotionFolder.GetFilesAsync();
                        await dispatcherQueueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                        {
                            if (_asyncExportMotion != null)
                            {
                                _previewControl.SetSourcePNGSet(geminiMotionFolder, sourceFile, _fileName, fileList, fps);
                                return true;
                            }
                            return false;
                        });
                    }
                }
                catch (Exception exception)
                {
                    // Logs and reports failure the same way as ProgressFinished, then still raises
                    // GenerateCompleteHandler below.
                    LogUtil.LogException(gemini_ui.ErrorCodes.ExportDocumentError, exception.Message);
                    ExportComplete(false, gemini_ui.ErrorCodes.ExportDocumentError);
                }
            }

            GenerateCompleteHandler();
            _asyncExportMotion = null;
        }

        /// <summary>
        /// Passes the progress value through unchanged, unlike ProgressUpdated, which divides
        /// counts.
        /// </summary>
        private void ExportMotionProgressHandler(ExportMotionAsyncProgressBridge sender, float progress)
        {
            GenerateProgressHandler(progress);
        }

        /// <summary>
        /// Cancellation detaches from the bridge, clears it and asks the preview to clean up.
        /// Neither GenerateCompleteHandler nor ExportCompleteHandler is raised on this path.
        /// </summary>
        private void ExportCancelHandler(ExportMotionAsyncProgressBridge sender)
        {
            if (_asyncExportMotion != null)
            {
                _asyncExportMotion.FinishedEvent -= ExportMotionHandler;
                _asyncExportMotion.ProgressEvent -= ExportMotionProgressHandler;
                _asyncExportMotion.CancelEvent -= ExportCancelHandler;
            }
            _asyncExportMotion = null;
            _previewControl.Cleanup();
        }

        /// <summary>
        /// Shared target for the preview's completion callback and for failures in the finish
        /// handlers. Both forward to ExportCompleteHandler.
        /// </summary>
        private void ExportComplete(bool success, object error)
        {
            ExportCompleteHandler(success, error);
        }

        public void ClearPreviewContent()
        {
            _previewControl.ClearPreviewContent();
        }

        /// <summary>
        /// Needs a progress bridge: call it after ExportAsVideo has created one and before a
        /// successful or erroring ProgressFinished clears it.
        /// </summary>
        public void CancelExportTask()
        {
            _asyncProgressBridge.CancelProgress(true);
        }
    }
}
