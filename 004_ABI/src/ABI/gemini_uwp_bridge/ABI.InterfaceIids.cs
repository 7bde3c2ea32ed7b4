// The IID holders that the projection's classes name but that were not in this tree, written from their
// callers: each member gives the IID of the interface or delegate that its caller marshals, as the
// served runtime's GuidGenerator computes it from that type's metadata.
internal static class BridgeInterfaceIds
{
    internal static byte[] ICoachingContextBridgeProtectedNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICoachingContextBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] ICoachingContextBridgePublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICoachingContextBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] ICoachingContextBridgeStatics() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICoachingContextBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] ICollectionChangedArgsPublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICollectionChangedArgsPublicNonVirtuals)).ToByteArray();
    internal static byte[] IColorChangeArgsPublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorChangeArgsPublicNonVirtuals)).ToByteArray();
    internal static byte[] IColorCollectionPublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorCollectionPublicNonVirtuals)).ToByteArray();
    internal static byte[] ProtectedNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] PublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDocumentSymmetryBridgePublicNonVirtuals)).ToByteArray();
}
internal static class BridgeInterfaceIIDs
{
    internal static byte[] BrushChangedArgsPublicNonVirtualsIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushChangedArgsPublicNonVirtuals)).ToByteArray();
    internal static byte[] BrushCollectionItemDataProtectedVirtualsIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtuals)).ToByteArray();
    internal static byte[] BrushCollectionItemDataPublicNonVirtualsIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtuals)).ToByteArray();
    internal static byte[] BrushCollectionPositionPublicNonVirtualsIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushCollectionPositionPublicNonVirtuals)).ToByteArray();
    internal static byte[] BrushCollectionPositionStaticsIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushCollectionPositionPublicNonVirtuals)).ToByteArray();
}
internal static class DelegateIids
{
    internal static byte[] IID_MotionPlayStateThumbnailInvalidationEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler)).ToByteArray();
    internal static byte[] IID_MotionTimelineListChangedEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler)).ToByteArray();
    internal static byte[] IID_MotionTransformTypeChangeHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.MotionTransformTypeChangeHandler)).ToByteArray();
    internal static byte[] IID_MovedShapeEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.MovedShapeEventHandler)).ToByteArray();
    internal static byte[] IID_MoveShapeCollectionEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.MoveShapeCollectionEventHandler)).ToByteArray();
    internal static byte[] IID_NetworkStateUpdateHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.NetworkStateUpdateHandler)).ToByteArray();
    internal static byte[] IID_NetworkStatusChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.NetworkStatusChangedHandler)).ToByteArray();
    internal static byte[] IID_NextAnchorPointEvent() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.NextAnchorPointEvent)).ToByteArray();
    internal static byte[] IID_NglWorkflowHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.NglWorkflowHandler)).ToByteArray();
    internal static byte[] IncludePathsAsFramesChanged() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler)).ToByteArray();
    internal static byte[] IsPaidUserChanged() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IsPaidUserChangedHandler)).ToByteArray();
    internal static byte[] IsPointInsideBoundingBox() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IsPointInsideBoundingBoxEvent)).ToByteArray();
    internal static byte[] IsPointWithinHandle() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IsPointWithinHandleEvent)).ToByteArray();
    internal static byte[] IsPointWithinHandleRadius() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent)).ToByteArray();
    internal static byte[] IsPointWithinLollipopHandleRadius() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent)).ToByteArray();
    internal static byte[] IsRotationStarted() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.IsRotationStartedEvent)).ToByteArray();
    internal static byte[] ItemChanged() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.ItemChangedHandler)).ToByteArray();
    internal static byte[] JumptokenResponse() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.JumptokenResponseHandler)).ToByteArray();
}
internal static class IID
{
    internal static global::System.Guid IID____IFillCommandsBridgePublicNonVirtuals => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFillCommandsBridgePublicNonVirtuals));
    internal static global::System.Guid IID____IFlowChangedArgsPublicNonVirtuals => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFlowChangedArgsPublicNonVirtuals));
    internal static global::System.Guid IID___IFillCommandsBridgeStatics => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFillCommandsBridgePublicNonVirtuals));
    internal static global::System.Guid IID__gemini_uwp_bridge___ISelectedBrushChangedArgsPublicNonVirtuals => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectedBrushChangedArgsPublicNonVirtuals));
    internal static global::System.Guid IID__gemini_uwp_bridge___ISelectionChangeArgsPublicNonVirtuals => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectionChangeArgsPublicNonVirtuals));
    internal static global::System.Guid IID__gemini_uwp_bridge___ISelectionDrawingOverlayBridgePublicNonVirtuals => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectionDrawingOverlayBridgePublicNonVirtuals));
    internal static global::System.Guid IID__gemini_uwp_bridge___ISelectionOptionChangeArgsPublicNonVirtuals => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectionOptionChangeArgsPublicNonVirtuals));
    internal static global::System.Guid IID_AbstractFontItem => global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.gemini_uwp_bridge.__IAbstractFontItemPublicNonVirtuals));
    internal static global::System.Guid IID_AccountModelBridge => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtuals));
    internal static global::System.Guid IID_AdobeAsset => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAdobeAssetPublicNonVirtuals));
    internal static global::System.Guid IID_AdobeAssetWrapper => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAdobeAssetWrapperPublicNonVirtuals));
    internal static byte[] IID_CrashReporterSettingChangedHandler => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.CrashReporterSettingChangedHandler)).ToByteArray();
    internal static byte[] IID_CreateRotationHUDPopupEvent => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.CreateRotationHUDPopupEvent)).ToByteArray();
    internal static byte[] IID_CurrentColorChangedHandler => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.CurrentColorChangedHandler)).ToByteArray();
    internal static byte[] IID_CursorChangeHandler => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.CursorChangeHandler)).ToByteArray();
    internal static byte[] IID_CyclePerspectivePlaneButtonVisibilityChanged => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged)).ToByteArray();
    internal static byte[] IID_DebounceBlockBridge => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDebounceBlockBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] IID_DevSettingsBridge => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDevSettingsBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] IID_DidChangeRollbackCountHandler => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.DidChangeRollbackCountHandler)).ToByteArray();
}
internal static class IidStrings
{
    internal static byte[] DefaultInterface() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] ProtectedNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] Statics() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtuals)).ToByteArray();
}
internal static class InterfaceGuids
{
    internal static byte[] LibraryDiscoveryItemPublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILibraryDiscoveryItemPublicNonVirtuals)).ToByteArray();
    internal static byte[] LibraryItemDataPublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILibraryItemDataPublicNonVirtuals)).ToByteArray();
    internal static byte[] SharedViewBridgeDefaultIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] SharedViewBridgeProtectedNonVirtualsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] SharedViewBridgeProtectedVirtualsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] SizeChangedArgsDefaultIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISizeChangedArgsPublicNonVirtuals)).ToByteArray();
}
internal static class InterfaceIds
{
    internal static byte[] ColorData() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorValueBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] ColorValueBridgeDefault() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorValueBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] ColorValueBridgeStatics() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorValueBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] DebounceBlockBridgeDefault() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDebounceBlockBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] DebounceBlockBridgeProtectedNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDebounceBlockBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] DiscoverAssetDataIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtuals)).ToByteArray();
    internal static byte[] DiscoverViewBridgeIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDiscoverViewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] EyedropperMediatorBridgeProtectedNonVirtualsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEyedropperMediatorBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] EyedropperMediatorBridgePublicNonVirtualsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEyedropperMediatorBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] FeatureAvailabilityBridgePublicNonVirtualsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureAvailabilityBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] FeatureAvailabilityBridgeStaticsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureAvailabilityBridgeStatics)).ToByteArray();
    internal static byte[] HomeViewAssetContextChangeHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HomeViewAssetContextChangeHandler)).ToByteArray();
    internal static byte[] HomeViewBridgeIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] HomeViewDeleteAssetAtIndexEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler)).ToByteArray();
    internal static byte[] HomeViewInsertAssetAtIndexEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler)).ToByteArray();
    internal static byte[] HomeViewMovedAssetEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler)).ToByteArray();
    internal static byte[] HomeViewReloadAssetAtIndexEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler)).ToByteArray();
    internal static byte[] HomeViewReloadViewEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HomeViewReloadViewEventHandler)).ToByteArray();
    internal static byte[] ImageCollectionItemData() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageCollectionItemDataPublicNonVirtuals)).ToByteArray();
    internal static byte[] ImageCollectionPosition() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageCollectionPositionPublicNonVirtuals)).ToByteArray();
    internal static byte[] ImageItemData() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageItemDataPublicNonVirtuals)).ToByteArray();
    internal static byte[] ImageLibrariesBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageLibrariesBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] ImagePosition() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImagePositionPublicNonVirtuals)).ToByteArray();
    internal static byte[] ImportAssetAsyncProgressBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImportAssetAsyncProgressBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] ImportAssetFinishedEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.ImportAssetFinishedEventHandler)).ToByteArray();
    internal static byte[] IStencilCommandsBridgePublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilCommandsBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] IStencilCommandsBridgeStatics() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilCommandsBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] OrganizerViewInitialLoadEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler)).ToByteArray();
    internal static byte[] OrganizerViewInsertAssetAtIndexEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler)).ToByteArray();
    internal static byte[] OrganizerViewMovedAssetEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler)).ToByteArray();
    internal static byte[] OrganizerViewMovingAssetEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler)).ToByteArray();
    internal static byte[] OrganizerViewPageUpdatedEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler)).ToByteArray();
    internal static byte[] OrganizerViewReloadAssetAtIndexEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler)).ToByteArray();
    internal static byte[] OrganizerViewReloadBreadcrumbEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler)).ToByteArray();
    internal static byte[] OrganizerViewReloadViewEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler)).ToByteArray();
    internal static byte[] OrganizerViewSortOrderChangedEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewSortOrderChangedEventHandler)).ToByteArray();
    internal static byte[] SharedViewAssetContextChangeHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler)).ToByteArray();
    internal static byte[] SharedViewAttachAssetFolderEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler)).ToByteArray();
    internal static byte[] SharedViewBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] SharedViewDeleteAssetAtIndexEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler)).ToByteArray();
    internal static byte[] SharedViewInitialLoadEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler)).ToByteArray();
    internal static byte[] SharedViewInsertAssetAtIndexEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler)).ToByteArray();
    internal static byte[] SharedViewMovedAssetEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler)).ToByteArray();
    internal static byte[] SharedViewPageUpdatedEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler)).ToByteArray();
}
internal static class InterfaceIdStrings
{
    internal static byte[] BoundingBoxOverlayBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilBoundingBoxOverlayBridgeProtectedVirtuals)).ToByteArray();
    internal static byte[] DevSettingsBridgePublicNonVirtualsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDevSettingsBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] DevSettingsBridgeStaticsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDevSettingsBridgeStatics)).ToByteArray();
    internal static byte[] StampPreviewBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStampPreviewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] StencilBoundingBoxOverlayBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilBoundingBoxOverlayBridgeProtectedVirtuals)).ToByteArray();
}
internal static class InterfaceIids
{
    internal static byte[] ApplicationBridgeProtectedNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IApplicationBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] ApplicationBridgePublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IApplicationBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] ApplicationBridgeStatics() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IApplicationBridgeStatics)).ToByteArray();
    internal static byte[] AppSettingsEventsBridgePublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppSettingsEventsBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] AppSettingsEventsBridgeStatics() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppSettingsEventsBridgeStatics)).ToByteArray();
    internal static byte[] ArchivedViewBridgeDefault() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] ArchivedViewBridgeProtectedNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] ArchivedViewBridgeProtectedVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] AssetSetPtrWrapperDefault() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAssetSetPtrWrapperPublicNonVirtuals)).ToByteArray();
    internal static byte[] DefaultInterfaceIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] GroupFocussedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.GroupFocussedHandler)).ToByteArray();
    internal static byte[] HandleClearSelectionEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HandleClearSelectionEventHandler)).ToByteArray();
    internal static byte[] HandleDoubleTapEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HandleDoubleTapEventHandler)).ToByteArray();
    internal static byte[] HideLoadingDialogEvent() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HideLoadingDialogEvent)).ToByteArray();
    internal static byte[] HideRotationHUDPopupEvent() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HideRotationHUDPopupEvent)).ToByteArray();
    internal static byte[] HideToastsEvent() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HideToastsEvent)).ToByteArray();
    internal static byte[] HitHandleIndexEvent() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HitHandleIndexEvent)).ToByteArray();
    internal static byte[] HitHandlePointEvent() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HitHandlePointEvent)).ToByteArray();
    internal static byte[] HomeAssetContextChangeHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HomeAssetContextChangeHandler)).ToByteArray();
    internal static byte[] ProtectedNonVirtualsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] SizeChangedArgs() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISizeChangedArgsPublicNonVirtuals)).ToByteArray();
    internal static byte[] SpaceBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISpaceBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] SpacesAssetCommands() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISpacesAssetCommandsPublicNonVirtuals)).ToByteArray();
    internal static byte[] StampPreviewBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStampPreviewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] StaticsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAppSettingsBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] StencilAngleChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilAngleChangedHandler)).ToByteArray();
    internal static byte[] StencilBoundingBoxOverlayBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilBoundingBoxOverlayBridgeProtectedVirtuals)).ToByteArray();
    internal static byte[] StencilBoundsChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilBoundsChangedHandler)).ToByteArray();
}
internal static class InterfaceIIDs
{
    internal static readonly global::System.Guid IInspectable_IID = global::WinRT.InterfaceIIDs.IInspectable_IID;
    internal static global::System.Guid __IErrorMessageHelpersBridgePublicNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorMessageHelpersBridgePublicNonVirtuals));
    internal static global::System.Guid __IEventArgsPublicNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEventArgsPublicNonVirtuals));
    internal static global::System.Guid __IExportMotionAsyncProgressBridgeProtectedNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtuals));
    internal static global::System.Guid __IExportMotionAsyncProgressBridgePublicNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtuals));
    internal static global::System.Guid __IExportTimelapseAsyncProgressBridgeProtectedNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtuals));
    internal static global::System.Guid __IExportTimelapseAsyncProgressBridgePublicNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtuals));
    internal static byte[] DrawingView() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDrawingViewPublicNonVirtuals)).ToByteArray();
    internal static byte[] DrawingViewBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] EditInProgressChangeHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.EditInProgressChangeHandler)).ToByteArray();
    internal static byte[] EditStateBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEditStateBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] EditStateChangedEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.EditStateChangedEventHandler)).ToByteArray();
    internal static byte[] ErrorBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] ErrorMessageHelpersBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorMessageHelpersBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] FontBrowserListChanged() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FontBrowserListChanged)).ToByteArray();
    internal static byte[] FontCollectionItemData() => global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtuals)).ToByteArray();
    internal static byte[] FontFamilyItemData() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtuals)).ToByteArray();
    internal static byte[] FontFamilyNameItem() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontFamilyNameItemPublicNonVirtuals)).ToByteArray();
    internal static byte[] FontNameChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FontNameChangedHandler)).ToByteArray();
    internal static byte[] FontSizeChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FontSizeChangedHandler)).ToByteArray();
    internal static byte[] FontStylesChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FontStylesChangedHandler)).ToByteArray();
    internal static byte[] FrescriptResultsCompletedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FrescriptResultsCompletedHandler)).ToByteArray();
    internal static byte[] GetAnnotationsDataChangedHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AnnotationsDataChangedHandler)).ToByteArray();
    internal static byte[] GetAnnotationsVisibilityChangedHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler)).ToByteArray();
    internal static byte[] GetBatchDocumentCommandProgressedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler)).ToByteArray();
    internal static byte[] GetBatchDocumentCommandStartedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler)).ToByteArray();
    internal static byte[] GetBatchDocumentItemFinishedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler)).ToByteArray();
    internal static byte[] GetBatchDocumentItemStartedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler)).ToByteArray();
    internal static byte[] GetBeginCollectionImportArgsIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBeginCollectionImportArgsPublicNonVirtuals)).ToByteArray();
    internal static byte[] GetBrushChangedArgsIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushChangedArgsPublicNonVirtuals)).ToByteArray();
    internal static byte[] GetBrushCollectionItemDataIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtuals)).ToByteArray();
    internal static byte[] GetRecentShapeCollectionChangedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler)).ToByteArray();
    internal static byte[] GetRecoveryFailedHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.RecoveryFailedHandler)).ToByteArray();
    internal static byte[] GetRecoveryFailedStatusIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtuals)).ToByteArray();
    internal static byte[] GetRefreshFontListHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.RefreshFontListHandler)).ToByteArray();
    internal static byte[] GetReportAbuseBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IReportAbuseBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] GetReportAbuseResponseHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.ReportAbuseResponseHandler)).ToByteArray();
    internal static byte[] GetReportAbuseSourceDataIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IReportAbuseSourceDataPublicNonVirtuals)).ToByteArray();
    internal static byte[] GetSavingInBackgroundHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SavingInBackgroundHandler)).ToByteArray();
    internal static global::System.Guid IErrorMessageHelpersBridgeStatics_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorMessageHelpersBridgePublicNonVirtuals));
    internal static global::System.Guid IID_IGeometricConstructionBridge => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGeometricConstructionBridgePublicNonVirtuals));
    internal static global::System.Guid IID_IGeometricConstructionBridgeStatics => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGeometricConstructionBridgeStatics));
    internal static global::System.Guid IID_IGridCommandsBridge => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGridCommandsBridgePublicNonVirtuals));
    internal static global::System.Guid IID_IGridCommandsBridgeStatics => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGridCommandsBridgePublicNonVirtuals));
    internal static byte[] IID_StencilChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilChangedHandler)).ToByteArray();
    internal static byte[] IID_StencilCommandsBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilCommandsBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] IID_StencilConstrainedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilConstrainedHandler)).ToByteArray();
    internal static byte[] IID_StencilDrawingModeChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilDrawingModeChangedHandler)).ToByteArray();
    internal static byte[] IID_StencilEditOptionsVisibilityHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler)).ToByteArray();
    internal static byte[] IID_StencilPerspectiveTransformChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler)).ToByteArray();
    internal static byte[] IID_StencilProjectionChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilProjectionChangedHandler)).ToByteArray();
    internal static byte[] IID_StencilScaleFromCenterHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilScaleFromCenterHandler)).ToByteArray();
    internal static byte[] IID_StencilTransformLimitReachedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilTransformLimitReachedHandler)).ToByteArray();
    internal static global::System.Guid IShapeCollectionPosition_Guid => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeCollectionPositionPublicNonVirtuals));
    internal static global::System.Guid IShapeItemData_Guid => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeItemDataPublicNonVirtuals));
    internal static global::System.Guid IShapeItemSourceData_Guid => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeItemSourceDataPublicNonVirtuals));
    internal static byte[] KeyActionEventIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.KeyActionEvent)).ToByteArray();
    internal static byte[] KeyAlertEventIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.KeyAlertEvent)).ToByteArray();
    internal static byte[] KeyboardShortcutBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] KeyErrorEventIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.KeyErrorEvent)).ToByteArray();
    internal static byte[] KeyProcessorBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IKeyProcessorBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] LassoCommandsBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILassoCommandsBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] LaunchDesktopApplicationResponseHandlerAsyncIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync)).ToByteArray();
    internal static byte[] TextIsTransformingEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextIsTransformingEventHandler)).ToByteArray();
    internal static byte[] TextKeyboardInputBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] TextLayerCreationCompletedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler)).ToByteArray();
    internal static byte[] TextModeChangedHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextModeChangedHandler)).ToByteArray();
    internal static byte[] TextSelectionChangedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextSelectionChangedEventHandler)).ToByteArray();
    internal static byte[] TextToolGestureManagerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextToolGestureManagerPublicNonVirtuals)).ToByteArray();
    internal static byte[] ToastHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.ToastHandler)).ToByteArray();
    internal static byte[] ToolArgsIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolArgsPublicNonVirtuals)).ToByteArray();
}
internal static class InterfaceIidStrings
{
    internal static byte[] FontBrowserBridgeProtectedNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] FontBrowserBridgePublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] FontFamilyNameItemPublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontFamilyNameItemPublicNonVirtuals)).ToByteArray();
    internal static byte[] TextBridgeProtectedNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] TextBridgePublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextBridgePublicNonVirtuals)).ToByteArray();
}
internal static class InteropIids
{
    internal static byte[] CoachingContextBridgeIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICoachingContextBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] CoachingContextEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.CoachingContextEventHandler)).ToByteArray();
    internal static byte[] CollectionChangedArgsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICollectionChangedArgsPublicNonVirtuals)).ToByteArray();
    internal static byte[] ColorChangeArgsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorChangeArgsPublicNonVirtuals)).ToByteArray();
    internal static byte[] ColorCollectionIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorCollectionPublicNonVirtuals)).ToByteArray();
    internal static byte[] ColorCollectionPositionIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorCollectionPositionPublicNonVirtuals)).ToByteArray();
    internal static byte[] ColorCoordsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorCoordsPublicNonVirtuals)).ToByteArray();
    internal static byte[] LayerAdditionHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.LayerAdditionHandler)).ToByteArray();
    internal static byte[] LayerAppearanceIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerAppearancePublicNonVirtuals)).ToByteArray();
    internal static byte[] LayerBoundingBoxOverlayBridgeIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerBoundingBoxOverlayBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] LayerBridgeIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] LayerContentOrMetadataChangedHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler)).ToByteArray();
    internal static byte[] LayerCreationFailedErrorToastEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler)).ToByteArray();
    internal static byte[] LayerDeletionHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.LayerDeletionHandler)).ToByteArray();
    internal static byte[] LayerSelectionIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerSelectionPublicNonVirtuals)).ToByteArray();
}
internal static class ProjectionIids
{
    internal static byte[] EyedropperMediatorBridgeIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEyedropperMediatorBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] EyedropperMediatorColorHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.EyedropperMediatorColorHandler)).ToByteArray();
    internal static byte[] EyedropperMediatorModeChangedHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.EyedropperMediatorModeChangedHandler)).ToByteArray();
    internal static byte[] EyedropperMultiColorSamplingChangedHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler)).ToByteArray();
    internal static byte[] FeatureAvailabilityBridgeIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureAvailabilityBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] FeatureConfigIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureConfigPublicNonVirtuals)).ToByteArray();
    internal static byte[] FeatureSetBridgeIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureSetBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] IBrushItemDataProtectedNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushItemDataPublicNonVirtuals)).ToByteArray();
    internal static byte[] IBrushItemDataProtectedVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushItemDataPublicNonVirtuals)).ToByteArray();
    internal static byte[] IBrushItemDataPublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushItemDataPublicNonVirtuals)).ToByteArray();
    internal static byte[] IBrushLoadedArgsPublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushLoadedArgsPublicNonVirtuals)).ToByteArray();
    internal static byte[] IBrushOutlineOverlayBridgePublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushOutlineOverlayBridgePublicNonVirtuals)).ToByteArray();
}
internal static class ProjectionIIDs
{
    internal static byte[] LayerSelectionBridgePublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerSelectionBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] LayerSelectionPublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerSelectionPublicNonVirtuals)).ToByteArray();
}
internal static class ProjectionStrings
{
    internal static byte[] ImageCollectionPositionPublicNonVirtualsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageCollectionPositionPublicNonVirtuals)).ToByteArray();
    internal static byte[] ImageItemDataPublicNonVirtualsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageItemDataPublicNonVirtuals)).ToByteArray();
}
internal static class wt
{
    internal static byte[] cst() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnalyticsBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] csu() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnalyticsDataModelPublicNonVirtuals)).ToByteArray();
    internal static byte[] csv() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnalyticsViewDataModelPublicNonVirtuals)).ToByteArray();
    internal static byte[] csy() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnnotationPinPublicNonVirtuals)).ToByteArray();
    internal static byte[] csz() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] cvq() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorCollectionPositionPublicNonVirtuals)).ToByteArray();
    internal static byte[] cvr() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorCoordsPublicNonVirtuals)).ToByteArray();
    internal static byte[] cvs() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorEventsBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] cyw() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGridViewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] das() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerSelectionBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dat() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.LayerSelectionChangeHandler)).ToByteArray();
    internal static byte[] dau() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.LayerStackShowBackButtonHandler)).ToByteArray();
    internal static byte[] dav() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.LayerVisibilityChangedHandler)).ToByteArray();
    internal static byte[] daw() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayersBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dax() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.LayersViewModeChangedHandler)).ToByteArray();
    internal static byte[] day() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILearnEventsBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] daz() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dcf() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IOrganizerViewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dfv() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStrokeCommandsBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dfw() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStrokeSampleBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dgo() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dgp() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolGroupBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dgq() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolsBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dgr() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITouchModifierEventsBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dgs() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TrackingChangedHandler)).ToByteArray();
    internal static byte[] dgt() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TransformTypeChangeHandler)).ToByteArray();
    internal static byte[] dgu() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IUWPFileUtilitiesBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dhd() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.UpdateRotationStartedEvent)).ToByteArray();
    internal static byte[] dhe() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler)).ToByteArray();
    internal static byte[] dhf() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.UserActionRequiredHandler)).ToByteArray();
    internal static byte[] dhg() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IUserAvatarBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dhh() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.UserAvatarResponseHandler)).ToByteArray();
    internal static byte[] dhi() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.WillChangeRollbackCountHandler)).ToByteArray();
    internal static byte[] dhm() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAnnotationViewContainerBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dih() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorCoordsPublicNonVirtuals)).ToByteArray();
    internal static byte[] dii() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorEventsBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] djk() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGridViewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dkc() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IOrganizerViewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dkd() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IOrganizerViewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dke() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IOrganizerViewBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dku() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStrokeCommandsBridgePublicNonVirtuals)).ToByteArray();
}
internal static class wy
{
    internal static byte[] cuv() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ICAIEventsConfigPublicNonVirtuals)).ToByteArray();
    internal static byte[] dgx() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IUWPStorageUtilitiesBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dhh() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IUserAvatarBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dlc() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IUWPStorageUtilitiesBridgePublicNonVirtuals)).ToByteArray();
    internal static byte[] dld() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IUserAvatarBridgePublicNonVirtuals)).ToByteArray();
}
namespace ABI.gemini_uwp_bridge
{
    internal static class InterfaceIIDs
    {
        internal static readonly global::System.Guid IInspectable_IID = global::WinRT.InterfaceIIDs.IInspectable_IID;
        internal static global::System.Guid __IErrorMessageHelpersBridgePublicNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorMessageHelpersBridgePublicNonVirtuals));
        internal static global::System.Guid __IEventArgsPublicNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEventArgsPublicNonVirtuals));
        internal static global::System.Guid __IExportMotionAsyncProgressBridgeProtectedNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtuals));
        internal static global::System.Guid __IExportMotionAsyncProgressBridgePublicNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtuals));
        internal static global::System.Guid __IExportTimelapseAsyncProgressBridgeProtectedNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtuals));
        internal static global::System.Guid __IExportTimelapseAsyncProgressBridgePublicNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtuals));
        internal static byte[] DrawingView() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDrawingViewPublicNonVirtuals)).ToByteArray();
        internal static byte[] DrawingViewBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] EditInProgressChangeHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.EditInProgressChangeHandler)).ToByteArray();
        internal static byte[] EditStateBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEditStateBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] EditStateChangedEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.EditStateChangedEventHandler)).ToByteArray();
        internal static byte[] ErrorBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] ErrorMessageHelpersBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorMessageHelpersBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] FontBrowserListChanged() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FontBrowserListChanged)).ToByteArray();
        internal static byte[] FontCollectionItemData() => global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtuals)).ToByteArray();
        internal static byte[] FontFamilyItemData() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtuals)).ToByteArray();
        internal static byte[] FontFamilyNameItem() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontFamilyNameItemPublicNonVirtuals)).ToByteArray();
        internal static byte[] FontNameChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FontNameChangedHandler)).ToByteArray();
        internal static byte[] FontSizeChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FontSizeChangedHandler)).ToByteArray();
        internal static byte[] FontStylesChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FontStylesChangedHandler)).ToByteArray();
        internal static byte[] FrescriptResultsCompletedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FrescriptResultsCompletedHandler)).ToByteArray();
        internal static byte[] GetAnnotationsDataChangedHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AnnotationsDataChangedHandler)).ToByteArray();
        internal static byte[] GetAnnotationsVisibilityChangedHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler)).ToByteArray();
        internal static byte[] GetBatchDocumentCommandProgressedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler)).ToByteArray();
        internal static byte[] GetBatchDocumentCommandStartedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler)).ToByteArray();
        internal static byte[] GetBatchDocumentItemFinishedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler)).ToByteArray();
        internal static byte[] GetBatchDocumentItemStartedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler)).ToByteArray();
        internal static byte[] GetBeginCollectionImportArgsIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBeginCollectionImportArgsPublicNonVirtuals)).ToByteArray();
        internal static byte[] GetBrushChangedArgsIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushChangedArgsPublicNonVirtuals)).ToByteArray();
        internal static byte[] GetBrushCollectionItemDataIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtuals)).ToByteArray();
        internal static byte[] GetRecentShapeCollectionChangedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler)).ToByteArray();
        internal static byte[] GetRecoveryFailedHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.RecoveryFailedHandler)).ToByteArray();
        internal static byte[] GetRecoveryFailedStatusIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtuals)).ToByteArray();
        internal static byte[] GetRefreshFontListHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.RefreshFontListHandler)).ToByteArray();
        internal static byte[] GetReportAbuseBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IReportAbuseBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] GetReportAbuseResponseHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.ReportAbuseResponseHandler)).ToByteArray();
        internal static byte[] GetReportAbuseSourceDataIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IReportAbuseSourceDataPublicNonVirtuals)).ToByteArray();
        internal static byte[] GetSavingInBackgroundHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SavingInBackgroundHandler)).ToByteArray();
        internal static global::System.Guid IErrorMessageHelpersBridgeStatics_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorMessageHelpersBridgePublicNonVirtuals));
        internal static global::System.Guid IID_IGeometricConstructionBridge => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGeometricConstructionBridgePublicNonVirtuals));
        internal static global::System.Guid IID_IGeometricConstructionBridgeStatics => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGeometricConstructionBridgeStatics));
        internal static global::System.Guid IID_IGridCommandsBridge => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGridCommandsBridgePublicNonVirtuals));
        internal static global::System.Guid IID_IGridCommandsBridgeStatics => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGridCommandsBridgePublicNonVirtuals));
        internal static byte[] IID_StencilChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilChangedHandler)).ToByteArray();
        internal static byte[] IID_StencilCommandsBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilCommandsBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] IID_StencilConstrainedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilConstrainedHandler)).ToByteArray();
        internal static byte[] IID_StencilDrawingModeChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilDrawingModeChangedHandler)).ToByteArray();
        internal static byte[] IID_StencilEditOptionsVisibilityHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler)).ToByteArray();
        internal static byte[] IID_StencilPerspectiveTransformChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler)).ToByteArray();
        internal static byte[] IID_StencilProjectionChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilProjectionChangedHandler)).ToByteArray();
        internal static byte[] IID_StencilScaleFromCenterHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilScaleFromCenterHandler)).ToByteArray();
        internal static byte[] IID_StencilTransformLimitReachedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilTransformLimitReachedHandler)).ToByteArray();
        internal static global::System.Guid IShapeCollectionPosition_Guid => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeCollectionPositionPublicNonVirtuals));
        internal static global::System.Guid IShapeItemData_Guid => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeItemDataPublicNonVirtuals));
        internal static global::System.Guid IShapeItemSourceData_Guid => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeItemSourceDataPublicNonVirtuals));
        internal static byte[] KeyActionEventIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.KeyActionEvent)).ToByteArray();
        internal static byte[] KeyAlertEventIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.KeyAlertEvent)).ToByteArray();
        internal static byte[] KeyboardShortcutBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] KeyErrorEventIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.KeyErrorEvent)).ToByteArray();
        internal static byte[] KeyProcessorBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IKeyProcessorBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] LassoCommandsBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILassoCommandsBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] LaunchDesktopApplicationResponseHandlerAsyncIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync)).ToByteArray();
        internal static byte[] TextIsTransformingEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextIsTransformingEventHandler)).ToByteArray();
        internal static byte[] TextKeyboardInputBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] TextLayerCreationCompletedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler)).ToByteArray();
        internal static byte[] TextModeChangedHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextModeChangedHandler)).ToByteArray();
        internal static byte[] TextSelectionChangedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextSelectionChangedEventHandler)).ToByteArray();
        internal static byte[] TextToolGestureManagerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextToolGestureManagerPublicNonVirtuals)).ToByteArray();
        internal static byte[] ToastHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.ToastHandler)).ToByteArray();
        internal static byte[] ToolArgsIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolArgsPublicNonVirtuals)).ToByteArray();
    }
}
namespace ABI
{
    internal static class InterfaceIIDs
    {
        internal static readonly global::System.Guid IInspectable_IID = global::WinRT.InterfaceIIDs.IInspectable_IID;
        internal static global::System.Guid __IErrorMessageHelpersBridgePublicNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorMessageHelpersBridgePublicNonVirtuals));
        internal static global::System.Guid __IEventArgsPublicNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEventArgsPublicNonVirtuals));
        internal static global::System.Guid __IExportMotionAsyncProgressBridgeProtectedNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtuals));
        internal static global::System.Guid __IExportMotionAsyncProgressBridgePublicNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtuals));
        internal static global::System.Guid __IExportTimelapseAsyncProgressBridgeProtectedNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtuals));
        internal static global::System.Guid __IExportTimelapseAsyncProgressBridgePublicNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtuals));
        internal static byte[] DrawingView() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDrawingViewPublicNonVirtuals)).ToByteArray();
        internal static byte[] DrawingViewBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] EditInProgressChangeHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.EditInProgressChangeHandler)).ToByteArray();
        internal static byte[] EditStateBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEditStateBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] EditStateChangedEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.EditStateChangedEventHandler)).ToByteArray();
        internal static byte[] ErrorBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] ErrorMessageHelpersBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorMessageHelpersBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] FontBrowserListChanged() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FontBrowserListChanged)).ToByteArray();
        internal static byte[] FontCollectionItemData() => global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtuals)).ToByteArray();
        internal static byte[] FontFamilyItemData() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtuals)).ToByteArray();
        internal static byte[] FontFamilyNameItem() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontFamilyNameItemPublicNonVirtuals)).ToByteArray();
        internal static byte[] FontNameChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FontNameChangedHandler)).ToByteArray();
        internal static byte[] FontSizeChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FontSizeChangedHandler)).ToByteArray();
        internal static byte[] FontStylesChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FontStylesChangedHandler)).ToByteArray();
        internal static byte[] FrescriptResultsCompletedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FrescriptResultsCompletedHandler)).ToByteArray();
        internal static byte[] GetAnnotationsDataChangedHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AnnotationsDataChangedHandler)).ToByteArray();
        internal static byte[] GetAnnotationsVisibilityChangedHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler)).ToByteArray();
        internal static byte[] GetBatchDocumentCommandProgressedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler)).ToByteArray();
        internal static byte[] GetBatchDocumentCommandStartedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler)).ToByteArray();
        internal static byte[] GetBatchDocumentItemFinishedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler)).ToByteArray();
        internal static byte[] GetBatchDocumentItemStartedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler)).ToByteArray();
        internal static byte[] GetBeginCollectionImportArgsIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBeginCollectionImportArgsPublicNonVirtuals)).ToByteArray();
        internal static byte[] GetBrushChangedArgsIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushChangedArgsPublicNonVirtuals)).ToByteArray();
        internal static byte[] GetBrushCollectionItemDataIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtuals)).ToByteArray();
        internal static byte[] GetRecentShapeCollectionChangedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler)).ToByteArray();
        internal static byte[] GetRecoveryFailedHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.RecoveryFailedHandler)).ToByteArray();
        internal static byte[] GetRecoveryFailedStatusIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtuals)).ToByteArray();
        internal static byte[] GetRefreshFontListHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.RefreshFontListHandler)).ToByteArray();
        internal static byte[] GetReportAbuseBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IReportAbuseBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] GetReportAbuseResponseHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.ReportAbuseResponseHandler)).ToByteArray();
        internal static byte[] GetReportAbuseSourceDataIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IReportAbuseSourceDataPublicNonVirtuals)).ToByteArray();
        internal static byte[] GetSavingInBackgroundHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SavingInBackgroundHandler)).ToByteArray();
        internal static global::System.Guid IErrorMessageHelpersBridgeStatics_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorMessageHelpersBridgePublicNonVirtuals));
        internal static global::System.Guid IID_IGeometricConstructionBridge => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGeometricConstructionBridgePublicNonVirtuals));
        internal static global::System.Guid IID_IGeometricConstructionBridgeStatics => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGeometricConstructionBridgeStatics));
        internal static global::System.Guid IID_IGridCommandsBridge => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGridCommandsBridgePublicNonVirtuals));
        internal static global::System.Guid IID_IGridCommandsBridgeStatics => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGridCommandsBridgePublicNonVirtuals));
        internal static byte[] IID_StencilChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilChangedHandler)).ToByteArray();
        internal static byte[] IID_StencilCommandsBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilCommandsBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] IID_StencilConstrainedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilConstrainedHandler)).ToByteArray();
        internal static byte[] IID_StencilDrawingModeChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilDrawingModeChangedHandler)).ToByteArray();
        internal static byte[] IID_StencilEditOptionsVisibilityHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler)).ToByteArray();
        internal static byte[] IID_StencilPerspectiveTransformChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler)).ToByteArray();
        internal static byte[] IID_StencilProjectionChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilProjectionChangedHandler)).ToByteArray();
        internal static byte[] IID_StencilScaleFromCenterHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilScaleFromCenterHandler)).ToByteArray();
        internal static byte[] IID_StencilTransformLimitReachedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilTransformLimitReachedHandler)).ToByteArray();
        internal static global::System.Guid IShapeCollectionPosition_Guid => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeCollectionPositionPublicNonVirtuals));
        internal static global::System.Guid IShapeItemData_Guid => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeItemDataPublicNonVirtuals));
        internal static global::System.Guid IShapeItemSourceData_Guid => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeItemSourceDataPublicNonVirtuals));
        internal static byte[] KeyActionEventIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.KeyActionEvent)).ToByteArray();
        internal static byte[] KeyAlertEventIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.KeyAlertEvent)).ToByteArray();
        internal static byte[] KeyboardShortcutBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] KeyErrorEventIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.KeyErrorEvent)).ToByteArray();
        internal static byte[] KeyProcessorBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IKeyProcessorBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] LassoCommandsBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILassoCommandsBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] LaunchDesktopApplicationResponseHandlerAsyncIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync)).ToByteArray();
        internal static byte[] TextIsTransformingEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextIsTransformingEventHandler)).ToByteArray();
        internal static byte[] TextKeyboardInputBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] TextLayerCreationCompletedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler)).ToByteArray();
        internal static byte[] TextModeChangedHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextModeChangedHandler)).ToByteArray();
        internal static byte[] TextSelectionChangedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextSelectionChangedEventHandler)).ToByteArray();
        internal static byte[] TextToolGestureManagerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextToolGestureManagerPublicNonVirtuals)).ToByteArray();
        internal static byte[] ToastHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.ToastHandler)).ToByteArray();
        internal static byte[] ToolArgsIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolArgsPublicNonVirtuals)).ToByteArray();
    }
}
namespace gemini_uwp_bridge
{
    internal static class InterfaceIds
    {
        internal static byte[] ColorData() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorValueBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] ColorValueBridgeDefault() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorValueBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] ColorValueBridgeStatics() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IColorValueBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] DebounceBlockBridgeDefault() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDebounceBlockBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] DebounceBlockBridgeProtectedNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDebounceBlockBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] DiscoverAssetDataIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDiscoverAssetDataPublicNonVirtuals)).ToByteArray();
        internal static byte[] DiscoverViewBridgeIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDiscoverViewBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] EyedropperMediatorBridgeProtectedNonVirtualsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEyedropperMediatorBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] EyedropperMediatorBridgePublicNonVirtualsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEyedropperMediatorBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] FeatureAvailabilityBridgePublicNonVirtualsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureAvailabilityBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] FeatureAvailabilityBridgeStaticsIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFeatureAvailabilityBridgeStatics)).ToByteArray();
        internal static byte[] HomeViewAssetContextChangeHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HomeViewAssetContextChangeHandler)).ToByteArray();
        internal static byte[] HomeViewBridgeIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IHomeViewBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] HomeViewDeleteAssetAtIndexEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HomeViewDeleteAssetAtIndexEventHandler)).ToByteArray();
        internal static byte[] HomeViewInsertAssetAtIndexEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HomeViewInsertAssetAtIndexEventHandler)).ToByteArray();
        internal static byte[] HomeViewMovedAssetEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HomeViewMovedAssetEventHandler)).ToByteArray();
        internal static byte[] HomeViewReloadAssetAtIndexEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HomeViewReloadAssetAtIndexEventHandler)).ToByteArray();
        internal static byte[] HomeViewReloadViewEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.HomeViewReloadViewEventHandler)).ToByteArray();
        internal static byte[] ImageCollectionItemData() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageCollectionItemDataPublicNonVirtuals)).ToByteArray();
        internal static byte[] ImageCollectionPosition() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageCollectionPositionPublicNonVirtuals)).ToByteArray();
        internal static byte[] ImageItemData() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageItemDataPublicNonVirtuals)).ToByteArray();
        internal static byte[] ImageLibrariesBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImageLibrariesBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] ImagePosition() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImagePositionPublicNonVirtuals)).ToByteArray();
        internal static byte[] ImportAssetAsyncProgressBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IImportAssetAsyncProgressBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] ImportAssetFinishedEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.ImportAssetFinishedEventHandler)).ToByteArray();
        internal static byte[] IStencilCommandsBridgePublicNonVirtuals() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilCommandsBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] IStencilCommandsBridgeStatics() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilCommandsBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] OrganizerViewInitialLoadEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewInitialLoadEventHandler)).ToByteArray();
        internal static byte[] OrganizerViewInsertAssetAtIndexEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler)).ToByteArray();
        internal static byte[] OrganizerViewMovedAssetEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewMovedAssetEventHandler)).ToByteArray();
        internal static byte[] OrganizerViewMovingAssetEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler)).ToByteArray();
        internal static byte[] OrganizerViewPageUpdatedEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler)).ToByteArray();
        internal static byte[] OrganizerViewReloadAssetAtIndexEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler)).ToByteArray();
        internal static byte[] OrganizerViewReloadBreadcrumbEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler)).ToByteArray();
        internal static byte[] OrganizerViewReloadViewEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewReloadViewEventHandler)).ToByteArray();
        internal static byte[] OrganizerViewSortOrderChangedEventHandlerIid() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.OrganizerViewSortOrderChangedEventHandler)).ToByteArray();
        internal static byte[] SharedViewAssetContextChangeHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler)).ToByteArray();
        internal static byte[] SharedViewAttachAssetFolderEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler)).ToByteArray();
        internal static byte[] SharedViewBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] SharedViewDeleteAssetAtIndexEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler)).ToByteArray();
        internal static byte[] SharedViewInitialLoadEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler)).ToByteArray();
        internal static byte[] SharedViewInsertAssetAtIndexEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler)).ToByteArray();
        internal static byte[] SharedViewMovedAssetEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler)).ToByteArray();
        internal static byte[] SharedViewPageUpdatedEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler)).ToByteArray();
    }
}
namespace WinRT.Interop
{
    internal static class IID
    {
        internal static global::System.Guid IID____IFillCommandsBridgePublicNonVirtuals => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFillCommandsBridgePublicNonVirtuals));
        internal static global::System.Guid IID____IFlowChangedArgsPublicNonVirtuals => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFlowChangedArgsPublicNonVirtuals));
        internal static global::System.Guid IID___IFillCommandsBridgeStatics => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFillCommandsBridgePublicNonVirtuals));
        internal static global::System.Guid IID__gemini_uwp_bridge___ISelectedBrushChangedArgsPublicNonVirtuals => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectedBrushChangedArgsPublicNonVirtuals));
        internal static global::System.Guid IID__gemini_uwp_bridge___ISelectionChangeArgsPublicNonVirtuals => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectionChangeArgsPublicNonVirtuals));
        internal static global::System.Guid IID__gemini_uwp_bridge___ISelectionDrawingOverlayBridgePublicNonVirtuals => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectionDrawingOverlayBridgePublicNonVirtuals));
        internal static global::System.Guid IID__gemini_uwp_bridge___ISelectionOptionChangeArgsPublicNonVirtuals => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ISelectionOptionChangeArgsPublicNonVirtuals));
        internal static global::System.Guid IID_AbstractFontItem => global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.gemini_uwp_bridge.__IAbstractFontItemPublicNonVirtuals));
        internal static global::System.Guid IID_AccountModelBridge => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAccountModelBridgePublicNonVirtuals));
        internal static global::System.Guid IID_AdobeAsset => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAdobeAssetPublicNonVirtuals));
        internal static global::System.Guid IID_AdobeAssetWrapper => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IAdobeAssetWrapperPublicNonVirtuals));
        internal static byte[] IID_CrashReporterSettingChangedHandler => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.CrashReporterSettingChangedHandler)).ToByteArray();
        internal static byte[] IID_CreateRotationHUDPopupEvent => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.CreateRotationHUDPopupEvent)).ToByteArray();
        internal static byte[] IID_CurrentColorChangedHandler => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.CurrentColorChangedHandler)).ToByteArray();
        internal static byte[] IID_CursorChangeHandler => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.CursorChangeHandler)).ToByteArray();
        internal static byte[] IID_CyclePerspectivePlaneButtonVisibilityChanged => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged)).ToByteArray();
        internal static byte[] IID_DebounceBlockBridge => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDebounceBlockBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] IID_DevSettingsBridge => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDevSettingsBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] IID_DidChangeRollbackCountHandler => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.DidChangeRollbackCountHandler)).ToByteArray();
    }
    internal static class InterfaceIIDs
    {
        internal static readonly global::System.Guid IInspectable_IID = global::WinRT.InterfaceIIDs.IInspectable_IID;
        internal static global::System.Guid __IErrorMessageHelpersBridgePublicNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorMessageHelpersBridgePublicNonVirtuals));
        internal static global::System.Guid __IEventArgsPublicNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEventArgsPublicNonVirtuals));
        internal static global::System.Guid __IExportMotionAsyncProgressBridgeProtectedNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtuals));
        internal static global::System.Guid __IExportMotionAsyncProgressBridgePublicNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportMotionAsyncProgressBridgePublicNonVirtuals));
        internal static global::System.Guid __IExportTimelapseAsyncProgressBridgeProtectedNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtuals));
        internal static global::System.Guid __IExportTimelapseAsyncProgressBridgePublicNonVirtuals_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IExportTimelapseAsyncProgressBridgePublicNonVirtuals));
        internal static byte[] DrawingView() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDrawingViewPublicNonVirtuals)).ToByteArray();
        internal static byte[] DrawingViewBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] EditInProgressChangeHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.EditInProgressChangeHandler)).ToByteArray();
        internal static byte[] EditStateBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IEditStateBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] EditStateChangedEventHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.EditStateChangedEventHandler)).ToByteArray();
        internal static byte[] ErrorBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] ErrorMessageHelpersBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorMessageHelpersBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] FontBrowserListChanged() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FontBrowserListChanged)).ToByteArray();
        internal static byte[] FontCollectionItemData() => global::WinRT.GuidGenerator.GetIID(typeof(global::ABI.gemini_uwp_bridge.__IFontCollectionItemDataPublicNonVirtuals)).ToByteArray();
        internal static byte[] FontFamilyItemData() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontFamilyItemDataPublicNonVirtuals)).ToByteArray();
        internal static byte[] FontFamilyNameItem() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IFontFamilyNameItemPublicNonVirtuals)).ToByteArray();
        internal static byte[] FontNameChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FontNameChangedHandler)).ToByteArray();
        internal static byte[] FontSizeChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FontSizeChangedHandler)).ToByteArray();
        internal static byte[] FontStylesChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FontStylesChangedHandler)).ToByteArray();
        internal static byte[] FrescriptResultsCompletedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.FrescriptResultsCompletedHandler)).ToByteArray();
        internal static byte[] GetAnnotationsDataChangedHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AnnotationsDataChangedHandler)).ToByteArray();
        internal static byte[] GetAnnotationsVisibilityChangedHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler)).ToByteArray();
        internal static byte[] GetBatchDocumentCommandProgressedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler)).ToByteArray();
        internal static byte[] GetBatchDocumentCommandStartedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler)).ToByteArray();
        internal static byte[] GetBatchDocumentItemFinishedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler)).ToByteArray();
        internal static byte[] GetBatchDocumentItemStartedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler)).ToByteArray();
        internal static byte[] GetBeginCollectionImportArgsIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBeginCollectionImportArgsPublicNonVirtuals)).ToByteArray();
        internal static byte[] GetBrushChangedArgsIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushChangedArgsPublicNonVirtuals)).ToByteArray();
        internal static byte[] GetBrushCollectionItemDataIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IBrushCollectionItemDataPublicNonVirtuals)).ToByteArray();
        internal static byte[] GetRecentShapeCollectionChangedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler)).ToByteArray();
        internal static byte[] GetRecoveryFailedHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.RecoveryFailedHandler)).ToByteArray();
        internal static byte[] GetRecoveryFailedStatusIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtuals)).ToByteArray();
        internal static byte[] GetRefreshFontListHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.RefreshFontListHandler)).ToByteArray();
        internal static byte[] GetReportAbuseBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IReportAbuseBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] GetReportAbuseResponseHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.ReportAbuseResponseHandler)).ToByteArray();
        internal static byte[] GetReportAbuseSourceDataIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IReportAbuseSourceDataPublicNonVirtuals)).ToByteArray();
        internal static byte[] GetSavingInBackgroundHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.SavingInBackgroundHandler)).ToByteArray();
        internal static global::System.Guid IErrorMessageHelpersBridgeStatics_Delegates => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IErrorMessageHelpersBridgePublicNonVirtuals));
        internal static global::System.Guid IID_IGeometricConstructionBridge => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGeometricConstructionBridgePublicNonVirtuals));
        internal static global::System.Guid IID_IGeometricConstructionBridgeStatics => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGeometricConstructionBridgeStatics));
        internal static global::System.Guid IID_IGridCommandsBridge => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGridCommandsBridgePublicNonVirtuals));
        internal static global::System.Guid IID_IGridCommandsBridgeStatics => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IGridCommandsBridgePublicNonVirtuals));
        internal static byte[] IID_StencilChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilChangedHandler)).ToByteArray();
        internal static byte[] IID_StencilCommandsBridge() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IStencilCommandsBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] IID_StencilConstrainedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilConstrainedHandler)).ToByteArray();
        internal static byte[] IID_StencilDrawingModeChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilDrawingModeChangedHandler)).ToByteArray();
        internal static byte[] IID_StencilEditOptionsVisibilityHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilEditOptionsVisibilityHandler)).ToByteArray();
        internal static byte[] IID_StencilPerspectiveTransformChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler)).ToByteArray();
        internal static byte[] IID_StencilProjectionChangedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilProjectionChangedHandler)).ToByteArray();
        internal static byte[] IID_StencilScaleFromCenterHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilScaleFromCenterHandler)).ToByteArray();
        internal static byte[] IID_StencilTransformLimitReachedHandler() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.StencilTransformLimitReachedHandler)).ToByteArray();
        internal static global::System.Guid IShapeCollectionPosition_Guid => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeCollectionPositionPublicNonVirtuals));
        internal static global::System.Guid IShapeItemData_Guid => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeItemDataPublicNonVirtuals));
        internal static global::System.Guid IShapeItemSourceData_Guid => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapeItemSourceDataPublicNonVirtuals));
        internal static byte[] KeyActionEventIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.KeyActionEvent)).ToByteArray();
        internal static byte[] KeyAlertEventIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.KeyAlertEvent)).ToByteArray();
        internal static byte[] KeyboardShortcutBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IKeyboardShortcutBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] KeyErrorEventIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.KeyErrorEvent)).ToByteArray();
        internal static byte[] KeyProcessorBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IKeyProcessorBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] LassoCommandsBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILassoCommandsBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] LaunchDesktopApplicationResponseHandlerAsyncIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.LaunchDesktopApplicationResponseHandlerAsync)).ToByteArray();
        internal static byte[] TextIsTransformingEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextIsTransformingEventHandler)).ToByteArray();
        internal static byte[] TextKeyboardInputBridgeIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextKeyboardInputBridgePublicNonVirtuals)).ToByteArray();
        internal static byte[] TextLayerCreationCompletedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler)).ToByteArray();
        internal static byte[] TextModeChangedHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextModeChangedHandler)).ToByteArray();
        internal static byte[] TextSelectionChangedEventHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextSelectionChangedEventHandler)).ToByteArray();
        internal static byte[] TextToolGestureManagerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ITextToolGestureManagerPublicNonVirtuals)).ToByteArray();
        internal static byte[] ToastHandlerIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.ToastHandler)).ToByteArray();
        internal static byte[] ToolArgsIID() => global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IToolArgsPublicNonVirtuals)).ToByteArray();
    }
}
