// The PIID members that the ABI helpers of runtime classes read: the IID of the class's default
// interface, the one the projected class's ProjectedRuntimeClass attribute names.
namespace ABI.gemini_uwp_bridge
{
    partial struct FeatureSetCommandsBridge
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureSetCommandsBridgePublicNonVirtuals));
    }

    partial struct FillCommandsBridge
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFillCommandsBridgePublicNonVirtuals));
    }

    partial struct FlowChangedArgs
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFlowChangedArgsPublicNonVirtuals));
    }

    partial struct FontAccordionItemData
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtuals));
    }

    partial struct FontBrowserBridge
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FontBrowserBridge));
    }

    partial struct TeamBridge
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITeamBridgePublicNonVirtuals));
    }

    partial struct TeamListBridge
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITeamListBridgePublicNonVirtuals));
    }

    partial struct TextBoundingBoxOverlayBridge
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextBoundingBoxOverlayBridgeProtectedVirtuals));
    }

    partial struct TextBridge
    {
        public static readonly global::System.Guid PIID = global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextBridge));
    }

    partial struct ColorTheme
    {
        public static byte[] IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorThemePublicNonVirtuals)).ToByteArray();
    }

    partial struct AppDataConstantsBridge
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppDataConstantsBridgePublicNonVirtuals));
    }

    partial struct EditStateBridge
    {
        public static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEditStateBridgePublicNonVirtuals));
    }

    partial struct ColorSwatchPosition
    {
        public static byte[] IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorSwatchPositionPublicNonVirtuals)).ToByteArray();
    }

    partial struct ColorThemePosition
    {
        public static byte[] IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorThemePositionPublicNonVirtuals)).ToByteArray();
    }
}
