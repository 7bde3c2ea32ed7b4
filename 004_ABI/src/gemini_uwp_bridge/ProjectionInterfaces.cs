// The __I...PublicNonVirtuals / ProtectedVirtuals interfaces that the projected classes name (in their
// ProjectedRuntimeClass attribute and _default member) but that were not in this tree, in the form of
// their siblings. The classes call the engine through the ABI ...Methods classes, not through these.
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAbstractFontItemPublicNonVirtuals))]
    internal interface __IAbstractFontItemPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAbstractFontItemPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAnalyticsBridgePublicNonVirtuals))]
    internal interface __IAnalyticsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnalyticsBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAppDataConstantsBridgePublicNonVirtuals))]
    internal interface __IAppDataConstantsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppDataConstantsBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAppSettingsEventsBridgePublicNonVirtuals))]
    internal interface __IAppSettingsEventsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppSettingsEventsBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushLoadedArgsPublicNonVirtuals))]
    internal interface __IBrushLoadedArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushLoadedArgsPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ICAIEventsConfigPublicNonVirtuals))]
    internal interface __ICAIEventsConfigPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICAIEventsConfigPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ICanvasGestureManagerPublicNonVirtuals))]
    internal interface __ICanvasGestureManagerPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICanvasGestureManagerPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorChangeArgsPublicNonVirtuals))]
    internal interface __IColorChangeArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorChangeArgsPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorEventsBridgePublicNonVirtuals))]
    internal interface __IColorEventsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorEventsBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorValueBridgePublicNonVirtuals))]
    internal interface __IColorValueBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorValueBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDevSettingsBridgePublicNonVirtuals))]
    internal interface __IDevSettingsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDevSettingsBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDrawingViewPublicNonVirtuals))]
    internal interface __IDrawingViewPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDrawingViewPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IErrorMessageHelpersBridgePublicNonVirtuals))]
    internal interface __IErrorMessageHelpersBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorMessageHelpersBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IEventArgsPublicNonVirtuals))]
    internal interface __IEventArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEventArgsPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFeatureAvailabilityBridgePublicNonVirtuals))]
    internal interface __IFeatureAvailabilityBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureAvailabilityBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFeatureSetBridgePublicNonVirtuals))]
    internal interface __IFeatureSetBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureSetBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFeatureSetCommandsBridgePublicNonVirtuals))]
    internal interface __IFeatureSetCommandsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureSetCommandsBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFillCommandsBridgePublicNonVirtuals))]
    internal interface __IFillCommandsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFillCommandsBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFlowChangedArgsPublicNonVirtuals))]
    internal interface __IFlowChangedArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFlowChangedArgsPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IGeometricConstructionBridgePublicNonVirtuals))]
    internal interface __IGeometricConstructionBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGeometricConstructionBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IGridCommandsBridgePublicNonVirtuals))]
    internal interface __IGridCommandsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGridCommandsBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IHistoryStateBridgePublicNonVirtuals))]
    internal interface __IHistoryStateBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IHistoryStateBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImportAssetAsyncProgressBridgePublicNonVirtuals))]
    internal interface __IImportAssetAsyncProgressBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImportAssetAsyncProgressBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILassoCommandsBridgePublicNonVirtuals))]
    internal interface __ILassoCommandsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILassoCommandsBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILayerBoundingBoxOverlayBridgePublicNonVirtuals))]
    internal interface __ILayerBoundingBoxOverlayBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerBoundingBoxOverlayBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILayerSelectionPublicNonVirtuals))]
    internal interface __ILayerSelectionPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerSelectionPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILearnEventsBridgePublicNonVirtuals))]
    internal interface __ILearnEventsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILearnEventsBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILiquifySizeChangedArgsPublicNonVirtuals))]
    internal interface __ILiquifySizeChangedArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILiquifySizeChangedArgsPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IPaintInsideEnabledChangeArgsPublicNonVirtuals))]
    internal interface __IPaintInsideEnabledChangeArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IPaintInsideEnabledChangeArgsPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IPathPointsArrayBridgePublicNonVirtuals))]
    internal interface __IPathPointsArrayBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IPathPointsArrayBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IPropertyChangedArgsPublicNonVirtuals))]
    internal interface __IPropertyChangedArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IPropertyChangedArgsPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IReportAbuseBridgePublicNonVirtuals))]
    internal interface __IReportAbuseBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IReportAbuseBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISelectedBrushChangedArgsPublicNonVirtuals))]
    internal interface __ISelectedBrushChangedArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectedBrushChangedArgsPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISelectionChangeArgsPublicNonVirtuals))]
    internal interface __ISelectionChangeArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectionChangeArgsPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISelectionOptionChangeArgsPublicNonVirtuals))]
    internal interface __ISelectionOptionChangeArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectionOptionChangeArgsPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapeBoundingBoxOverlayBridgeProtectedVirtuals))]
    internal interface __IShapeBoundingBoxOverlayBridgeProtectedVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeBoundingBoxOverlayBridgeProtectedVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShareEventsBridgePublicNonVirtuals))]
    internal interface __IShareEventsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShareEventsBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISizeChangedArgsPublicNonVirtuals))]
    internal interface __ISizeChangedArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISizeChangedArgsPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISpacesAssetCommandsPublicNonVirtuals))]
    internal interface __ISpacesAssetCommandsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISpacesAssetCommandsPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IStencilBoundingBoxOverlayBridgeProtectedVirtuals))]
    internal interface __IStencilBoundingBoxOverlayBridgeProtectedVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilBoundingBoxOverlayBridgeProtectedVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IStencilCommandsBridgePublicNonVirtuals))]
    internal interface __IStencilCommandsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilCommandsBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IStrokeCommandsBridgePublicNonVirtuals))]
    internal interface __IStrokeCommandsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStrokeCommandsBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISymmetryCommandsBridgePublicNonVirtuals))]
    internal interface __ISymmetryCommandsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISymmetryCommandsBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITextBoundingBoxOverlayBridgeProtectedVirtuals))]
    internal interface __ITextBoundingBoxOverlayBridgeProtectedVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextBoundingBoxOverlayBridgeProtectedVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtuals))]
    internal interface __IToolsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolsBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITouchModifierEventsBridgePublicNonVirtuals))]
    internal interface __ITouchModifierEventsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITouchModifierEventsBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IUWPFileUtilitiesBridgePublicNonVirtuals))]
    internal interface __IUWPFileUtilitiesBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IUWPFileUtilitiesBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IUWPJumpTokenURLBridgePublicNonVirtuals))]
    internal interface __IUWPJumpTokenURLBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IUWPJumpTokenURLBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IUWPStorageUtilitiesBridgePublicNonVirtuals))]
    internal interface __IUWPStorageUtilitiesBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IUWPStorageUtilitiesBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IUserAvatarBridgePublicNonVirtuals))]
    internal interface __IUserAvatarBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IUserAvatarBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAbstractFontItemProtectedFactory))]
    internal interface __IAbstractFontItemProtectedFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAbstractFontItemProtectedFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAdobeAssetFactory))]
    internal interface __IAdobeAssetFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAdobeAssetFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAnalyticsDataModelFactory))]
    internal interface __IAnalyticsDataModelFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnalyticsDataModelFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAnalyticsViewDataModelFactory))]
    internal interface __IAnalyticsViewDataModelFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnalyticsViewDataModelFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAnnotationPinFactory))]
    internal interface __IAnnotationPinFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnnotationPinFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgeFactory))]
    internal interface __IAnnotationViewContainerBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnnotationViewContainerBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAssetsBridgeFactory))]
    internal interface __IAssetsBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAssetsBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgeFactory))]
    internal interface __IAsyncProgressBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAsyncProgressBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgeFactory))]
    internal interface __IBatchDocumentCommandProgressBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBeginCollectionImportArgsFactory))]
    internal interface __IBeginCollectionImportArgsFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBeginCollectionImportArgsFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushChangedArgsFactory))]
    internal interface __IBrushChangedArgsFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushChangedArgsFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushCollectionPositionFactory))]
    internal interface __IBrushCollectionPositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushCollectionPositionFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgeFactory))]
    internal interface __IBrushControlPreviewBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushControlPreviewBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushPositionFactory))]
    internal interface __IBrushPositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushPositionFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ICollectionChangedArgsFactory))]
    internal interface __ICollectionChangedArgsFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICollectionChangedArgsFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorCollectionPositionFactory))]
    internal interface __IColorCollectionPositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorCollectionPositionFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorCoordsFactory))]
    internal interface __IColorCoordsFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorCoordsFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorStateBridgeFactory))]
    internal interface __IColorStateBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorStateBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorSwatchPositionFactory))]
    internal interface __IColorSwatchPositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorSwatchPositionFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorThemePositionFactory))]
    internal interface __IColorThemePositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorThemePositionFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDebounceBlockBridgeFactory))]
    internal interface __IDebounceBlockBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDebounceBlockBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDiscoverViewBridgeFactory))]
    internal interface __IDiscoverViewBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDiscoverViewBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDocumentFormatFactory))]
    internal interface __IDocumentFormatFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentFormatFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDocumentViewStateBridgeFactory))]
    internal interface __IDocumentViewStateBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentViewStateBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IEditStateBridgeFactory))]
    internal interface __IEditStateBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEditStateBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IEyedropperMediatorBridgeFactory))]
    internal interface __IEyedropperMediatorBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEyedropperMediatorBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFeatureConfigFactory))]
    internal interface __IFeatureConfigFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureConfigFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFontBrowserBridgeFactory))]
    internal interface __IFontBrowserBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontBrowserBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFontFamilyNameItemFactory))]
    internal interface __IFontFamilyNameItemFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontFamilyNameItemFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IGridViewBridgeFactory))]
    internal interface __IGridViewBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGridViewBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImageCollectionItemDataFactory))]
    internal interface __IImageCollectionItemDataFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageCollectionItemDataFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImageCollectionPositionFactory))]
    internal interface __IImageCollectionPositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageCollectionPositionFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImageItemDataFactory))]
    internal interface __IImageItemDataFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageItemDataFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImagePositionFactory))]
    internal interface __IImagePositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImagePositionFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgeFactory))]
    internal interface __IKeyboardShortcutBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IKeyboardShortcutBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILayerSelectionFactory))]
    internal interface __ILayerSelectionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerSelectionFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILayersBridgeFactory))]
    internal interface __ILayersBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayersBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgeFactory))]
    internal interface __ILibraryDiscoveryBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILibraryDiscoveryBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryItemFactory))]
    internal interface __ILibraryDiscoveryItemFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILibraryDiscoveryItemFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeFactory))]
    internal interface __ILiquifyCommandsBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILiquifyCommandsBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgeFactory))]
    internal interface __ILiquifyPreviewBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILiquifyPreviewBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IMotionBridgeFactory))]
    internal interface __IMotionBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IMotionBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IPathPointsArrayBridgeFactory))]
    internal interface __IPathPointsArrayBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IPathPointsArrayBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IProjectiveTransformFactory))]
    internal interface __IProjectiveTransformFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IProjectiveTransformFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IRecentBrushSizeChangedArgsFactory))]
    internal interface __IRecentBrushSizeChangedArgsFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IRecentBrushSizeChangedArgsFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IReportAbuseSourceDataFactory))]
    internal interface __IReportAbuseSourceDataFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IReportAbuseSourceDataFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISelectedBrushChangedArgsFactory))]
    internal interface __ISelectedBrushChangedArgsFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectedBrushChangedArgsFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapeCollectionItemDataFactory))]
    internal interface __IShapeCollectionItemDataFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeCollectionItemDataFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapeCollectionPositionFactory))]
    internal interface __IShapeCollectionPositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeCollectionPositionFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapeItemDataFactory))]
    internal interface __IShapeItemDataFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeItemDataFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapeItemSourceDataFactory))]
    internal interface __IShapeItemSourceDataFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeItemSourceDataFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapePositionFactory))]
    internal interface __IShapePositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapePositionFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapesBridgeFactory))]
    internal interface __IShapesBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapesBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgeFactory))]
    internal interface __IStencilViewContainerBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilViewContainerBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IStrokeSampleBridgeFactory))]
    internal interface __IStrokeSampleBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStrokeSampleBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITextBridgeFactory))]
    internal interface __ITextBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgeFactory))]
    internal interface __ITextKeyboardInputBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextKeyboardInputBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITextToolGestureManagerFactory))]
    internal interface __ITextToolGestureManagerFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextToolGestureManagerFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IToolArgsFactory))]
    internal interface __IToolArgsFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolArgsFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IToolsBridgeFactory))]
    internal interface __IToolsBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolsBridgeFactory));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IBrushCollectionPosition))]
    internal interface IBrushCollectionPosition
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushCollectionPositionPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IBrushControlPreviewBridge))]
    internal interface IBrushControlPreviewBridge
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IBrushItemData))]
    internal interface IBrushItemData
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushItemDataPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IBrushLoadedArgs))]
    internal interface IBrushLoadedArgs
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushLoadedArgsPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IBrushOutlineOverlayBridge))]
    internal interface IBrushOutlineOverlayBridge
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushOutlineOverlayBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IBrushPosition))]
    internal interface IBrushPosition
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushPositionPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }





    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IHomeViewBridge))]
    internal interface IHomeViewBridge
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IHomeViewBridgeProtected))]
    internal interface IHomeViewBridgeProtected
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IHomeViewBridgeProtected));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IImageCollectionItemData))]
    internal interface IImageCollectionItemData
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageCollectionItemDataPublicNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgeProtectedNonVirtuals))]
    internal interface __IBatchDocumentCommandProgressBridgeProtectedNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgeProtectedNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgeProtectedNonVirtuals))]
    internal interface __ICloudUtilitiesBridgeProtectedNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICloudUtilitiesBridgeProtectedNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgeProtectedNonVirtuals))]
    internal interface __IImageLibrariesBridgeProtectedNonVirtuals
    {
        internal static global::System.Guid IID_PRIVATE___IImageLibrariesBridgeProtectedNonVirtuals => IID;
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageLibrariesBridgeProtectedNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImportAssetAsyncProgressBridgeProtectedNonVirtuals))]
    internal interface __IImportAssetAsyncProgressBridgeProtectedNonVirtuals
    {
        internal static global::System.Guid IID_PRIVATE___IImportAssetAsyncProgressBridgeProtectedNonVirtuals => IID;
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImportAssetAsyncProgressBridgeProtectedNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgeProtectedNonVirtuals))]
    internal interface __ILibraryDiscoveryBridgeProtectedNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILibraryDiscoveryBridgeProtectedNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IMotionBridgeProtectedNonVirtuals))]
    internal interface __IMotionBridgeProtectedNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IMotionBridgeProtectedNonVirtuals));
        internal static global::System.Guid PIID => IID;
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IMotionBridgeStatics))]
    internal interface __IMotionBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IMotionBridgeStatics));
        internal static global::System.Guid PIID => IID;
    }
}
