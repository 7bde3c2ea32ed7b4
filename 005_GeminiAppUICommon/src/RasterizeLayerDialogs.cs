/*
 * Offers two confirmation dialogs that, when the user chooses to flatten, rasterize a named layer
 * and then continue the edit through the layers bridge. Each class builds an AsyncActionDialog
 * with localized texts, then attaches a RasterizeLayerDialogAsyncAction bound to that dialog's own
 * progress bridge. The two classes differ only in their title and body keys. No toast values are
 * set, so on success the dialog only hides its progress mask and raises its success event.
 */
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Adobe.SpectrumComponents.Controls;
using System;

namespace GeminiAppUICommon
{
    public sealed class RasterizeLayerDialogAsyncAction : IDialogAsyncAction
    {
        private readonly BridgeContainer _bridgeContainer;
        private readonly AsyncProgressBridge _asyncProgressBridge;
        private readonly string _layer;

        public RasterizeLayerDialogAsyncAction(BridgeContainer bridgeContainer, AsyncProgressBridge asyncProgressBridge, string layer)
        {
            _bridgeContainer = bridgeContainer;
            _asyncProgressBridge = asyncProgressBridge;
            _layer = layer;
        }


        public void CallAsyncAction()
        {
            // Runs on Ok after AsyncActionDialog has subscribed to the bridge's FinishedEvent, so
            // a finish reported through _asyncProgressBridge reaches the dialog.
            _bridgeContainer.LayersBridge<bool>(bridge => bridge.RasterizeLayerAndDoEditAsync(_asyncProgressBridge, _layer));
        }
    }


    public sealed class RasterizeClipLayerDialog
    {
        private readonly AsyncActionDialog _asyncActionDialog;
        private readonly BridgeContainer _bridgeContainer;

        public RasterizeClipLayerDialog(BridgeContainer bridgeContainer, String layer)
        {
            _bridgeContainer = bridgeContainer;

            // Go Back is the cancel button: it hides the dialog without starting the action. The
            // trailing false makes the progress bridge non-cancelable.
            _asyncActionDialog = new AsyncActionDialog(
                SpectrumDialogType.Confirmation,
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_LAYERS_TO_CLIP_TITLE"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_LAYERS_TO_CLIP_BODY"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_TEXT"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_GO_BACK_TEXT"),
                LocalizationUtils.GetLocalizedString("GEM_TASKBAR_RASTERIZING_LAYER"),
                false);

            // Built after the dialog so that the action can take the dialog's bridge. It must be
            // set before ShowDialog, since Ok calls it without a null check.
            _asyncActionDialog.asyncAction = new RasterizeLayerDialogAsyncAction(_bridgeContainer,
               _asyncActionDialog._asyncProgressBridge, layer);
        }

        public void ShowDialog()
        {
            _asyncActionDialog.Show();
        }
    }

    public sealed class RasterizeClippingLayerDialog
    {
        private readonly AsyncActionDialog _asyncActionDialog;
        private readonly BridgeContainer _bridgeContainer;

        public RasterizeClippingLayerDialog(BridgeContainer bridgeContainer, String clippingLayer)
        {
            _bridgeContainer = bridgeContainer;

            // Same setup as RasterizeClipLayerDialog; only the title and body keys differ.
            _asyncActionDialog = new AsyncActionDialog(
                SpectrumDialogType.Confirmation,
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_LAYERS_TO_CLIP_WITH_PPO_BELOW_TITLE"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_LAYERS_TO_CLIP_WITH_PPO_BELOW_BODY"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_FLATTEN_TEXT"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_GO_BACK_TEXT"),
                LocalizationUtils.GetLocalizedString("GEM_TASKBAR_RASTERIZING_LAYER"),
                false);

            _asyncActionDialog.asyncAction = new RasterizeLayerDialogAsyncAction(_bridgeContainer,
               _asyncActionDialog._asyncProgressBridge, clippingLayer);
        }

        public void ShowDialog()
        {
            _asyncActionDialog.Show();
        }
    }
}
