// The vtable through which native code calls a managed delegate handed to it (an event handler,
// a callback): the three IUnknown slots of the served runtime, then the class's Do_Abi_Invoke. The
// served runtime reads it from the ABI delegate class's AbiToProjectionVftablePtr when it wraps the
// delegate for native code; the classes below declare that field and Do_Abi_Invoke but never build
// the table, as their siblings do in their static constructors.
using global::System;
using global::System.Reflection;

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Builds the four-slot native vtable for an ABI delegate class from two sources: the shared
    /// IUnknown vtable and the class's own static Do_Abi_Invoke. The class keeps no state of its
    /// own. Every class in this file calls Create once, from its static constructor, and stores the
    /// returned pointer in its AbiToProjectionVftablePtr field. So one table is built per delegate
    /// class the first time that class is touched, however many delegate instances are later
    /// wrapped.
    /// </summary>
    internal static unsafe class AbiDelegateVftbl
    {
        /// <summary>
        /// Returns the start address of a freshly filled table. abiDelegate must have exactly one
        /// static method named Do_Abi_Invoke that native code can call, or the lookup for slot 3
        /// fails. The slots are filled in order 0 to 3 before the address is handed out. The
        /// allocation is requested against abiDelegate, and Create frees nothing. Passing the wrong
        /// type still yields a table, but its slot 3 then runs that other type's Do_Abi_Invoke.
        /// </summary>
        public static IntPtr Create(Type abiDelegate)
        {
            // The size is four pointer-sized slots: 4 * 8 = 32 bytes in a 64-bit process, or 4 * 4
            // = 16 bytes in a 32-bit one. The type is passed so the memory is associated with the
            // delegate class rather than with a single call. The code below does not rely on the
            // block's starting contents, which is why it writes all four slots before returning
            // the pointer.
            var vftbl = (IntPtr*)global::WinRT.ComWrappersSupport.AllocateVtableMemory(abiDelegate, 4 * sizeof(IntPtr));
            // Reads the IUnknown table that the runtime support library serves for managed
            // objects. Its first three entries are QueryInterface, AddRef and Release, in the
            // standard COM order. Copying them sends interface queries and reference counting on
            // the wrapped delegate through the same code the library uses for the other managed
            // objects it exposes.
            var iunknown = (IntPtr*)global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftblPtr;
            // Slot 0 is QueryInterface. COM callers locate it by position, not by name, so it has
            // to sit at offset zero for native code to ask the delegate wrapper for other
            // interfaces.
            vftbl[0] = iunknown[0];
            // Slot 1 is AddRef. Native code calls it to keep the wrapper, and through it the
            // managed delegate, alive while it holds the pointer. Reusing the shared entry keeps
            // all counting for these wrappers in one implementation.
            vftbl[1] = iunknown[1];
            // Slot 2 is Release, the partner of slot 1, and the IUnknown part ends here. A Windows
            // Runtime delegate interface adds exactly one method, Invoke, after IUnknown. That is
            // why the table has four slots and why Invoke's entry comes next.
            vftbl[2] = iunknown[2];
            // Slot 3 is Invoke. Reflection finds the static Do_Abi_Invoke whether it is public or
            // private (the four in this file are private) and takes its raw entry address. For a
            // method marked UnmanagedCallersOnly, as those four are, native code can call that
            // address directly. If the type has no such method, GetMethod returns null and reading
            // MethodHandle throws NullReferenceException. If it has two overloads by that name,
            // GetMethod throws AmbiguousMatchException. Either exception, raised inside a static
            // constructor, surfaces as TypeInitializationException, and the class stays unusable
            // afterwards.
            vftbl[3] = abiDelegate.GetMethod("Do_Abi_Invoke", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).MethodHandle.GetFunctionPointer();
            // Native code treats this address as the object's vtable pointer. Slot n lies at
            // address + n * sizeof(IntPtr), so in a 64-bit process Invoke sits at offset 3 * 8 =
            // 24 bytes.
            return (IntPtr)vftbl;
        }
    }

    static partial class AccessTokenAvailableHandler { static AccessTokenAvailableHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(AccessTokenAvailableHandler)); }
    static partial class AccessTokenRefreshedHandler { static AccessTokenRefreshedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(AccessTokenRefreshedHandler)); }
    static partial class AnimateShapePreviewHandler { static AnimateShapePreviewHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(AnimateShapePreviewHandler)); }
    static partial class AnnotationsDataChangedHandler { static AnnotationsDataChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(AnnotationsDataChangedHandler)); }
    static partial class AnnotationsVisibilityChangedHandler { static AnnotationsVisibilityChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(AnnotationsVisibilityChangedHandler)); }
    static partial class AppExitHandler { static AppExitHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(AppExitHandler)); }
    static partial class AppProgressStateChangeHandler { static AppProgressStateChangeHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(AppProgressStateChangeHandler)); }
    static partial class AppShutDownHandler { static AppShutDownHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(AppShutDownHandler)); }
    static partial class ArchivedViewAssetContextChangeHandler { static ArchivedViewAssetContextChangeHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ArchivedViewAssetContextChangeHandler)); }
    static partial class ArchivedViewAttachAssetFolderEventHandler { static ArchivedViewAttachAssetFolderEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ArchivedViewAttachAssetFolderEventHandler)); }
    static partial class ArchivedViewDeleteAssetAtIndexEventHandler { static ArchivedViewDeleteAssetAtIndexEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ArchivedViewDeleteAssetAtIndexEventHandler)); }
    static partial class ArchivedViewInitialLoadEventHandler { static ArchivedViewInitialLoadEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ArchivedViewInitialLoadEventHandler)); }
    static partial class ArchivedViewInsertAssetAtIndexEventHandler { static ArchivedViewInsertAssetAtIndexEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ArchivedViewInsertAssetAtIndexEventHandler)); }
    static partial class ArchivedViewMovedAssetEventHandler { static ArchivedViewMovedAssetEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ArchivedViewMovedAssetEventHandler)); }
    static partial class ArchivedViewPageUpdatedEventHandler { static ArchivedViewPageUpdatedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ArchivedViewPageUpdatedEventHandler)); }
    static partial class ArchivedViewReloadAssetAtIndexEventHandler { static ArchivedViewReloadAssetAtIndexEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ArchivedViewReloadAssetAtIndexEventHandler)); }
    static partial class ArchivedViewReloadViewEventHandler { static ArchivedViewReloadViewEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ArchivedViewReloadViewEventHandler)); }
    static partial class ArchivedViewSortOrderChangedEventHandler { static ArchivedViewSortOrderChangedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ArchivedViewSortOrderChangedEventHandler)); }
    static partial class AuthActionRequiredHandler { static AuthActionRequiredHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(AuthActionRequiredHandler)); }
    static partial class AuthStateChangedHandler { static AuthStateChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(AuthStateChangedHandler)); }
    static partial class AutoLineHeightChangedHandler { static AutoLineHeightChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(AutoLineHeightChangedHandler)); }
    static partial class AwaitConfirmation { static AwaitConfirmation() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(AwaitConfirmation)); }
    static partial class AwaitConfirmationContinuation { static AwaitConfirmationContinuation() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(AwaitConfirmationContinuation)); }
    static partial class BackgroundSaveConflictHandler { static BackgroundSaveConflictHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(BackgroundSaveConflictHandler)); }
    static partial class BatchDocumentCommandFinishedEventHandler { static BatchDocumentCommandFinishedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(BatchDocumentCommandFinishedEventHandler)); }
    static partial class BatchDocumentCommandProgressedEventHandler { static BatchDocumentCommandProgressedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(BatchDocumentCommandProgressedEventHandler)); }
    static partial class BatchDocumentCommandStartedEventHandler { static BatchDocumentCommandStartedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(BatchDocumentCommandStartedEventHandler)); }
    static partial class BatchDocumentItemFinishedEventHandler { static BatchDocumentItemFinishedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(BatchDocumentItemFinishedEventHandler)); }
    static partial class BatchDocumentItemStartedEventHandler { static BatchDocumentItemStartedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(BatchDocumentItemStartedEventHandler)); }
    static partial class BrushParametersUpdatedHandler { static BrushParametersUpdatedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(BrushParametersUpdatedHandler)); }
    static partial class CapsVariantChangedHandler { static CapsVariantChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(CapsVariantChangedHandler)); }
    static partial class ChangeEyeDropperPosition { static ChangeEyeDropperPosition() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ChangeEyeDropperPosition)); }
    static partial class ChangedRecentFontCollection { static ChangedRecentFontCollection() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ChangedRecentFontCollection)); }
    static partial class CheckInstalledDesktopApplicationResponseHandlerAsync { static CheckInstalledDesktopApplicationResponseHandlerAsync() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(CheckInstalledDesktopApplicationResponseHandlerAsync)); }
    static partial class CloudFontCollectionsDownloaded { static CloudFontCollectionsDownloaded() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(CloudFontCollectionsDownloaded)); }
    static partial class CloudIdCreatedEvent { static CloudIdCreatedEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(CloudIdCreatedEvent)); }
    static partial class CloudSyncUpdateHandler { static CloudSyncUpdateHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(CloudSyncUpdateHandler)); }
    static partial class CoachingContextEventHandler { static CoachingContextEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(CoachingContextEventHandler)); }
    static partial class ColorFillTaskFailedHandler { static ColorFillTaskFailedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ColorFillTaskFailedHandler)); }
    static partial class ColorFillTaskSuccessHandler { static ColorFillTaskSuccessHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ColorFillTaskSuccessHandler)); }
    static partial class ColorHistoryChangedHandler { static ColorHistoryChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ColorHistoryChangedHandler)); }
    static partial class ColorPanelEyedropperEnabledHandler { static ColorPanelEyedropperEnabledHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ColorPanelEyedropperEnabledHandler)); }
    static partial class ColorPanelsSliderModeChangeHandler { static ColorPanelsSliderModeChangeHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ColorPanelsSliderModeChangeHandler)); }
    static partial class ContextStatusHandler { static ContextStatusHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ContextStatusHandler)); }
    static partial class CrashReporterErrorDialogHandler { static CrashReporterErrorDialogHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(CrashReporterErrorDialogHandler)); }
    static partial class CrashReporterSettingChangedHandler { static CrashReporterSettingChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(CrashReporterSettingChangedHandler)); }
    static partial class CreateRotationHUDPopupEvent { static CreateRotationHUDPopupEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(CreateRotationHUDPopupEvent)); }
    static partial class CurrentColorChangedHandler { static CurrentColorChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(CurrentColorChangedHandler)); }
    static partial class CursorChangeHandler { static CursorChangeHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(CursorChangeHandler)); }
    static partial class CyclePerspectivePlaneButtonVisibilityChanged { static CyclePerspectivePlaneButtonVisibilityChanged() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(CyclePerspectivePlaneButtonVisibilityChanged)); }
    static partial class DidChangeRollbackCountHandler { static DidChangeRollbackCountHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(DidChangeRollbackCountHandler)); }
    static partial class DismissOpenPopupsEvent { static DismissOpenPopupsEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(DismissOpenPopupsEvent)); }
    static partial class DisplayRotationHUDPopupEvent { static DisplayRotationHUDPopupEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(DisplayRotationHUDPopupEvent)); }
    static partial class DocumentFormatChangedHandler { static DocumentFormatChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(DocumentFormatChangedHandler)); }
    static partial class DocumentTimelineEnabledChangedEventHandler { static DocumentTimelineEnabledChangedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(DocumentTimelineEnabledChangedEventHandler)); }
    static partial class DrawEventHandler { static DrawEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(DrawEventHandler)); }
    static partial class DrawOnImageLayerEventHandler { static DrawOnImageLayerEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(DrawOnImageLayerEventHandler)); }
    static partial class DrawingChangeHandler { static DrawingChangeHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(DrawingChangeHandler)); }
    static partial class DrawingLoadedEvent { static DrawingLoadedEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(DrawingLoadedEvent)); }
    static partial class DrawingScaleChangedHandler { static DrawingScaleChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(DrawingScaleChangedHandler)); }
    static partial class EditInProgressChangeHandler { static EditInProgressChangeHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(EditInProgressChangeHandler)); }
    static partial class EditStateChangedEventHandler { static EditStateChangedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(EditStateChangedEventHandler)); }
    static partial class ExportMotionCancelEventHandler { static ExportMotionCancelEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ExportMotionCancelEventHandler)); }
    static partial class ExportMotionFinishedEventHandler { static ExportMotionFinishedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ExportMotionFinishedEventHandler)); }
    static partial class ExportMotionProgressEventHandler { static ExportMotionProgressEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ExportMotionProgressEventHandler)); }
    static partial class ExportTimelapseFinishedEventHandler { static ExportTimelapseFinishedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ExportTimelapseFinishedEventHandler)); }
    static partial class ExportTimelapseProgressEventHandler { static ExportTimelapseProgressEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ExportTimelapseProgressEventHandler)); }
    static partial class EyedropperMediatorColorHandler { static EyedropperMediatorColorHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(EyedropperMediatorColorHandler)); }
    static partial class EyedropperMediatorModeChangedHandler { static EyedropperMediatorModeChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(EyedropperMediatorModeChangedHandler)); }
    static partial class EyedropperMultiColorSamplingChangedHandler { static EyedropperMultiColorSamplingChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(EyedropperMultiColorSamplingChangedHandler)); }
    static partial class FigureDrawingAreaChangeHandler { static FigureDrawingAreaChangeHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(FigureDrawingAreaChangeHandler)); }
    static partial class FinishedEventHandler { static FinishedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(FinishedEventHandler)); }
    static partial class GroupFocussedHandler { static GroupFocussedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(GroupFocussedHandler)); }
    static partial class HandleClearSelectionEventHandler { static HandleClearSelectionEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(HandleClearSelectionEventHandler)); }
    static partial class HandleDoubleTapEventHandler { static HandleDoubleTapEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(HandleDoubleTapEventHandler)); }
    static partial class HideLoadingDialogEvent { static HideLoadingDialogEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(HideLoadingDialogEvent)); }
    static partial class HideRotationHUDPopupEvent { static HideRotationHUDPopupEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(HideRotationHUDPopupEvent)); }
    static partial class HideToastsEvent { static HideToastsEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(HideToastsEvent)); }
    static partial class HitHandleIndexEvent { static HitHandleIndexEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(HitHandleIndexEvent)); }
    static partial class HomeAssetContextChangeHandler { static HomeAssetContextChangeHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(HomeAssetContextChangeHandler)); }
    static partial class HomeViewAssetContextChangeHandler { static HomeViewAssetContextChangeHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(HomeViewAssetContextChangeHandler)); }
    static partial class HomeViewDeleteAssetAtIndexEventHandler { static HomeViewDeleteAssetAtIndexEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(HomeViewDeleteAssetAtIndexEventHandler)); }
    static partial class HomeViewInsertAssetAtIndexEventHandler { static HomeViewInsertAssetAtIndexEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(HomeViewInsertAssetAtIndexEventHandler)); }
    static partial class HomeViewMovedAssetEventHandler { static HomeViewMovedAssetEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(HomeViewMovedAssetEventHandler)); }
    static partial class HomeViewReloadAssetAtIndexEventHandler { static HomeViewReloadAssetAtIndexEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(HomeViewReloadAssetAtIndexEventHandler)); }
    static partial class HomeViewReloadViewEventHandler { static HomeViewReloadViewEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(HomeViewReloadViewEventHandler)); }
    static partial class ImportAssetFinishedEventHandler { static ImportAssetFinishedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ImportAssetFinishedEventHandler)); }
    static partial class IncludePathsAsFramesChangedEventHandler { static IncludePathsAsFramesChangedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(IncludePathsAsFramesChangedEventHandler)); }
    static partial class IsPaidUserChangedHandler { static IsPaidUserChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(IsPaidUserChangedHandler)); }
    static partial class IsPointInsideBoundingBoxEvent { static IsPointInsideBoundingBoxEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(IsPointInsideBoundingBoxEvent)); }
    static partial class IsPointWithinHandleEvent { static IsPointWithinHandleEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(IsPointWithinHandleEvent)); }
    static partial class IsPointWithinHandleRadiusEvent { static IsPointWithinHandleRadiusEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(IsPointWithinHandleRadiusEvent)); }
    static partial class IsPointWithinLollipopHandleRadiusEvent { static IsPointWithinLollipopHandleRadiusEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(IsPointWithinLollipopHandleRadiusEvent)); }
    static partial class IsRotationStartedEvent { static IsRotationStartedEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(IsRotationStartedEvent)); }
    static partial class ItemChangedHandler { static ItemChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ItemChangedHandler)); }
    static partial class JumptokenResponseHandler { static JumptokenResponseHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(JumptokenResponseHandler)); }
    static partial class KeyActionEvent { static KeyActionEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(KeyActionEvent)); }
    static partial class KeyAlertEvent { static KeyAlertEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(KeyAlertEvent)); }
    static partial class KeyErrorEvent { static KeyErrorEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(KeyErrorEvent)); }
    static partial class LaunchDesktopApplicationResponseHandlerAsync { static LaunchDesktopApplicationResponseHandlerAsync() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(LaunchDesktopApplicationResponseHandlerAsync)); }
    static partial class LayerAdditionHandler { static LayerAdditionHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(LayerAdditionHandler)); }
    static partial class LayerContentOrMetadataChangedHandler { static LayerContentOrMetadataChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(LayerContentOrMetadataChangedHandler)); }
    static partial class LayerCreationFailedErrorToastEventHandler { static LayerCreationFailedErrorToastEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(LayerCreationFailedErrorToastEventHandler)); }
    static partial class LayerDeletionHandler { static LayerDeletionHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(LayerDeletionHandler)); }
    static partial class LayerSelectionChangeHandler { static LayerSelectionChangeHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(LayerSelectionChangeHandler)); }
    static partial class LayerStackShowBackButtonHandler { static LayerStackShowBackButtonHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(LayerStackShowBackButtonHandler)); }
    static partial class LayerVisibilityChangedHandler { static LayerVisibilityChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(LayerVisibilityChangedHandler)); }
    static partial class LayersViewModeChangedHandler { static LayersViewModeChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(LayersViewModeChangedHandler)); }
    static partial class LineHeightChangedHandler { static LineHeightChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(LineHeightChangedHandler)); }
    static partial class LiquifyPreviewLoadedHandler { static LiquifyPreviewLoadedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(LiquifyPreviewLoadedHandler)); }
    static partial class MotionPlayStateThumbnailInvalidationEventHandler { static MotionPlayStateThumbnailInvalidationEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(MotionPlayStateThumbnailInvalidationEventHandler)); }
    static partial class MotionTimelineListChangedEventHandler { static MotionTimelineListChangedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(MotionTimelineListChangedEventHandler)); }
    static partial class MotionTransformTypeChangeHandler { static MotionTransformTypeChangeHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(MotionTransformTypeChangeHandler)); }
    static partial class MoveShapeCollectionEventHandler { static MoveShapeCollectionEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(MoveShapeCollectionEventHandler)); }
    static partial class MovedShapeEventHandler { static MovedShapeEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(MovedShapeEventHandler)); }
    static partial class NetworkStateUpdateHandler { static NetworkStateUpdateHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(NetworkStateUpdateHandler)); }
    static partial class NetworkStatusChangedHandler { static NetworkStatusChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(NetworkStatusChangedHandler)); }
    static partial class NglWorkflowHandler { static NglWorkflowHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(NglWorkflowHandler)); }
    static partial class NumberOfHandlesEvent { static NumberOfHandlesEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(NumberOfHandlesEvent)); }
    static partial class OrganizerAssetsRefreshedEventHandler { static OrganizerAssetsRefreshedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(OrganizerAssetsRefreshedEventHandler)); }
    static partial class OrganizerViewAssetContextChangeHandler { static OrganizerViewAssetContextChangeHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(OrganizerViewAssetContextChangeHandler)); }
    static partial class OrganizerViewAttachAssetFolderEventHandler { static OrganizerViewAttachAssetFolderEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(OrganizerViewAttachAssetFolderEventHandler)); }
    static partial class OrganizerViewBindablePropertyChangedHandler { static OrganizerViewBindablePropertyChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(OrganizerViewBindablePropertyChangedHandler)); }
    static partial class OrganizerViewDeleteAssetAtIndexEventHandler { static OrganizerViewDeleteAssetAtIndexEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(OrganizerViewDeleteAssetAtIndexEventHandler)); }
    static partial class OrganizerViewInitialLoadEventHandler { static OrganizerViewInitialLoadEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(OrganizerViewInitialLoadEventHandler)); }
    static partial class OrganizerViewInsertAssetAtIndexEventHandler { static OrganizerViewInsertAssetAtIndexEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(OrganizerViewInsertAssetAtIndexEventHandler)); }
    static partial class OrganizerViewMovedAssetEventHandler { static OrganizerViewMovedAssetEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(OrganizerViewMovedAssetEventHandler)); }
    static partial class OrganizerViewMovingAssetEventHandler { static OrganizerViewMovingAssetEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(OrganizerViewMovingAssetEventHandler)); }
    static partial class OrganizerViewPageUpdatedEventHandler { static OrganizerViewPageUpdatedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(OrganizerViewPageUpdatedEventHandler)); }
    static partial class OrganizerViewReloadAssetAtIndexEventHandler { static OrganizerViewReloadAssetAtIndexEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(OrganizerViewReloadAssetAtIndexEventHandler)); }
    static partial class OrganizerViewReloadBreadcrumbEventHandler { static OrganizerViewReloadBreadcrumbEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(OrganizerViewReloadBreadcrumbEventHandler)); }
    static partial class OrganizerViewReloadViewEventHandler { static OrganizerViewReloadViewEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(OrganizerViewReloadViewEventHandler)); }
    static partial class OrganizerViewSortOrderChangedEventHandler { static OrganizerViewSortOrderChangedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(OrganizerViewSortOrderChangedEventHandler)); }
    static partial class PanGestureKBSCStartedHandler { static PanGestureKBSCStartedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(PanGestureKBSCStartedHandler)); }
    static partial class ParagraphAlignmentChangedHandler { static ParagraphAlignmentChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ParagraphAlignmentChangedHandler)); }
    static partial class PerformShapeActionEvent { static PerformShapeActionEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(PerformShapeActionEvent)); }
    static partial class PerspectivePlaneChanged { static PerspectivePlaneChanged() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(PerspectivePlaneChanged)); }
    static partial class PlusButtonEnableEventHandler { static PlusButtonEnableEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(PlusButtonEnableEventHandler)); }
    static partial class RecentShapeCollectionChangedEventHandler { static RecentShapeCollectionChangedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(RecentShapeCollectionChangedEventHandler)); }
    static partial class RecoveryFailedHandler { static RecoveryFailedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(RecoveryFailedHandler)); }
    static partial class RefreshFontListHandler { static RefreshFontListHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(RefreshFontListHandler)); }
    static partial class ReportAbuseResponseHandler { static ReportAbuseResponseHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ReportAbuseResponseHandler)); }
    static partial class SavingInBackgroundHandler { static SavingInBackgroundHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(SavingInBackgroundHandler)); }
    static partial class ScreenOrientationChangedHandler { static ScreenOrientationChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ScreenOrientationChangedHandler)); }
    static partial class SelectLayerCompletedHandler { static SelectLayerCompletedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(SelectLayerCompletedHandler)); }
    static partial class SelectedLayerHiddenOrLockedHandler { static SelectedLayerHiddenOrLockedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(SelectedLayerHiddenOrLockedHandler)); }
    static partial class SharedViewAssetContextChangeHandler { static SharedViewAssetContextChangeHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(SharedViewAssetContextChangeHandler)); }
    static partial class SharedViewAttachAssetFolderEventHandler { static SharedViewAttachAssetFolderEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(SharedViewAttachAssetFolderEventHandler)); }
    static partial class SharedViewDeleteAssetAtIndexEventHandler { static SharedViewDeleteAssetAtIndexEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(SharedViewDeleteAssetAtIndexEventHandler)); }
    static partial class SharedViewInitialLoadEventHandler { static SharedViewInitialLoadEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(SharedViewInitialLoadEventHandler)); }
    static partial class SharedViewInsertAssetAtIndexEventHandler { static SharedViewInsertAssetAtIndexEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(SharedViewInsertAssetAtIndexEventHandler)); }
    static partial class SharedViewMovedAssetEventHandler { static SharedViewMovedAssetEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(SharedViewMovedAssetEventHandler)); }
    static partial class SharedViewPageUpdatedEventHandler { static SharedViewPageUpdatedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(SharedViewPageUpdatedEventHandler)); }
    static partial class StencilAngleChangedHandler { static StencilAngleChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(StencilAngleChangedHandler)); }
    static partial class StencilBoundsChangedHandler { static StencilBoundsChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(StencilBoundsChangedHandler)); }
    static partial class StencilVisibilityChangedHandler { static StencilVisibilityChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(StencilVisibilityChangedHandler)); }
    static partial class StraightEdgeStrokeLengthTextWidthhandler { static StraightEdgeStrokeLengthTextWidthhandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(StraightEdgeStrokeLengthTextWidthhandler)); }
    static partial class TapGestureAutoSelectLayerStateEndedEvent { static TapGestureAutoSelectLayerStateEndedEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(TapGestureAutoSelectLayerStateEndedEvent)); }
    static partial class TextIsTransformingEventHandler { static TextIsTransformingEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(TextIsTransformingEventHandler)); }
    static partial class TextLayerCreationCompletedEventHandler { static TextLayerCreationCompletedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(TextLayerCreationCompletedEventHandler)); }
    static partial class TextModeChangedHandler { static TextModeChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(TextModeChangedHandler)); }
    static partial class TextSelectionChangedEventHandler { static TextSelectionChangedEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(TextSelectionChangedEventHandler)); }
    static partial class ToastHandler { static ToastHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(ToastHandler)); }
    static partial class TrackingChangedHandler { static TrackingChangedHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(TrackingChangedHandler)); }
    static partial class TransformTypeChangeHandler { static TransformTypeChangeHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(TransformTypeChangeHandler)); }
    static partial class UndoCountChangeHandler { static UndoCountChangeHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(UndoCountChangeHandler)); }
    static partial class UndoRedoEventHandler { static UndoRedoEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(UndoRedoEventHandler)); }
    static partial class UndoRedoStateChangeHandler { static UndoRedoStateChangeHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(UndoRedoStateChangeHandler)); }
    static partial class UpdateEventHandler { static UpdateEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(UpdateEventHandler)); }
    static partial class UpdateProgressCountEventHandler { static UpdateProgressCountEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(UpdateProgressCountEventHandler)); }
    static partial class UpdateProgressEventHandler { static UpdateProgressEventHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(UpdateProgressEventHandler)); }
    static partial class UpdateRotationStartedEvent { static UpdateRotationStartedEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(UpdateRotationStartedEvent)); }
    static partial class UpdateShowMaskOverlayHandler { static UpdateShowMaskOverlayHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(UpdateShowMaskOverlayHandler)); }
    static partial class UserActionRequiredHandler { static UserActionRequiredHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(UserActionRequiredHandler)); }
    static partial class UserAvatarResponseHandler { static UserAvatarResponseHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(UserAvatarResponseHandler)); }
    static partial class WillChangeRollbackCountHandler { static WillChangeRollbackCountHandler() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(WillChangeRollbackCountHandler)); }

    // These four declare no Do_Abi_Invoke of their own: the value the managed delegate returns (or
    // gives out) goes back through the pointer native code passes last, as in their siblings.
    static partial class AnchorHandlePointEvent
    {
        /// <summary>
        /// A static constructor runs once, before the first use of any static member of the class,
        /// and the runtime makes that run thread-safe. Two threads touching AnchorHandlePointEvent
        /// for the first time at once therefore still build a single table. Create's reflection
        /// lookup finds the private Do_Abi_Invoke declared just below, so slot 3 of this table
        /// leads to that method.
        /// </summary>
        static AnchorHandlePointEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(AnchorHandlePointEvent));

        /// <summary>
        /// The attribute lets native code call this method through a raw function pointer using the
        /// stdcall convention, matching how the native side calls slot 3. Managed code cannot call
        /// such a method directly. An exception that escapes it ends the process, so the whole body
        /// sits inside try and failure is reported only through the int result.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, global::Windows.Foundation.Point* __return_value__)
        {
            // thisPtr is the native object on which Invoke was called, and FindObject returns the
            // managed gemini_uwp_bridge.AnchorHandlePointEvent delegate behind it. The delegate
            // takes no arguments, and the Point it returns (X and Y, both floats) is copied into
            // the memory the caller passed. For example, if the delegate returns X = 12.5, Y = 40,
            // the caller reads those two floats from its buffer once the call returns 0. If the
            // lookup or the delegate throws, the assignment never runs and the buffer keeps
            // whatever the caller put there.
            try
            {
                *__return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.AnchorHandlePointEvent>(thisPtr).Invoke();
            }
            catch (Exception __exception__)
            {
                // The exception is recorded as the thread's error information before the failure
                // code is returned. A native caller that sees the failing result can then query
                // the details, and those details describe the same exception the HRESULT comes
                // from.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Converts the exception into an error HRESULT, which native code tests instead of
                // catching anything. The managed exception object itself never crosses into native
                // code; only this code and the recorded error information do.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK. It is reached only when the lookup succeeded, the delegate returned,
            // and its Point was stored. A native caller should read its buffer only after seeing
            // this value.
            return 0;
        }
    }

    static partial class HitHandlePointEvent
    {
        /// <summary>
        /// HitHandlePointEvent's first touch builds a table of its own, separate from
        /// AnchorHandlePointEvent's, even though the two Do_Abi_Invoke bodies differ only in the
        /// delegate type they ask FindObject for. Slot 3 has to lead to this class's method,
        /// because that type argument must match the delegate actually wrapped behind thisPtr.
        /// </summary>
        static HitHandlePointEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(HitHandlePointEvent));

        /// <summary>
        /// Same attribute and stdcall convention as above. The parameter list, the object pointer
        /// followed by one Point pointer for the result, is what the native caller must supply. A
        /// caller built for a different parameter list would pass arguments this method misreads.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, global::Windows.Foundation.Point* __return_value__)
        {
            // The managed HitHandlePointEvent behind thisPtr is called with no arguments. Its
            // Point is built completely in managed code before the single assignment through
            // __return_value__. If FindObject or the delegate throws, control jumps to the catch
            // before that assignment, so nothing is written to the caller's buffer.
            try
            {
                *__return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.HitHandlePointEvent>(thisPtr).Invoke();
            }
            catch (Exception __exception__)
            {
                // As in the neighbouring methods, error information is set on the calling thread
                // first. A native caller that checks it after a failing result gets details
                // matching the code returned on the next line.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The failure HRESULT is returned in place of the exception, and the return of 0
                // below is not reached on this path. A nonzero result therefore tells native code
                // that the delegate produced no Point for this call.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK, returned only after the Point has been written through __return_value__.
            return 0;
        }
    }

    static partial class NextAnchorPointEvent
    {
        /// <summary>
        /// NextAnchorPointEvent's table is built the first time the class is touched, and its slot
        /// 3 leads to the private method just below. That method's body follows the
        /// AnchorHandlePointEvent pattern, with this delegate type as the FindObject type argument.
        /// </summary>
        static NextAnchorPointEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(NextAnchorPointEvent));

        /// <summary>
        /// Another stdcall entry point that native code calls through the table. No exception may
        /// leave it, so the int it returns is the only way it can signal failure.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, global::Windows.Foundation.Point* __return_value__)
        {
            // The try covers both the FindObject lookup and the delegate call, so an exception
            // from either takes the same error path. The Point the delegate returns goes straight
            // into the caller's memory in one assignment, and only after Invoke has returned
            // normally.
            try
            {
                *__return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.NextAnchorPointEvent>(thisPtr).Invoke();
            }
            catch (Exception __exception__)
            {
                // Error information is set before the HRESULT is computed and returned. A native
                // caller that asks for details after a failure gets those of this exception rather
                // than stale information from an earlier call on the thread.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Converts the exception into the HRESULT the native caller receives. Returning
                // here skips the success return below, and the caller's Point buffer stays as the
                // caller left it.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK tells native code that NextAnchorPointEvent ran and its Point result is in the
            // buffer.
            return 0;
        }
    }

    static partial class NudgeUnitVectorForPointEvent
    {
        /// <summary>
        /// NudgeUnitVectorForPointEvent builds its table the same way on first touch. Its slot 3
        /// leads to a method with a different shape from the three above: it takes an input Point
        /// as well as the output pointer. Native code must call it with that longer parameter list.
        /// </summary>
        static NudgeUnitVectorForPointEvent() => AbiToProjectionVftablePtr = AbiDelegateVftbl.Create(typeof(NudgeUnitVectorForPointEvent));

        /// <summary>
        /// pos arrives by value, a Point copied into the call, while ret is the address of a
        /// Vector2 (two floats) that receives the result. Because pos is a copy, nothing the
        /// delegate does with it reaches native code; the result travels back only through ret.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, global::Windows.Foundation.Point pos, global::System.Numerics.Vector2* ret)
        {
            // Any exception from the lookup or from the delegate is caught below, so the stdcall
            // boundary is never crossed by an exception. The vector result is written by the
            // delegate itself, not assigned after it returns.
            try
            {
                // `out *ret` hands the delegate the caller's own memory as its out parameter, so
                // the vector is written straight into the native buffer with no managed temporary.
                // For example, if the delegate sets its out value to (1, 0), native code reads X =
                // 1, Y = 0 at ret once the call returns. Because the write happens inside Invoke,
                // a delegate that assigns its out value and then throws leaves that value in the
                // buffer, even though the call reports failure.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent>(thisPtr).Invoke(pos, out *ret);
            }
            catch (Exception __exception__)
            {
                // Error information is recorded for the native caller before the failure code is
                // returned. This is the same ordering as in the three Point methods above, so all
                // four report errors the same way.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Returns the error HRESULT instead of 0. A caller must check this value before
                // trusting the contents of ret, since the buffer may or may not have been written
                // before the exception.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK is returned only after Invoke returned normally. Since the delegate's out
            // parameter must be assigned before a normal return, ret then holds the vector it
            // produced.
            return 0;
        }
    }
}
