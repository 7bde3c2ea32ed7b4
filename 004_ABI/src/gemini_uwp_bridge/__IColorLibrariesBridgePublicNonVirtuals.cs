/*
 * Declares one attach method and one detach method, both void and without arguments. The
 * signatures do not tie the two together, so pairing the calls is up to the callers.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("CBF37AFD-0A7D-334B-9E7D-084E3A82F11F")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtuals))]
    interface __IColorLibrariesBridgePublicNonVirtuals
    {
        void AttachColorContextEventListeners();
        void DetachColorContextEventListeners();
    }
}
