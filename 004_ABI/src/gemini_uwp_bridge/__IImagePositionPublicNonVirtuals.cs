/*
 * Exposes CollectionIndex and ImageIndex as a read-write pair of integers on a Windows Runtime
 * interface. The Guid attribute identifies the interface when the native object is queried for it.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("36436D77-C3C2-3176-90AA-F494BF326949")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImagePositionPublicNonVirtuals))]
    internal interface __IImagePositionPublicNonVirtuals
    {
        public int CollectionIndex { get; set; }
        public int ImageIndex { get; set; }
    }
}
