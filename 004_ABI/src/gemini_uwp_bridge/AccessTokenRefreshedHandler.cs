/*
 * Parameterless callback that signals an access token refresh; its ABI helper type handles
 * marshaling.
 */
namespace gemini_uwp_bridge
{
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.AccessTokenRefreshedHandler))]
    public delegate void AccessTokenRefreshedHandler();
}
