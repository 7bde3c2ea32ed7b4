// The ABI halves of the __I... interfaces that the projection names but that were not in this tree,
// in the form of their siblings.
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Declares no members, so any class or struct can list it without implementing anything, and
    /// an is-check or cast against it succeeds only for objects whose type names it in its base
    /// list, directly or through a base type.
    /// </summary>
    internal interface __IAbstractFontItemPublicNonVirtuals
    {
    }

    /// <summary>
    /// __IAccountModelBridgePublicNonVirtuals and the Statics interface just below share a stem but
    /// are unrelated types; neither inherits from the other, so a type that should satisfy both
    /// must list both.
    /// </summary>
    internal interface __IAccountModelBridgePublicNonVirtuals
    {
    }

    /// <summary>
    /// No interface in this namespace block has a base interface, so implementing one brings in
    /// nothing else, and casting from one of them to another works only on an object whose type
    /// lists both.
    /// </summary>
    internal interface __IAccountModelBridgeStatics
    {
    }

    internal interface __IAdobeAssetPublicNonVirtuals
    {
    }

    internal interface __IAdobeAssetWrapperPublicNonVirtuals
    {
    }

    internal interface __IAnalyticsBridgePublicNonVirtuals
    {
    }

    internal interface __IAnalyticsDataModelPublicNonVirtuals
    {
    }

    internal interface __IAnalyticsViewDataModelPublicNonVirtuals
    {
    }

    internal interface __IAnnotationPinPublicNonVirtuals
    {
    }

    internal interface __IAnnotationViewContainerBridgePublicNonVirtuals
    {
    }

    internal interface __IAppDataConstantsBridgePublicNonVirtuals
    {
    }

    /// <summary>
    /// The instance-side and Statics-side names of a stem are separate types here too, so a type
    /// listing only __IAppDataConstantsBridgeStatics is not treated as implementing the
    /// PublicNonVirtuals name above it.
    /// </summary>
    internal interface __IAppDataConstantsBridgeStatics
    {
    }

    internal interface __IAppSettingsBridgePublicNonVirtuals
    {
    }

    internal interface __IAppSettingsBridgeStatics
    {
    }

    internal interface __IAppSettingsEventsBridgePublicNonVirtuals
    {
    }

    internal interface __IAppSettingsEventsBridgeStatics
    {
    }

    internal interface __IApplicationBridgePublicNonVirtuals
    {
    }

    internal interface __IApplicationBridgeStatics
    {
    }

    /// <summary>
    /// A different type from the static class __IArchivedViewBridgePublicNonVirtualsMethods, which
    /// holds the ArchivedView event tables. That class never names this interface, so its events
    /// work whether or not anything implements it.
    /// </summary>
    internal interface __IArchivedViewBridgePublicNonVirtuals
    {
    }

    internal interface __IAssetSetPtrWrapperPublicNonVirtuals
    {
    }

    internal interface __IAssetsBridgePublicNonVirtuals
    {
    }

    internal interface __IAsyncProgressBridgePublicNonVirtuals
    {
    }

    internal interface __IAvatarPublicNonVirtuals
    {
    }

    internal interface __IBatchDocumentCommandProgressBridgePublicNonVirtuals
    {
    }

    internal interface __IBeginCollectionImportArgsPublicNonVirtuals
    {
    }

    internal interface __IBrushChangedArgsPublicNonVirtuals
    {
    }

    internal interface __IBrushCollectionItemDataPublicNonVirtuals
    {
    }

    internal interface __IBrushCollectionPositionPublicNonVirtuals
    {
    }

    internal interface __IBrushControlPreviewBridgePublicNonVirtuals
    {
    }

    internal interface __IBrushItemDataPublicNonVirtuals
    {
    }

    internal interface __IBrushLoadedArgsPublicNonVirtuals
    {
    }

    internal interface __IBrushOutlineOverlayBridgePublicNonVirtuals
    {
    }

    internal interface __IBrushPositionPublicNonVirtuals
    {
    }

    /// <summary>
    /// The order of declarations means nothing to the compiler. The grouping by name suffix only
    /// helps reading, so a new interface can go into any group without changing behaviour.
    /// </summary>
    internal interface __ICAIEventsConfigFactory
    {
    }

    internal interface __ICAIEventsConfigPublicNonVirtuals
    {
    }

    internal interface __ICanvasGestureManagerPublicNonVirtuals
    {
    }

    internal interface __ICloudUtilitiesBridgePublicNonVirtuals
    {
    }

    internal interface __ICoachingContextBridgePublicNonVirtuals
    {
    }

    internal interface __ICollectionChangedArgsPublicNonVirtuals
    {
    }

    internal interface __IColorChangeArgsPublicNonVirtuals
    {
    }

    internal interface __IColorCollectionPositionPublicNonVirtuals
    {
    }

    /// <summary>
    /// Because it is empty, adding a member later makes every type in the assembly that lists it
    /// fail to compile until that member is implemented, unless the member is given a default body.
    /// </summary>
    internal interface __IColorCollectionPublicNonVirtuals
    {
    }

    internal interface __IColorCoordsPublicNonVirtuals
    {
    }

    internal interface __IColorEventsBridgePublicNonVirtuals
    {
    }

    internal interface __IColorEventsBridgeStatics
    {
    }

    internal interface __IColorLibrariesBridgePublicNonVirtuals
    {
    }

    internal interface __IColorLibrariesBridgeStatics
    {
    }

    internal interface __IColorStateBridgePublicNonVirtuals
    {
    }

    internal interface __IColorSwatchPositionPublicNonVirtuals
    {
    }

    internal interface __IColorSwatchPublicNonVirtuals
    {
    }

    internal interface __IColorThemePositionPublicNonVirtuals
    {
    }

    internal interface __IColorThemePublicNonVirtuals
    {
    }

    internal interface __IColorValueBridgePublicNonVirtuals
    {
    }

    internal interface __IDebounceBlockBridgePublicNonVirtuals
    {
    }

    internal interface __IDevSettingsBridgePublicNonVirtuals
    {
    }

    internal interface __IDevSettingsBridgeStatics
    {
    }

    internal interface __IDiscoverAssetDataPublicNonVirtuals
    {
    }

    internal interface __IDiscoverViewBridgePublicNonVirtuals
    {
    }

    /// <summary>
    /// Being internal, it cannot appear in the signature of a public member of a public type,
    /// because the compiler reports inconsistent accessibility. Any API that takes or returns it
    /// must itself stay internal.
    /// </summary>
    internal interface __IDocumentBridgePublicNonVirtuals
    {
    }

    internal interface __IDocumentBridgeStatics
    {
    }

    /// <summary>
    /// __IDocumentFormatBridgePublicNonVirtuals and __IDocumentFormatPublicNonVirtuals below differ
    /// by one word and are independent types. The DrawingViewBridge and DrawingView names further
    /// on split the same way.
    /// </summary>
    internal interface __IDocumentFormatBridgePublicNonVirtuals
    {
    }

    internal interface __IDocumentFormatPublicNonVirtuals
    {
    }

    internal interface __IDocumentSymmetryBridgePublicNonVirtuals
    {
    }

    internal interface __IDocumentViewStateBridgePublicNonVirtuals
    {
    }

    internal interface __IDrawingViewBridgePublicNonVirtuals
    {
    }

    internal interface __IDrawingViewPublicNonVirtuals
    {
    }

    internal interface __IEditStateBridgePublicNonVirtuals
    {
    }

    internal interface __IErrorBridgePublicNonVirtuals
    {
    }

    internal interface __IErrorBridgeStatics
    {
    }

    internal interface __IErrorMessageHelpersBridgePublicNonVirtuals
    {
    }

    /// <summary>
    /// Has no relation to System.EventArgs. A variable of this interface type exposes only the
    /// members inherited from object.
    /// </summary>
    internal interface __IEventArgsPublicNonVirtuals
    {
    }

    internal interface __IExportMotionAsyncProgressBridgePublicNonVirtuals
    {
    }

    internal interface __IExportTimelapseAsyncProgressBridgePublicNonVirtuals
    {
    }

    internal interface __IEyedropperMediatorBridgePublicNonVirtuals
    {
    }

    internal interface __IFeatureAvailabilityBridgePublicNonVirtuals
    {
    }

    internal interface __IFeatureAvailabilityBridgeStatics
    {
    }

    internal interface __IFeatureConfigPublicNonVirtuals
    {
    }

    internal interface __IFeatureSetBridgePublicNonVirtuals
    {
    }

    internal interface __IFeatureSetBridgeStatics
    {
    }

    internal interface __IFeatureSetCommandsBridgePublicNonVirtuals
    {
    }

    internal interface __IFeatureSetCommandsBridgeStatics
    {
    }

    internal interface __IFillCommandsBridgePublicNonVirtuals
    {
    }

    internal interface __IFlowChangedArgsPublicNonVirtuals
    {
    }

    internal interface __IFontAccordionItemDataPublicNonVirtuals
    {
    }

    internal interface __IFontBrowserBridgePublicNonVirtuals
    {
    }

    internal interface __IFontCollectionItemDataPublicNonVirtuals
    {
    }

    internal interface __IFontFamilyItemDataPublicNonVirtuals
    {
    }

    internal interface __IFontFamilyNameItemPublicNonVirtuals
    {
    }

    internal interface __IGeometricConstructionBridgePublicNonVirtuals
    {
    }

    internal interface __IGeometricConstructionBridgeStatics
    {
    }

    /// <summary>
    /// With no members there is nothing to implement explicitly or implicitly, so an implementing
    /// type needs no stubs, and a generic constraint on this interface accepts any type that lists
    /// it.
    /// </summary>
    internal interface __IGridCommandsBridgePublicNonVirtuals
    {
    }

    internal interface __IGridViewBridgePublicNonVirtuals
    {
    }

    internal interface __IHistoryStateBridgePublicNonVirtuals
    {
    }

    internal interface __IHomeViewBridgePublicNonVirtuals
    {
    }

    internal interface __IImageCollectionItemDataPublicNonVirtuals
    {
    }

    internal interface __IImageCollectionPositionPublicNonVirtuals
    {
    }

    internal interface __IImageItemDataPublicNonVirtuals
    {
    }

    internal interface __IImageLibrariesBridgePublicNonVirtuals
    {
    }

    internal interface __IImageLibrariesBridgeStatics
    {
    }

    internal interface __IImagePositionPublicNonVirtuals
    {
    }

    internal interface __IImportAssetAsyncProgressBridgePublicNonVirtuals
    {
    }

    internal interface __IKeyProcessorBridgePublicNonVirtuals
    {
    }

    internal interface __IKeyboardShortcutBridgePublicNonVirtuals
    {
    }

    internal interface __ILassoCommandsBridgePublicNonVirtuals
    {
    }

    /// <summary>
    /// __ILayerAppearancePublicNonVirtuals and the unprefixed ILayerAppearance in the later run are
    /// two separate types. Code that needs one does not get the other by implementing it.
    /// </summary>
    internal interface __ILayerAppearancePublicNonVirtuals
    {
    }

    internal interface __ILayerBoundingBoxOverlayBridgePublicNonVirtuals
    {
    }

    /// <summary>
    /// At run time the type exists, and typeof or reflection can find it, but reflection lists no
    /// methods, properties or events on it.
    /// </summary>
    internal interface __ILayerBridgePublicNonVirtuals
    {
    }

    /// <summary>
    /// __ILayerSelectionBridgePublicNonVirtuals and __ILayerSelectionPublicNonVirtuals just below
    /// are not linked. Each must be listed on its own by any type meant to carry it.
    /// </summary>
    internal interface __ILayerSelectionBridgePublicNonVirtuals
    {
    }

    internal interface __ILayerSelectionPublicNonVirtuals
    {
    }

    internal interface __ILayersBridgePublicNonVirtuals
    {
    }

    internal interface __ILearnEventsBridgePublicNonVirtuals
    {
    }

    internal interface __ILearnEventsBridgeStatics
    {
    }

    internal interface __ILibraryDiscoveryBridgePublicNonVirtuals
    {
    }

    internal interface __ILibraryDiscoveryItemPublicNonVirtuals
    {
    }

    internal interface __ILibraryItemDataPublicNonVirtuals
    {
    }

    internal interface __ILiquifyCommandsBridgePublicNonVirtuals
    {
    }

    internal interface __ILiquifyPreviewBridgePublicNonVirtuals
    {
    }

    internal interface __ILiquifySizeChangedArgsPublicNonVirtuals
    {
    }

    internal interface __IMotionBridgePublicNonVirtuals
    {
    }

    internal interface __IOrganizerViewBridgePublicNonVirtuals
    {
    }

    internal interface __IPaintInsideEnabledChangeArgsPublicNonVirtuals
    {
    }

    internal interface __IPathPointsArrayBridgePublicNonVirtuals
    {
    }

    internal interface __IPlatformImageBridgePublicNonVirtuals
    {
    }

    internal interface __IProjectiveTransformPublicNonVirtuals
    {
    }

    internal interface __IPropertyChangedArgsPublicNonVirtuals
    {
    }

    internal interface __IRecentBrushSizeChangedArgsPublicNonVirtuals
    {
    }

    internal interface __IRecentFontItemDataPublicNonVirtuals
    {
    }

    internal interface __IRecoveryFailedStatusPublicNonVirtuals
    {
    }

    internal interface __IReportAbuseBridgePublicNonVirtuals
    {
    }

    internal interface __IReportAbuseSourceDataPublicNonVirtuals
    {
    }

    internal interface __IScriptManagerBridgePublicNonVirtuals
    {
    }

    internal interface __ISelectedBrushChangedArgsPublicNonVirtuals
    {
    }

    internal interface __ISelectionChangeArgsPublicNonVirtuals
    {
    }

    internal interface __ISelectionDrawingOverlayBridgePublicNonVirtuals
    {
    }

    internal interface __ISelectionOptionChangeArgsPublicNonVirtuals
    {
    }

    /// <summary>
    /// Shares its stem with __IShapeBoundingBoxOverlayBridgePublicNonVirtuals, declared much
    /// further down. The two suffixes make two unrelated types, and the Stencil and Text
    /// bounding-box stems are split the same way.
    /// </summary>
    internal interface __IShapeBoundingBoxOverlayBridgeProtectedVirtuals
    {
    }

    internal interface __IShapeCollectionItemDataPublicNonVirtuals
    {
    }

    internal interface __IShapeCollectionPositionPublicNonVirtuals
    {
    }

    internal interface __IShapeItemDataPublicNonVirtuals
    {
    }

    internal interface __IShapeItemSourceDataPublicNonVirtuals
    {
    }

    internal interface __IShapePositionPublicNonVirtuals
    {
    }

    internal interface __IShapesBridgePublicNonVirtuals
    {
    }

    internal interface __IShapesBridgeStatics
    {
    }

    internal interface __IShareEventsBridgePublicNonVirtuals
    {
    }

    internal interface __IShareEventsBridgeStatics
    {
    }

    internal interface __IShareToDesktopApplicationBridgePublicNonVirtuals
    {
    }

    internal interface __ISharedAssetURLBridgePublicNonVirtuals
    {
    }

    internal interface __ISharedViewBridgePublicNonVirtuals
    {
    }

    internal interface __ISizeChangedArgsPublicNonVirtuals
    {
    }

    internal interface __ISpaceBridgePublicNonVirtuals
    {
    }

    internal interface __ISpacesAssetCommandsPublicNonVirtuals
    {
    }

    internal interface __IStampPreviewBridgePublicNonVirtuals
    {
    }

    internal interface __IStencilBoundingBoxOverlayBridgeProtectedVirtuals
    {
    }

    internal interface __IStencilCommandsBridgePublicNonVirtuals
    {
    }

    internal interface __IStencilViewContainerBridgePublicNonVirtuals
    {
    }

    internal interface __IStorageInfoBridgePublicNonVirtuals
    {
    }

    internal interface __IStrokeCommandsBridgePublicNonVirtuals
    {
    }

    internal interface __IStrokeSampleBridgePublicNonVirtuals
    {
    }

    internal interface __ISymmetryCommandsBridgePublicNonVirtuals
    {
    }

    internal interface __ISymmetryCommandsBridgeStatics
    {
    }

    internal interface __ITeamBridgePublicNonVirtuals
    {
    }

    internal interface __ITeamListBridgePublicNonVirtuals
    {
    }

    internal interface __ITextBoundingBoxOverlayBridgeProtectedVirtuals
    {
    }

    internal interface __ITextBridgePublicNonVirtuals
    {
    }

    internal interface __ITextKeyboardInputBridgePublicNonVirtuals
    {
    }

    internal interface __ITextToolGestureManagerPublicNonVirtuals
    {
    }

    internal interface __IToolArgsPublicNonVirtuals
    {
    }

    internal interface __IToolBridgePublicNonVirtuals
    {
    }

    internal interface __IToolGroupBridgePublicNonVirtuals
    {
    }

    internal interface __IToolsBridgePublicNonVirtuals
    {
    }

    internal interface __ITouchModifierEventsBridgePublicNonVirtuals
    {
    }

    /// <summary>
    /// A public class in this assembly may list this internal interface, but code outside the
    /// assembly cannot name the interface, so it cannot cast to it or constrain on it.
    /// </summary>
    internal interface __IUWPFileUtilitiesBridgePublicNonVirtuals
    {
    }

    internal interface __IUWPJumpTokenURLBridgePublicNonVirtuals
    {
    }

    internal interface __IUWPStorageUtilitiesBridgePublicNonVirtuals
    {
    }

    internal interface __IUserAvatarBridgePublicNonVirtuals
    {
    }

    /// <summary>
    /// Starts the run of names ending in Factory; this first one ends in ProtectedFactory instead.
    /// None of these interfaces declares a method, so nothing can be created or called through any
    /// of them.
    /// </summary>
    internal interface __IAbstractFontItemProtectedFactory
    {
    }

    internal interface __IAdobeAssetFactory
    {
    }

    internal interface __IAnalyticsDataModelFactory
    {
    }

    internal interface __IAnalyticsViewDataModelFactory
    {
    }

    internal interface __IAnnotationPinFactory
    {
    }

    internal interface __IAnnotationViewContainerBridgeFactory
    {
    }

    internal interface __IAssetsBridgeFactory
    {
    }

    internal interface __IAsyncProgressBridgeFactory
    {
    }

    internal interface __IBatchDocumentCommandProgressBridgeFactory
    {
    }

    internal interface __IBeginCollectionImportArgsFactory
    {
    }

    internal interface __IBrushChangedArgsFactory
    {
    }

    internal interface __IBrushCollectionPositionFactory
    {
    }

    internal interface __IBrushControlPreviewBridgeFactory
    {
    }

    internal interface __IBrushPositionFactory
    {
    }

    internal interface __ICollectionChangedArgsFactory
    {
    }

    internal interface __IColorCollectionPositionFactory
    {
    }

    internal interface __IColorCoordsFactory
    {
    }

    internal interface __IColorStateBridgeFactory
    {
    }

    internal interface __IColorSwatchPositionFactory
    {
    }

    internal interface __IColorThemePositionFactory
    {
    }

    /// <summary>
    /// The Factory names here match PublicNonVirtuals names of the same stem in the first run, but
    /// the compiler links none of them. Renaming one leaves its counterpart untouched, and
    /// references to the old name stop compiling.
    /// </summary>
    internal interface __IDebounceBlockBridgeFactory
    {
    }

    internal interface __IDiscoverViewBridgeFactory
    {
    }

    internal interface __IDocumentFormatFactory
    {
    }

    internal interface __IDocumentViewStateBridgeFactory
    {
    }

    internal interface __IEditStateBridgeFactory
    {
    }

    internal interface __IEyedropperMediatorBridgeFactory
    {
    }

    internal interface __IFeatureConfigFactory
    {
    }

    internal interface __IFontBrowserBridgeFactory
    {
    }

    internal interface __IFontFamilyNameItemFactory
    {
    }

    internal interface __IGridViewBridgeFactory
    {
    }

    internal interface __IImageCollectionItemDataFactory
    {
    }

    internal interface __IImageCollectionPositionFactory
    {
    }

    internal interface __IImageItemDataFactory
    {
    }

    internal interface __IImagePositionFactory
    {
    }

    internal interface __IKeyboardShortcutBridgeFactory
    {
    }

    internal interface __ILayerSelectionFactory
    {
    }

    internal interface __ILayersBridgeFactory
    {
    }

    internal interface __ILibraryDiscoveryBridgeFactory
    {
    }

    internal interface __ILibraryDiscoveryItemFactory
    {
    }

    internal interface __ILiquifyCommandsBridgeFactory
    {
    }

    internal interface __ILiquifyPreviewBridgeFactory
    {
    }

    internal interface __IMotionBridgeFactory
    {
    }

    internal interface __IPathPointsArrayBridgeFactory
    {
    }

    internal interface __IProjectiveTransformFactory
    {
    }

    internal interface __IRecentBrushSizeChangedArgsFactory
    {
    }

    internal interface __IReportAbuseSourceDataFactory
    {
    }

    internal interface __ISelectedBrushChangedArgsFactory
    {
    }

    internal interface __IShapeCollectionItemDataFactory
    {
    }

    internal interface __IShapeCollectionPositionFactory
    {
    }

    internal interface __IShapeItemDataFactory
    {
    }

    internal interface __IShapeItemSourceDataFactory
    {
    }

    internal interface __IShapePositionFactory
    {
    }

    internal interface __IShapesBridgeFactory
    {
    }

    internal interface __IStencilViewContainerBridgeFactory
    {
    }

    internal interface __IStrokeSampleBridgeFactory
    {
    }

    internal interface __ITextBridgeFactory
    {
    }

    internal interface __ITextKeyboardInputBridgeFactory
    {
    }

    internal interface __ITextToolGestureManagerFactory
    {
    }

    internal interface __IToolArgsFactory
    {
    }

    internal interface __IToolsBridgeFactory
    {
    }

    /// <summary>
    /// From here through ILayerAppearance the names lack the double-underscore prefix. Code inside
    /// namespace ABI.gemini_uwp_bridge that writes a bare IBrushPosition gets this declaration,
    /// because name lookup searches the enclosing namespace before outer or imported ones. A type
    /// with the same name in another namespace must be reached through a global:: qualified name.
    /// </summary>
    internal interface IBrushCollectionPosition
    {
    }

    internal interface IBrushControlPreviewBridge
    {
    }

    /// <summary>
    /// IBrushItemData is one of four unrelated BrushItemData interfaces here, with the
    /// PublicNonVirtuals, ProtectedNonVirtuals and ProtectedVirtuals names. Listing any one of them
    /// implies none of the others.
    /// </summary>
    internal interface IBrushItemData
    {
    }

    internal interface IBrushLoadedArgs
    {
    }

    internal interface IBrushOutlineOverlayBridge
    {
    }

    internal interface IBrushPosition
    {
    }





    /// <summary>
    /// IHomeViewBridge and IHomeViewBridgeProtected below are two separate types; the second does
    /// not extend the first.
    /// </summary>
    internal interface IHomeViewBridge
    {
    }

    internal interface IHomeViewBridgeProtected
    {
    }

    internal interface IImageCollectionItemData
    {
    }

    /// <summary>
    /// ILassoCommandsBridgeStatics just below and __ILassoCommandsBridgeStatics in the later run
    /// differ only by the leading underscores. They are different types, so a reference must spell
    /// exactly the one it means.
    /// </summary>
    internal interface ILassoCommandsBridge
    {
    }

    internal interface ILassoCommandsBridgeStatics
    {
    }

    internal interface ILayerAppearance
    {
    }

    /// <summary>
    /// Begins the run of ProtectedNonVirtuals, ProtectedVirtuals and Statics names. Names must stay
    /// unique in this namespace, because these declarations are not partial and a second one with
    /// the same name is a compile error.
    /// </summary>
    internal interface __IBatchDocumentCommandProgressBridgeProtectedNonVirtuals
    {
    }

    internal interface __ICloudUtilitiesBridgeProtectedNonVirtuals
    {
    }

    internal interface __IImageLibrariesBridgeProtectedNonVirtuals
    {
    }

    internal interface __IImportAssetAsyncProgressBridgeProtectedNonVirtuals
    {
    }

    internal interface __IKeyboardShortcutBridgeProtectedNonVirtuals
    {
    }

    internal interface __ILayersBridgeProtectedNonVirtuals
    {
    }

    internal interface __ILibraryDiscoveryBridgeProtectedNonVirtuals
    {
    }

    internal interface __IMotionBridgeProtectedNonVirtuals
    {
    }

    /// <summary>
    /// __IMotionBridgeStatics sits among the protected names rather than with the Statics of the
    /// first run; as with all placement here, this changes nothing.
    /// </summary>
    internal interface __IMotionBridgeStatics
    {
    }

    internal interface __ITeamBridgeProtectedVirtuals
    {
    }

    internal interface __IAnnotationViewContainerBridgeProtectedNonVirtuals
    {
    }

    internal interface __IAppSettingsBridgeProtectedNonVirtuals
    {
    }

    internal interface __IApplicationBridgeProtectedNonVirtuals
    {
    }

    internal interface __IArchivedViewBridgeProtectedNonVirtuals
    {
    }

    internal interface __IArchivedViewBridgeProtectedVirtuals
    {
    }

    internal interface __IBrushCollectionItemDataProtectedVirtuals
    {
    }

    /// <summary>
    /// Statics names in this run, such as this one and __IBrushPositionStatics, share stems with
    /// PublicNonVirtuals and Factory interfaces declared earlier. All three stay independent types.
    /// </summary>
    internal interface __IBrushCollectionPositionStatics
    {
    }

    internal interface __IBrushItemDataProtectedNonVirtuals
    {
    }

    internal interface __IBrushItemDataProtectedVirtuals
    {
    }

    internal interface __IBrushPositionStatics
    {
    }

    internal interface __ICloudUtilitiesBridgeStatics
    {
    }

    internal interface __ICoachingContextBridgeProtectedNonVirtuals
    {
    }

    internal interface __ICoachingContextBridgeStatics
    {
    }

    internal interface __IColorCoordsStatics
    {
    }

    internal interface __IColorLibrariesBridgeProtectedNonVirtuals
    {
    }

    internal interface __IColorStateBridgeProtectedNonVirtuals
    {
    }

    internal interface __IColorValueBridgeStatics
    {
    }

    internal interface __IDebounceBlockBridgeProtectedNonVirtuals
    {
    }

    internal interface __IDocumentSymmetryBridgeProtectedNonVirtuals
    {
    }

    internal interface __IEditStateBridgeProtectedNonVirtuals
    {
    }

    internal interface __IErrorMessageHelpersBridgeStatics
    {
    }

    internal interface __IExportMotionAsyncProgressBridgeProtectedNonVirtuals
    {
    }

    internal interface __IExportTimelapseAsyncProgressBridgeProtectedNonVirtuals
    {
    }

    internal interface __IEyedropperMediatorBridgeProtectedNonVirtuals
    {
    }

    internal interface __IFillCommandsBridgeStatics
    {
    }

    internal interface __IFontBrowserBridgeProtectedNonVirtuals
    {
    }

    internal interface __IGridCommandsBridgeStatics
    {
    }

    internal interface __IGridViewBridgeProtectedNonVirtuals
    {
    }

    internal interface __ILassoCommandsBridgeStatics
    {
    }

    internal interface __IOrganizerViewBridgeProtectedNonVirtuals
    {
    }

    internal interface __IOrganizerViewBridgeProtectedVirtuals
    {
    }

    internal interface __IOrganizerViewBridgeStatics
    {
    }

    internal interface __IProjectiveTransformStatics
    {
    }

    /// <summary>
    /// __IShapeBoundingBoxOverlayBridgePublicNonVirtuals sits here, away from the rest of its
    /// suffix group. It is a separate type from the ProtectedVirtuals name of the same stem near
    /// the start of the namespace.
    /// </summary>
    internal interface __IShapeBoundingBoxOverlayBridgePublicNonVirtuals
    {
    }

    internal interface __ISharedViewBridgeProtectedNonVirtuals
    {
    }

    internal interface __ISharedViewBridgeProtectedVirtuals
    {
    }

    internal interface __ISpaceBridgeProtectedVirtuals
    {
    }

    internal interface __ISpaceBridgeStatics
    {
    }

    internal interface __ISpacesAssetCommandsStatics
    {
    }

    internal interface __IStencilBoundingBoxOverlayBridgePublicNonVirtuals
    {
    }

    internal interface __IStencilCommandsBridgeStatics
    {
    }

    internal interface __IStrokeCommandsBridgeStatics
    {
    }

    internal interface __ITeamListBridgeProtectedVirtuals
    {
    }

    internal interface __ITeamListBridgeStatics
    {
    }

    internal interface __ITextBridgeProtectedNonVirtuals
    {
    }

    internal interface __ITouchModifierEventsBridgeStatics
    {
    }

    internal interface __IUWPFileUtilitiesBridgeStatics
    {
    }

    internal interface __IUWPJumpTokenURLBridgeProtectedNonVirtuals
    {
    }

    internal interface __IUWPStorageUtilitiesBridgeStatics
    {
    }

    /// <summary>
    /// Every declaration in this namespace block is a plain, non-generic, non-partial internal
    /// interface. Each name therefore maps to exactly one type, usable as a variable type, generic
    /// argument or constraint like any other interface.
    /// </summary>
    internal interface __IUserAvatarBridgeProtectedNonVirtuals
    {
    }
}
