/*
 * WinRT delegate that passes handlers a single bool, isUserActionRequired, as its only data.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.UserActionRequiredHandler))]
    public delegate void UserActionRequiredHandler(bool isUserActionRequired);
}
