/*
 * Reports a failed save and reacts to progress events from the document bridge.
 * ShowMiscSaveErrorDialog builds a retry or cancel dialog and keeps it in _saveErrorDialog. Retry
 * hides that dialog, shows a progress indicator and starts SaveAsync with a fresh
 * AsyncProgressBridge. That bridge's FinishedEvent routes to SaveProgressFinished and its
 * UpdateProgressEvent to SaveProgressUpdateEventHandler. Cancel clears the closing flag and
 * re-enables the UI.
 */
using System;
using Microsoft.UI.Xaml;
using gemini_app;
using gemini_uwp_bridge;
using gemini_ui;
using Microsoft.UI.Xaml.Controls;
using Windows.Storage;
using System.Data.Common;
using CommunityToolkit.WinUI;

namespace GeminiAppUICommon
{
    public sealed partial class EditorPage
    {
        private void ShowMiscSaveErrorDialog(ErrorBridge error, bool closeDoc, AnalyticsViewDataModel analyticsViewDataModel)
        {
            string errorMessage;

            // The dev setting chooses the message: when it is off, users see a localized text with
            // the numeric error code filled in; when it is on, they see the raw error description.
            if (!DevSettingsBridge.showPSDException())
            {
                errorMessage = string.Format(LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_SAVE_FAILED_NOT_SCRATCH_ERROR"), error.ErrorCode.ToString());
            }
            else
            {
                errorMessage = error.Description;
            }

            // The dialog callbacks capture only a weak reference, so an open dialog does not keep
            // the page alive, and a callback does nothing once the page is gone.
            var weakContainer = new WeakReference<EditorPage>(this);

            (float storageAvailable, double storageRequiredForSave) = _bridgeContainer.DocBridge((bridge) =>
                ((float)bridge.GetStorageInfoForCurrentDocument().StorageAvailable / MathF.Pow(kOneKBytes, 3.0f), bridge.GetStorageInfoForCurrentDocument().StorageNeededForSave / Math.Pow(kOneKBytes, 3.0)));

            // Both button handlers send the storage figures captured above (available and needed,
            // each divided by kOneKBytes cubed) with their analytics event.
            _saveErrorDialog = new Dialog
            (
                Adobe.SpectrumComponents.Controls.SpectrumDialogType.Confirmation,
                LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_SAVE_FAILED_TITLE"),
                errorMessage,
                LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_SAVE_FAILED_RETRY_ACTION"),
                LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_SAVE_FAILED_CANCEL_ACTION"),
                null,
                (senderDialog, e) =>
                {
                    if (weakContainer.TryGetTarget(out EditorPage target))
                    {
                        // The handler is declared as null first so that the lambda can refer to
                        // itself and unsubscribe on its first call, which makes it run at most
                        // once per retry.
                        FinishedEventHandler saveFinishedEventHandlerForConfirmAction = null;
                        saveFinishedEventHandlerForConfirmAction = (AsyncProgressBridge sender, bool finished, ErrorBridge saveError) =>
                        {
                            if (saveFinishedEventHandlerForConfirmAction != null)
                            {
                                sender.FinishedEvent -= saveFinishedEventHandlerForConfirmAction;
                                saveFinishedEventHandlerForConfirmAction = null;
                            }

                            if (weakContainer.TryGetTarget(out EditorPage target))
                            {
                                target.SaveProgressFinished(sender, finished, saveError, closeDoc, analyticsViewDataModel);
                            }
                        };

                        target.SendSaveHasFailedClickAnalyticsEvent(AnalyticsSubEventType.FileSaveRetry, "generic-save-has-failed", (float)storageRequiredForSave, storageAvailable);

                        // The dialog is hidden and the field cleared before the new save starts,
                        // so a later failure can create a fresh dialog in _saveErrorDialog.
                        target._saveErrorDialog.Hide();
                        target._saveErrorDialog = null;
                        target.ShowDocumentOperationProgressIndicatorDialog(DocumentOperation.SaveAndClose);

                        // Both handlers are attached before SaveAsync is called, so no progress or
                        // finish notification is raised before anyone listens.
                        AsyncProgressBridge asyncCloseBridge = new AsyncProgressBridge(false);
                        asyncCloseBridge.FinishedEvent += saveFinishedEventHandlerForConfirmAction;
                        asyncCloseBridge.UpdateProgressEvent += target.SaveProgressUpdateEventHandler;
                        target._bridgeContainer.DocBridge((bridge) =>
                        {
                            bridge.SaveAsync(closeDoc, new AnalyticsViewDataModel(), asyncCloseBridge, false, SaveSource.kSaveManual);
                        });
                    }
                },
                (senderDialog, e) =>
                {
                    if (weakContainer.TryGetTarget(out EditorPage target))
                    {
                        target._bridgeContainer.DocBridge((bridge) =>
                        {
                            // Resetting the closing flag keeps the document open after the user
                            // declines to retry a save-and-close.
                            bridge.SetIsClosing(false);
                        });

                        target.SendSaveHasFailedClickAnalyticsEvent(AnalyticsSubEventType.Save, "generic-save-has-failed", (float)storageRequiredForSave, storageAvailable);
                        target._saveErrorDialog.Hide();
                        target._saveErrorDialog = null;
                        target.EnableUIAfterSavingCompleted(target);
                    }
                });

            DialogManager.GetInstance().ShowAsync(_saveErrorDialog);
        }

        private async void SaveProgressUpdateEventHandler(float value)
        {
            // The handler is triggered when a SaveAs operation requests progress to be updated. Intermittently, it is triggered by a background thread.
            // So switch to the UI thread only if not already on the UI thread.
            if (_savingProgressBar.DispatcherQueue.HasThreadAccess)
            {
                // In both branches the progress bar is written inside a DrawingViewBridge
                // callback, so the value is set only through that bridge access.
                _bridgeContainer.DrawingViewBridge(bridge =>
                {
                    _savingProgressBar.ProgressValue = value;
                });
            }
            else
            {
                await _savingProgressBar.DispatcherQueue.EnqueueAsync(() =>
                {
                    _bridgeContainer.DrawingViewBridge(bridge =>
                    {
                        _savingProgressBar.ProgressValue = value;
                    });
                });
            }
        }

        /// <summary>
        /// The handler detaches itself before calling ExitEditor, so the sender no longer holds a
        /// reference to this page afterwards.
        /// </summary>
        private void DeleteProgressFinishedEventhandler(AsyncProgressBridge sender, bool finished, ErrorBridge error){
            sender.FinishedEvent -= DeleteProgressFinishedEventhandler;

            ExitEditor(error);
        }
    }
}
