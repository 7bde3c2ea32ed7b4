/*
 * Parameterless WinRT delegate type whose name ends in Event; it carries no rotation data to
 * handlers.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.UpdateRotationStartedEvent))]
    public delegate void UpdateRotationStartedEvent();
}
