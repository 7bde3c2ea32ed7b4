/*
 * Builds a confirmation dialog that, once accepted, rasterizes a layer and adds a mask of the
 * given MaskType through MaskLayerAsyncAction. It shows a progress mask while the work runs and a
 * toast on success. The AsyncActionDialog is built first so that its progress bridge exists, and
 * toast values are set before the dialog can be shown.
 */
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Adobe.SpectrumComponents.Controls;

namespace GeminiAppUICommon
{
    /// <summary>
    /// Represents a Dialog that will convert a Layer with a mask to a normal Layer.
    /// </summary>
    public sealed class MaskLayerDialog
    {
        private readonly AsyncActionDialog _asyncActionDialog;
        private readonly MaskType _maskType;

        public MaskLayerDialog(BridgeContainer bridgeContainer, MaskType maskType)
        {
            _maskType = maskType;

            _asyncActionDialog = new AsyncActionDialog(
                SpectrumDialogType.Confirmation,
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_LAYER_FOR_MASKING_TITLE"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_LAYER_FOR_MASKING_BODY"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONVERT_LAYER_FOR_MASKING_BUTTON_TEXT"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"),
                LocalizationUtils.GetLocalizedString("GEM_LAYER_RASTERIZE_AND_ADD_MASK"),
                false);

            // This must share the dialog's bridge, because AsyncActionDialog listens on that
            // instance for the finish event that hides the spinner and posts the toast.
            _asyncActionDialog.asyncAction = new MaskLayerAsyncAction(bridgeContainer,
               _asyncActionDialog._asyncProgressBridge, _maskType);

            _asyncActionDialog.SetToastValues("GEM_LAYER_MASK_ADDED_TOAST_MESSAGE_TEXT", "ms-appx:///gemini_ui/Assets/selectionBar/S_LayerMask_22_N.png");
        }

        public void ShowMaskLayerDialog() {
            _asyncActionDialog.Show();
        }
    }
}
