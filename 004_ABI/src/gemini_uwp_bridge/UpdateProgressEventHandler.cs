/*
 * WinRT delegate that reports progress as a single float, unlike the count-based handler that
 * takes current and total.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.UpdateProgressEventHandler))]
    public delegate void UpdateProgressEventHandler(float progress);
}
