/*
 * Decides whether a layer identifier counts as selected by looking the layer up through the bridge
 * container and checking the current layer selection against the layer's frame and group.
 */
using gemini_ui;
using gemini_ui.layers;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    internal class LayerSelectionStackViewSelection : StackViewSelection
    {
        private readonly BridgeContainer _bridgeContainer;

        public LayerSelectionStackViewSelection(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
        }
        
        public bool Contains(string identifier)
        {
            var layer = _bridgeContainer.LayersBridge(bridge => bridge.FindLayer(identifier));
            if (layer == null)
            {
                // An identifier the bridge cannot find is never selected.
                return false;
            }

            var layerFrame = MotionBridge.FrameForLayer(layer);
            var layerGroup = MotionBridge.LayerForFrame(layer);
            var layerSelection = _bridgeContainer.LayersBridge(bridge => bridge.LayerSelection);
            // When frame and group are the same object, one check suffices; otherwise selecting
            // either one marks the layer as selected.
            return layerFrame == layerGroup ? layerSelection.Contains(layerGroup) : 
                (layerSelection.Contains(layerGroup) || layerSelection.Contains(layerFrame));
        }
    }
}
