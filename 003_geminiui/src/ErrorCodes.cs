/*
 * Lists the error identifiers as a single enum whose implicit values start at zero in declaration
 * order.
 */
namespace gemini_ui
{
    // ERROR
    public enum ErrorCodes
    {
        /// <summary>
        /// AppRestartFailedError is 0, so default(ErrorCodes) and any zeroed field read as this
        /// code rather than ERROR_CODE_NONE.
        /// </summary>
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
        RegistryReadAccessError,
        ASSETS_BRUSHES_NOT_READY,
        CREATE_NEW_DOCUMENTS_FAILED,
        DOCUMENTS_LIMIT_REACHED,
        /// <summary>
        /// ERROR_CODE_NONE sits partway through the list at 42. Adding or removing any earlier
        /// member shifts it and every later value, which matters wherever these codes are stored or
        /// passed as integers.
        /// </summary>
        ERROR_CODE_NONE,
        ERROR_WEBVIEW2_CHECK,
        FAILED_DOCUMENT_ACCESSTOKEN,
        FailedToCreateAiCloudDocument,
        Failure,
        FileIOError,
        GeminiErrorFileImport,
        HardNativeFailure,
        NonFatalSoftNativeFailure,
        OSAPP_BASE_COPY_EXCEPTION,
        kErrorUnknownException
    }
    
}
