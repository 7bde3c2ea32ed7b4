/*
 * Callback that reports whether an access token is available; its ABI helper type handles
 * marshaling.
 */
namespace gemini_uwp_bridge
{
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.AccessTokenAvailableHandler))]
    public delegate void AccessTokenAvailableHandler(bool accessTokenAvailable);
}
