/*
 * Sets up a selection drawing overlay with four bool options in one Init call: difference
 * compositing, a start indicator, dashed lines, and whether it draws a selection.
 * ReleaseDocumentSession releases its document session.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("BEB764CA-8C8F-3676-BDD0-8CA719975890")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISelectionDrawingOverlayBridgePublicNonVirtuals))]
    internal interface __ISelectionDrawingOverlayBridgePublicNonVirtuals
    {
        public void Init(bool differenceCompositing, bool showStartIndicator, bool dashedLine, bool isSelection);
        public void ReleaseDocumentSession();
    }
}
