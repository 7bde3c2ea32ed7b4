/*
 * Parameterless WinRT delegate, so handlers learn that the count changed but not its new value.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.UndoCountChangeHandler))]
    public delegate void UndoCountChangeHandler();
}
