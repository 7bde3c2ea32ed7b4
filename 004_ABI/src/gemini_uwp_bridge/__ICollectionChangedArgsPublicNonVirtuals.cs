/*
 * Event argument object that carries a single read-only string naming a collection GUID.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("6C6EBA7A-C2C1-3065-B528-9B89AEC7D5CE")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ICollectionChangedArgsPublicNonVirtuals))]
    interface __ICollectionChangedArgsPublicNonVirtuals
    {
        string CollectionGuid { get; }
    }
}
