/*
 * Describes one layer read-only across Windows Runtime: its editing target, mask settings,
 * opacity, visibility, lock and clip state, name, child count, type and Guid. Every property has
 * only a getter, so a caller cannot change a layer through this interface.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("C8AF8574-7A3D-3FD2-9D02-DD75503E1E76")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILayerBridgePublicNonVirtuals))]
    internal interface __ILayerBridgePublicNonVirtuals
    {
        public global::gemini_uwp_bridge.LayerTarget EditingTarget { get; }
        public bool MaskLinked { get; }
        public bool IsMask { get; }
        public global::gemini_uwp_bridge.MaskMode MaskMode { get; }
        public bool LockTransparency { get; }
        public double Opacity { get; }
        public bool Visible { get; }
        public bool Locked { get; }
        public bool IsClipped { get; }
        public string Name { get; }
        public int ChildCount { get; }
        public global::gemini_uwp_bridge.LayerType Type { get; }
        /// <summary>
        /// Shares its name with the Guid attribute on the interface, but the two are unrelated. The
        /// attribute identifies the interface, while this property is a string value that differs
        /// per object.
        /// </summary>
        public string Guid { get; }
    }
}
