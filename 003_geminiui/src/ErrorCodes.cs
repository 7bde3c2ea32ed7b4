namespace gemini_ui
{
    // ERROR
    public enum ErrorCodes
    {
        AppRestartFailedError,
        ACPLNotInitializedError,
        BitmapStreamError,
        BrushPreviewAddGestureError,
        BrushPreviewDetachGestureError,
        CopyImageToClipboardError,
        CloseAllPopupsError,
        ClosingDocumentErrorDialogError,
        CPSDNotCreatedError,
        DetachCanvasGestureError,
        DocBridgeCleanupError,
        ErrorCreatingTempFile,
        ErrorDeletingTempFile,
        ErrorRenderCDODragView,
        ExportDocumentError,
        ExportPSDFileCreationError,
        ExportTempFileCreationError,
        FileSaveAsPSDError,
        MinSpaceNotAvailableToInitPieError,
        NoNetworkDialogError,
        PSDFilePickerError,
        RetryRecoveryDialogError,
        RunOnCoreApplicationDispatcherError,
        ShapeSVGParseError,
        ShareSaveImageInFileError,
        ShowDocumentOperationSpinnerError,
        ShowFileSavePickerError,
        ShowMaskLayerDialogError,
        /// <summary>
        /// Two codes let the two failure points of the same operation be told apart.
        /// </summary>
        SetLayerPopupDragModeError1,
        SetLayerPopupDragModeError2,
        ShowSpectrumDialogError,
        UpdateTaskBarViewStateError,
        UpdateSelectionBarViewError,
        WebLessonLoadingSpinnerError,
        ErrorSuspendingApp,
        ErrorResumingApp,
        LiquifyPreviewAddGestureError,
        LiquifyPreviewDetachGestureError,
        RegistryReadAccessError
    }
    
}
