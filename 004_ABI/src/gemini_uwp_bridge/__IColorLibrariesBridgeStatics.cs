/*
 * Returns a count of colour collections, and a lookup that turns a collection GUID string into an
 * int index.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("05C66431-019E-301E-B7DF-DB6176F5EBB1")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgeStatics))]
    interface __IColorLibrariesBridgeStatics
    {
        int NumColorCollections();
        int IndexOfCollection(string collectionGuid);
    }
}
