/*
 * Read-write pair of int indexes, so a theme position is addressed by two numbers, a collection
 * and a theme, and either one can be changed.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("F84D3349-9C17-3A93-9996-013D86D01F3A")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorThemePositionPublicNonVirtuals))]
    interface __IColorThemePositionPublicNonVirtuals
    {
        int CollectionIndex { get; set; }
        int ThemeIndex { get; set; }
    }
}
