/*
 * Carries read-only event data for a change to a recent brush size: the new size as a double and
 * an int Index.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("1D9646C8-85B3-3F06-9F45-7677B3C564D7")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IRecentBrushSizeChangedArgsPublicNonVirtuals))]
    internal interface __IRecentBrushSizeChangedArgsPublicNonVirtuals
    {
        public double NewSize { get; }

        public int Index { get; }
    }
}
