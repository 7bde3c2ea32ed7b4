/*
 * Holds one read-write int, CollectionIndex, so either side of the WinRT boundary can change the
 * position it describes.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("AF0930E9-34E6-395C-9DB4-716CB4A94E8A")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorCollectionPositionPublicNonVirtuals))]
    interface __IColorCollectionPositionPublicNonVirtuals
    {
        int CollectionIndex { get; set; }
    }
}
