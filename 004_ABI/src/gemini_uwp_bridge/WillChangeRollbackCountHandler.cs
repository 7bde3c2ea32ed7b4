/*
 * Parameterless WinRT delegate, so handlers are notified without any count or other argument.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.WillChangeRollbackCountHandler))]
    public delegate void WillChangeRollbackCountHandler();
}
