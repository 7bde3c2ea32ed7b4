/*
 * Handles the completion callbacks of the page's document operations: the two export stages,
 * create, import and open. Each of the five callbacks first unsubscribes itself from the
 * AsyncProgressBridge that raised it, then acts on finished, error and cancellation. Export has
 * two stages: when the download stage succeeds while _inShareMode is still set, it creates a temp
 * .psd path and a BridgeContainer holding a second bridge. That second bridge reports to
 * ExportDocumentFinishedHandlerAsync, which offers the file through a save picker, or else deletes
 * it and releases the session. The callbacks share the page's open-document ids, _bridgeContainer,
 * _exportedPsdTempPath, _inShareMode and IsHitTestVisible.
 */
using Adobe.SpectrumComponents.Controls;
using CommunityToolkit.WinUI.UI.Controls;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Hosting;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using System.IO;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Pickers;

namespace GeminiAppUICommon
{
    public sealed partial class GalleryPage : Microsoft.UI.Xaml.Controls.Page, IAppSettingsDelegate
    {
        /// <summary>
        /// Second export stage, raised by the bridge that
        /// ExportDownloadDocumentFinishedEventHandlerAsync handed to BridgeContainer. The export
        /// succeeded only if it finished with no error and was not cancelled; the file at
        /// _exportedPsdTempPath is then handed to the save picker. On any other outcome an alert is
        /// shown only for an error that was not a cancellation, and the temp file and the document
        /// session are released.
        /// </summary>
        private async void ExportDocumentFinishedHandlerAsync(gemini_uwp_bridge.AsyncProgressBridge sender, bool finished, gemini_uwp_bridge.ErrorBridge error)
        {
            this.HideDocumentOperationSpinnerDialog();
            // Unsubscribing stops a reused bridge from calling this handler again and drops the
            // bridge's reference to the page.
            sender.FinishedEvent -= ExportDocumentFinishedHandlerAsync;
            if (finished && error == null && !sender.IsCancelled())
            {
                try
                {
                    // ShowFileShareUIAsync catches picker failures itself; this catch covers what
                    // throws before its try, such as looking up the temp file by path.
                    await ShowFileShareUIAsync(_exportedPsdTempPath);
                }
                catch (Exception ex)
                {
                    LogUtil.LogException(ErrorCodes.gui_share_file_exception, ex.Message);
                }
            }
            else
            {
                // A cancelled export shows no alert, yet still falls through to the cleanup below.
                if (error != null && !sender.IsCancelled())
                {
                    var errorMessage = gemini_uwp_bridge.ErrorMessageHelpersBridge.getBodyTextForError(error, DocumentWorkflow.Export);
                    // The bridge can return empty text for an error, so each empty string falls
                    // back to a generic localized export message.
                    if (errorMessage.Length == 0)
                    {
                        errorMessage = LocalizationUtils.GetLocalizedString("GEM_DIALOG_EXPORT_GENERIC_DESCRIPTION");
                    }

                    var errorTitle = gemini_uwp_bridge.ErrorMessageHelpersBridge.getTitleTextForError(error, DocumentWorkflow.Export);
                    if (errorTitle.Length == 0)
                    {
                        errorTitle = LocalizationUtils.GetLocalizedString("GEM_PSD_EXPORT_ERROR_ALERT_TITLE");
                    }

                    var errorOk = LocalizationUtils.GetLocalizedString("GEM_PSD_ERROR_ALERT_ACTION");
                    this.ShowErrorAlertDialog(SpectrumDialogType.Alert, errorTitle, errorMessage, errorOk);
                }

                // Don't worry about operation results, just delete the file
                var file = await Windows.Storage.StorageFile.GetFileFromPathAsync(_exportedPsdTempPath);
                try
                {
                    // A failed delete is only logged, so the session release below still runs.
                    await file.DeleteAsync();
                }
                catch (Exception ex)
                {
                    LogUtil.Debug(ex.Message);
                }


                // onto the UI thread for closeAndReleaseDocumentSessionAndNoSave because the web assert checks this
                var dq = new DispatcherQueueObject();
                // Releases the session held for this export and clears the field, so the next
                // export builds a new BridgeContainer.
                FuncToExecute functionToExecute = () =>
                {
                    _bridgeContainer.ReleaseDocumentSession();
                    _bridgeContainer = null;
                    return true;
                };

                await dq.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, functionToExecute);
            }

            // Reached on success and failure alike, so page input is always restored and share
            // mode left.
            IsHitTestVisible = true;
            _inShareMode = false;
        }

        /// <summary>
        /// First export stage. Cancellation only restores the UI. Success while still in share mode
        /// sets up the second stage. Any other case, a failure or share mode already cleared, hides
        /// the spinner, toasts on error and restores the UI.
        /// </summary>
        private async void ExportDownloadDocumentFinishedEventHandlerAsync(gemini_uwp_bridge.AsyncProgressBridge sender, bool finished, gemini_uwp_bridge.ErrorBridge error)
        {
            sender.FinishedEvent -= ExportDownloadDocumentFinishedEventHandlerAsync;
            // Progress from this bridge is no longer shown once it has finished.
            sender.UpdateProgressEvent -= UpdateProgressEventHandler;

            if (sender.IsCancelled())
            {
                this.HideDocumentOperationSpinnerDialog();
                IsHitTestVisible = true;
                _inShareMode = false;
            }
            else if (finished && error == null && _inShareMode)
            {
                // The second stage reports through openBridge, and its completion is routed to
                // ExportDocumentFinishedHandlerAsync.
                var openBridge = new AsyncProgressBridge(true); // need second progress bridge for opening
                openBridge.FinishedEvent += ExportDocumentFinishedHandlerAsync;

                if (_documentOperationsProgressIndicator != null)
                {
                    // The open spinner dialog is reused: its text switches to exporting and its
                    // cancel button is rebound to cancel openBridge instead of the finished
                    // download.
                    if (_documentOperationsProgressIndicator.Content is ProgressSpinnerDialogContent content)
                    {
                        content.ProgressSpinnerText = LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_EXPORTING");
                        content.ProgressSpinnerDialogContentCancelEvent = delegate (object sender1, RoutedEventArgs e1)
                        {
                            // Any exception from openCancel is logged, so a cancel click cannot
                            // throw out of the click handler.
                            try { openBridge.openCancel(); } catch (Exception ex) { LogUtil.Debug(ex.Message); }
                        };
                    }
                }

                // write temp file, put full path on GalleryPage, use it in ExportDocumentFinishedHandlerAsync
                try
                {
                    try
                    {
                        var filename = System.IO.Path.GetFileNameWithoutExtension(_exportAssetName);

                        var tempDirectory = UWPFileUtilitiesBridge.GeminiTempDirectory();
                        var tempDirectoryStorageFolder = await Windows.Storage.StorageFolder.GetFolderFromPathAsync(tempDirectory);
                        // Full path length is the folder path, one separator, the name and the
                        // four characters of ".psd". For example, a 200-character folder and a
                        // 70-character name give 275.
                        var tempPathLength = tempDirectoryStorageFolder.Path.Length + 1 + filename.Length + 4;

                        // clamping filename to at max length of kFileMaxLength by removing extra character at the end of the filename
                        var diff = tempPathLength - kFileMaxLength;
                        if (diff > 0)
                        {
                            // If the total exceeds kFileMaxLength by 15, the last 15 characters of
                            // the name go. If the excess is larger than the name, Remove throws
                            // and the catch below handles it.
                            filename = filename.Remove(filename.Length - diff);
                        }

                        // ReplaceExisting overwrites any earlier temp file with the same name, so
                        // repeated exports of one asset do not fail.
                        StorageFile tempStorefile = await tempDirectoryStorageFolder.CreateFileAsync(filename + ".psd", CreationCollisionOption.ReplaceExisting);

                        // Kept on the page so ExportDocumentFinishedHandlerAsync can share or
                        // delete this file after the second stage completes.
                        _exportedPsdTempPath = tempStorefile.Path.ToString();
                        _bridgeContainer = new BridgeContainer(_openDocIndex, openBridge, _exportedPsdTempPath);
                        filename = null;
                    }
                    catch (Exception ex)
                    {
                        // If the temp file cannot be made, _bridgeContainer is not created for
                        // this export, so the spinner is hidden and input re-enabled here.
                        LogUtil.LogException(ErrorCodes.export_unableToMakeTempPsd, ex.Message);
                        this.HideDocumentOperationSpinnerDialog();
                        // _inShareMode is cleared by the finally block, so only the spinner and
                        // input need restoring here.
                        IsHitTestVisible = true;
                    }
                }
                finally
                {
                    // Share mode is cleared whether or not the temp file was made.
                    _inShareMode = false;
                }
            }
            else
            {
                this.HideDocumentOperationSpinnerDialog();

                if (error != null)
                {
                    // show toast that export failed
                    ToastItem toastItem = new ToastItem { ToastText = "GEM_DOWNLOAD_ERROR", BackgroundColor = ToastItem.ToastBackgroundColor.DarkRed };
                    this.ShowToast(toastItem);
                }

                IsHitTestVisible = true;
                _inShareMode = false;
            }
        }

        /// <summary>
        /// Runs all of its UI work on the dispatcher queue. On success it hides dialogs and queues
        /// the creation of a blank 800x600 WebPixel document. On error it shows a toast. An outcome
        /// that is unfinished, has no error and sits at zero progress is handled as an unexpected
        /// cancel; at nonzero progress only the spinner is hidden.
        /// </summary>
        private async void CreateDocumentFinishedEventHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            sender.FinishedEvent -= CreateDocumentFinishedEventHandler;

            var dq = new DispatcherQueueObject();
            FuncToExecute functionToExecute = () =>
            {
                this.HideDocumentOperationSpinnerDialog();

                if (finished && error == null)
                {
                    InteropBridges.dialogs_hide();
                    var blank_pixel_size = new Windows.Foundation.Size(800, 600);

                    // Queued as a separate dispatcher item, so the ids are cleared and the
                    // document created after this callback returns.
                    this.DispatcherQueue.TryEnqueue(() =>
                    {
                        _openDocCloudId = "";
                        _openDocLocalId = "";
                        _openTriggeredExternally = false;
                        UWPBridgeContainer.GetContainer().GetApplicationNoExceptions().CreateNewDocument(DocumentTypeBridge.WebPixel, blank_pixel_size);
                    });
                }
                else if (error != null)
                {
                    // show toast that open failed
                    System.Console.WriteLine("File load error error");
                    ToastItem toastItem = new ToastItem { ToastText = "GEM_PSD_NEW_DOCUMENT_ERROR", BackgroundColor = ToastItem.ToastBackgroundColor.DarkRed };
                    this.ShowToast(toastItem);
                }
                else if (_currentProgress == 0)
                {
                    //async_progress_finished failed without error at zero progress while loading Image document in Web, not sure of workflow where this could happen.
                    HandleUnexpectedCancelDuringOperation();
                }

                return true;
            };

            await dq.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, functionToExecute);
        }

        /// <summary>
        /// Import completion: shared finished handling under the ImportPsd analytics type, a home
        /// refresh, then deletion of _tempPsdToOpen whatever the outcome.
        /// </summary>
        private async void ImportDocumentFinishedEventHandler(gemini_uwp_bridge.AsyncProgressBridge sender, bool finished, gemini_uwp_bridge.ErrorBridge error)
        {
            this.HideDocumentOperationSpinnerDialog();

            sender.FinishedEvent -= ImportDocumentFinishedEventHandler;
            sender.UpdateProgressEvent -= UpdateProgressEventHandler;

            this.CommonDocumentFinishedEventHandler(sender, finished, error, AnalyticsWorkflowType.ImportPsd);
            _galleryViewContainer.UpdateHomeAfterCreate();

            // remember to delete the tempPsd when done
            try
            {
                await _tempPsdToOpen.DeleteAsync();
            }
            catch (Exception ex)
            {
                // A temp file that cannot be deleted is only logged; the import result is
                // unaffected.
                LogUtil.LogException(ErrorCodes.import_unableToDeleteTemp_exception, ex.Message);
            }
        }

        /// <summary>
        /// Open completion. It sets progress to _finishProgress and clears the pending open-request
        /// ids on the raising thread, then does the rest on the dispatcher queue. On success it
        /// makes _openDocIndex the current document, switches to Edit mode, refreshes that
        /// document's MRU timestamp and leaves gallery mode.
        /// </summary>
        private async void OpenDocumentFinishedEventHandler(gemini_uwp_bridge.AsyncProgressBridge sender, bool finished, gemini_uwp_bridge.ErrorBridge error)
        {
            _currentProgress = _finishProgress;
            // The bar is updated only when the dialog content is exactly ProgressBarDialogContent;
            // spinner content is left untouched.
            if (_documentOperationsProgressIndicator != null && _documentOperationsProgressIndicator.Content.GetType() == typeof(ProgressBarDialogContent))
            {
                if (_documentOperationsProgressIndicator.Content is ProgressBarDialogContent content)
                {
                    content.ProgressValue = _currentProgress;
                }
            }

            sender.FinishedEvent -= OpenDocumentFinishedEventHandler;
            _openDocCloudId = "";
            _openDocLocalId = "";
            _openTriggeredExternally = false;

            // put onto the dispatcher thread, and also activate the Gallery page for the purposes of opening a new document
            var dq = new DispatcherQueueObject();
            FuncToExecute functionToExecute = () =>
            {
                this.HideDocumentOperationSpinnerDialog();

                // UI is re-enabled for every outcome, including an unfinished open that has no
                // error.
                GeminiUI.GalleryViewModel.Instance.IsUiEnabled = true;

                if (finished && error == null)
                {
                    InteropBridges.dialogs_hide();
                    // The current index must be set first, because GetCurrentDocument below reads
                    // it for the MRU timestamp.
                    GeminiUI.CoreViewModel_Bridge.Instance.DocManager.UpdateCurrentDocumentIndex(_openDocIndex);
                    UWPBridgeContainer.GetContainer().GetApplicationNoExceptions().SetNextApplicationMode(ApplicationModeBridge.Edit);

                    GeminiUI.GalleryViewModel.Instance.DocumentMRUList.UpdateDocumentMRUTimestampWithTimestamp(GeminiUI.CoreViewModel_Bridge.Instance.DocManager.GetCurrentDocument().GetDocumentMRUInfo());
                    GeminiUI.CoreViewModel_Bridge.Instance.TriggerExitGalleryMode(0.0);
                }
                else if (error != null)
                {
                    // show toast that open failed
                    ToastItem toastItem = new ToastItem { ToastText = "GEM_DOWNLOAD_ERROR", BackgroundColor = ToastItem.ToastBackgroundColor.DarkRed };
                    this.ShowToast(toastItem);
                }

                return true;
            };

            await dq.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, functionToExecute);
        }

        /// <summary>
        /// Lets the user choose where the exported file goes, suggesting _exportAssetName in the
        /// Documents library. The temp file is moved there, or deleted if the picker is dismissed.
        /// </summary>
        private async Task ShowFileShareUIAsync(string psdPath)
        {
            var psdFile = await StorageFile.GetFileFromPathAsync(psdPath);

            var fileSavePicker = FilePickerUtil.GetFileSavePicker();
            fileSavePicker.FileTypeChoices.Add("PSD", new System.Collections.Generic.List<string>() { ".psd" });
            fileSavePicker.SuggestedStartLocation = PickerLocationId.DocumentsLibrary;
            fileSavePicker.SuggestedFileName = _exportAssetName;

            try
            {
                StorageFile pickedFile = await fileSavePicker.PickSaveFileAsync();

                if (pickedFile != null)
                {
                    // Ensure blocks writes until process completes
                    await psdFile.MoveAndReplaceAsync(pickedFile);

                    // CompleteUpdatesAsync lets the location's provider finish taking the file.
                    // Only the Complete status shows a success toast; other statuses show nothing.
                    var status = await CachedFileManager.CompleteUpdatesAsync(pickedFile);
                    if (status == Windows.Storage.Provider.FileUpdateStatus.Complete)
                    {
                        var toastItem = new ToastItem { ToastText = "GEM_SHARE_EXPORT_SUCCESS_TOAST" };
                        ShowToast(toastItem);
                    }
                }
                else
                {
                    await psdFile.DeleteAsync();
                }

                pickedFile = null;
            }
            catch (Exception ex)
            {
                LogUtil.LogException(ErrorCodes.gui_activate_file_picker_exception, ex.Message);
            }
        }

        /// <summary>
        /// Launches the URL with its default handler, then exits the app with code 0 without
        /// checking whether the launch succeeded.
        /// </summary>
        private async void ExitOutToUrl(string url)
        {
            await Windows.System.Launcher.LaunchUriAsync(new Uri(url));
            XamlUtils.ExitCurrentApp(0U);
        }
    }
}
