/*
 * Offers a single member, ReleaseDocumentSession, which takes no arguments and returns nothing.
 * The layers, preview, motion and overlay bridges declare the same signature.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("B45FF60F-84E5-3BE1-BAF5-CD476793B4CC")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgePublicNonVirtuals))]
    internal interface __ILiquifyCommandsBridgePublicNonVirtuals
    {
        public void ReleaseDocumentSession();
    }
}
