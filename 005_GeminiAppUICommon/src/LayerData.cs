/*
 * Wraps a LayerBridge as ILayerData and forwards each property read to the wrapped bridge at the
 * moment of the read, so every value reflects the bridge's current state.
 */
using gemini_uwp_bridge;
using gemini_ui.layers;

namespace GeminiAppUICommon
{
    public sealed class LayerData : ILayerData
    {
        private LayerBridge _layer;
        
        public LayerData(LayerBridge layer)
        {
            _layer = layer;
        }
        
        public ILayerData RasterMask
        {
            get
            {
                LayerBridge rasterMask = _layer.RasterMask;
                // A layer without a raster mask yields null instead of a wrapper around null.
                return rasterMask == null ? null : new LayerData(rasterMask);
            }
        }

        public bool IsClipped => _layer.IsClipped;

        public double Opacity => _layer.Opacity;

        public LayerType Type => _layer.Type;

        public bool Visible => _layer.Visible;

        public MaskMode MaskMode => _layer.MaskMode;
        
        public bool IsMask => _layer.IsMask;

        public bool MaskLinked => _layer.MaskLinked;
    }
}
