/*
 * Offers pasting a mask onto the selected layer when the bridge's CanPasteMask allows it. The
 * option's action decides at run time how to paste. Image and smart-object layers get a
 * confirmation dialog before PasteMaskOnPPOLayer. Other layers that the bridge says need
 * rasterization get a different confirmation before PasteMaskOnUnsupportedLayer. All remaining
 * layers paste directly with PasteMask. Every paste path hands its work and the completion
 * callback to PerformLayerActions. Cancelling either dialog only hides it and starts no layer
 * action.
 */
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using System;

namespace GeminiAppUICommon
{
    public class PasteMaskAction : LayerAction
    {
        public PasteMaskAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent)
            : base(bridgeContainer, layerActionCompletedEvent)
        {

        }

        public override bool isValid()
        {
            return _bridgeContainer.LayersBridge(bridge => bridge.CanPasteMask());
        }

        public override SelectListOptionAction action()
        {
            return PasteMask();
        }

        private SelectListOptionAction PasteMask()
        {
            // No completion toast key is set for this option, so PasteActionGroup leaves the toast
            // text alone when mask paste is chosen.
            SelectListOption pasteMaskOption = new SelectListOption
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_PASTE_MASK_LAYER"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_PASTE_LAYER),
                AutomationId = "GEMLayerMoreMenuPasteMaskButton"
            };

            Action pasteMaskActionAction = () => {
                // The bridge returns a tuple of guid and type, and only the type is used. It is
                // read when the option is activated, so it reflects the selection at that moment
                // rather than when the menu was built.
                LayerType selectedLayerType = _bridgeContainer.LayersBridge(bridge => (bridge.SelectedLayer.Guid, bridge.SelectedLayer.Type)).Item2;

                // Image and smart-object layers are tested before the rasterization query. They
                // always get this dialog, even if PasteMaskRequiresRasterization would also return
                // true for them.
                if (selectedLayerType == LayerType.image || selectedLayerType == LayerType.smartObject)
                {
                    // show modal asking the user if it's ok to convert this layer to a point provider ppo & mask it
                   
                    string convertPPOLayerTitle = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_PPO_LAYER_TITLE");
                    string convertPPOLayerBody = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_PPO_LAYER_BODY");
                    string convertPPOLayerButton1Text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_PPO_LAYER_MASK");
                    string convertPPOLayerButton2Text = LocalizationUtils.GetLocalizedString("GEM_DIALOG_GO_BACK_TEXT");

                    // The variable is declared first so the button lambdas can capture it. They
                    // call Hide on the dialog after it has been assigned.
                    Dialog dialogAlert = null;
                    dialogAlert = new Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Confirmation,
                                                        convertPPOLayerTitle,
                                                        convertPPOLayerBody,
                                                        convertPPOLayerButton1Text, // primary
                                                        convertPPOLayerButton2Text, // left
                                                        null,
                                                        (senderDialog, e) =>
                                                        {
                                                            // The dialog is hidden before the paste starts.
                                                            dialogAlert.Hide();
                                                            PerformLayerActions.PerformLayerAction(_bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.PasteMaskOnPPOLayer, _layerActionCompletedEvent);
                                                        },
                                                        (senderDialog, e) =>
                                                        {
                                                            // The left button only closes the dialog; the mask
                                                            // is not pasted.
                                                            dialogAlert.Hide();
                                                            // nothing to do; cancel
                                                        },
                                                        null);

                    // ShowAsync is not awaited, so the option's action returns while the dialog is
                    // still open. The paste happens later, from the button callback.
                    DialogManager.GetInstance().ShowAsync(dialogAlert, null);
                }
                else if (_bridgeContainer.LayersBridge(bridge => bridge.PasteMaskRequiresRasterization()))
                {
                    // show modal asking the user if it is ok to convert this layer to something they can mask
                    Dialog dialogAlert = null;
                    // Same pattern as the dialog above, but with the convert-for-masking texts and
                    // a plain cancel label.
                    dialogAlert = new Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Confirmation,
                                                        LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_LAYER_FOR_MASKING_TITLE"),
                                                        LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_LAYER_FOR_MASKING_BODY"),
                                                        LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_LAYER_FOR_MASKING_BUTTON_TEXT"), // primary - continue
                                                        LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"), // left - cancel
                                                        null,
                                                        (senderDialog, e) =>
                                                        {
                                                            dialogAlert.Hide();
                                                            // This path runs only after the user confirms the
                                                            // conversion.
                                                            PerformLayerActions.PerformLayerAction(_bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.PasteMaskOnUnsupportedLayer, _layerActionCompletedEvent);
                                                        },
                                                        (senderDialog, e) =>
                                                        {
                                                            dialogAlert.Hide();
                                                            // nothing to do; cancel
                                                        },
                                                        null);

                    DialogManager.GetInstance().ShowAsync(dialogAlert, null);
                }
                else
                {
                    // The direct path, with no dialog. It is used for layers that are neither
                    // image nor smart object and that the bridge says need no rasterization.
                    PerformLayerActions.PerformLayerAction(_bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.PasteMask, _layerActionCompletedEvent);
                }
            };

            return new SelectListOptionAction(pasteMaskOption, pasteMaskActionAction);
        }
    }
}
