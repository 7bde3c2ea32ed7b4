/*
 * Declares three void methods for a brush outline overlay: Init and ReleaseOverlay take no
 * arguments, and SetLiquifyOverlay takes a single bool.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("F308B995-C22A-3407-9F84-91F7D57456F8")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushOutlineOverlayBridgePublicNonVirtuals))]
    interface __IBrushOutlineOverlayBridgePublicNonVirtuals
    {
        void Init();
        void ReleaseOverlay();
        void SetLiquifyOverlay(bool isLiquifyPreview);
    }
}
