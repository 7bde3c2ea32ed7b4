/*
 * Two-valued WinRT enum whose default, 0, is NoTransparency.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum Transparency : int
    {
        NoTransparency = 0,
        WhiteIsTransparent = 1,
    }
}
