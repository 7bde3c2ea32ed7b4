/*
 * Names an account settings subsection; values cross the Windows Runtime boundary as ints.
 */
namespace gemini_uwp_bridge
{
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum AccountSettingsSubSection : int
    {
        PremiumFeatures = 0,
        LocalStorage = 1,
    };
}
