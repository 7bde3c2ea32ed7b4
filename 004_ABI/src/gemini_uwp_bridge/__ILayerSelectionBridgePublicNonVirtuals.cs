/*
 * Lets a caller query a layer selection across Windows Runtime. ContainsGuid tests a single layer
 * Guid string against the selection, and Size reports an integer.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("FDBBE59C-5134-3F2F-91D2-3E2758A9F829")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILayerSelectionBridgePublicNonVirtuals))]
    internal interface __ILayerSelectionBridgePublicNonVirtuals
    {
        public bool ContainsGuid(string layerGuid);
        public int Size { get; }
    }
}
