// The PIID members that the ABI helpers read from the projected classes: the IID of each class's
// default interface, the one its ProjectedRuntimeClass attribute names.
namespace gemini_uwp_bridge
{
    partial class DiscoverViewBridge
    {
        internal static global::System.Guid PIID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDiscoverViewBridgePublicNonVirtuals));
    }

    partial class DocumentFormat
    {
        internal static global::System.Guid PIID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.DocumentFormat));
    }

    partial class DocumentFormatBridge
    {
        internal static global::System.Guid PIID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtuals));
    }

    partial class DocumentBridge
    {
        internal static global::System.Guid PIID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentBridgePublicNonVirtuals));
    }

    partial class GeometricConstructionBridge
    {
        internal static class PInvoke
        {
            internal static readonly global::System.Guid Guid = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGeometricConstructionBridgePublicNonVirtuals));
        }
    }

    partial class GridCommandsBridge
    {
        internal static class PInvoke
        {
            internal static readonly global::System.Guid Guid = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGridCommandsBridgePublicNonVirtuals));
        }
    }

    partial class GridViewBridge
    {
        internal static class PInvoke
        {
            internal static readonly global::System.Guid Guid = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.GridViewBridge));
        }
    }
}
