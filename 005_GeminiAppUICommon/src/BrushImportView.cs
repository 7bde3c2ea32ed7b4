/*
 * Imports brushes from a chosen file through a native progress bridge while showing a cancellable
 * spinner dialog. StartImportWithProgressBridge subscribes to the bridge's finish and progress
 * events, then opens the spinner; the import itself starts only from the spinner's will-open
 * callback, so the dialog exists before any progress arrives. Progress updates rewrite the spinner
 * label on the dispatcher queue; on finish the spinner is hidden and either an error dialog or
 * BrushImportFinishedEvent follows. The two dialog fields are the shared state, and the handlers
 * capture weak references so a pending import does not keep the view alive.
 */
using System;
using Windows.Storage;
using Microsoft.UI.Dispatching;
using gemini_ui;
using Windows.Foundation;
using Microsoft.UI.Input;
using Windows.UI.Core;
using Windows.Graphics.Display;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Windows.UI.Input;
using Adobe.SpectrumComponents.Controls;

using gemini_uwp_bridge;

using Windows.UI.Notifications;
using Windows.UI.StartScreen;

namespace GeminiAppUICommon
{
    #region BrushImportView

    public sealed class BrushImportView
    {

        /// <summary>
        /// convertToDCX picks ImportAndConvertBrushesAsync over ImportBrushesAsync; the file is
        /// passed by its Path only.
        /// </summary>
        public void StartImportWithProgressBridge(AsyncProgressBridge asyncProgressBridge, StorageFile fileToImport, bool convertToDCX = false)
        {
            // Bind Progress feedback
            WeakReference<BrushImportView> weakRef = new WeakReference<BrushImportView>(this);
            // Runs once the bridge reports completion; the spinner is hidden first, so the error
            // dialog or finish event never appears over it.
            asyncProgressBridge.FinishedEvent += (AsyncProgressBridge sender, bool finished, ErrorBridge error) =>
            {
                if (weakRef.TryGetTarget(out BrushImportView state))
                {
                    state.HideLoadingProgressSpinnerDialog();

                    // Display the error unless the import was cancelled
                    if (error != null)
                    {
                        // A cancelled import still carries an error, but it skips the alert and
                        // raises BrushImportFinishedEvent like a success.
                        if (!asyncProgressBridge.IsCancelled())
                        {
                            state.ShowImportBrushesErrorMessage();
                            return;
                        }
                    }
                    state.BrushImportFinishedEvent?.Invoke();
                }
            };

            // Each count pair from the bridge is forwarded to the spinner label; nothing happens
            // if the view has been collected.
            asyncProgressBridge.UpdateProgressCountEvent += (ulong current, ulong total) =>
            {
                if (weakRef.TryGetTarget(out BrushImportView state))
                {
                    state.UpdateImportingProgressSpinnerDialog(current, total);
                }
            };

            // Pressing cancel on the spinner only flags the bridge; the dialog closes later
            // through the FinishedEvent path.
            ProgressIndicatorCancelHandler cancelHandler = () =>
            {
                asyncProgressBridge.CancelProgress(true);
            };

            // Initial Progress Bar
            async void spinnerWillOpenCallback()
            {
                DispatcherQueueObject dispatchObject = new DispatcherQueueObject();
                // Queued on the dispatcher so the import call runs after the spinner's open
                // callback returns rather than inside it.
                FuncToExecute funcToExecute = () =>
                {
                    if (convertToDCX)
                    {
                        ApplicationBridge.ImportAndConvertBrushesAsync(fileToImport.Path, asyncProgressBridge);
                    }
                    else
                    {
                        ApplicationBridge.ImportBrushesAsync(fileToImport.Path, asyncProgressBridge);
                    }
                    return true;
                };
                await dispatchObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcToExecute);
            };
            ShowLoadingProgressSpinnerDialog(cancelHandler, spinnerWillOpenCallback);
        }

        /// <summary>
        /// The dialog is created and shown from the dispatcher queue, since it is UI work and
        /// callers may be on other threads.
        /// </summary>
        private async void ShowLoadingProgressSpinnerDialog(ProgressIndicatorCancelHandler cancelHandler, System.Action spinnerWillOpenCallback)
        {
            DispatcherQueueObject dispatchObject = new DispatcherQueueObject();
            FuncToExecute funcToExecute = () =>
            {
                // If a spinner is already stored, this returns without showing a new one, so
                // spinnerWillOpenCallback is not invoked and no import starts.
                if (_importBrushesProgressSpinner != null)
                {
                    return true;
                }
                string importInitMessage = LocalizationUtils.GetLocalizedString("GEM_BRUSHMENU_IMPORTING_BRUSHES_ACTIVITY_VIEW_START");
                _importBrushesProgressSpinner = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(importInitMessage, cancelHandler, true);
                // The will-open callback passed here is what launches the actual import.
                DialogManager.GetInstance().ShowAsync(_importBrushesProgressSpinner, spinnerWillOpenCallback);
                return true;
            };
            await dispatchObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcToExecute);
        }

        /// <summary>
        /// Fires per progress event; each call queues its own label update, applied in dispatcher
        /// order.
        /// </summary>
        private async void UpdateImportingProgressSpinnerDialog(ulong current, ulong total)
        {
            // Display Progress Bar
            WeakReference<BrushImportView> weakRef = new WeakReference<BrushImportView>(this);
            DispatcherQueueObject dispatchObject = new DispatcherQueueObject();
            FuncToExecute funcToExecute = () =>
            {
                if (weakRef.TryGetTarget(out BrushImportView state))
                {
                    if (state._importBrushesProgressSpinner != null)
                    {
                        string messageTemplate = LocalizationUtils.GetLocalizedString("GEM_BRUSHMENU_IMPORTING_BRUSHES_ACTIVITY_VIEW");
                        // current and total fill placeholders 0 and 1 of the localized template,
                        // e.g. 3 and 10 for the fourth-of-ten style message.
                        string updatedProgressMessage = string.Format(messageTemplate, current, total);
                        state._importBrushesProgressSpinner?.UpdateLabel(updatedProgressMessage);
                    }
                }
                return true;
            };
            await dispatchObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, funcToExecute);
        }

        /// <summary>
        /// Clearing the field lets a later ShowLoadingProgressSpinnerDialog create a fresh spinner
        /// instead of hitting the early-return guard.
        /// </summary>
        private void HideLoadingProgressSpinnerDialog()
        {
            _importBrushesProgressSpinner.Hide();
            _importBrushesProgressSpinner = null;
        }

        private void ShowImportBrushesErrorMessage()
        {
            WeakReference<BrushImportView> weakRef = new WeakReference<BrushImportView>(this);
            string titleString = LocalizationUtils.GetLocalizedString("GEM_IMPORT_BRUSHES_ERROR_ALERT_TITLE");
            string messageString = LocalizationUtils.GetLocalizedString("GEM_IMPORT_BRUSHES_ERROR_ALERT_MESSAGE");
            string actionString = LocalizationUtils.GetLocalizedString("GEM_IMPORT_BRUSHES_ERROR_ALERT_ACTION");
            // A single-action confirmation dialog; its only handler closes it and then reports the
            // import as finished.
            _errorDialog = new Dialog(
                SpectrumDialogType.Confirmation, titleString, messageString, actionString, null, null, 
                (object senderDialog, RoutedEventArgs e) => {
					// BrushImportFinishedEvent on the error path is raised only after the user
					// dismisses the alert.
					if (weakRef.TryGetTarget(out BrushImportView state))
                    {
                        state._errorDialog.Hide();
                        state._errorDialog = null;
                        state.BrushImportFinishedEvent?.Invoke();
                    }
                },
                null, null
            );
            DialogManager.GetInstance().ShowAsync(_errorDialog, null);
        }

        // Brush Import progress UI for Win
        private Dialog _importBrushesProgressSpinner = null;
        // Import error alert
        private Dialog _errorDialog = null;

        /// <summary>
        /// Raised after a successful or cancelled import, or after the error alert is dismissed.
        /// </summary>
        public event BrushImportFinishedHandler BrushImportFinishedEvent;
    }
    #endregion
}
