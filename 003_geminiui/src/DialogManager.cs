/*
 * Serialises dialog display through one shared instance: dialogs requested through ShowAsync open
 * one at a time, and the rest wait in a first-in, first-out queue. A dialog opens only while none
 * is active and the ngl flag is clear. When a dialog closes, CurrentDialogClosingAsync either
 * clears it as active or removes it from the queue. It then schedules a check on the dispatcher
 * queue that opens the next pending dialog. Open and close notifications go out through
 * ViewNotifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Controls;
using Windows.UI.Core;

namespace gemini_ui
{
    public class DialogManager
    {
        /// <summary>
        /// Created on the first GetInstance call and held in this static field from then on.
        /// </summary>
        private static DialogManager instance;

        private Queue<PendingDialog> _dialogsToShow = new Queue<PendingDialog>();
        /// <summary>
        /// While this is true, nothing is shown and new requests are queued until
        /// SetNglDialogInProgress(false).
        /// </summary>
        private bool _nglDialogInProgress = false;
        private Dialog _currentActiveDialog = null;

        private DialogManager() { }

        public static DialogManager GetInstance()
        {
            if (instance == null)
            {
                instance = new DialogManager();
            }
            return instance;
        }

        /// <summary>
        /// Dialog.ShowAsync passes the dialog being shown, and a permitted close passes null. Any
        /// active dialog is hidden before being replaced.
        /// </summary>
        public void UpdateActiveDialogShown(Dialog dialogToShow)
        {
            if (_currentActiveDialog != null)
            {
                _currentActiveDialog.Hide();
                _currentActiveDialog = null;
            }
            _currentActiveDialog = dialogToShow;
        }

        public async void CurrentDialogClosingAsync(Dialog dialog)
        {
            // When the closing dialog is not the active one, it was queued and never shown, so it
            // is dropped from the queue.
            if (_currentActiveDialog == dialog)
            {
                ViewNotifications.Notify("MODAL_ELEMENT_CLOSED_NOTIFICATION", _currentActiveDialog);
                _currentActiveDialog = null;
            }
            else
            {
                // Rebuilds the queue without any entry for this dialog, keeping the order of the
                // remaining entries.
                _dialogsToShow = new Queue<PendingDialog>(_dialogsToShow.Where(x => x.Dialog != dialog));
            }

            try
            {
                // Opening the next dialog is deferred to the dispatcher queue rather than done
                // inline. Failure to enqueue is logged.
                await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, new FuncToExecute(() =>
                {
                    ShowAnyPendingDialogAsync();
                    return true;
                }));
            }
            catch (Exception e)
            {
                LogUtil.LogException(ErrorCodes.RunOnCoreApplicationDispatcherError, e.Message);
            }
        }

        /// <summary>
        /// Clearing the flag at once tries to show the oldest queued dialog on the calling thread.
        /// </summary>
        public void SetNglDialogInProgress(bool nglDialogInProgress)
        {
            _nglDialogInProgress = nglDialogInProgress;
            if (!_nglDialogInProgress)
            {
                ShowAnyPendingDialogAsync();
            }
        }

        public bool NglDialogInProgress()
        {
            return _nglDialogInProgress;
        }

        /// <summary>
        /// Shows the dialog immediately only when nothing is active and the ngl flag is clear.
        /// Otherwise the request is queued together with its callback, which runs just before the
        /// dialog is finally shown.
        /// </summary>
        public void ShowAsync(Dialog dialog, Action dialogWillOpenCallback = null)
        {
            if (!_nglDialogInProgress && _currentActiveDialog == null)
            {
                if (dialogWillOpenCallback != null)
                {
                    dialogWillOpenCallback();
                }
                ShowDialogAsync(dialog);
            }
            else
            {
                _dialogsToShow.Enqueue(new PendingDialog { Dialog = dialog, DialogWillOpenCallback = dialogWillOpenCallback });
            }
        }

        /// <summary>
        /// Shows at most one dialog per call, the oldest queued; the next one waits until this one
        /// closes.
        /// </summary>
        private void ShowAnyPendingDialogAsync()
        {
            if (!_nglDialogInProgress && _currentActiveDialog == null && _dialogsToShow.Count > 0)
            {
                PendingDialog pending = _dialogsToShow.Dequeue();
                pending.DialogWillOpenCallback?.Invoke();
                ShowDialogAsync(pending.Dialog);
            }
        }

        /// <summary>
        /// The open notification goes out before the dialog is shown. Normal completion needs no
        /// cleanup here, because closing goes through Dialog.Hide and CurrentDialogClosingAsync. On
        /// failure, the dialog is reported as closed and, if it had become active, the next pending
        /// dialog is tried.
        /// </summary>
        private async void ShowDialogAsync(Dialog dialog)
        {
            try
            {
                ViewNotifications.Notify("MODAL_ELEMENT_OPENED_NOTIFICATION", dialog);
                await dialog.ShowAsync();
            }
            catch (Exception e)
            {
                LogUtil.LogException(ErrorCodes.ShowSpectrumDialogError, e.Message);
                ViewNotifications.Notify("MODAL_ELEMENT_CLOSED_NOTIFICATION", dialog);
                if (_currentActiveDialog == dialog)
                {
                    _currentActiveDialog = null;
                    ShowAnyPendingDialogAsync();
                }
            }
        }

        private struct PendingDialog
        {
            public Dialog Dialog;
            public Action DialogWillOpenCallback;
        }
    }
}
