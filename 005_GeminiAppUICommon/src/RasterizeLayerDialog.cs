/*
 * Asks for confirmation and, once the user confirms, ends layer transform mode through the layers
 * bridge, then reports the outcome to subscribers. RasterizeLayerDialog<T> builds an
 * AsyncActionDialog with localized strings and attaches a RasterizeLayerDialogAction that shares
 * the dialog's own progress bridge. When the dialog succeeds or is cancelled, a private handler
 * raises the matching public event and then unsubscribes itself. A value stored with
 * SetSuccessActionArgs is handed to success subscribers.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Adobe.SpectrumComponents.Controls;
using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon {
    public sealed class RasterizeLayerDialogAction : IDialogAsyncAction {
        private readonly BridgeContainer _bridgeContainer;
        private readonly AsyncProgressBridge _asyncProgressBridge;

        public RasterizeLayerDialogAction(
            BridgeContainer bridgeContainer,
            AsyncProgressBridge asyncProgressBridge)
        {
            _bridgeContainer = bridgeContainer;
            _asyncProgressBridge = asyncProgressBridge;
        }

        public void CallAsyncAction() {
            // The work runs inside the container's LayersBridge callback; the progress bridge
            // passed in is the owning dialog's, so progress reported here reaches that dialog.
            _bridgeContainer.LayersBridge(bridge => {
                bridge.EndLayerTransformModeAsync(
                    _asyncProgressBridge, 
                    false
                );
            });
        }
    }

    public sealed class RasterizeLayerDialog<T> {
        private readonly AsyncActionDialog _asyncActionDialog;
        /// <summary>
        /// Holds the payload for RasterizeAsyncActionSuccess; it stays default(T) if
        /// SetSuccessActionArgs is never called.
        /// </summary>
        private T args;

        public event Action<T>? RasterizeAsyncActionSuccess;
        public event Action? RasterizeAsyncActionCancel;
        
        public RasterizeLayerDialog(
            BridgeContainer bridgeContainer,
            string titleString,
            string bodyString)
        {
            _asyncActionDialog = new(
                type: SpectrumDialogType.Confirmation,
                titleString: titleString,
                bodyString: bodyString,
                okButtonString: LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_BUTTON_TEXT"),
                cancelButtonString: LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"),
                progressDialogString: LocalizationUtils.GetLocalizedString("GEM_TASKBAR_RASTERIZING_LAYER")
            );
            // The action must be given the same progress bridge the dialog owns; with a separate
            // one the dialog would not see the operation's progress.
            _asyncActionDialog.asyncAction = new RasterizeLayerDialogAction(
                bridgeContainer,
                _asyncActionDialog._asyncProgressBridge
            );
            _asyncActionDialog.AsyncActionSuccess += AsyncActionSuccess;
            _asyncActionDialog.AsyncActionCancel += AsyncActionCancel;
        }

        private void AsyncActionCancel() {
            RasterizeAsyncActionCancel?.Invoke();
            // Only the cancel handler is detached here, so a later cancel from the same dialog no
            // longer reaches subscribers, while the success handler stays attached.
            _asyncActionDialog.AsyncActionCancel -= AsyncActionCancel;
        }
        
        private void AsyncActionSuccess() {
            // args is read when success fires, not when the dialog is shown, so the last value set
            // before completion is the one delivered.
            RasterizeAsyncActionSuccess?.Invoke(args);
            _asyncActionDialog.AsyncActionSuccess -= AsyncActionSuccess;
        }

        public void SetSuccessActionArgs(T args)
        {
            this.args = args;
        }
        
        public void ShowRasterizeLayerDialog() {
            _asyncActionDialog.Show();
        }   
    }
}
