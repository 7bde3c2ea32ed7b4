/*
 * Internal WinRT interface that exposes two read-only facts about a wrapped asset set: whether it
 * includes a folder, and its size as a signed int.
 */
namespace gemini_uwp_bridge
{
    /// <summary>__IAssetSetPtrWrapperPublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAssetSetPtrWrapperPublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("BC5D6AE2-98B5-3147-A5F5-EF4774424479")]
    internal interface __IAssetSetPtrWrapperPublicNonVirtuals
    {
        // System.Boolean HasFolder { get; }
        bool HasFolder
        {
            get;
        }
        // System.Int32 Size { get; }
        int Size
        {
            get;
        }
    }
}
