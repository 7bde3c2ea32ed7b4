/*
 * Selects the account environment; the default value 0 is Stage, not Production.
 */
namespace gemini_uwp_bridge
{
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum AccountEnvironment : int
    {
        Stage = 0,
        Production = 1,
    };
}
