/*
 * Read-write pair of int indexes, so a swatch position is addressed by two numbers, a collection
 * and a swatch, and either one can be changed.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("524F430D-5B81-3A0D-ADC9-AFCD93E474EF")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorSwatchPositionPublicNonVirtuals))]
    interface __IColorSwatchPositionPublicNonVirtuals
    {
        int CollectionIndex { get; set; }
        int SwatchIndex { get; set; }
    }
}
