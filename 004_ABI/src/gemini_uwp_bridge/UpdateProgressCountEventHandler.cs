/*
 * WinRT delegate that reports progress as two ulong counts, current and total. A handler computing
 * a fraction gets 0.25 from 3 and 12, and must check for a total of zero first.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.UpdateProgressCountEventHandler))]
    public delegate void UpdateProgressCountEventHandler(ulong current, ulong total);
}
