// The __I...PublicNonVirtuals / ProtectedVirtuals interfaces that the projected classes name (in their
// ProjectedRuntimeClass attribute and _default member) but that were not in this tree, in the form of
// their siblings. The classes call the engine through the ABI ...Methods classes, not through these.
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAbstractFontItemPublicNonVirtuals))]
    internal interface __IAbstractFontItemPublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAnalyticsBridgePublicNonVirtuals))]
    internal interface __IAnalyticsBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAppDataConstantsBridgePublicNonVirtuals))]
    internal interface __IAppDataConstantsBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAppSettingsEventsBridgePublicNonVirtuals))]
    internal interface __IAppSettingsEventsBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushLoadedArgsPublicNonVirtuals))]
    internal interface __IBrushLoadedArgsPublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ICAIEventsConfigPublicNonVirtuals))]
    internal interface __ICAIEventsConfigPublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ICanvasGestureManagerPublicNonVirtuals))]
    internal interface __ICanvasGestureManagerPublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorChangeArgsPublicNonVirtuals))]
    internal interface __IColorChangeArgsPublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorEventsBridgePublicNonVirtuals))]
    internal interface __IColorEventsBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorValueBridgePublicNonVirtuals))]
    internal interface __IColorValueBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDevSettingsBridgePublicNonVirtuals))]
    internal interface __IDevSettingsBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDrawingViewPublicNonVirtuals))]
    internal interface __IDrawingViewPublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IErrorMessageHelpersBridgePublicNonVirtuals))]
    internal interface __IErrorMessageHelpersBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IEventArgsPublicNonVirtuals))]
    internal interface __IEventArgsPublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgePublicNonVirtuals))]
    internal interface __IFeatureAvailabilityBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFeatureSetBridgePublicNonVirtuals))]
    internal interface __IFeatureSetBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFeatureSetCommandsBridgePublicNonVirtuals))]
    internal interface __IFeatureSetCommandsBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFillCommandsBridgePublicNonVirtuals))]
    internal interface __IFillCommandsBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFlowChangedArgsPublicNonVirtuals))]
    internal interface __IFlowChangedArgsPublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IGeometricConstructionBridgePublicNonVirtuals))]
    internal interface __IGeometricConstructionBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IGridCommandsBridgePublicNonVirtuals))]
    internal interface __IGridCommandsBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IHistoryStateBridgePublicNonVirtuals))]
    internal interface __IHistoryStateBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImportAssetAsyncProgressBridgePublicNonVirtuals))]
    internal interface __IImportAssetAsyncProgressBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILassoCommandsBridgePublicNonVirtuals))]
    internal interface __ILassoCommandsBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILayerBoundingBoxOverlayBridgePublicNonVirtuals))]
    internal interface __ILayerBoundingBoxOverlayBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILayerSelectionPublicNonVirtuals))]
    internal interface __ILayerSelectionPublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILearnEventsBridgePublicNonVirtuals))]
    internal interface __ILearnEventsBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILiquifySizeChangedArgsPublicNonVirtuals))]
    internal interface __ILiquifySizeChangedArgsPublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IPaintInsideEnabledChangeArgsPublicNonVirtuals))]
    internal interface __IPaintInsideEnabledChangeArgsPublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IPathPointsArrayBridgePublicNonVirtuals))]
    internal interface __IPathPointsArrayBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IPropertyChangedArgsPublicNonVirtuals))]
    internal interface __IPropertyChangedArgsPublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IReportAbuseBridgePublicNonVirtuals))]
    internal interface __IReportAbuseBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISelectedBrushChangedArgsPublicNonVirtuals))]
    internal interface __ISelectedBrushChangedArgsPublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISelectionChangeArgsPublicNonVirtuals))]
    internal interface __ISelectionChangeArgsPublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISelectionOptionChangeArgsPublicNonVirtuals))]
    internal interface __ISelectionOptionChangeArgsPublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapeBoundingBoxOverlayBridgeProtectedVirtuals))]
    internal interface __IShapeBoundingBoxOverlayBridgeProtectedVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShareEventsBridgePublicNonVirtuals))]
    internal interface __IShareEventsBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISizeChangedArgsPublicNonVirtuals))]
    internal interface __ISizeChangedArgsPublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISpacesAssetCommandsPublicNonVirtuals))]
    internal interface __ISpacesAssetCommandsPublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IStencilBoundingBoxOverlayBridgeProtectedVirtuals))]
    internal interface __IStencilBoundingBoxOverlayBridgeProtectedVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IStencilCommandsBridgePublicNonVirtuals))]
    internal interface __IStencilCommandsBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IStrokeCommandsBridgePublicNonVirtuals))]
    internal interface __IStrokeCommandsBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISymmetryCommandsBridgePublicNonVirtuals))]
    internal interface __ISymmetryCommandsBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITextBoundingBoxOverlayBridgeProtectedVirtuals))]
    internal interface __ITextBoundingBoxOverlayBridgeProtectedVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtuals))]
    internal interface __IToolsBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITouchModifierEventsBridgePublicNonVirtuals))]
    internal interface __ITouchModifierEventsBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IUWPFileUtilitiesBridgePublicNonVirtuals))]
    internal interface __IUWPFileUtilitiesBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IUWPJumpTokenURLBridgePublicNonVirtuals))]
    internal interface __IUWPJumpTokenURLBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IUWPStorageUtilitiesBridgePublicNonVirtuals))]
    internal interface __IUWPStorageUtilitiesBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IUserAvatarBridgePublicNonVirtuals))]
    internal interface __IUserAvatarBridgePublicNonVirtuals
    {
    }
}
