/*
 * WinRT delegate whose only argument is a bool named layerIdentifier, passed to each handler as it
 * stands.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.UpdateShowMaskOverlayHandler))]
    public delegate void UpdateShowMaskOverlayHandler(bool layerIdentifier);
}
