/*
 * Holds the display appearance of one layer as a Windows Runtime object. It covers mask density,
 * layer type, layer status and the motion, clipped and selected flags, and every property can be
 * read and written.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("41A284B0-3E36-3E44-83DB-2B2F9B771A0E")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILayerAppearancePublicNonVirtuals))]
    internal interface __ILayerAppearancePublicNonVirtuals
    {
        /// <summary>
        /// Stores mask density as a double, and the interface puts no range on it.
        /// </summary>
        public double MaskDensityAttribute { get; set; }
        public global::gemini_uwp_bridge.LayerType LayerTypeAttribute { get; set; }
        public global::gemini_uwp_bridge.LayerStatus LayerStatusAttribute { get; set; }
        public bool IsMotionLayer { get; set; }
        public bool IsClipped { get; set; }
        public bool IsSelected { get; set; }
    }
}
