/*
 * Hands an image out as a XAML WriteableBitmap in one of two forms: plain, or with a white
 * background.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0114 // new keyword hiding
using System.Runtime.InteropServices;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [Guid("6025134D-423E-3284-A453-82F0D812EEEC")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IPlatformImageBridgePublicNonVirtuals))]
    internal interface __IPlatformImageBridgePublicNonVirtuals
    {
        public global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap GetWriteableBitmap();
        public global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap GetWriteableBitmapWithWhiteBackground();
    }
}
