/*
 * Data record for one discover asset: six properties, three strings, two uint values and a bool.
 * All of them can be read and written from either side.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("A3C4B36C-CB09-3D7C-8A32-BD96EE6BD35B")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtuals))]
    interface __IDiscoverAssetDataPublicNonVirtuals
    {
        string ProjectUrl { get; set; }
        uint AppreciationCount { get; set; }
        string OwnerName { get; set; }
        bool MultipleOwners { get; set; }
        uint Index { get; set; }
        string Name { get; set; }
    }
}
