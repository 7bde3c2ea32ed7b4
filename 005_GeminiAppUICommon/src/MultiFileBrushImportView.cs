/*
 * Imports a list of brush files one after another while a cancellable spinner dialog shows
 * progress, then reports completion. ImportFiles stores the list and opens the spinner, and the
 * spinner's will-open callback queues the first import on the dispatcher. Each file is copied to
 * the temporary folder and passed to ApplicationBridge.ImportBrushesAsync with a new
 * AsyncProgressBridge. That bridge's FinishedEvent deletes the copy, advances _currentFileIndex,
 * refreshes the spinner label and starts the next file. When the index reaches the count or
 * cancellation is set, the spinner is hidden and either an error dialog or
 * BrushImportFinishedEvent follows.
 */
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Windows.Storage;
using Adobe.SpectrumComponents.Controls;

namespace GeminiAppUICommon
{
    public class MultiFileBrushImportView
    {
        /// <summary>
        /// Set when a copy fails or an import reports an error that did not come from cancelling;
        /// ImportFinished reads it to decide whether to show the error dialog.
        /// </summary>
        private bool _errorOccured = false;
        /// <summary>
        /// Once true, ImportNextFileAsync starts no further files and goes straight to
        /// ImportFinished.
        /// </summary>
        private bool _isCancelled = false;
        private IList<StorageFile> _filesToImport;
        /// <summary>
        /// Replaced for each file, so CancelImport cancels only the import in flight.
        /// </summary>
        private AsyncProgressBridge _currentImportProgressBridge;
        private Dialog _importBrushesProgressSpinner;
        /// <summary>
        /// Index of the next file to import, which is also the count of finished files shown in the
        /// spinner label.
        /// </summary>
        private int _currentFileIndex;
        private Dialog _errorDialog;

        public event BrushImportFinishedHandler BrushImportFinishedEvent;

        public void ImportFiles(IList<StorageFile> filesToImport)
        {
            // The callbacks hold a weak reference, so the dialog and the dispatcher queue do not
            // keep this view alive.
            var weakthis = new WeakReference<MultiFileBrushImportView>(this);
            _filesToImport = filesToImport;

            this.ShowLoadingProgressSpinnerDialog(
                    cancelHandler: () =>
                    {
                        if (weakthis.TryGetTarget(out MultiFileBrushImportView strongthis))
                        {
                            // The flag is set before cancelling, so when the cancelled import's
                            // FinishedEvent calls ImportNextFileAsync, that call finishes the
                            // import instead of starting the next file.
                            strongthis._isCancelled = true;
                            strongthis.CancelImport();
                        }
                    },
                    spinnerWillOpenCallback: async () =>
                    {
                        // The first import is queued only from the spinner's will-open callback,
                        // so the dialog exists before any label update or finish tries to reach
                        // it.
                        DispatcherQueueObject des = new DispatcherQueueObject();
                        FuncToExecute func = new FuncToExecute(() =>
                        {
                           if (weakthis.TryGetTarget(out MultiFileBrushImportView strongthis))
                            {
                                strongthis.ImportNextFileAsync();
                            }
                           return true;
                        });
                        await des.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, func);
                    }
           );
        }

        private async void ShowLoadingProgressSpinnerDialog(ProgressIndicatorCancelHandler cancelHandler, Action spinnerWillOpenCallback)
        {
            DispatcherQueueObject des = new DispatcherQueueObject();
            FuncToExecute func = new FuncToExecute(() =>
            {
                // While a spinner is already shown, this guard stops a second one from being
                // created.
                if (_importBrushesProgressSpinner == null)
                {
                    string str = LocalizationUtils.GetLocalizedString("GEM_BRUSHMENU_IMPORTING_BRUSHES_FILE_ACTIVITY_VIEW");
                    // The label starts at zero done; for three files the template is filled with 0
                    // and 3.
                    str = string.Format(str, 0, _filesToImport.Count);
                    _importBrushesProgressSpinner = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(str, cancelHandler, false);
                    DialogManager.GetInstance().ShowAsync(_importBrushesProgressSpinner, spinnerWillOpenCallback);
                }
                return true;
            });
            await des.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, func);
        }
    
        private async void UpdateImportingProgressSpinnerDialog()
        {
            DispatcherQueueObject des = new DispatcherQueueObject();
            WeakReference<MultiFileBrushImportView> weakthis = new WeakReference<MultiFileBrushImportView>(this);
            var func = new FuncToExecute(() =>
            {
                if (weakthis.TryGetTarget(out MultiFileBrushImportView strongthis))
                {
                    if (strongthis._importBrushesProgressSpinner != null)
                    {
                        // After the first file finishes, the index is 1, so three files read as 1
                        // and 3, and then 2 and 3.
                        int current = strongthis._currentFileIndex;
                        int allOfThem = strongthis._filesToImport.Count;
                        string str = LocalizationUtils.GetLocalizedString("GEM_BRUSHMENU_IMPORTING_BRUSHES_FILE_ACTIVITY_VIEW");
                        str = string.Format(str, current, allOfThem);
                        strongthis._importBrushesProgressSpinner.UpdateLabel(str);
                    }
                }
                return true;
            });
            await des.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, func);
        }

        private void HideLoadingProgressSpinnerDialog()
        {
            // Clearing the field after hiding lets a later ShowLoadingProgressSpinnerDialog call
            // create a fresh spinner.
            _importBrushesProgressSpinner?.Hide();
            _importBrushesProgressSpinner = null;
        }

        public async void ImportNextFileAsync()
        {
            // For an empty list, 0 < 0 is false, so ImportFinished runs at once.
            if (!_isCancelled && (_currentFileIndex < _filesToImport.Count))
            {
                WeakReference<MultiFileBrushImportView> weakthis = new WeakReference<MultiFileBrushImportView>(this);

                StorageFile fileToImport = _filesToImport[_currentFileIndex];
                StorageFile temporaryFile = null;
                try
                {
                    // The copy keeps the source name, and ReplaceExisting overwrites a leftover
                    // file with that name. If the copy fails, temporaryFile stays null.
                    temporaryFile = await fileToImport.CopyAsync(StorageUtils.TemporaryFolder, fileToImport.Name, NameCollisionOption.ReplaceExisting);
                }
                catch (Exception exc)
                {
                    LogUtil.LogException(ErrorCodes.ErrorCreatingTempFile, exc.Message);
                }

                if (temporaryFile != null)
                {
                    _currentImportProgressBridge = new AsyncProgressBridge(true);
                    _currentImportProgressBridge.FinishedEvent += async (sender, finished, error) =>
                    {
                        try
                        {
                            // The temporary copy is deleted whether the import succeeded or not. A
                            // failed delete is only logged.
                            await temporaryFile.DeleteAsync();
                        }
                        catch (Exception exc)
                        {
                            LogUtil.LogException(ErrorCodes.ErrorDeletingTempFile, exc.Message);
                        }

                        // When the user cancelled, the reported error is not counted as a failure.
                        if (error != null && !sender.IsCancelled())
                        {
                            _errorOccured = true;
                        }

                        if (weakthis.TryGetTarget(out MultiFileBrushImportView strongthis))
                        {
                            // The index is advanced before the label is refreshed, so the label
                            // counts finished files. The next call then either imports the next
                            // file or finishes.
                            _currentFileIndex++;
                            this.UpdateImportingProgressSpinnerDialog();
                            strongthis.ImportNextFileAsync();
                        }
                       
                    };

                    DispatcherQueueObject des = new DispatcherQueueObject();
                    FuncToExecute func = new FuncToExecute(() =>
                    {
                        // The queued work only starts the import. Its completion arrives through
                        // the bridge's FinishedEvent, not through this await.
                        gemini_uwp_bridge.ApplicationBridge.ImportBrushesAsync(temporaryFile.Path, _currentImportProgressBridge);
                        return true;
                    });
                    await des.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, func);
                }
                else
                {
                    // When the copy fails, the file is counted as an error and skipped, and the
                    // next file is tried directly.
                    _errorOccured = true;
                    _currentFileIndex++;
                    this.ImportNextFileAsync();
                }
            }
            else
            {
                ImportFinished();
            }
        }

        private void CancelImport()
        { 
            // Before the first file's bridge exists, this does nothing. The _isCancelled flag
            // alone then makes the next ImportNextFileAsync call finish.
            _currentImportProgressBridge?.CancelProgress(true);
        }

        private void ImportFinished()
        {
            this.HideLoadingProgressSpinnerDialog();

            // When an error occurred, BrushImportFinishedEvent is raised only after the user
            // dismisses the error dialog.
            if (_errorOccured)
            {
                WeakReference<MultiFileBrushImportView> weakRef = new WeakReference<MultiFileBrushImportView>(this);
                _errorDialog = new Dialog(SpectrumDialogType.Confirmation, LocalizationUtils.GetLocalizedString("GEM_IMPORT_BRUSHES_ERROR_ALERT_TITLE"),
                    LocalizationUtils.GetLocalizedString("GEM_IMPORT_BRUSHES_FILE_ERROR_ALERT_MESSAGE"),
                    LocalizationUtils.GetLocalizedString("GEM_IMPORT_BRUSHES_ERROR_ALERT_ACTION"), null, null,
                    (object senderDialog, RoutedEventArgs e) =>
                    {
                        if (weakRef.TryGetTarget(out MultiFileBrushImportView strongthis))
                        {
                            strongthis._errorDialog.Hide();
                            strongthis._errorDialog = null;
                            strongthis.BrushImportFinishedEvent?.Invoke();
                        }
                    },
                    null, null);
                DialogManager.GetInstance().ShowAsync(_errorDialog, null);
                return;
            }
            BrushImportFinishedEvent?.Invoke();
        }
    }
}
