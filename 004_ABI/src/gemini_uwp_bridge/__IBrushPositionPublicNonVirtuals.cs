/*
 * Exposes a brush position as four read-only values, a BrushCollectionFilter and three int
 * indexes, with no setters, so callers cannot move a position through this interface.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("DEE2C6C1-BB54-3B7B-A5A9-A44A4974F3B5")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushPositionPublicNonVirtuals))]
    interface __IBrushPositionPublicNonVirtuals
    {
        global::gemini_uwp_bridge.BrushCollectionFilter Filter { get; }
        int SectionIndex { get; }
        int CollectionIndex { get; }
        int BrushIndex { get; }
    }
}
