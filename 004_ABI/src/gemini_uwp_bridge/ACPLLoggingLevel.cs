/*
 * Logging levels as a Windows Runtime enum; a default-initialized value is High, not Off.
 */
namespace gemini_uwp_bridge
{
    [WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum ACPLLoggingLevel : int
    {
        High = 0,
        Medium = 1,
        Off = 2,
    };
}
