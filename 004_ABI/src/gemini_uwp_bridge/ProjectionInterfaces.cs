// The __I...PublicNonVirtuals / ProtectedVirtuals interfaces that the projected classes name (in their
// ProjectedRuntimeClass attribute and _default member) but that were not in this tree, in the form of
// their siblings. The classes call the engine through the ABI ...Methods classes, not through these.
namespace gemini_uwp_bridge
{
    /// <summary>
    /// Declares no members, so a cast to it exposes nothing to call. The typeof in the helper
    /// attribute makes the build depend on the ABI type of the same name, so the two must be
    /// renamed together.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAbstractFontItemPublicNonVirtuals))]
    internal interface __IAbstractFontItemPublicNonVirtuals
    {
    }

    /// <summary>
    /// Internal, so only this assembly can name it, and changing it affects no code outside the
    /// assembly.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAnalyticsBridgePublicNonVirtuals))]
    internal interface __IAnalyticsBridgePublicNonVirtuals
    {
    }

    /// <summary>
    /// The WindowsRuntimeType argument gives gemini_uwp_bridge as the source metadata. Every
    /// interface in this namespace carries that same string, so all of them are attributed to one
    /// component.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAppDataConstantsBridgePublicNonVirtuals))]
    internal interface __IAppDataConstantsBridgePublicNonVirtuals
    {
    }

    /// <summary>
    /// Empty, like its neighbours; anything the engine does for AppSettingsEventsBridge is reached
    /// through the ABI methods classes, not through this type.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAppSettingsEventsBridgePublicNonVirtuals))]
    internal interface __IAppSettingsEventsBridgePublicNonVirtuals
    {
    }

    /// <summary>
    /// A separate type from IBrushLoadedArgs further down, each with its own helper type, so
    /// implementing or casting to one does not satisfy the other.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushLoadedArgsPublicNonVirtuals))]
    internal interface __IBrushLoadedArgsPublicNonVirtuals
    {
    }

    /// <summary>
    /// The helper attribute names its ABI counterpart by exact type, so the name must match the ABI
    /// declaration character for character.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ICAIEventsConfigPublicNonVirtuals))]
    internal interface __ICAIEventsConfigPublicNonVirtuals
    {
    }

    /// <summary>
    /// No members, so there are no signatures here that must stay in step with the native
    /// interface.
    /// </summary>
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

    /// <summary>
    /// As an internal interface with an empty body, it can be implemented by any type in this
    /// assembly at no cost.
    /// </summary>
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

    /// <summary>
    /// The two attributes do separate jobs: one marks the interface as a Windows Runtime type of
    /// gemini_uwp_bridge, the other points at its ABI helper.
    /// </summary>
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

    /// <summary>
    /// Empty; a cast to it succeeds or fails only by interface identity, since there is nothing
    /// further to check.
    /// </summary>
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

    /// <summary>
    /// Like the others, it references its ABI type through typeof, so deleting that ABI type breaks
    /// compilation here.
    /// </summary>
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

    /// <summary>
    /// Carries no members or state of its own; whatever a GridCommandsBridge interface needs at run
    /// time comes from the ABI type it names.
    /// </summary>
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

    /// <summary>
    /// Declared separately from __IImportAssetAsyncProgressBridgeProtectedNonVirtuals below; each
    /// points at its own ABI helper type.
    /// </summary>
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

    /// <summary>
    /// Paired with __ILayerSelectionFactory further down; the two are distinct interfaces with
    /// distinct helper types.
    /// </summary>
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

    /// <summary>
    /// Empty, so it adds no members to any type that implements it.
    /// </summary>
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

    /// <summary>
    /// Paired with __IPathPointsArrayBridgeFactory below; both are empty and each names its own ABI
    /// helper type.
    /// </summary>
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

    /// <summary>
    /// Its helper attribute and WindowsRuntimeType string follow the same form as every entry in
    /// this namespace.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IReportAbuseBridgePublicNonVirtuals))]
    internal interface __IReportAbuseBridgePublicNonVirtuals
    {
    }

    /// <summary>
    /// Paired with __ISelectedBrushChangedArgsFactory below, and kept distinct from it by its own
    /// helper type.
    /// </summary>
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

    /// <summary>
    /// A ProtectedVirtuals interface, which by WinRT convention holds members a derived class may
    /// override. It declares none here, so there is nothing to override through it. Its public
    /// counterpart appears further down.
    /// </summary>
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

    /// <summary>
    /// No members; its only content is the two attributes linking it to gemini_uwp_bridge and to
    /// its ABI helper.
    /// </summary>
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

    /// <summary>
    /// The same ProtectedVirtuals form as the shape overlay entry above;
    /// __IStencilBoundingBoxOverlayBridgePublicNonVirtuals appears later as its public counterpart.
    /// </summary>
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

    /// <summary>
    /// Empty; its helper link is by exact ABI type name, as for every entry here.
    /// </summary>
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

    /// <summary>
    /// ProtectedVirtuals with no public non-virtuals entry of the same prefix in this file; it is
    /// empty like the rest.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITextBoundingBoxOverlayBridgeProtectedVirtuals))]
    internal interface __ITextBoundingBoxOverlayBridgeProtectedVirtuals
    {
    }

    /// <summary>
    /// Paired with __IToolsBridgeFactory below; both types must stay in step with their ABI
    /// helpers' names.
    /// </summary>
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

    /// <summary>
    /// Empty; the WindowsRuntimeType string is the same gemini_uwp_bridge used throughout.
    /// </summary>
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

    /// <summary>
    /// The last of the public non-virtuals entries; the factory interfaces follow.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IUserAvatarBridgePublicNonVirtuals))]
    internal interface __IUserAvatarBridgePublicNonVirtuals
    {
    }

    /// <summary>
    /// A ProtectedFactory, which by WinRT convention holds the constructors of a composable class
    /// for use by derived classes. It is empty here, so no constructor is reachable through it. It
    /// pairs with __IAbstractFontItemPublicNonVirtuals at the top.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAbstractFontItemProtectedFactory))]
    internal interface __IAbstractFontItemProtectedFactory
    {
    }

    /// <summary>
    /// Starts the factory interfaces, which by WinRT convention carry a class's parameterised
    /// constructors. With an empty body, this one offers none.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAdobeAssetFactory))]
    internal interface __IAdobeAssetFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAnalyticsDataModelFactory))]
    internal interface __IAnalyticsDataModelFactory
    {
    }

    /// <summary>
    /// Empty factory; constructing through it would need members it does not declare.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAnalyticsViewDataModelFactory))]
    internal interface __IAnalyticsViewDataModelFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAnnotationPinFactory))]
    internal interface __IAnnotationPinFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgeFactory))]
    internal interface __IAnnotationViewContainerBridgeFactory
    {
    }

    /// <summary>
    /// Its typeof target is an ABI type of the same name, so the factory and its helper are renamed
    /// as one.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAssetsBridgeFactory))]
    internal interface __IAssetsBridgeFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAsyncProgressBridgeFactory))]
    internal interface __IAsyncProgressBridgeFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgeFactory))]
    internal interface __IBatchDocumentCommandProgressBridgeFactory
    {
    }

    /// <summary>
    /// No members, so nothing in this file defines how BeginCollectionImportArgs objects are built.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBeginCollectionImportArgsFactory))]
    internal interface __IBeginCollectionImportArgsFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushChangedArgsFactory))]
    internal interface __IBrushChangedArgsFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushCollectionPositionFactory))]
    internal interface __IBrushCollectionPositionFactory
    {
    }

    /// <summary>
    /// Empty factory interface linked to its ABI helper in the same way as its neighbours.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushControlPreviewBridgeFactory))]
    internal interface __IBrushControlPreviewBridgeFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushPositionFactory))]
    internal interface __IBrushPositionFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ICollectionChangedArgsFactory))]
    internal interface __ICollectionChangedArgsFactory
    {
    }

    /// <summary>
    /// Internal, like the rest, so its absence of members concerns only this assembly.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorCollectionPositionFactory))]
    internal interface __IColorCollectionPositionFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorCoordsFactory))]
    internal interface __IColorCoordsFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorStateBridgeFactory))]
    internal interface __IColorStateBridgeFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorSwatchPositionFactory))]
    internal interface __IColorSwatchPositionFactory
    {
    }

    /// <summary>
    /// Empty; the helper attribute is its only link to native code.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorThemePositionFactory))]
    internal interface __IColorThemePositionFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDebounceBlockBridgeFactory))]
    internal interface __IDebounceBlockBridgeFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDiscoverViewBridgeFactory))]
    internal interface __IDiscoverViewBridgeFactory
    {
    }

    /// <summary>
    /// No constructor is declared here for DocumentFormat, so none is reachable through this type.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDocumentFormatFactory))]
    internal interface __IDocumentFormatFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDocumentViewStateBridgeFactory))]
    internal interface __IDocumentViewStateBridgeFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IEditStateBridgeFactory))]
    internal interface __IEditStateBridgeFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IEyedropperMediatorBridgeFactory))]
    internal interface __IEyedropperMediatorBridgeFactory
    {
    }

    /// <summary>
    /// Follows the same two-attribute form; the metadata string ties it to gemini_uwp_bridge.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFeatureConfigFactory))]
    internal interface __IFeatureConfigFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFontBrowserBridgeFactory))]
    internal interface __IFontBrowserBridgeFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFontFamilyNameItemFactory))]
    internal interface __IFontFamilyNameItemFactory
    {
    }

    /// <summary>
    /// Empty factory; adding a member would also need a matching entry on the ABI side to be
    /// callable.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IGridViewBridgeFactory))]
    internal interface __IGridViewBridgeFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImageCollectionItemDataFactory))]
    internal interface __IImageCollectionItemDataFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImageCollectionPositionFactory))]
    internal interface __IImageCollectionPositionFactory
    {
    }

    /// <summary>
    /// Same shape as the surrounding factories: internal, empty, with a typeof link to its ABI
    /// type.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImageItemDataFactory))]
    internal interface __IImageItemDataFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImagePositionFactory))]
    internal interface __IImagePositionFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgeFactory))]
    internal interface __IKeyboardShortcutBridgeFactory
    {
    }

    /// <summary>
    /// Factory partner of __ILayerSelectionPublicNonVirtuals above; each refers to its own ABI
    /// helper type.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILayerSelectionFactory))]
    internal interface __ILayerSelectionFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILayersBridgeFactory))]
    internal interface __ILayersBridgeFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgeFactory))]
    internal interface __ILibraryDiscoveryBridgeFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryItemFactory))]
    internal interface __ILibraryDiscoveryItemFactory
    {
    }

    /// <summary>
    /// Empty, so no LiquifyCommandsBridge construction path is declared here.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILiquifyCommandsBridgeFactory))]
    internal interface __ILiquifyCommandsBridgeFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILiquifyPreviewBridgeFactory))]
    internal interface __ILiquifyPreviewBridgeFactory
    {
    }

    /// <summary>
    /// One of three entries for MotionBridge in this file; the protected non-virtuals and statics
    /// entries follow later, and each has its own helper type.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IMotionBridgeFactory))]
    internal interface __IMotionBridgeFactory
    {
    }

    /// <summary>
    /// Factory partner of __IPathPointsArrayBridgePublicNonVirtuals; neither declares members.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IPathPointsArrayBridgeFactory))]
    internal interface __IPathPointsArrayBridgeFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IProjectiveTransformFactory))]
    internal interface __IProjectiveTransformFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IRecentBrushSizeChangedArgsFactory))]
    internal interface __IRecentBrushSizeChangedArgsFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IReportAbuseSourceDataFactory))]
    internal interface __IReportAbuseSourceDataFactory
    {
    }

    /// <summary>
    /// Factory partner of __ISelectedBrushChangedArgsPublicNonVirtuals above; the two stay separate
    /// types.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISelectedBrushChangedArgsFactory))]
    internal interface __ISelectedBrushChangedArgsFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapeCollectionItemDataFactory))]
    internal interface __IShapeCollectionItemDataFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapeCollectionPositionFactory))]
    internal interface __IShapeCollectionPositionFactory
    {
    }

    /// <summary>
    /// Empty factory; the helper attribute is the whole of its content.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapeItemDataFactory))]
    internal interface __IShapeItemDataFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapeItemSourceDataFactory))]
    internal interface __IShapeItemSourceDataFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapePositionFactory))]
    internal interface __IShapePositionFactory
    {
    }

    /// <summary>
    /// Same form again: the typeof target must exist under the same name in the ABI namespace.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapesBridgeFactory))]
    internal interface __IShapesBridgeFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IStencilViewContainerBridgeFactory))]
    internal interface __IStencilViewContainerBridgeFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IStrokeSampleBridgeFactory))]
    internal interface __IStrokeSampleBridgeFactory
    {
    }

    /// <summary>
    /// Empty, with no constructor declared through it.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITextBridgeFactory))]
    internal interface __ITextBridgeFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITextKeyboardInputBridgeFactory))]
    internal interface __ITextKeyboardInputBridgeFactory
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITextToolGestureManagerFactory))]
    internal interface __ITextToolGestureManagerFactory
    {
    }

    /// <summary>
    /// Empty factory; only the ABI type it names links it to native code.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IToolArgsFactory))]
    internal interface __IToolArgsFactory
    {
    }

    /// <summary>
    /// Factory partner of __IToolsBridgePublicNonVirtuals and the last of the factory entries.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IToolsBridgeFactory))]
    internal interface __IToolsBridgeFactory
    {
    }

    /// <summary>
    /// Named without the double-underscore prefix, unlike the entries above, but it has the same
    /// empty body and the same helper-type link.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IBrushCollectionPosition))]
    internal interface IBrushCollectionPosition
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IBrushControlPreviewBridge))]
    internal interface IBrushControlPreviewBridge
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IBrushItemData))]
    internal interface IBrushItemData
    {
    }

    /// <summary>
    /// A separate type from __IBrushLoadedArgsPublicNonVirtuals above, even though both names share
    /// the BrushLoadedArgs part.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IBrushLoadedArgs))]
    internal interface IBrushLoadedArgs
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IBrushOutlineOverlayBridge))]
    internal interface IBrushOutlineOverlayBridge
    {
    }

    /// <summary>
    /// Empty, with the same attribute pair as the plainly named entries around it.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IBrushPosition))]
    internal interface IBrushPosition
    {
    }





    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IHomeViewBridge))]
    internal interface IHomeViewBridge
    {
    }

    /// <summary>
    /// Paired with IHomeViewBridge just above; each is its own interface with its own ABI helper
    /// type.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IHomeViewBridgeProtected))]
    internal interface IHomeViewBridgeProtected
    {
    }

    /// <summary>
    /// The last plainly named entry; the protected and static interfaces follow.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.IImageCollectionItemData))]
    internal interface IImageCollectionItemData
    {
    }

    /// <summary>
    /// Starts the ProtectedNonVirtuals entries, which by WinRT convention hold members visible only
    /// to the class and its subclasses. This one declares none.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgeProtectedNonVirtuals))]
    internal interface __IBatchDocumentCommandProgressBridgeProtectedNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgeProtectedNonVirtuals))]
    internal interface __ICloudUtilitiesBridgeProtectedNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImageLibrariesBridgeProtectedNonVirtuals))]
    internal interface __IImageLibrariesBridgeProtectedNonVirtuals
    {
    }

    /// <summary>
    /// Protected partner of __IImportAssetAsyncProgressBridgePublicNonVirtuals above.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IImportAssetAsyncProgressBridgeProtectedNonVirtuals))]
    internal interface __IImportAssetAsyncProgressBridgeProtectedNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgeProtectedNonVirtuals))]
    internal interface __ILibraryDiscoveryBridgeProtectedNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IMotionBridgeProtectedNonVirtuals))]
    internal interface __IMotionBridgeProtectedNonVirtuals
    {
    }

    /// <summary>
    /// A Statics interface, which by WinRT convention carries a class's static members. It is empty
    /// here, so no MotionBridge static is declared through it.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IMotionBridgeStatics))]
    internal interface __IMotionBridgeStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAnnotationViewContainerBridgeProtectedNonVirtuals))]
    internal interface __IAnnotationViewContainerBridgeProtectedNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IAppSettingsBridgeProtectedNonVirtuals))]
    internal interface __IAppSettingsBridgeProtectedNonVirtuals
    {
    }

    /// <summary>
    /// Empty; its ABI helper is the only thing it names.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IApplicationBridgeProtectedNonVirtuals))]
    internal interface __IApplicationBridgeProtectedNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IArchivedViewBridgeProtectedNonVirtuals))]
    internal interface __IArchivedViewBridgeProtectedNonVirtuals
    {
    }

    /// <summary>
    /// Follows __IArchivedViewBridgeProtectedNonVirtuals, so ArchivedViewBridge has both protected
    /// kinds listed, each as a separate empty type.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IArchivedViewBridgeProtectedVirtuals))]
    internal interface __IArchivedViewBridgeProtectedVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushCollectionItemDataProtectedVirtuals))]
    internal interface __IBrushCollectionItemDataProtectedVirtuals
    {
    }

    /// <summary>
    /// Statics entry with no members; the classes shown in this document reach their statics
    /// through IID lookups on their activation factories, not through interface types like this.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushCollectionPositionStatics))]
    internal interface __IBrushCollectionPositionStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushItemDataProtectedNonVirtuals))]
    internal interface __IBrushItemDataProtectedNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushItemDataProtectedVirtuals))]
    internal interface __IBrushItemDataProtectedVirtuals
    {
    }

    /// <summary>
    /// Empty statics interface linked to its ABI helper like the others.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IBrushPositionStatics))]
    internal interface __IBrushPositionStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ICloudUtilitiesBridgeStatics))]
    internal interface __ICloudUtilitiesBridgeStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ICoachingContextBridgeProtectedNonVirtuals))]
    internal interface __ICoachingContextBridgeProtectedNonVirtuals
    {
    }

    /// <summary>
    /// Together with __ICoachingContextBridgeProtectedNonVirtuals above, this gives
    /// CoachingContextBridge two entries, each with its own helper type.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ICoachingContextBridgeStatics))]
    internal interface __ICoachingContextBridgeStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorCoordsStatics))]
    internal interface __IColorCoordsStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgeProtectedNonVirtuals))]
    internal interface __IColorLibrariesBridgeProtectedNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorStateBridgeProtectedNonVirtuals))]
    internal interface __IColorStateBridgeProtectedNonVirtuals
    {
    }

    /// <summary>
    /// Static counterpart of __IColorValueBridgePublicNonVirtuals above; both are empty.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IColorValueBridgeStatics))]
    internal interface __IColorValueBridgeStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDebounceBlockBridgeProtectedNonVirtuals))]
    internal interface __IDebounceBlockBridgeProtectedNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IDocumentSymmetryBridgeProtectedNonVirtuals))]
    internal interface __IDocumentSymmetryBridgeProtectedNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IEditStateBridgeProtectedNonVirtuals))]
    internal interface __IEditStateBridgeProtectedNonVirtuals
    {
    }

    /// <summary>
    /// Static counterpart of __IErrorMessageHelpersBridgePublicNonVirtuals above; both are empty.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IErrorMessageHelpersBridgeStatics))]
    internal interface __IErrorMessageHelpersBridgeStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IExportMotionAsyncProgressBridgeProtectedNonVirtuals))]
    internal interface __IExportMotionAsyncProgressBridgeProtectedNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgeProtectedNonVirtuals))]
    internal interface __IExportTimelapseAsyncProgressBridgeProtectedNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IEyedropperMediatorBridgeProtectedNonVirtuals))]
    internal interface __IEyedropperMediatorBridgeProtectedNonVirtuals
    {
    }

    /// <summary>
    /// Empty statics for FillCommandsBridge; its public non-virtuals entry appears earlier in the
    /// file.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFillCommandsBridgeStatics))]
    internal interface __IFillCommandsBridgeStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IFontBrowserBridgeProtectedNonVirtuals))]
    internal interface __IFontBrowserBridgeProtectedNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IGridCommandsBridgeStatics))]
    internal interface __IGridCommandsBridgeStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IGridViewBridgeProtectedNonVirtuals))]
    internal interface __IGridViewBridgeProtectedNonVirtuals
    {
    }

    /// <summary>
    /// Empty statics for LassoCommandsBridge; its public non-virtuals entry appears earlier in the
    /// file.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILassoCommandsBridgeStatics))]
    internal interface __ILassoCommandsBridgeStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IOrganizerViewBridgeProtectedNonVirtuals))]
    internal interface __IOrganizerViewBridgeProtectedNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IOrganizerViewBridgeProtectedVirtuals))]
    internal interface __IOrganizerViewBridgeProtectedVirtuals
    {
    }

    /// <summary>
    /// One of three OrganizerViewBridge entries, alongside the protected non-virtuals and protected
    /// virtuals just above; each has its own helper type.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IOrganizerViewBridgeStatics))]
    internal interface __IOrganizerViewBridgeStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IProjectiveTransformStatics))]
    internal interface __IProjectiveTransformStatics
    {
    }

    /// <summary>
    /// Public counterpart of __IShapeBoundingBoxOverlayBridgeProtectedVirtuals near the top.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IShapeBoundingBoxOverlayBridgePublicNonVirtuals))]
    internal interface __IShapeBoundingBoxOverlayBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISharedViewBridgeProtectedNonVirtuals))]
    internal interface __ISharedViewBridgeProtectedNonVirtuals
    {
    }

    /// <summary>
    /// Paired with __ISharedViewBridgeProtectedNonVirtuals just above as separate empty types.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISharedViewBridgeProtectedVirtuals))]
    internal interface __ISharedViewBridgeProtectedVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISpaceBridgeProtectedVirtuals))]
    internal interface __ISpaceBridgeProtectedVirtuals
    {
    }

    /// <summary>
    /// Statics partner of __ISpaceBridgeProtectedVirtuals just above.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISpaceBridgeStatics))]
    internal interface __ISpaceBridgeStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ISpacesAssetCommandsStatics))]
    internal interface __ISpacesAssetCommandsStatics
    {
    }

    /// <summary>
    /// Public counterpart of __IStencilBoundingBoxOverlayBridgeProtectedVirtuals near the top.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IStencilBoundingBoxOverlayBridgePublicNonVirtuals))]
    internal interface __IStencilBoundingBoxOverlayBridgePublicNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IStencilCommandsBridgeStatics))]
    internal interface __IStencilCommandsBridgeStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IStrokeCommandsBridgeStatics))]
    internal interface __IStrokeCommandsBridgeStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITeamListBridgeProtectedVirtuals))]
    internal interface __ITeamListBridgeProtectedVirtuals
    {
    }

    /// <summary>
    /// Statics partner of __ITeamListBridgeProtectedVirtuals just above.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITeamListBridgeStatics))]
    internal interface __ITeamListBridgeStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITextBridgeProtectedNonVirtuals))]
    internal interface __ITextBridgeProtectedNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITouchModifierEventsBridgeStatics))]
    internal interface __ITouchModifierEventsBridgeStatics
    {
    }

    /// <summary>
    /// Static counterpart of __IUWPFileUtilitiesBridgePublicNonVirtuals above.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IUWPFileUtilitiesBridgeStatics))]
    internal interface __IUWPFileUtilitiesBridgeStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IUWPJumpTokenURLBridgeProtectedNonVirtuals))]
    internal interface __IUWPJumpTokenURLBridgeProtectedNonVirtuals
    {
    }

    /// <summary>
    /// Static counterpart of __IUWPStorageUtilitiesBridgePublicNonVirtuals above.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IUWPStorageUtilitiesBridgeStatics))]
    internal interface __IUWPStorageUtilitiesBridgeStatics
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IUserAvatarBridgeProtectedNonVirtuals))]
    internal interface __IUserAvatarBridgeProtectedNonVirtuals
    {
    }

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IKeyboardShortcutBridgeProtectedNonVirtuals))]
    internal interface __IKeyboardShortcutBridgeProtectedNonVirtuals
    {
    }

    /// <summary>
    /// Protected non-virtuals partner of __ILayersBridgeFactory above.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ILayersBridgeProtectedNonVirtuals))]
    internal interface __ILayersBridgeProtectedNonVirtuals
    {
    }

    /// <summary>
    /// Empty ProtectedVirtuals entry with the same two attributes as every other interface in this
    /// namespace.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__ITeamBridgeProtectedVirtuals))]
    internal interface __ITeamBridgeProtectedVirtuals
    {
    }
}
