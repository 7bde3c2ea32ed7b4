/*
 * Describes a theme through three methods, GUID, name and swatch count; each one is a separate
 * call across WinRT.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("5DC6FF2A-0B6C-31DE-A0A8-BBA8A7DA2032")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorThemePublicNonVirtuals))]
    interface __IColorThemePublicNonVirtuals
    {
        string Guid();
        string Name();
        int NumberOfSwatches();
    }
}
