// The ABI halves of the __I... interfaces that the projection names but that were not in this tree,
// in the form of their siblings.
namespace ABI.gemini_uwp_bridge
{
    internal interface __IAbstractFontItemPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAbstractFontItemPublicNonVirtuals));
    }

    internal interface __IAccountModelBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtuals));
    }

    internal interface __IAccountModelBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAccountModelBridgeStatics));
    }

    internal interface __IAdobeAssetPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAdobeAssetPublicNonVirtuals));
    }

    internal interface __IAdobeAssetWrapperPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAdobeAssetWrapperPublicNonVirtuals));
    }

    internal interface __IAnalyticsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnalyticsBridgePublicNonVirtuals));
    }

    internal interface __IAnalyticsDataModelPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtuals));
    }

    internal interface __IAnalyticsViewDataModelPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnalyticsViewDataModelPublicNonVirtuals));
    }

    internal interface __IAnnotationPinPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnnotationPinPublicNonVirtuals));
    }

    internal interface __IAnnotationViewContainerBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtuals));
    }

    internal interface __IAppDataConstantsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppDataConstantsBridgePublicNonVirtuals));
    }

    internal interface __IAppDataConstantsBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppDataConstantsBridgeStatics));
    }

    internal interface __IAppSettingsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtuals));
    }

    internal interface __IAppSettingsBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppSettingsBridgeStatics));
    }

    internal interface __IAppSettingsEventsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppSettingsEventsBridgePublicNonVirtuals));
    }

    internal interface __IAppSettingsEventsBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppSettingsEventsBridgeStatics));
    }

    internal interface __IApplicationBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IApplicationBridgePublicNonVirtuals));
    }

    internal interface __IApplicationBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IApplicationBridgeStatics));
    }

    internal interface __IArchivedViewBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtuals));
    }

    internal interface __IAssetSetPtrWrapperPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAssetSetPtrWrapperPublicNonVirtuals));
    }

    internal interface __IAssetsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAssetsBridgePublicNonVirtuals));
    }

    internal interface __IAsyncProgressBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAsyncProgressBridgePublicNonVirtuals));
    }

    internal interface __IAvatarPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAvatarPublicNonVirtuals));
    }

    internal interface __IBatchDocumentCommandProgressBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgePublicNonVirtuals));
    }

    internal interface __IBeginCollectionImportArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBeginCollectionImportArgsPublicNonVirtuals));
    }

    internal interface __IBrushChangedArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushChangedArgsPublicNonVirtuals));
    }

    internal interface __IBrushCollectionItemDataPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtuals));
    }

    internal interface __IBrushCollectionPositionPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushCollectionPositionPublicNonVirtuals));
    }

    internal interface __IBrushControlPreviewBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushControlPreviewBridgePublicNonVirtuals));
    }

    internal interface __IBrushItemDataPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushItemDataPublicNonVirtuals));
    }

    internal interface __IBrushLoadedArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushLoadedArgsPublicNonVirtuals));
    }

    internal interface __IBrushOutlineOverlayBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushOutlineOverlayBridgePublicNonVirtuals));
    }

    internal interface __IBrushPositionPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushPositionPublicNonVirtuals));
    }

    internal interface __ICAIEventsConfigFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICAIEventsConfigFactory));
    }

    internal interface __ICAIEventsConfigPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICAIEventsConfigPublicNonVirtuals));
    }

    internal interface __ICanvasGestureManagerPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICanvasGestureManagerPublicNonVirtuals));
    }

    internal interface __ICloudUtilitiesBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICloudUtilitiesBridgePublicNonVirtuals));
    }

    internal interface __ICoachingContextBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICoachingContextBridgePublicNonVirtuals));
    }

    internal interface __ICollectionChangedArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICollectionChangedArgsPublicNonVirtuals));
    }

    internal interface __IColorChangeArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorChangeArgsPublicNonVirtuals));
    }

    internal interface __IColorCollectionPositionPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorCollectionPositionPublicNonVirtuals));
    }

    internal interface __IColorCollectionPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorCollectionPublicNonVirtuals));
    }

    internal interface __IColorCoordsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorCoordsPublicNonVirtuals));
    }

    internal interface __IColorEventsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorEventsBridgePublicNonVirtuals));
    }

    internal interface __IColorEventsBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorEventsBridgeStatics));
    }

    internal interface __IColorLibrariesBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtuals));
    }

    internal interface __IColorLibrariesBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorLibrariesBridgeStatics));
    }

    internal interface __IColorStateBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorStateBridgePublicNonVirtuals));
    }

    internal interface __IColorSwatchPositionPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorSwatchPositionPublicNonVirtuals));
    }

    internal interface __IColorSwatchPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorSwatchPublicNonVirtuals));
    }

    internal interface __IColorThemePositionPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorThemePositionPublicNonVirtuals));
    }

    internal interface __IColorThemePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorThemePublicNonVirtuals));
    }

    internal interface __IColorValueBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorValueBridgePublicNonVirtuals));
    }

    internal interface __IDebounceBlockBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDebounceBlockBridgePublicNonVirtuals));
    }

    internal interface __IDevSettingsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDevSettingsBridgePublicNonVirtuals));
    }

    internal interface __IDevSettingsBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDevSettingsBridgeStatics));
    }

    internal interface __IDiscoverAssetDataPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtuals));
    }

    internal interface __IDiscoverViewBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDiscoverViewBridgePublicNonVirtuals));
    }

    internal interface __IDocumentBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentBridgePublicNonVirtuals));
    }

    internal interface __IDocumentBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentBridgeStatics));
    }

    internal interface __IDocumentFormatBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentFormatBridgePublicNonVirtuals));
    }

    internal interface __IDocumentFormatPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentFormatPublicNonVirtuals));
    }

    internal interface __IDocumentSymmetryBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtuals));
    }

    internal interface __IDocumentViewStateBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtuals));
    }

    internal interface __IDrawingViewBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtuals));
    }

    internal interface __IDrawingViewPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDrawingViewPublicNonVirtuals));
    }

    internal interface __IEditStateBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEditStateBridgePublicNonVirtuals));
    }

    internal interface __IErrorBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorBridgePublicNonVirtuals));
    }

    internal interface __IErrorBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorBridgeStatics));
    }

    internal interface __IErrorMessageHelpersBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorMessageHelpersBridgePublicNonVirtuals));
    }

    internal interface __IEventArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEventArgsPublicNonVirtuals));
    }

    internal interface __IExportMotionAsyncProgressBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtuals));
    }

    internal interface __IExportTimelapseAsyncProgressBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtuals));
    }

    internal interface __IEyedropperMediatorBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEyedropperMediatorBridgePublicNonVirtuals));
    }

    internal interface __IFeatureAvailabilityBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureAvailabilityBridgePublicNonVirtuals));
    }

    internal interface __IFeatureAvailabilityBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureAvailabilityBridgeStatics));
    }

    internal interface __IFeatureConfigPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureConfigPublicNonVirtuals));
    }

    internal interface __IFeatureSetBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureSetBridgePublicNonVirtuals));
    }

    internal interface __IFeatureSetBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureSetBridgeStatics));
    }

    internal interface __IFeatureSetCommandsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureSetCommandsBridgePublicNonVirtuals));
    }

    internal interface __IFeatureSetCommandsBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureSetCommandsBridgeStatics));
    }

    internal interface __IFillCommandsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFillCommandsBridgePublicNonVirtuals));
    }

    internal interface __IFlowChangedArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFlowChangedArgsPublicNonVirtuals));
    }

    internal interface __IFontAccordionItemDataPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontAccordionItemDataPublicNonVirtuals));
    }

    internal interface __IFontBrowserBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtuals));
    }

    internal interface __IFontCollectionItemDataPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtuals));
    }

    internal interface __IFontFamilyItemDataPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtuals));
    }

    internal interface __IFontFamilyNameItemPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontFamilyNameItemPublicNonVirtuals));
    }

    internal interface __IGeometricConstructionBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGeometricConstructionBridgePublicNonVirtuals));
    }

    internal interface __IGeometricConstructionBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGeometricConstructionBridgeStatics));
    }

    internal interface __IGridCommandsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGridCommandsBridgePublicNonVirtuals));
    }

    internal interface __IGridViewBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGridViewBridgePublicNonVirtuals));
    }

    internal interface __IHistoryStateBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IHistoryStateBridgePublicNonVirtuals));
    }

    internal interface __IHomeViewBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtuals));
    }

    internal interface __IImageCollectionItemDataPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageCollectionItemDataPublicNonVirtuals));
    }

    internal interface __IImageCollectionPositionPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageCollectionPositionPublicNonVirtuals));
    }

    internal interface __IImageItemDataPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageItemDataPublicNonVirtuals));
    }

    internal interface __IImageLibrariesBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageLibrariesBridgePublicNonVirtuals));
    }

    internal interface __IImageLibrariesBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageLibrariesBridgeStatics));
    }

    internal interface __IImagePositionPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImagePositionPublicNonVirtuals));
    }

    internal interface __IImportAssetAsyncProgressBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImportAssetAsyncProgressBridgePublicNonVirtuals));
    }

    internal interface __IKeyProcessorBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IKeyProcessorBridgePublicNonVirtuals));
    }

    internal interface __IKeyboardShortcutBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtuals));
    }

    internal interface __ILassoCommandsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILassoCommandsBridgePublicNonVirtuals));
    }

    internal interface __ILayerAppearancePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerAppearancePublicNonVirtuals));
    }

    internal interface __ILayerBoundingBoxOverlayBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerBoundingBoxOverlayBridgePublicNonVirtuals));
    }

    internal interface __ILayerBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerBridgePublicNonVirtuals));
    }

    internal interface __ILayerSelectionBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerSelectionBridgePublicNonVirtuals));
    }

    internal interface __ILayerSelectionPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerSelectionPublicNonVirtuals));
    }

    internal interface __ILayersBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayersBridgePublicNonVirtuals));
    }

    internal interface __ILearnEventsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILearnEventsBridgePublicNonVirtuals));
    }

    internal interface __ILearnEventsBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILearnEventsBridgeStatics));
    }

    internal interface __ILibraryDiscoveryBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtuals));
    }

    internal interface __ILibraryDiscoveryItemPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILibraryDiscoveryItemPublicNonVirtuals));
    }

    internal interface __ILibraryItemDataPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILibraryItemDataPublicNonVirtuals));
    }

    internal interface __ILiquifyCommandsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILiquifyCommandsBridgePublicNonVirtuals));
    }

    internal interface __ILiquifyPreviewBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILiquifyPreviewBridgePublicNonVirtuals));
    }

    internal interface __ILiquifySizeChangedArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILiquifySizeChangedArgsPublicNonVirtuals));
    }

    internal interface __IMotionBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IMotionBridgePublicNonVirtuals));
    }

    internal interface __IOrganizerViewBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IOrganizerViewBridgePublicNonVirtuals));
    }

    internal interface __IPaintInsideEnabledChangeArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IPaintInsideEnabledChangeArgsPublicNonVirtuals));
    }

    internal interface __IPathPointsArrayBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IPathPointsArrayBridgePublicNonVirtuals));
    }

    internal interface __IPlatformImageBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IPlatformImageBridgePublicNonVirtuals));
    }

    internal interface __IProjectiveTransformPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IProjectiveTransformPublicNonVirtuals));
    }

    internal interface __IPropertyChangedArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IPropertyChangedArgsPublicNonVirtuals));
    }

    internal interface __IRecentBrushSizeChangedArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IRecentBrushSizeChangedArgsPublicNonVirtuals));
    }

    internal interface __IRecentFontItemDataPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IRecentFontItemDataPublicNonVirtuals));
    }

    internal interface __IRecoveryFailedStatusPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtuals));
    }

    internal interface __IReportAbuseBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IReportAbuseBridgePublicNonVirtuals));
    }

    internal interface __IReportAbuseSourceDataPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IReportAbuseSourceDataPublicNonVirtuals));
    }

    internal interface __IScriptManagerBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IScriptManagerBridgePublicNonVirtuals));
    }

    internal interface __ISelectedBrushChangedArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectedBrushChangedArgsPublicNonVirtuals));
    }

    internal interface __ISelectionChangeArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectionChangeArgsPublicNonVirtuals));
    }

    internal interface __ISelectionDrawingOverlayBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectionDrawingOverlayBridgePublicNonVirtuals));
    }

    internal interface __ISelectionOptionChangeArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectionOptionChangeArgsPublicNonVirtuals));
    }

    internal interface __IShapeBoundingBoxOverlayBridgeProtectedVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeBoundingBoxOverlayBridgeProtectedVirtuals));
    }

    internal interface __IShapeCollectionItemDataPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeCollectionItemDataPublicNonVirtuals));
    }

    internal interface __IShapeCollectionPositionPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeCollectionPositionPublicNonVirtuals));
    }

    internal interface __IShapeItemDataPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeItemDataPublicNonVirtuals));
    }

    internal interface __IShapeItemSourceDataPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeItemSourceDataPublicNonVirtuals));
    }

    internal interface __IShapePositionPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapePositionPublicNonVirtuals));
    }

    internal interface __IShapesBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapesBridgePublicNonVirtuals));
    }

    internal interface __IShapesBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapesBridgeStatics));
    }

    internal interface __IShareEventsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShareEventsBridgePublicNonVirtuals));
    }

    internal interface __IShareEventsBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShareEventsBridgeStatics));
    }

    internal interface __IShareToDesktopApplicationBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShareToDesktopApplicationBridgePublicNonVirtuals));
    }

    internal interface __ISharedAssetURLBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISharedAssetURLBridgePublicNonVirtuals));
    }

    internal interface __ISharedViewBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtuals));
    }

    internal interface __ISizeChangedArgsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISizeChangedArgsPublicNonVirtuals));
    }

    internal interface __ISpaceBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISpaceBridgePublicNonVirtuals));
    }

    internal interface __ISpacesAssetCommandsPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISpacesAssetCommandsPublicNonVirtuals));
    }

    internal interface __IStampPreviewBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStampPreviewBridgePublicNonVirtuals));
    }

    internal interface __IStencilBoundingBoxOverlayBridgeProtectedVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilBoundingBoxOverlayBridgeProtectedVirtuals));
    }

    internal interface __IStencilCommandsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilCommandsBridgePublicNonVirtuals));
    }

    internal interface __IStencilViewContainerBridgePublicNonVirtuals
    {
        internal static byte[] IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilViewContainerBridgePublicNonVirtuals)).ToByteArray();
    }

    internal interface __IStorageInfoBridgePublicNonVirtuals
    {
        internal static byte[] IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStorageInfoBridgePublicNonVirtuals)).ToByteArray();
    }

    internal interface __IStrokeCommandsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStrokeCommandsBridgePublicNonVirtuals));
    }

    internal interface __IStrokeSampleBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStrokeSampleBridgePublicNonVirtuals));
    }

    internal interface __ISymmetryCommandsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISymmetryCommandsBridgePublicNonVirtuals));
    }

    internal interface __ISymmetryCommandsBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISymmetryCommandsBridgeStatics));
    }

    internal interface __ITeamBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITeamBridgePublicNonVirtuals));
    }

    internal interface __ITeamListBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITeamListBridgePublicNonVirtuals));
    }

    internal interface __ITextBoundingBoxOverlayBridgeProtectedVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextBoundingBoxOverlayBridgeProtectedVirtuals));
    }

    internal interface __ITextBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextBridgePublicNonVirtuals));
    }

    internal interface __ITextKeyboardInputBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtuals));
    }

    internal interface __ITextToolGestureManagerPublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextToolGestureManagerPublicNonVirtuals));
    }

    internal interface __IToolArgsPublicNonVirtuals
    {
        internal static byte[] IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolArgsPublicNonVirtuals)).ToByteArray();
    }

    internal interface __IToolBridgePublicNonVirtuals
    {
        internal static byte[] IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolBridgePublicNonVirtuals)).ToByteArray();
    }

    internal interface __IToolGroupBridgePublicNonVirtuals
    {
        internal static byte[] IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolGroupBridgePublicNonVirtuals)).ToByteArray();
    }

    internal interface __IToolsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolsBridgePublicNonVirtuals));
    }

    internal interface __ITouchModifierEventsBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITouchModifierEventsBridgePublicNonVirtuals));
    }

    internal interface __IUWPFileUtilitiesBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IUWPFileUtilitiesBridgePublicNonVirtuals));
    }

    internal interface __IUWPJumpTokenURLBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IUWPJumpTokenURLBridgePublicNonVirtuals));
    }

    internal interface __IUWPStorageUtilitiesBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IUWPStorageUtilitiesBridgePublicNonVirtuals));
    }

    internal interface __IUserAvatarBridgePublicNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IUserAvatarBridgePublicNonVirtuals));
    }

    internal interface __IAbstractFontItemProtectedFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAbstractFontItemProtectedFactory));
    }

    internal interface __IAdobeAssetFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAdobeAssetFactory));
    }

    internal interface __IAnalyticsDataModelFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnalyticsDataModelFactory));
    }

    internal interface __IAnalyticsViewDataModelFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnalyticsViewDataModelFactory));
    }

    internal interface __IAnnotationPinFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnnotationPinFactory));
    }

    internal interface __IAnnotationViewContainerBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnnotationViewContainerBridgeFactory));
    }

    internal interface __IAssetsBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAssetsBridgeFactory));
    }

    internal interface __IAsyncProgressBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAsyncProgressBridgeFactory));
    }

    internal interface __IBatchDocumentCommandProgressBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgeFactory));
    }

    internal interface __IBeginCollectionImportArgsFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBeginCollectionImportArgsFactory));
    }

    internal interface __IBrushChangedArgsFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushChangedArgsFactory));
    }

    internal interface __IBrushCollectionPositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushCollectionPositionFactory));
    }

    internal interface __IBrushControlPreviewBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushControlPreviewBridgeFactory));
    }

    internal interface __IBrushPositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushPositionFactory));
    }

    internal interface __ICollectionChangedArgsFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICollectionChangedArgsFactory));
    }

    internal interface __IColorCollectionPositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorCollectionPositionFactory));
    }

    internal interface __IColorCoordsFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorCoordsFactory));
    }

    internal interface __IColorStateBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorStateBridgeFactory));
    }

    internal interface __IColorSwatchPositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorSwatchPositionFactory));
    }

    internal interface __IColorThemePositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorThemePositionFactory));
    }

    internal interface __IDebounceBlockBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDebounceBlockBridgeFactory));
    }

    internal interface __IDiscoverViewBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDiscoverViewBridgeFactory));
    }

    internal interface __IDocumentFormatFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentFormatFactory));
    }

    internal interface __IDocumentViewStateBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentViewStateBridgeFactory));
    }

    internal interface __IEditStateBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEditStateBridgeFactory));
    }

    internal interface __IEyedropperMediatorBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEyedropperMediatorBridgeFactory));
    }

    internal interface __IFeatureConfigFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureConfigFactory));
    }

    internal interface __IFontBrowserBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontBrowserBridgeFactory));
    }

    internal interface __IFontFamilyNameItemFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontFamilyNameItemFactory));
    }

    internal interface __IGridViewBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGridViewBridgeFactory));
    }

    internal interface __IImageCollectionItemDataFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageCollectionItemDataFactory));
    }

    internal interface __IImageCollectionPositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageCollectionPositionFactory));
    }

    internal interface __IImageItemDataFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageItemDataFactory));
    }

    internal interface __IImagePositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImagePositionFactory));
    }

    internal interface __IKeyboardShortcutBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IKeyboardShortcutBridgeFactory));
    }

    internal interface __ILayerSelectionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerSelectionFactory));
    }

    internal interface __ILayersBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayersBridgeFactory));
    }

    internal interface __ILibraryDiscoveryBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILibraryDiscoveryBridgeFactory));
    }

    internal interface __ILibraryDiscoveryItemFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILibraryDiscoveryItemFactory));
    }

    internal interface __ILiquifyCommandsBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILiquifyCommandsBridgeFactory));
    }

    internal interface __ILiquifyPreviewBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILiquifyPreviewBridgeFactory));
    }

    internal interface __IMotionBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IMotionBridgeFactory));
    }

    internal interface __IPathPointsArrayBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IPathPointsArrayBridgeFactory));
    }

    internal interface __IProjectiveTransformFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IProjectiveTransformFactory));
    }

    internal interface __IRecentBrushSizeChangedArgsFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IRecentBrushSizeChangedArgsFactory));
    }

    internal interface __IReportAbuseSourceDataFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IReportAbuseSourceDataFactory));
    }

    internal interface __ISelectedBrushChangedArgsFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectedBrushChangedArgsFactory));
    }

    internal interface __IShapeCollectionItemDataFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeCollectionItemDataFactory));
    }

    internal interface __IShapeCollectionPositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeCollectionPositionFactory));
    }

    internal interface __IShapeItemDataFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeItemDataFactory));
    }

    internal interface __IShapeItemSourceDataFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeItemSourceDataFactory));
    }

    internal interface __IShapePositionFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapePositionFactory));
    }

    internal interface __IShapesBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapesBridgeFactory));
    }

    internal interface __IStencilViewContainerBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilViewContainerBridgeFactory));
    }

    internal interface __IStrokeSampleBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStrokeSampleBridgeFactory));
    }

    internal interface __ITextBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextBridgeFactory));
    }

    internal interface __ITextKeyboardInputBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextKeyboardInputBridgeFactory));
    }

    internal interface __ITextToolGestureManagerFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextToolGestureManagerFactory));
    }

    internal interface __IToolArgsFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolArgsFactory));
    }

    internal interface __IToolsBridgeFactory
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolsBridgeFactory));
    }

    internal interface IBrushCollectionPosition
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IBrushCollectionPosition));
    }

    internal interface IBrushControlPreviewBridge
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IBrushControlPreviewBridge));
    }

    internal interface IBrushItemData
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IBrushItemData));
    }

    internal interface IBrushLoadedArgs
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IBrushLoadedArgs));
    }

    internal interface IBrushOutlineOverlayBridge
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IBrushOutlineOverlayBridge));
    }

    internal interface IBrushPosition
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IBrushPosition));
    }





    internal interface IHomeViewBridge
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IHomeViewBridge));
    }

    internal interface IHomeViewBridgeProtected
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IHomeViewBridgeProtected));
    }

    internal interface IImageCollectionItemData
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IImageCollectionItemData));
    }

    internal interface ILassoCommandsBridge
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(ILassoCommandsBridge));
    }

    internal interface ILassoCommandsBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(ILassoCommandsBridgeStatics));
    }

    internal interface ILayerAppearance
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(ILayerAppearance));
    }

    internal interface __IBatchDocumentCommandProgressBridgeProtectedNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBatchDocumentCommandProgressBridgeProtectedNonVirtuals));
    }

    internal interface __ICloudUtilitiesBridgeProtectedNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICloudUtilitiesBridgeProtectedNonVirtuals));
    }

    internal interface __IImageLibrariesBridgeProtectedNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageLibrariesBridgeProtectedNonVirtuals));
    }

    internal interface __IImportAssetAsyncProgressBridgeProtectedNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImportAssetAsyncProgressBridgeProtectedNonVirtuals));
    }

    internal interface __IKeyboardShortcutBridgeProtectedNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__IKeyboardShortcutBridgeProtectedNonVirtuals));
    }

    internal interface __ILayersBridgeProtectedNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__ILayersBridgeProtectedNonVirtuals));
    }

    internal interface __ILibraryDiscoveryBridgeProtectedNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILibraryDiscoveryBridgeProtectedNonVirtuals));
    }

    internal interface __IMotionBridgeProtectedNonVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IMotionBridgeProtectedNonVirtuals));
    }

    internal interface __IMotionBridgeStatics
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IMotionBridgeStatics));
    }

    internal interface __ITeamBridgeProtectedVirtuals
    {
        internal static global::System.Guid IID => global::WinRT.GuidGenerator.GetIID(typeof(__ITeamBridgeProtectedVirtuals));
    }
}
