namespace gemini_uwp_bridge
{
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Controls;
    using global::Microsoft.UI.Xaml.Controls.Primitives;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Input;
    using global::Microsoft.UI.Xaml.Media;
    using global::Microsoft.UI.Xaml.Media.Animation;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Net.Http;
    using global::System.Threading.Tasks;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::WinRT;
    using global::Windows.UI.Xaml.Interop;

    /// <summary>
    /// Returns the error domains and the codes within them. Match an error by comparing both its
    /// Domain and its ErrorCode against these values, and never against literal numbers.
    /// </summary>
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::System.Runtime.InteropServices.Guid("EE8EF11E-B845-3501-8573-FE82E9166C2C")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.__IErrorBridgeStatics))]
    internal interface __IErrorBridgeStatics
    {
        /// <summary>
        /// Each domain getter is followed by the codes that belong to it, up to the next domain
        /// getter.
        /// </summary>
        string TransformErrorDomain();
        int NotTransformableError();
        int SelectionContentsNotTransformableError();
        int TransformLayerHiddenError();
        int TransformLayerLockedError();
        int TransformLayerEmptyError();
        int TransformMaskDisabledError();
        int LayerGroupSelectionNotTransformableError();
        int UnsupportedLayerSelectionNotTransformableError();
        int LockedSelectionContentsNotTransformableError();
        int HiddenSelectionContentsNotTransformableError();
        int SelectionEmptyError();
        int TransformSelectionsOnMultipleLayers();
        string LayerErrorDomain();
        int LayerLimitError();
        int LayerHiddenError();
        int LayerLockedError();
        int LayerGroupTargetedError();
        int LayerMaskHiddenError();
        int ImageDimensionsTooLargeError();
        int LayerSelectionError();
        int PasteLayerError();
        int MultipleLayersTargetedError();
        string DocumentNameErrorDomain();
        int NewFolderFailed();
        int InvalidNameError();
        int NameAlreadyInUseError();
        int RenameNotSupportedAsAssetNotUploaded();
        string DocumentMoveErrorDomain();
        int MoveNotSupportedAsAssetNotUploaded();
        string DocumentErrorDomain();
        int CopyFailedError();
        int PurgeFailedError();
        int DocumentNotFound();
        string PSDErrorDomain();
        int PSDDiskSpaceExhausted();
        int PSDIOError();
        int PSDScratchSpaceExhausted();
        int PSDBottomLayerClipped();
        string DocumentDownloadErrorDomain();
        int DownloadFailedAsAssetOpenedByOtherUsers();
        /// <summary>
        /// The common codes, such as cancellation and I/O, belong to this domain only. Compare them
        /// against it.
        /// </summary>
        string CommonErrorDomain();
        int CancelledError();
        int FileIOError();
        int LowStorageError();
        int UnspecifiedError();
        string SelectionErrorDomain();
        int EmptySelectionError();
        int CutLockedSelectionError();
        int SelectionLayerHiddenError();
        int UnsupportedLayerTypeError();
        string StrokeErrorDomain();
        int CannotDrawOnHiddenLayer();
        int CannotEraseOnHiddenLayer();
        int CannotDrawOnLockedLayer();
        int CannotEraseOnLockedLayer();
        int CannotEraseOnGroup();
        int CannotDrawOnHiddenMask();
        int CannotEraseOnHiddenMask();
        int LiveBrushesNotAllowed();
        int SmudgeBrushesNotAllowed();
        int CannotEraseOnUntypedLayer();
        int CannotDrawInHiddenGroup();
        int CannotEraseInHiddenGroup();
        int CannotDrawInLockedGroup();
        int CannotEraseInLockedGroup();
        string ShapeErrorDomain();
        int ShapeFillFailedError();
        int ShapeEraseFailedError();
        int ShapeInvalidLayerTypeError();
        int ShapeSelectionFailedError();
        int ShapeEraseInvalidRegionFailureError();
        int ShapeFillOutsideSelectionArea();
        string FillErrorDomain();
        int LayerInvisibleFillError();
        int LayerLockedFillError();
        int MaskHiddenFillError();
        int InvalidFillLayerTypeFillError();
        int InvalidWandLayerTypeFillError();
        int RegionFillError();
        int NoRegionFilledError();
        int FillVectorWithPixelReferenceError();
        int NoRegionSelectedError();
        int PaintInsideOpaqueRegionError();
        int PaintInsideVectorLayerWithPixelReferenceError();
        int PaintInsideInvalidRegionError();
        string SpaceErrorDomain();
        int GenericSpaceError();
        int OnlyContributorError();
        int OwnerCannotBeModifiedError();
        int IsAdminError();
        int MemberOfGroupError();
        int ConflictOfSamePathOrNameError();
        int FullCloudStorageError();
        string TextErrorDomain();
        int TextAttributeChangeOnMissingReadOnlyError();
        int TextAttributeChangeOnUnavailableReadOnlyError();
        /// <summary>
        /// The perspective capture and liquify codes listed after this point sit under the grid
        /// domain.
        /// </summary>
        string GridErrorDomain();
        int PerspectiveCaptureNoGridError();
        int PerspectiveCaptureHiddenLayerError();
        int PerspectiveCaptureEmptyLayerError();
        int PerspectiveCaptureEmptyDocumentError();
        int LiquifyNotAllowedOnMultipleFrames();
        int LiquifyIgnoresLockTransparency();
        int LiquifyNotAllowedOnMultipleLayers();
        int LiquifyNotAllowedOnGroups();
    }
}
