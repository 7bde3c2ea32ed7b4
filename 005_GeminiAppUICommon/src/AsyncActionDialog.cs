using System;
using Adobe.SpectrumComponents.Controls;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;

namespace GeminiAppUICommon
{
    /// <summary>
    /// The action an AsyncActionDialog starts when Ok is pressed; it reports its end through the
    /// dialog's AsyncProgressBridge.
    /// </summary>
    public interface IDialogAsyncAction
    {
        void CallAsyncAction();
    }

    /// <summary>
    /// Represents a SpectrumDialog that performs an action when Ok is pressed.
    /// Besides invoking the action, a mask progress dialog is displayed as well.
    /// This dialog must provide a valid implementaion of the IDialogAsyncAction interface.
    /// </summary>
    public class AsyncActionDialog
    {
        /// <summary>
        /// Kept for the whole lifetime so Hide can be called from either button handler.
        /// </summary>
        private readonly Dialog _dialog;
        private string _toastString;
        private string _toastImagePath;

        public event Action AsyncActionSuccess;
        public event Action AsyncActionCancel;

        /// <summary>
        /// Set to null once the job finishes, so it is shown at most once per instance.
        /// </summary>
        public Dialog _createMaskSpinner { get; set; }

        /// <summary>
        /// The same bridge instance must be passed to the async action; its FinishedEvent is what
        /// closes the spinner.
        /// </summary>
        public AsyncProgressBridge _asyncProgressBridge { get; set; }

        /// <summary>
        /// Must be assigned before Ok is pressed; HandleOkAction calls it without a null check.
        /// </summary>
        public IDialogAsyncAction asyncAction { get; set; }

        public AsyncActionDialog(SpectrumDialogType type, string titleString, string bodyString, 
            string okButtonString, string cancelButtonString, 
            string progressDialogString, bool isActionCancelable = false) {
            _dialog = new Dialog(type, titleString, bodyString, okButtonString, cancelButtonString, null,
                HandleOkAction, HandleCancelAction, null);

            _createMaskSpinner = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(
                progressDialogString, null, false);

            _asyncProgressBridge = new AsyncProgressBridge(isActionCancelable);
        }

        public void HandleOkAction(object senderDialog, RoutedEventArgs e) {
            // The confirmation dialog is hidden first so the spinner does not appear on top of it.
            _dialog.Hide();

            // Show mask progress indicator after dialog is closed.
            _createMaskSpinner.ShowDialogAfterDelay(1);

            // Subscribing before starting the action ensures a fast finish is not missed.
            _asyncProgressBridge.FinishedEvent += AsyncTaskFinished;

            asyncAction.CallAsyncAction();
        }

        public void HandleCancelAction(object senderDialog, RoutedEventArgs e) {
            _dialog.Hide();
            // Cancel only closes the dialog; no action is started and no bridge event is
            // subscribed.
            AsyncActionCancel?.Invoke();
        }

        public void Show() {
            // We cannot use _bridgeContainer.DialogBridge.ShowDialogAsync because
            // we want to display and wait for input poppup over another dialog.
            DialogManager.GetInstance().ShowAsync(_dialog, null);
        }

        /// <summary>
        /// Both values must be non-null for a toast to appear; leaving either null suppresses it.
        /// </summary>
        public void SetToastValues(string toastString, string toastImagePath) {
            _toastString = toastString;
            _toastImagePath = toastImagePath;
        }

        private void AsyncTaskFinished(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            // The spinner is hidden whether the job succeeded, failed or was cancelled.
            _createMaskSpinner.Hide();
            _createMaskSpinner = null;

            // Success requires both the finished flag and no error; otherwise no toast and no
            // success event.
            if (finished && error == null) {
                if (_toastString != null && _toastImagePath != null) {
                    ToastItem toastItem = new ToastItem();
                    toastItem.ToastText = _toastString;
                    toastItem.ToastImageUri = _toastImagePath;
                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                }

                this.AsyncActionSuccess?.Invoke();
            } 

            // Unsubscribing and dropping the bridge prevents a second finish from reaching this
            // handler.
            if (_asyncProgressBridge != null) {
                _asyncProgressBridge.FinishedEvent -= AsyncTaskFinished;
                _asyncProgressBridge = null;
            }
        }
    }
}
