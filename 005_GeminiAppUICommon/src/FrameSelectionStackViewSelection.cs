using gemini_ui;
using gemini_ui.layers;
using gemini_uwp_bridge;
using System;
using System.Linq;
using System.Numerics;

namespace GeminiAppUICommon
{
    /// The FrameSelectionStackViewSelection class keeps track of which frames
    /// are selected, and whether a particular layer is selected by knowing if
    /// the layer's frame is selected.
    internal class FrameSelectionStackViewSelection : StackViewSelection
    {
        private readonly BridgeContainer _bridgeContainer;

        /// Constructor.
        public FrameSelectionStackViewSelection(BridgeContainer bridgeContainer)
        {
            _bridgeContainer = bridgeContainer;
        }

        /// Returns whether a layer with <paramref name="identifier"/> is selected.
        public bool Contains(string identifier)
        {
            var layer = _bridgeContainer.LayersBridge<LayerBridge>(bridge => bridge.FindLayer(identifier));
            // An identifier with no matching layer counts as not selected.
            if (layer == null) return false;

            var frame = MotionBridge.FrameForLayer(layer);
            var parentForLayer = MotionBridge.LayerForFrame(frame);
            var layerSelection = _bridgeContainer.LayersBridge(bridge => bridge.LayerSelection);

            // When the layer is its own frame, selection depends only on that layer being in the
            // layer selection.
            if (frame == parentForLayer)
            {
                return layerSelection.Contains(parentForLayer);
            }

            // A selected frame selects every layer it holds.
            if (layerSelection.Contains(frame))
            {
                return true;
            }
            // Otherwise the layer is selected only when its parent is selected and its frame is
            // the one picked on the timeline.
            var frameId = _bridgeContainer.MotionBridge(bridge => bridge.TimelineSelectedFrameIdentifier());

            return layerSelection.Contains(parentForLayer) && frameId == frame.Guid;
        }
    }
}
