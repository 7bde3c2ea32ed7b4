/*
 * Exports the current document to a file the user picks on the device, as JPG, PNG, PSD or PDF.
 * SaveToDevice records the name, quality and extension, then shows a save picker that offers only
 * the chosen type. It hands the picked file to ShareToDeviceLocally, which creates a temp file,
 * shows a progress spinner and starts an asynchronous export into that temp path through the
 * document bridge. When the backend raises AsyncProgressBridge.FinishedEvent,
 * ExportDocumentFinishedHandlerAsync moves the temp file over the picked file, or on error shows a
 * dialog and deletes both files. Cancel on the spinner runs CancelExportOperation, which cancels
 * and clears the bridge and deletes both files. All steps share the instance's fields, so a second
 * export started on the same instance overwrites the first one's paths and bridge.
 */
using Windows.Storage;
using Windows.Storage.Pickers;
using gemini_uwp_bridge;
using gemini_ui;
using Windows.Storage.Provider;
using System.Collections.Generic;
using System;
using Microsoft.UI.Xaml;
using System.Threading.Tasks;
using Windows.System;
using Microsoft.UI.Xaml.Controls;

namespace GeminiAppUICommon
{
    internal class ExportUtilities
    {
        /// <summary>
        /// Path of the temp file the backend writes into. It is set only after the temp file
        /// exists, and both the finish handler and cancel read it to find the file to move or
        /// delete.
        /// </summary>
        private string _exportedTempPath;
        private BridgeContainer _bridgeContainer;
        private string _exportFileFormat;
        private string _exportFileName;
        private string _exportFileQuality;
        /// <summary>
        /// Set while the finish handler moves the temp file into place and cleared in its finally
        /// block, so a second success callback arriving meanwhile does not move the file again.
        /// </summary>
        private bool _inExportMode;
        private Dialog _exportDocumentProgressSpinner = null;
        private Dialog _errorDialog = null;
        private const string _fileExtensionPNG = ".png";
        private const string _fileExtensionJPG = ".jpg";
        private const string _fileExtensionPDF = ".pdf";
        private const string _fileExtensionPSD = ".psd";
        /// <summary>
        /// Filled in by the constructor from the TopBarHeight app-level resource.
        /// </summary>
        public double kTopBarHeight;
        /// <summary>
        /// Upper bound on the full temp file path, enforced in GetTempFilePathAsync by shortening
        /// the file name.
        /// </summary>
        private const Int32 kFileMaxPathLength = 250;
        /// <summary>
        /// Bridge of the export in flight. CancelExportOperation sets it to null, and the
        /// export-starting methods check for that after their await to learn that Cancel was
        /// pressed.
        /// </summary>
        private AsyncProgressBridge _asyncExportProgressBridge;
        /// <summary>
        /// File chosen in the save picker. It receives the export on success and is deleted on
        /// cancel or failure.
        /// </summary>
        private StorageFile _fileToBeSaved;

        public ExportUtilities()
        {
            // Loads the packaged XAML dictionary to read TopBarHeight; construction throws if that
            // key is missing or its value is not a double.
            Uri resourceUri = new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml", UriKind.Absolute);
            ResourceDictionary appLevelResources = new ResourceDictionary();
            Application.LoadComponent(appLevelResources, resourceUri);
            kTopBarHeight = (double)appLevelResources["TopBarHeight"];
        }

        /// <summary>
        /// Stores the inputs in fields for the later steps, maps the format to its extension, asks
        /// the user for a target file and, if one was picked, starts the export.
        /// </summary>
        public async Task SaveToDevice(string filename, QuickExportFileFormat fileFormat, string fileQuality, BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
            _exportFileName = filename;
            _exportFileQuality = fileQuality;
            switch (fileFormat)
            {
                case QuickExportFileFormat.JPG:
                    _exportFileFormat = _fileExtensionJPG;
                    break;
                case QuickExportFileFormat.PNG:
                    _exportFileFormat = _fileExtensionPNG;
                    break;
                case QuickExportFileFormat.PSD:
                    _exportFileFormat = _fileExtensionPSD;
                    break;
                case QuickExportFileFormat.PDF:
                    _exportFileFormat = _fileExtensionPDF;
                    break;
                // Any other format leaves _exportFileFormat unchanged. On a fresh instance it
                // stays null, so GetTempFilePathAsync returns null and no export starts; otherwise
                // the previous call's extension is kept.
                default:
                    break;
            }

            try
            {
                // Launch FileSavePicker to save to the device share
                _fileToBeSaved = await ShowFileSavePickerAsync(fileFormat);

                // Null means the user dismissed the picker, and nothing is exported.
                if (_fileToBeSaved != null)
                {
                    // Not awaited, since ShareToDeviceLocally is async void: control returns here
                    // at its first await, and the export completes later through the bridge's
                    // FinishedEvent.
                    ShareToDeviceLocally(_exportFileName, fileFormat);
                }

                // Reported once the picker returns without throwing, whether or not a file was
                // picked and before the export itself completes.
                ShareEventsBridge.reportExportSuccess();
            }
            catch (Exception e)
            {
                // Only exceptions from the picker reach this catch; failures inside
                // ShareToDeviceLocally are handled there.
                ShareEventsBridge.reportExportFailure();
                LogUtil.LogException(ErrorCodes.ShareSaveImageInFileError, e.Message);
            }
        }
        
        /// <summary>
        /// PDF goes through ExportPDFDocument, first asking for confirmation when a layer uses a
        /// blend mode PDF lacks. JPG, PNG and PSD show the spinner, create the temp file and call
        /// the matching bridge export.
        /// </summary>
        public async void ShareToDeviceLocally(string fileName, QuickExportFileFormat fileFormat)
        {
            if (fileFormat == QuickExportFileFormat.PDF)
            {
                // With non-PDF blend modes present, the export starts only when the dialog raises
                // ExportButtonClicked.
                if (_bridgeContainer.LayersBridge(bridge => bridge.HasNonPDFBlendModes()))
                {
                    var unsupportedBlendModeDialog = new ExportUnsupportedBlendModeDialog();
                    unsupportedBlendModeDialog.ExportButtonClicked += ExportPDFDocument;
                    unsupportedBlendModeDialog.ShowUnsupportedBlendModeDialog();
                }
                else
                {
                    ExportPDFDocument();
                }
            }
            else
            {
                // A fresh bridge per export. The spinner's Cancel calls CancelExportOperation, and
                // FinishedEvent is subscribed before any export starts, so the finish is not
                // missed.
                _asyncExportProgressBridge = new AsyncProgressBridge(true);
                _exportDocumentProgressSpinner = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(
                                            LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_EXPORTING"),
                                            CancelExportOperation,
                                            false);
                
                _exportDocumentProgressSpinner.ShowDialogAfterDelay(0);

                _asyncExportProgressBridge.FinishedEvent += ExportDocumentFinishedHandlerAsync;

                try
                {
                    // Create new StorageFile with the specified fileName at the temp directory 
                    var filePathToExportTo = await GetTempFilePathAsync(_exportFileFormat);

                    // Cancel pressed while the file was being made cleared the progress bridge
                    // before any export began, so nothing will report finished.
                    if (_asyncExportProgressBridge == null)
                    {
                        DismissExportSpinner();
                        return;
                    }

                    // Null when SaveToDevice recorded no extension; no export is started then.
                    if (filePathToExportTo != null)
                    {
                        // PDF never reaches this branch, so only JPG, PNG and PSD are matched, and
                        // only JPEG receives the quality string.
                        if (fileFormat == QuickExportFileFormat.JPG)
                        {
                            _exportedTempPath = filePathToExportTo;
                            _bridgeContainer.DocBridge(bridge => bridge.ExportJPEGAsync(_asyncExportProgressBridge, _exportedTempPath, _exportFileQuality));
                        }
                        else if (fileFormat == QuickExportFileFormat.PNG)
                        {
                            _exportedTempPath = filePathToExportTo;
                            _bridgeContainer.DocBridge(bridge => bridge.ExportPNGAsync(_asyncExportProgressBridge, _exportedTempPath));
                        }
                        else if (fileFormat == QuickExportFileFormat.PSD)
                        {
                            _exportedTempPath = filePathToExportTo;
                            // Only the PSD export is given an analytics view model.
                            var viewDataModel = createExportPSDAnalyticsViewData();
                            _bridgeContainer.DocBridge(docBridge => docBridge.ExportPSDAsync(_asyncExportProgressBridge, viewDataModel, _exportedTempPath));
                        }
                    }
                }
                catch (Exception e)
                {
                    // Reached when creating the temp file or starting the bridge export throws.
                    LogUtil.LogException(ErrorCodes.ExportDocumentError, e.Message);
                    // No export runs to report finished, so the spinner is dismissed and the
                    // failure shown here.
                    DismissExportSpinner();
                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", new ToastItem { ToastText = "GEM_SHARE_EXPORT_FAILURE_TOAST" });
                }
            }
        }

        /// <summary>
        /// Runs the same steps as the non-PDF branch of ShareToDeviceLocally, but for PDF. It also
        /// handles the blend-mode dialog's export button, so it runs right after the user confirms
        /// there.
        /// </summary>
        private async void ExportPDFDocument()
        {
            _asyncExportProgressBridge = new AsyncProgressBridge(true);
            _exportDocumentProgressSpinner = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(
                                        LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_EXPORTING"),
                                        CancelExportOperation,
                                        false);
            _exportDocumentProgressSpinner.ShowDialogAfterDelay(0);

            _asyncExportProgressBridge.FinishedEvent += ExportDocumentFinishedHandlerAsync;

            try
            {
                // Create new StorageFile with the specified fileName at the temp directory 
                var filePathToExportTo = await GetTempFilePathAsync(_exportFileFormat);

                // As above: a Cancel during the file's creation leaves no export to finish.
                if (_asyncExportProgressBridge == null)
                {
                    DismissExportSpinner();
                    return;
                }

                if (filePathToExportTo != null)
                {
                    _exportedTempPath = filePathToExportTo;
                    _bridgeContainer.DocBridge(docBridge => docBridge.ExportPDFAsync(_asyncExportProgressBridge, _exportedTempPath));
                }
            }
            catch (Exception e)
            {
                LogUtil.LogException(ErrorCodes.ExportDocumentError, e.Message);
                DismissExportSpinner();
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", new ToastItem { ToastText = "GEM_SHARE_EXPORT_FAILURE_TOAST" });
            }
        }

        /// <summary>
        /// Called before cancellation begins, so Cancel cannot be pressed again while the files are
        /// being deleted.
        /// </summary>
        private void DisableCancelButtonOfExportSpinner()
        {
            if (_exportDocumentProgressSpinner != null)
            {
                (_exportDocumentProgressSpinner.Content as ProgressSpinnerDialogContent).DisableCancelButton();
            }
        }
        // Create temp storage to store the saved fileName
        private async Task<string> GetTempFilePathAsync(string fileExtension)
        {
            // Fixed 16-character base name. With ReplaceExisting below, each export overwrites a
            // temp file left over from an earlier run.
            const String tempFilename = "temp_export_file";

            if (fileExtension != null)
            {
                string filename = tempFilename;
                StorageFolder tempDirectory = await StorageFolder.GetFolderFromPathAsync(UWPFileUtilitiesBridge.GeminiTempDirectory());
                // The 4 covers a four-character extension such as ".png". Example: a 240-character
                // folder gives 240 + 1 + 16 + 4 - 250 = 11, so the name is cut to "temp_". If the
                // folder alone is longer than 245 characters, extraChars exceeds 16, Remove
                // throws, and the callers' catch blocks turn that into a failure toast.
                var extraChars = tempDirectory.Path.Length + 1 + filename.Length + 4 - kFileMaxPathLength;
                if (extraChars > 0)
                {
                    // shorten the temp file name so that the full path stays within the maximum path length.
                    filename = filename.Remove(filename.Length - (Int32)extraChars);
                }

                var file = await tempDirectory.CreateFileAsync(filename + fileExtension, CreationCollisionOption.ReplaceExisting);
                return file.Path.ToString();
            }
            else 
            {
                // A null extension yields no file, and callers then start no export.
                return null;
            }
        }
        
        /// <summary>
        /// Cancels and clears the bridge, then deletes the temp file and the picked file. Each
        /// deletion is tried separately, so one failure does not stop the other.
        /// </summary>
        private async void CancelExportOperation()
        {
            if (_asyncExportProgressBridge != null)
            {
                DisableCancelButtonOfExportSpinner();
                _asyncExportProgressBridge.CancelProgress(true);
                // Clearing the bridge is the signal that ShareToDeviceLocally and
                // ExportPDFDocument check after creating the temp file.
                _asyncExportProgressBridge = null;
            }
            try
            {
                // If the temp file does not exist yet or is already gone, the failure is only
                // logged at debug level.
                var file = await StorageFile.GetFileFromPathAsync(_exportedTempPath);
                await file.DeleteAsync();
            }
            catch (Exception e)
            {
                LogUtil.Debug(e.Message);
            }

            // The save picker created the target file, so cancelling removes it too. Failures,
            // including when _fileToBeSaved is null, are logged.
            try
            {
                // Delete the downloaded file
                await _fileToBeSaved.DeleteAsync();
            }
            catch (Exception e)
            {
                LogUtil.Debug(e.Message);
            }
        }

        /// <summary>
        /// Hides the spinner once and clears the field, so later calls do nothing.
        /// </summary>
        private void DismissExportSpinner()
        {
            if (_exportDocumentProgressSpinner != null)
            {
                _exportDocumentProgressSpinner.Hide();
                _exportDocumentProgressSpinner = null;
            }
        }

        // Callback function of Async Export workflow to be executed when the backend export thread is finished
        private async void ExportDocumentFinishedHandlerAsync(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            (_exportDocumentProgressSpinner.Content as ProgressSpinnerDialogContent).ProgressSpinnerDialogContentCancelEvent = () => { return; };
            // The spinner's cancel event has just been replaced with a no-op, so a late Cancel
            // click cannot delete the files after the export has finished.
            DismissExportSpinner();

            // Unsubscribing stops this bridge from calling the handler again.
            sender.FinishedEvent -= ExportDocumentFinishedHandlerAsync;

            // A cancelled export is left alone here because CancelExportOperation already deleted
            // both files.
            if (!(sender.IsCancelled()))
            {
                // Call UWP StorageFile.GetFileFromPathAsync API to get the file info
                StorageFile tempFile;
                try
                {
                    tempFile = await StorageFile.GetFileFromPathAsync(_exportedTempPath);
                    // Success needs finished to be true and no error. Anything else takes the
                    // error path below.
                    if (finished == true && error == null)
                    {
                        // Prevents a success callback that arrives during the move from moving the
                        // file a second time.
                        if (!_inExportMode)
                        {
                            _inExportMode = true;

                            if (_fileToBeSaved != null)
                            {
                                // Overwrite fileToBeSaved with the exported file
                                await tempFile.MoveAndReplaceAsync(_fileToBeSaved);

                                // Logic below added to work-around bug in Windows API
                                FileUpdateStatus status = await CachedFileManager.CompleteUpdatesAsync(_fileToBeSaved);

                                // The success toast appears only when the system reports the
                                // update complete; any other status ends without a message.
                                if (status == FileUpdateStatus.Complete)
                                {
                                    // Post a button that can be clicked to show the file in file explorer
                                    ToastItem toast = new ToastItem();
                                    toast.ToastText = "GEM_SHARE_EXPORT_SUCCESS_TOAST";
                                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toast);
                                }
                            }
                            else
                            {
                                // Delete the exported tempFile
                                await tempFile.DeleteAsync();
                            }
                        }
                    }
                    else
                    {
                        // If finished is false but there is no error, no dialog is shown, yet both
                        // files are still deleted.
                        if (error != null)
                        {
                            string errorMessage = ErrorMessageHelpersBridge.getBodyTextForError(error, DocumentWorkflow.saving);
                            // The bridge may return empty text for an error, so generic localized
                            // strings fill in an empty body or title.
                            if(errorMessage.Length == 0)
                            {
                                errorMessage = LocalizationUtils.GetLocalizedString("GEM_DIALOG_EXPORT_GENERIC_DESCRIPTION");
                            }
                            string titleText = ErrorMessageHelpersBridge.getTitleTextForError(error, DocumentWorkflow.saving);
                            if (titleText.Length == 0)
                            {
                                titleText = LocalizationUtils.GetLocalizedString("GEM_PSD_EXPORT_ERROR_ALERT_TITLE");
                            }
                            // The dialog's single action hides it and clears the field; a failing
                            // ShowAsync is only logged at debug level.
                            _errorDialog = new Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Error,
                            titleText, errorMessage,
                            LocalizationUtils.GetLocalizedString("GEM_PSD_ERROR_ALERT_ACTION"),
                            null,
                            null,
                            (object senderDialog, RoutedEventArgs e) =>
                            {
                                _errorDialog.Hide();
                                _errorDialog = null;
                            },
                            null,
                            null);
                            try
                            {
                                await _errorDialog.ShowAsync();
                            }
                            catch (Exception e)
                            {
                                LogUtil.Debug(e.Message);
                            }
                        }

                        // Delete the exported tempFile
                        await tempFile.DeleteAsync();
                        // Deleting the picked file leaves no empty file at the user's chosen
                        // location after a failed export.
                        await _fileToBeSaved.DeleteAsync();
                    }
                }
                catch (Exception e)
                {
                    // Errors from reading, moving or deleting files are logged here and not shown
                    // to the user.
                    LogUtil.LogException(ErrorCodes.ShareSaveImageInFileError, e.Message);
                }
                finally
                {
                    // Reset in finally so that an exception during the move does not block later
                    // exports.
                    _inExportMode = false;
                }
            }
        }

        // Analytics logging for Export of Document

        private AnalyticsViewDataModel createExportPSDAnalyticsViewData()
        {
            // Describes the export as a click on a button in the share workflow's Export As
            // subcategory; only the PSD export uses it.
            AnalyticsViewDataModel viewDataModel = new AnalyticsViewDataModel(
                AnalyticsEventType.Click,
                AnalyticsSubcategoryType.ExportAs,
                AnalyticsWorkflowType.Share
            );
            viewDataModel.UIViewType = AnalyticsUIViewType.Button;
            return viewDataModel;
        }
       
        // Method to show the system file save picker dialog
        private async Task<StorageFile> ShowFileSavePickerAsync(QuickExportFileFormat fileFormat)
        {
            // The save picker opens in the Documents library and suggests the name given to
            // SaveToDevice.
            var fileSavePicker = gemini_ui.FilePickerUtil.GetFileSavePicker();
            fileSavePicker.SuggestedStartLocation = PickerLocationId.DocumentsLibrary;

            // Dropdown of file types the user can save the file as
            fileSavePicker.SuggestedFileName = _exportFileName;
            
            // Only the selected format is offered. Any format other than PSD, JPG or PDF is
            // offered as PNG.
            switch (fileFormat)
            {
                case QuickExportFileFormat.PSD:
                    fileSavePicker.FileTypeChoices.Add(_fileExtensionPSD, new List<string>() { _fileExtensionPSD });
                    break;
                case QuickExportFileFormat.JPG:
                    fileSavePicker.FileTypeChoices.Add(_fileExtensionJPG, new List<string>() { _fileExtensionJPG });
                    break;
                case QuickExportFileFormat.PDF:
                    fileSavePicker.FileTypeChoices.Add(_fileExtensionPDF, new List<string>() { _fileExtensionPDF });
                    break;
                default:
                    fileSavePicker.FileTypeChoices.Add(_fileExtensionPNG, new List<string>() { _fileExtensionPNG });
                    break;
            }
            
            // Show the file picker.
            StorageFile file = await fileSavePicker.PickSaveFileAsync();

            // Return the selected file. The user may have been cancel operation, in which case file is null.
            return file;
        }
    }
}
