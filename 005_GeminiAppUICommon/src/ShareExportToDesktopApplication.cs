/*
 * Exports the open document to a temporary .psd file and hands it to an installed desktop
 * application, reporting each step through toasts, dialogs and analytics.
 * sentToDesktopApplicationAsync first asks the bridge whether the target application is installed;
 * the answer handler starts ExportFileAndLaunchApplicationAsync. That method shows a cancellable
 * spinner and starts the export; ExportDocumentFinishedHandlerAsync then either launches the
 * application with the file or shows an error dialog. Instance fields carry the identifier, temp
 * path, progress bridge and spinner between these callbacks, and a null progress bridge is how a
 * cancel is signalled to the export method.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Windows.Storage;
using gemini_uwp_bridge;
using gemini_ui;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Adobe.SpectrumComponents.Controls;

namespace GeminiAppUICommon {

    /// <summary>
    /// Each value maps to an identifier in getApplicationSapIdentifier; ShareToILST is the only
    /// member.
    /// </summary>
    public enum ShareToDesktopAppType {
        ShareToILST
    }

    /// <summary>
    /// One instance keeps the state of a single share run in its fields, so each callback reads
    /// what the previous step stored.
    /// </summary>
    class ShareExportToDesktopApplication {

        /// <summary>
        /// Set once the temp file exists; read by the cancel, finished and launch steps to find,
        /// delete or send the file.
        /// </summary>
        private string _exportedTempPath = null;
        private BridgeContainer _bridgeContainer = null;
        private ShareToDesktopApplicationBridge _shareToDesktopApplicationBridge = null;
        /// <summary>
        /// Set to null by CancelExportOperation, which ExportFileAndLaunchApplicationAsync reads as
        /// a cancel that came before the export started.
        /// </summary>
        private AsyncProgressBridge _asyncExportProgressBridge = null;
        /// <summary>
        /// Set to null once hidden, so DismissExportSpinner and DisableCancelButtonOfExportSpinner
        /// do nothing on a second call.
        /// </summary>
        private Dialog _exportDocumentProgressSpinner = null;
        private String _documentName = null;
        private Dialog _errorDialog = null;
        /// <summary>
        /// Used in GetTempFilePathAsync as the upper bound for the full temp file path, including
        /// folder, separator and extension.
        /// </summary>
        private const int kFileMaxPathLength = 250;
        /// <summary>
        /// Set from the enum at the start of a run and reused when the launch request is sent.
        /// </summary>
        private String _sapIdentifier = null;

        public void sentToDesktopApplicationAsync(BridgeContainer bridgeContainer, ShareToDesktopAppType desktopAppType)
        {
            // The identifier is stored before the install check, because the launch step reads it
            // from the field.
            _sapIdentifier = getApplicationSapIdentifier(desktopAppType);
            _bridgeContainer = bridgeContainer;

            // Init _shareToDesktopApplicationBridge if empty
            if (_shareToDesktopApplicationBridge == null)
            {
                _shareToDesktopApplicationBridge = new ShareToDesktopApplicationBridge();
            }

            // The handler removes itself when it runs, so subscribing again on a reused bridge
            // adds only one live handler.
            _shareToDesktopApplicationBridge.checkInstalledDesktopApplicationResponseHandler += CheckInstalledDesktopApplicationResponseHandlerAsync;
            _shareToDesktopApplicationBridge.checkInstalledDesktopApplicationAsync(_sapIdentifier);
        }


        /// <summary>
        /// Values without a case keep the initial value of sapIdentifier.
        /// </summary>
        private String getApplicationSapIdentifier(ShareToDesktopAppType desktopAppType)
        {
            String sapIdentifier = "";
            switch (desktopAppType)
            {
                case ShareToDesktopAppType.ShareToILST:
                    sapIdentifier = "ILST";
                    break;
            }
            return sapIdentifier;
        }


        public async void ExportFileAndLaunchApplicationAsync(BridgeContainer bridgeContainer, String appIdentifier)
        {
            AnalyticsViewDataModel viewDataModel = createExportPSDAnalyticsViewData();

            _bridgeContainer = bridgeContainer;

            // The extension is removed because GetTempFilePathAsync appends its own .psd.
            _documentName = _bridgeContainer.DocBridge(bridge =>
            {
                return Path.GetFileNameWithoutExtension(bridge.DocumentName());
            });

            // A new progress bridge per export, so a cancel on an earlier run cannot affect this
            // one.
            _asyncExportProgressBridge = new AsyncProgressBridge(true);

            _exportDocumentProgressSpinner =
                ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_EXPORTING"), CancelExportOperation, false);
            _exportDocumentProgressSpinner.ShowDialogAfterDelay(0);

            // Subscribed before the export starts, so a quick finish is still delivered.
            _asyncExportProgressBridge.FinishedEvent += ExportDocumentFinishedHandlerAsync;

            try
            {
                // Create temp .psd file in Temp directory
                _exportedTempPath = await GetTempFilePathAsync(_documentName);

                // Cancel pressed while the file was being made cleared the progress bridge before
                // any export began, so nothing will report finished: the spinner and the new file
                // go here.
                if (_asyncExportProgressBridge == null)
                {
                    DismissExportSpinner();
                    await (await StorageFile.GetFileFromPathAsync(_exportedTempPath)).DeleteAsync();
                    return;
                }

                // Export current document as .psd file in the temp directory
                _bridgeContainer.DocBridge(bridge =>
                {
                    bridge.ExportPSDAsync(_asyncExportProgressBridge, viewDataModel, _exportedTempPath);
                });
            }
            catch (Exception e)
            {
                LogUtil.LogException(ErrorCodes.FileSaveAsPSDError, e.Message);
                // No export runs to report finished, so the spinner is dismissed and the failure
                // shown here.
                DismissExportSpinner();
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", new ToastItem { ToastText = "GEM_SHARE_EXPORT_FAILURE_TOAST" });
            }
        }


        private async Task<string> GetTempFilePathAsync(string fileName)
        {
            StorageFolder tempFolder = await StorageFolder.GetFolderFromPathAsync(UWPFileUtilitiesBridge.GeminiTempDirectory());
            // Length of folder + separator + name + ".psd" minus the limit. With a folder path of
            // 200 characters and a name of 60: 200 + 1 + 60 + 4 - 250 = 15, so the name is cut to
            // 45 characters and the full path is exactly 250.
            int exceedingCharCount = tempFolder.Path.Length + 1 + fileName.Length + 4 - kFileMaxPathLength;
            if (exceedingCharCount > 0)
            {
                // Only the base name is shortened, so the extension stays intact. If the folder
                // path alone is over the limit, exceedingCharCount is larger than the name and
                // Remove throws; the caller's catch reports that as an export failure.
                fileName = fileName.Remove(fileName.Length - exceedingCharCount);
            }
            // GenerateUniqueName gives a different name when a file with this name is already
            // there, so the returned path, not the requested name, must be used.
            StorageFile tempFile = await tempFolder.CreateFileAsync(fileName + ".psd", CreationCollisionOption.GenerateUniqueName);
            return tempFile.Path.ToString();
        }

        
        /// <summary>
        /// The cancel button is disabled once a cancel is under way, so it cannot be pressed twice.
        /// </summary>
        private void DisableCancelButtonOfExportSpinner()
        {
            if (_exportDocumentProgressSpinner != null)
            {
                (_exportDocumentProgressSpinner.Content as ProgressSpinnerDialogContent).DisableCancelButton();
            }
        }


        private AnalyticsViewDataModel createExportPSDAnalyticsViewData()
        {
            AnalyticsViewDataModel viewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Operation, AnalyticsSubcategoryType.ExportAs, AnalyticsWorkflowType.Canvas);
            viewDataModel.UIViewType = AnalyticsUIViewType.Canvas;
            return viewDataModel;
        }


        /// <summary>
        /// Runs when the spinner's cancel button is pressed, and does nothing if there is no export
        /// bridge to cancel.
        /// </summary>
        private async void CancelExportOperation()
        {
            // Send analytics event of operation cancelation
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Close, AnalyticsSubEventType.OperationCanceledUndefined, AnalyticsSubcategoryType.ExportAs, AnalyticsWorkflowType.Canvas) { ContentCategory = AnalyticsContentCategoryType.Document, UIViewType = AnalyticsUIViewType.Canvas });

            if (_asyncExportProgressBridge != null)
            {
                DisableCancelButtonOfExportSpinner();
                // The cancelled bridge still raises FinishedEvent; the finished handler checks
                // IsCancelled and returns without touching the file.
                _asyncExportProgressBridge.CancelProgress(true);
                // Clearing the field tells ExportFileAndLaunchApplicationAsync, if it is still
                // creating the temp file, to skip the export.
                _asyncExportProgressBridge = null;
                try
                {
                    StorageFile intermediateSavedDocument = await StorageFile.GetFileFromPathAsync(_exportedTempPath);
                    await intermediateSavedDocument.DeleteAsync();
                }
                catch (Exception e)
                {
                    LogUtil.Debug(e.Message);
                }
            }
        }

        /// <summary>
        /// Safe to call more than once: later calls find the field null and return.
        /// </summary>
        private void DismissExportSpinner()
        {
            if (_exportDocumentProgressSpinner != null)
            {
                _exportDocumentProgressSpinner.Hide();
                _exportDocumentProgressSpinner = null;
            }
        }


        /// <summary>
        /// Raised by the progress bridge when the export ends, whether it finished, failed or was
        /// cancelled.
        /// </summary>
        private async void ExportDocumentFinishedHandlerAsync(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            (_exportDocumentProgressSpinner.Content as ProgressSpinnerDialogContent).ProgressSpinnerDialogContentCancelEvent = delegate { };
            DismissExportSpinner();
            // Unsubscribed so this bridge holds no handler for later events.
            sender.FinishedEvent -= ExportDocumentFinishedHandlerAsync;

            // A cancelled export needs no further work here, because CancelExportOperation already
            // deletes the temp file.
            if (sender.IsCancelled())
            {
                return;
            }

            try
            {
                // The file is looked up before the branches, so a missing file lands in the outer
                // catch as a file IO error.
                StorageFile exportedTempFile = await StorageFile.GetFileFromPathAsync(_exportedTempPath);

                // Only a finished export without an error is sent on; when the export is
                // unfinished but has no error, neither branch runs and the temp file stays.
                if (finished && error == null)
                {
                    if (_shareToDesktopApplicationBridge == null)
                    {
                        _shareToDesktopApplicationBridge = new ShareToDesktopApplicationBridge();
                    }

                    // The launch handler, like the check handler, removes itself when it runs.
                    _shareToDesktopApplicationBridge.launchDesktopApplicationResponseHandler += LaunchDesktopApplicationResponseHandlerAsync;
                    _shareToDesktopApplicationBridge.launchDesktopApplicationAsync(_sapIdentifier, _exportedTempPath);
                }
                else if (error != null)
                {
                    string errorBodyText = ErrorMessageHelpersBridge.getBodyTextForError(error, DocumentWorkflow.exporting);
                    // An empty message from the error helper is replaced by a generic localized
                    // text; the title below follows the same rule.
                    if (errorBodyText.Length == 0)
                    {
                        errorBodyText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_EXPORT_GENERIC_DESCRIPTION");
                    }

                    string errorTitleText = ErrorMessageHelpersBridge.getTitleTextForError(error, DocumentWorkflow.exporting);
                    if (errorTitleText.Length == 0)
                    {
                        errorTitleText = LocalizationUtils.GetLocalizedString("GEM_PSD_EXPORT_ERROR_ALERT_TITLE");
                    }

                    // The dialog's action button hides the dialog and clears the field.
                    _errorDialog = new Dialog(SpectrumDialogType.Confirmation,
                        errorTitleText,
                        errorBodyText,
                        LocalizationUtils.GetLocalizedString("GEM_PSD_ERROR_ALERT_ACTION"),
                        null, null,
                        (senderDialog, e) =>
                        {
                            _errorDialog.Hide();
                            _errorDialog = null;
                        },
                        null, null);

                    try
                    {
                        // A failure to show the dialog is only logged, so the temp file is still
                        // deleted below.
                        await _errorDialog.ShowAsync();
                    }
                    catch (Exception e)
                    {
                        LogUtil.Debug(e.Message);
                    }

                    // The failed export's file is removed after the dialog closes.
                    await exportedTempFile.DeleteAsync();
                }
            }
            catch (Exception e)
            {
                LogUtil.LogException(ErrorCodes.FileIOError, e.Message);
            }
        }

/// <summary>
/// Answer to the launch request; it shows a toast by outcome and sends one analytics event either
/// way.
/// </summary>
void LaunchDesktopApplicationResponseHandlerAsync(ShareToDesktopApplicationBridge sender, bool isLaunched, ErrorBridge error)
        {
            // Unsubscribe start from event so next time object is intialized we dont have duplicate requests
            sender.launchDesktopApplicationResponseHandler -= LaunchDesktopApplicationResponseHandlerAsync;

            AnalyticsEventType analyticsEvent;
            string errorDescription = "";
            string errorCode = "";
            string domain = "";
            string eventValue = "";

            // Check first error of success , and then check individual variable type
            if (error == null && isLaunched == true)
            {
                ToastItem toastItem = new ToastItem();
                toastItem.ToastText = "GEM_SEND_TO_ILLUSTRATOR_EXPORT_SUCCESS_TOAST";
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                analyticsEvent = AnalyticsEventType.Success;
            }
            else
            {
                ToastItem toastItem = new ToastItem();
                toastItem.ToastText = "GEM_SHARE_APP_NOT_LAUNCHED_TOAST";
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                analyticsEvent = AnalyticsEventType.Failure;

                // Error details fill the analytics fields when the bridge supplies them; otherwise
                // the event carries only a fixed description.
                if (error != null)
                {
                    errorCode = error.ErrorCode.ToString();
                    domain = error.Domain;
                    errorDescription = error.Description;
                    eventValue = error.ActualValue;
                }
                else
                {
                    errorDescription = "app-cannot-be-launched";
                }

            }

            // Report analytics event
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(analyticsEvent, AnalyticsSubEventType.ApLaunchSent, AnalyticsSubcategoryType.EsSendToDesktopApp, AnalyticsWorkflowType.Canvas) { ContentCategory = AnalyticsContentCategoryType.Document, UIViewType = AnalyticsUIViewType.Canvas, ErrorDesc = errorDescription, ErrorCode = errorCode, ErrorType = domain, ErrorEventValue = eventValue });
        }



        /// <summary>
        /// Answer to the install check; only when the application is found does the export start,
        /// with the container and identifier stored by sentToDesktopApplicationAsync.
        /// </summary>
        private void CheckInstalledDesktopApplicationResponseHandlerAsync(ShareToDesktopApplicationBridge sender, bool illustratorAvailable, ErrorBridge error)
        {
            // Unsubscribe start from event so next time object is intialized we dont have duplicate requests
            sender.checkInstalledDesktopApplicationResponseHandler -= CheckInstalledDesktopApplicationResponseHandlerAsync;

            if (illustratorAvailable == false)
            {
                // Desktop Application not found, show error
                ToastItem toastItem = new ToastItem();
                toastItem.ToastText = "GEM_SHARE_ILLUSTRATOR_APP_NOT_FOUND_TOAST";
                ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);

                // The same analytics event is sent whether or not the application is found.
                AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.ApResponse, AnalyticsSubEventType.App, AnalyticsSubcategoryType.EsSendToDesktopApp, AnalyticsWorkflowType.Canvas) { ContentCategory = AnalyticsContentCategoryType.Document, UIViewType = AnalyticsUIViewType.Canvas });
            }
            else
            {
                // Desktop Application is installed, Launch Illustrator
                AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.ApResponse, AnalyticsSubEventType.App, AnalyticsSubcategoryType.EsSendToDesktopApp, AnalyticsWorkflowType.Canvas) { ContentCategory = AnalyticsContentCategoryType.Document, UIViewType = AnalyticsUIViewType.Canvas });

                ExportFileAndLaunchApplicationAsync(_bridgeContainer, _sapIdentifier);
            }

        }
    }
}
