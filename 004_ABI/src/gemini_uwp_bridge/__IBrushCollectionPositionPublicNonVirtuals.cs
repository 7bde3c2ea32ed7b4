/*
 * Internal WinRT interface that locates a brush collection by a filter, a section index and a
 * collection index. All three lack setters, so a position cannot be changed through it.
 */
namespace gemini_uwp_bridge
{
    /// <summary>__IBrushCollectionPositionPublicNonVirtuals</summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushCollectionPositionPublicNonVirtuals))]
    [global::System.Runtime.InteropServices.Guid("A6F60CAD-FCDC-3B9D-B5E3-A9F379710BAE")]
    internal interface __IBrushCollectionPositionPublicNonVirtuals
    {
        BrushCollectionFilter Filter
        {
            get;
        }
        int SectionIndex
        {
            get;
        }
        int CollectionIndex
        {
            get;
        }
    }
}
