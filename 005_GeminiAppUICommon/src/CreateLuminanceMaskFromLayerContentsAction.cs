/*
 * Builds the layer menu entry that adds a mask from the selected layer's luminance, and runs that
 * work when the entry is picked. isValid decides whether the entry is offered, and action returns
 * the option together with its callback. The callback takes one of three paths. When pasting a
 * mask needs rasterization, MaskLayerDialog takes over. Text and vector layers get a confirmation
 * dialog first. Any other layer gets the mask created directly, then a toast and the completion
 * event.
 */
using System;
using gemini_ui;
using gemini_ui.selectList;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;

namespace GeminiAppUICommon
{
    public class CreateLuminanceMaskFromLayerContentsAction : LayerAction
    {
        #region Construction and Destruction

        public CreateLuminanceMaskFromLayerContentsAction(BridgeContainer bridgeContainer, LayerActionCompletedEventHandler layerActionCompletedEvent) : base(bridgeContainer, layerActionCompletedEvent)
        {
        }

        #endregion

        #region Public Interface

        /// <summary>
        /// Both checks must pass. Because &amp;&amp; short-circuits, the luminance-mask feature
        /// flag is only queried once the bridge reports that a mask can be added.
        /// </summary>
        public override bool isValid()
        {
            return _bridgeContainer.LayersBridge(bridge => bridge.CanAddLayerMask().NoError()) && FeatureAvailabilityBridge.LuminanceMasks();
        }

        public override SelectListOptionAction action()
        {
            return CreateLuminanceMaskFromLayerContents();
        }

        #endregion

        #region Private implementation

        private SelectListOptionAction CreateLuminanceMaskFromLayerContents()
        {
            return new SelectListOptionAction(new SelectListOption
            {
                Label = LocalizationUtils.GetLocalizedString("GEM_TASKBAR_ADD_MASK_FROM_LAYER_LUMINANCE"),
                ImageUri = AppIconResources.GetIcon(AppIconResources.APPICONS.k_MASK_LAYER),
                AutomationId = "GEMLayerMoreMenuAddLuminanceMaskButton"
            }, () =>
            {
                // The type is read before branching, but only the non-rasterization branch uses
                // it.
                var layerType = _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Type);

                // Rasterization path: MaskLayerDialog receives MaskFromLayerLuminance, and this
                // callback raises neither the toast nor the completion event itself.
                if (_bridgeContainer.LayersBridge(bridge => bridge.PasteMaskRequiresRasterization()))
                {
                    MaskType maskType = MaskType.MaskFromLayerLuminance;
                    var maskLayerDialog = new MaskLayerDialog(_bridgeContainer, maskType);
                    maskLayerDialog.ShowMaskLayerDialog();
                }
                else
                {
                    if (layerType == LayerType.text || layerType == LayerType.vector)
                    {
                        string dialogTitle = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_PPO_LAYER_TITLE");
                        string dialogText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_PPO_LAYER_BODY");
                        string positiveButtonText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_PPO_LAYER_MASK");
                        string negativeButtonText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_GO_BACK_TEXT");

                        // The variable is declared as null first so both button lambdas can
                        // capture it and call Hide on the dialog assigned on the next line.
                        gemini_ui.Dialog dialogAlert = null;
                        dialogAlert = new gemini_ui.Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Confirmation, dialogTitle, dialogText, positiveButtonText, negativeButtonText, null,
                            (senderDialog, e) =>
                            {
                                dialogAlert.Hide();
                                // blocking the main thread is fine here cause the user has chosen
                                // to convert a ppo layer or text layer to add a mask.
                                PerformLayerActions.PerformLayerAction(_bridgeContainer, PerformLayerActions.LayerActionBlockingMainThread.CreateLuminanceMask, _layerActionCompletedEvent);
                            },
                            (senderDialog, e) =>
                            {
                                dialogAlert.Hide();
                            });
                        DialogManager.GetInstance().ShowAsync(dialogAlert);
                        // Returning here skips the toast and the completion event below. On
                        // confirmation, PerformLayerAction is handed _layerActionCompletedEvent
                        // instead, and Go back only hides the dialog.
                        return;
                    }
                    else
                    {
                        _bridgeContainer.LayersBridge(bridge => bridge.CreateLuminanceMaskFromLayerContents());
                    }
                    // Only the direct bridge call reaches this point, so the toast appears only
                    // for masks created without a dialog.
                    var toastItem = new ToastItem
                    {
                        ToastText = "GEM_LAYER_MASK_ADDED_TOAST_MESSAGE_TEXT",
                        ToastImageUri = "ms-appx:///gemini_ui/Assets/selectionBar/S_LayerMask_22_N.png"
                    };
                    ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
                    _layerActionCompletedEvent?.Invoke();
                }
            });
        }

        #endregion
    }
}
