/*
 * Read-only swatch description fetched by three separate calls across WinRT: a GUID string, a name
 * string and an IColorData colour.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("3D5C6BBE-2657-3DBA-9A62-9E6E6AA09EA1")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorSwatchPublicNonVirtuals))]
    interface __IColorSwatchPublicNonVirtuals
    {
        string Guid();
        string Name();
        global::gemini_uwp_bridge.IColorData Color();
    }
}
