/*
 * Adapts the layers bridge's rasterize-and-mask call to IDialogAsyncAction so an AsyncActionDialog
 * can start it on Ok. Completion is reported only through the AsyncProgressBridge passed in, which
 * must be the dialog's own bridge for its spinner to close.
 */
using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public sealed class MaskLayerAsyncAction : IDialogAsyncAction
    {
        private readonly BridgeContainer _bridgeContainer;
        private readonly MaskType _maskType;

        private readonly AsyncProgressBridge _asyncProgressBridge;

        public MaskLayerAsyncAction(BridgeContainer bridgeContainer, AsyncProgressBridge asyncProgressBridge,
            MaskType maskType) {
            _bridgeContainer = bridgeContainer;
            _asyncProgressBridge = asyncProgressBridge;
            _maskType = maskType;
        }

        public void CallAsyncAction() {
            _bridgeContainer.LayersBridge<bool>(bridge => bridge.RasterizeLayerAndCreateMaskAsync(_asyncProgressBridge, _maskType));
        }
    }
}
