/*
 * Shows a confirmation dialog whose text depends on the transform sub-tool; when the user accepts,
 * it converts text layers during the transform through the text bridge. The constructor builds an
 * AsyncActionDialog and attaches a VectorizeTextForTransformSubtoolAction that reports through the
 * dialog's own progress bridge. The dialog's success and cancel notifications are relayed once
 * each through the two public events, and the relaying handler then unsubscribes itself.
 * Subscribers should attach before showDialog is called; otherwise a null event means the outcome
 * is dropped.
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
    public sealed class VectorizeTextForTransformSubtoolAction : IDialogAsyncAction {
        private readonly BridgeContainer _bridgeContainer;
        private readonly AsyncProgressBridge _asyncProgressBridge;

        public VectorizeTextForTransformSubtoolAction(
            BridgeContainer bridgeContainer,
            AsyncProgressBridge asyncProgressBridge)
        {
            _bridgeContainer = bridgeContainer;
            _asyncProgressBridge = asyncProgressBridge;
        }

        public void CallAsyncAction() {
            // Runs inside the container's TextBridge callback, using the dialog's progress bridge
            // so the conversion's progress shows in the same dialog.
            _bridgeContainer.TextBridge(bridge => {
                bridge.ConvertTextLayersDuringTransformAsync(_asyncProgressBridge);
            });
        }
    }

    public sealed class VectorizeTextLayerForTransformSubToolDialog {
        private readonly AsyncActionDialog _asyncActionDialog;

        public event Action? VectorizeTextLayersAsyncActionSuccess;
        public event Action? VectorizeTextLayersAsyncActionCancel;
        
        public VectorizeTextLayerForTransformSubToolDialog(BridgeContainer bridgeContainer, TransformSubToolType transformSubTool)
        {
            string bodyText;
            // Only the body text varies by sub-tool; the title, buttons and progress label are the
            // same for every case.
            if (transformSubTool == TransformSubToolType.skew) {
                bodyText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_VECTORIZE_TEXT_SKEW_BODY");
            } else if (transformSubTool == TransformSubToolType.distort) {
                bodyText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_VECTORIZE_TEXT_DISTORT_BODY");
            } else {
                bodyText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_VECTORIZE_TEXT_PERSPECTIVE_TRANSFORM_BODY");
            }
            
            _asyncActionDialog = new(
                type: SpectrumDialogType.Confirmation,
                titleString: LocalizationUtils.GetLocalizedString("GEM_DIALOG_VECTORIZE_TEXT_TITLE"),
                bodyString: bodyText,
                okButtonString: LocalizationUtils.GetLocalizedString("GEM_DIALOG_VECTORIZE_TEXT"),
                cancelButtonString: LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"),
                progressDialogString: LocalizationUtils.GetLocalizedString("GEM_VECTORIZE_TEXT_LAYERS_FOR_FREE_TRANSFORM_TOOLS_VIEW_LABEL")
            );
            // The action is assigned after construction because it needs the dialog's
            // _asyncProgressBridge, which exists only once the dialog is built.
            _asyncActionDialog.asyncAction = new VectorizeTextForTransformSubtoolAction(
                bridgeContainer,
                _asyncActionDialog._asyncProgressBridge
            );
            _asyncActionDialog.AsyncActionSuccess += AsyncActionSuccess;
            _asyncActionDialog.AsyncActionCancel += AsyncActionCancel;
        }

        private void AsyncActionCancel() {
            VectorizeTextLayersAsyncActionCancel?.Invoke();
            // Detaching after the first call means a repeated cancel from this dialog does not
            // raise the public event again; the success handler is unaffected.
            _asyncActionDialog.AsyncActionCancel -= AsyncActionCancel;
        }
        
        private void AsyncActionSuccess() {
            VectorizeTextLayersAsyncActionSuccess?.Invoke();
            // The success handler likewise fires the public event at most once per subscription,
            // then removes itself, leaving the cancel handler attached.
            _asyncActionDialog.AsyncActionSuccess -= AsyncActionSuccess;
        }
        
        public void showDialog() {
            _asyncActionDialog.Show();
        }
    }
}
