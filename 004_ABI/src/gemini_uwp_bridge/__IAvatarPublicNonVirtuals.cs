/*
 * Internal WinRT interface that pairs a settable WriteableBitmap image with a settable user id
 * string. Each has its own getter and setter, so either can be replaced without the other.
 */
namespace gemini_uwp_bridge
{
    /// <summary>__IAvatarPublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAvatarPublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("7D8FAE4A-5A4D-320C-A174-ABB62A701844")]
    internal interface __IAvatarPublicNonVirtuals
    {
        // Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap avatarImage { get; set; }
        global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap avatarImage
        {
            get;
            set;
        }
        // System.String userID { get; set; }
        string userID
        {
            get;
            set;
        }
    }
}
