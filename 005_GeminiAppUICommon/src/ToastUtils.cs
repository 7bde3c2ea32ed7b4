/*
 * Builds preconfigured ToastItem objects for document, folder, batch and undo/redo notifications.
 * Each factory creates a fresh ToastItem, sets a background color and sometimes a status icon,
 * then picks its text from the requested enum value through a switch. Text is either a resource
 * key such as "GEM_CDO_TOAST_MOVE_1_PROGRESS" stored as is, or, for the multi-document batch
 * variants, the key's localized string from LocalizationUtils.GetLocalizedString formatted with
 * the document count. Progress toasts and undo/redo toasts also carry lists of these same key
 * strings in ToastsToReplace or ToastsToClose. No state is shared between calls.
 */
using System.Collections.Generic;
using CommunityToolkit.WinUI.UI.Controls;
using gemini_ui;

namespace GeminiAppUICommon
{
    public static class ToastUtils
    {
        /// <summary>
        /// Twenty-four values in four blocks of six: progress, success, failed and cancelled. Each
        /// block lists Move, Copy and Delete for one document, then the same three for N documents.
        /// Each batch factory below handles only its own block, so passing a value from another
        /// block, such as ToastTypeMoveSuccess to the progress factory, matches no case.
        /// </summary>
        public enum BatchDocumentCommandToastType
        {
            ToastTypeMoveProgress,
            ToastTypeCopyProgress,
            ToastTypeDeleteProgress,
            ToastTypeMoveNProgress,
            ToastTypeCopyNProgress,
            ToastTypeDeleteNProgress,
            ToastTypeMoveSuccess,
            ToastTypeCopySuccess,
            ToastTypeDeleteSuccess,
            ToastTypeMoveNSuccess,
            ToastTypeCopyNSuccess,
            ToastTypeDeleteNSuccess,
            ToastTypeMoveFailed,
            ToastTypeCopyFailed,
            ToastTypeDeleteFailed,
            ToastTypeMoveNFailed,
            ToastTypeCopyNFailed,
            ToastTypeDeleteNFailed,
            ToastTypeMoveCancelled,
            ToastTypeCopyCancelled,
            ToastTypeDeleteCancelled,
            ToastTypeMoveNCancelled,
            ToastTypeCopyNCancelled,
            ToastTypeDeleteNCancelled
        }

        public enum CloudActionToastType
        {
            /// <summary>
            /// Only the first two members have explicit values; every later member counts up from
            /// 1.
            /// </summary>
            ToastTypeNone = 0,
            ToastTypeGeneric = 1,

            /// <summary>
            /// Implicit numbering continues from ToastTypeGeneric = 1, so DeleteDocument = 2,
            /// UnpinDocument = 9, CreateFolder = 10 and CopyToDocument = 17; inserting a member
            /// anywhere above shifts the value of every member after it.
            /// </summary>
            ToastTypeDeleteDocument,
            ToastTypeDuplicateDocument,
            ToastTypePermanentlyDeleteDocument,
            ToastTypeMoveDocument,
            ToastTypePinDocument,
            ToastTypeRenameDocument,
            ToastTypeRestoreDocument,
            ToastTypeUnpinDocument,

            ToastTypeCreateFolder,
            ToastTypeDeleteFolder,
            ToastTypeMoveFolder,
            ToastTypePermanentlyDeleteFolder,
            ToastTypeRenameFolder,
            ToastTypeRestoreFolder,
            ToastTypeCopyToFolder,
            ToastTypeCopyToDocument
        }

        /// <summary>
        /// These five keys serve both as the text of the undo/redo toasts and as the entries of the
        /// ToastsToClose list that every one of those toasts carries, so a new undo/redo key has to
        /// be added to all five lists.
        /// </summary>
        private const string kUndoToastText = "GEM_UNDO_TOAST";
        private const string kRedoToastText = "GEM_REDO_TOAST";
        private const string kCantUndoToastText = "GEM_NOTHING_TO_UNDO";
        private const string kCantRedoToastText = "GEM_NOTHING_TO_REDO";
        private const string kCantUndoRedoWhileAnimating = "GEM_CANT_UNDOREDO_WHILE_ANIMATING";

        /// <summary>
        /// Each progress key is used three ways: as ToastText for the one-document case, as
        /// ToastIdentifier, and as an entry in the ToastsToReplace list built by
        /// CreateProgressToastForBatchDocumentCommand.
        /// </summary>
        private const string kToastTypeMoveProgress = "GEM_CDO_TOAST_MOVE_1_PROGRESS";
        private const string kToastTypeCopyProgress = "GEM_CDO_TOAST_COPY_1_PROGRESS";
        private const string kToastTypeDeleteProgress = "GEM_CDO_TOAST_DELETE_1_PROGRESS";
        private const string kToastTypeMoveNProgress = "GEM_CDO_TOAST_MOVE_N_PROGRESS";
        private const string kToastTypeCopyNProgress = "GEM_CDO_TOAST_COPY_N_PROGRESS";
        private const string kToastTypeDeleteNProgress = "GEM_CDO_TOAST_DELETE_N_PROGRESS";

        /// <summary>
        /// Keys with _1_ are stored directly as ToastText, while keys with _N_ are first localized
        /// and then formatted with the document count; this split holds for the failed and
        /// cancelled keys below too.
        /// </summary>
        private const string kToastTypeMoveSuccess = "GEM_CDO_TOAST_MOVE_1_SUCCEEDED";
        private const string kToastTypeCopySuccess = "GEM_CDO_TOAST_COPY_1_SUCCEEDED";
        private const string kToastTypeDeleteSuccess = "GEM_CDO_TOAST_DELETE_1_SUCCEEDED";
        private const string kToastTypeMoveNSuccess = "GEM_CDO_TOAST_MOVE_N_SUCCEEDED";
        private const string kToastTypeCopyNSuccess = "GEM_CDO_TOAST_COPY_N_SUCCEEDED";
        private const string kToastTypeDeleteNSuccess = "GEM_CDO_TOAST_DELETE_N_SUCCEEDED";

        private const string kToastTypeMoveFailed = "GEM_CDO_TOAST_MOVE_1_FAILED";
        private const string kToastTypeCopyFailed = "GEM_CDO_TOAST_COPY_1_FAILED";
        private const string kToastTypeDeleteFailed = "GEM_CDO_TOAST_DELETE_1_FAILED";
        private const string kToastTypeMoveNFailed = "GEM_CDO_TOAST_MOVE_N_FAILED";
        private const string kToastTypeCopyNFailed = "GEM_CDO_TOAST_COPY_N_FAILED";
        private const string kToastTypeDeleteNFailed = "GEM_CDO_TOAST_DELETE_N_FAILED";

        private const string kToastTypeMoveCancelled = "GEM_CDO_TOAST_MOVE_1_CANCELLED";
        private const string kToastTypeCopyCancelled = "GEM_CDO_TOAST_COPY_1_CANCELLED";
        private const string kToastTypeDeleteCancelled = "GEM_CDO_TOAST_DELETE_1_CANCELLED";
        private const string kToastTypeMoveNCancelled = "GEM_CDO_TOAST_MOVE_N_CANCELLED";
        private const string kToastTypeCopyNCancelled = "GEM_CDO_TOAST_COPY_N_CANCELLED";
        private const string kToastTypeDeleteNCancelled = "GEM_CDO_TOAST_DELETE_N_CANCELLED";
        
        /// <summary>
        /// Plain text toast with no icon; isAlertType only switches the background between red and
        /// gray, and the text is stored exactly as passed, with no lookup or formatting here.
        /// </summary>
        public static ToastItem CreateToastWithText(string text, bool isAlertType = false) 
        {
            ToastItem toast = new ToastItem() { ToastText = text };
            if (isAlertType)
            {
                toast.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
            }
            else
            {
                toast.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundGray;
            }
            return toast;
        }
        /// <summary>
        /// Every success toast is blue with the checkmark icon, whatever the type, because both are
        /// set before the switch runs.
        /// </summary>
        public static ToastItem CreateCloudSuccessToast(CloudActionToastType type)
        {
            ToastItem toast = new ToastItem() {  BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundBlue,
                                                 ToastImageUri = "ms-appx:///gemini_ui/Assets/Home/S_Checkmark_22_N.png"};
            // ToastTypeNone, ToastTypeGeneric, ToastTypePinDocument and ToastTypeUnpinDocument
            // match no case here, so for those the toast keeps the icon and color but ToastText is
            // never assigned.
            switch (type)
            {
                case CloudActionToastType.ToastTypeDeleteDocument:
                    toast.ToastText = "GEM_DELETE_DOCUMENT_SUCCESSFUL";
                    break;
                case CloudActionToastType.ToastTypeDeleteFolder:
                    toast.ToastText = "GEM_DELETE_FOLDER_SUCCESSFUL";
                    break;
                case CloudActionToastType.ToastTypeRestoreDocument:
                    toast.ToastText = "GEM_RESTORE_DOCUMENT_SUCCESSFUL";
                    break;
                case CloudActionToastType.ToastTypeRestoreFolder:
                    toast.ToastText = "GEM_RESTORE_FOLDER_SUCCESSFUL";
                    break;
                case CloudActionToastType.ToastTypePermanentlyDeleteDocument:
                    toast.ToastText = "GEM_PERMANENTLY_DELETE_DOCUMENT_SUCCESSFUL";
                    break;
                case CloudActionToastType.ToastTypePermanentlyDeleteFolder:
                    toast.ToastText = "GEM_PERMANENTLY_DELETE_FOLDER_SUCCESSFUL";
                    break;
                case CloudActionToastType.ToastTypeCreateFolder:
                    toast.ToastText = "GEM_CREATE_FOLDER_SUCCESSFUL";
                    break;
                case CloudActionToastType.ToastTypeRenameFolder:
                    toast.ToastText = "GEM_RENAME_FOLDER_SUCCESSFUL";
                    break;
                case CloudActionToastType.ToastTypeRenameDocument:
                    toast.ToastText = "GEM_RENAME_DOCUMENT_SUCCESSFUL";
                    break;
                case CloudActionToastType.ToastTypeDuplicateDocument:
                    toast.ToastText = "GEM_DUPLICATE_DOCUMENT_SUCCESSFUL";
                    break;
                case CloudActionToastType.ToastTypeCopyToFolder:
                    toast.ToastText = "GEM_COPY_TO_FOLDER_SUCCESSFUL";
                    break;
                case CloudActionToastType.ToastTypeCopyToDocument:
                    toast.ToastText = "GEM_COPY_TO_DOCUMENT_SUCCESSFUL";
                    break;
                case CloudActionToastType.ToastTypeMoveFolder:
                    toast.ToastText = "GEM_MOVE_FOLDER_SUCCESSFUL";
                    break;
                case CloudActionToastType.ToastTypeMoveDocument:
                    toast.ToastText = "GEM_MOVE_DOCUMENT_SUCCESSFUL";
                    break;
            }
            return toast;
        }
        /// <summary>
        /// Error counterpart of CreateCloudSuccessToast: red background with the alert icon, then a
        /// key chosen by type. Unlike the success factory it handles Pin, Unpin and Generic.
        /// </summary>
        public static ToastItem CreateCloudErrorToast(CloudActionToastType type)
        {
            ToastItem toast = new ToastItem() { BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed,
                                                ToastImageUri = "ms-appx:///gemini_ui/Assets/Home/S_AlertCircleFilled_22_N.png" };
            // ToastTypeNone and ToastTypeCopyToFolder match no case here, so the returned toast
            // has no ToastText assigned. Delete maps to an archive error key, distinct from the
            // permanent-delete key.
            switch (type)
            {
                case CloudActionToastType.ToastTypeDeleteDocument:
                    toast.ToastText = "GEM_ACPL_DOCUMENT_ARCHIVE_ERROR";
                    break;
                case CloudActionToastType.ToastTypeDuplicateDocument:
                    toast.ToastText = "GEM_ACPL_DOCUMENT_DUPLICATE_ERROR";
                    break;
                case CloudActionToastType.ToastTypePermanentlyDeleteDocument:
                    toast.ToastText = "GEM_ACPL_DOCUMENT_PERMANENTLY_DELETE_ERROR";
                    break;
                case CloudActionToastType.ToastTypeMoveDocument:
                    toast.ToastText = "GEM_ACPL_DOCUMENT_MOVE_ERROR";
                    break;
                case CloudActionToastType.ToastTypePinDocument:
                    toast.ToastText = "GEM_ACPL_PIN_ERROR";
                    break;
                case CloudActionToastType.ToastTypeRenameDocument:
                    toast.ToastText = "GEM_ACPL_DOCUMENT_RENAME_ERROR";
                    break;
                case CloudActionToastType.ToastTypeRestoreDocument:
                    toast.ToastText = "GEM_ACPL_DOCUMENT_RESTORE_ERROR"; 
                    break;
                case CloudActionToastType.ToastTypeUnpinDocument:
                    toast.ToastText = "GEM_ACPL_UNPIN_ERROR";
                    break;
                case CloudActionToastType.ToastTypeCreateFolder:
                    toast.ToastText = "GEM_ACPL_FOLDER_CREATE_ERROR";
                    break;
                case CloudActionToastType.ToastTypeDeleteFolder:
                    toast.ToastText = "GEM_ACPL_FOLDER_ARCHIVE_ERROR";
                    break;
                case CloudActionToastType.ToastTypeMoveFolder:
                    toast.ToastText = "GEM_ACPL_FOLDER_MOVE_ERROR";
                    break;
                case CloudActionToastType.ToastTypePermanentlyDeleteFolder:
                    toast.ToastText = "GEM_ACPL_FOLDER_PERMANENTLY_DELETE_ERROR";
                    break;
                case CloudActionToastType.ToastTypeRenameFolder:
                    toast.ToastText = "GEM_ACPL_FOLDER_RENAME_ERROR";
                    break;
                case CloudActionToastType.ToastTypeRestoreFolder:
                    toast.ToastText = "GEM_ACPL_FOLDER_RESTORE_ERROR";
                    break;
                case CloudActionToastType.ToastTypeCopyToDocument:
                    toast.ToastText = "GEM_ACPL_DOCUMENT_COPY_TO_ERROR";
                    break;
                case CloudActionToastType.ToastTypeGeneric:
                    toast.ToastText = "GEM_GENERIC_ERROR_TEXT";
                    break;
            }
            return toast;
        }

        /// <summary>
        /// countOfDocuments is read only by the three N cases; the one-document cases ignore it.
        /// </summary>
        public static ToastItem CreateProgressToastForBatchDocumentCommand(BatchDocumentCommandToastType type, int countOfDocuments)
        {
            // The replace list holds all six progress keys, and the switch sets ToastIdentifier to
            // one of those same keys. So any progress toast made here lists the identifier of any
            // earlier one, whichever operation or count it was for. ProgressRingVisible is set for
            // every progress toast.
            ToastItem toastItem = new ToastItem() { ToastsToReplace = new List<string>{   kToastTypeMoveProgress, 
                                                                                         kToastTypeCopyProgress,
                                                                                         kToastTypeDeleteProgress, 
                                                                                         kToastTypeMoveNProgress, 
                                                                                         kToastTypeCopyNProgress, 
                                                                                         kToastTypeDeleteNProgress},
                                                    BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundBlue,
                                                    ProgressRingVisible = true};
            switch(type)
            {
                // One-document cases store the raw key as both text and identifier, with no call
                // to LocalizationUtils.
                case BatchDocumentCommandToastType.ToastTypeMoveProgress:
                {
                    toastItem.ToastText = kToastTypeMoveProgress;
                    toastItem.ToastIdentifier = kToastTypeMoveProgress;
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeCopyProgress:
                {
                    toastItem.ToastText = kToastTypeCopyProgress;
                    toastItem.ToastIdentifier = kToastTypeCopyProgress;
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeDeleteProgress:
                {
                    toastItem.ToastText = kToastTypeDeleteProgress;
                    toastItem.ToastIdentifier = kToastTypeDeleteProgress;
                    break;
                }
                // The localized string is used as a format string with countOfDocuments as
                // argument {0}; if it contains {0}, a count of 3 puts "3" there. A format item
                // with an index above 0 makes string.Format throw FormatException. The identifier
                // stays the unformatted key, so it matches the replace list whatever the count.
                case BatchDocumentCommandToastType.ToastTypeMoveNProgress:
                {
                    toastItem.ToastText = string.Format(LocalizationUtils.GetLocalizedString(kToastTypeMoveNProgress), countOfDocuments);
                    toastItem.ToastIdentifier = kToastTypeMoveNProgress;
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeCopyNProgress:
                {
                    toastItem.ToastText = string.Format(LocalizationUtils.GetLocalizedString(kToastTypeCopyNProgress), countOfDocuments);
                    toastItem.ToastIdentifier = kToastTypeCopyNProgress;
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeDeleteNProgress:
                {
                    toastItem.ToastText = string.Format(LocalizationUtils.GetLocalizedString(kToastTypeDeleteNProgress), countOfDocuments);
                    toastItem.ToastIdentifier = kToastTypeDeleteNProgress;
                    break;
                }
            }
            return toastItem;
        }
        /// <summary>
        /// Blue with the checkmark icon like CreateCloudSuccessToast, but with no ToastIdentifier
        /// or ToastsToReplace. Only the six success values set ToastText: single ones store the
        /// key, N ones format the localized key with countOfDocuments.
        /// </summary>
        public static ToastItem CreateSuccessToastForBatchDocumentCommand(BatchDocumentCommandToastType type, int countOfDocuments)
        {
            ToastItem toastItem = new ToastItem()
            {
                ToastImageUri = "ms-appx:///gemini_ui/Assets/Home/S_Checkmark_22_N.png",
                BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundBlue
            };
            switch(type)
            {
                case BatchDocumentCommandToastType.ToastTypeMoveSuccess:
                {
                    toastItem.ToastText = kToastTypeMoveSuccess;
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeCopySuccess:
                {
                    toastItem.ToastText = kToastTypeCopySuccess;
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeDeleteSuccess:
                {
                    toastItem.ToastText = kToastTypeDeleteSuccess;
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeMoveNSuccess:
                {
                    toastItem.ToastText = string.Format(LocalizationUtils.GetLocalizedString(kToastTypeMoveNSuccess), countOfDocuments);
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeCopyNSuccess:
                {
                    toastItem.ToastText = string.Format(LocalizationUtils.GetLocalizedString(kToastTypeCopyNSuccess), countOfDocuments);
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeDeleteNSuccess:
                {
                    toastItem.ToastText = string.Format(LocalizationUtils.GetLocalizedString(kToastTypeDeleteNSuccess), countOfDocuments);
                    break;
                }
            }
            return toastItem;
        }
        /// <summary>
        /// Red with the alert icon. The text rule matches the success factory: the key as is for
        /// one document, the localized key formatted with countOfDocuments for N. Any non-failed
        /// value leaves ToastText unassigned.
        /// </summary>
        public static ToastItem CreateFailedToastForBatchDocumentCommand(BatchDocumentCommandToastType type, int countOfDocuments)
        {
            ToastItem toastItem = new ToastItem()
            {
                ToastImageUri = "ms-appx:///gemini_ui/Assets/Home/S_AlertCircleFilled_22_N.png",
                BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed
            };
            switch(type)
            {
                case BatchDocumentCommandToastType.ToastTypeMoveFailed:
                {
                    toastItem.ToastText = kToastTypeMoveFailed;
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeCopyFailed:
                {
                    toastItem.ToastText = kToastTypeCopyFailed;
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeDeleteFailed:
                {
                    toastItem.ToastText = kToastTypeDeleteFailed;
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeMoveNFailed:
                {
                    toastItem.ToastText = string.Format(LocalizationUtils.GetLocalizedString(kToastTypeMoveNFailed), countOfDocuments);
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeCopyNFailed:
                {
                    toastItem.ToastText = string.Format(LocalizationUtils.GetLocalizedString(kToastTypeCopyNFailed), countOfDocuments);
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeDeleteNFailed:
                {
                    toastItem.ToastText = string.Format(LocalizationUtils.GetLocalizedString(kToastTypeDeleteNFailed), countOfDocuments);
                    break;
                }
            }
            return toastItem;
        }
        /// <summary>
        /// Cancelled toasts use the same red background and alert icon as failed ones; only the key
        /// differs. Values outside the cancelled block leave ToastText unassigned, and
        /// countOfDocuments is read only by the N cases.
        /// </summary>
        public static ToastItem CreateCancelledToastForBatchDocumentCommand(BatchDocumentCommandToastType type, int countOfDocuments)
        {
            ToastItem toastItem = new ToastItem()
            {
                ToastImageUri = "ms-appx:///gemini_ui/Assets/Home/S_AlertCircleFilled_22_N.png",
                BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed
            };
            switch(type)
            {
                case BatchDocumentCommandToastType.ToastTypeMoveCancelled:
                {
                    toastItem.ToastText = kToastTypeMoveCancelled;
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeCopyCancelled:
                {
                    toastItem.ToastText = kToastTypeCopyCancelled;
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeDeleteCancelled:
                {
                    toastItem.ToastText = kToastTypeDeleteCancelled;
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeMoveNCancelled:
                {
                    toastItem.ToastText = string.Format(LocalizationUtils.GetLocalizedString(kToastTypeMoveNCancelled), countOfDocuments);
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeCopyNCancelled:
                {
                    toastItem.ToastText = string.Format(LocalizationUtils.GetLocalizedString(kToastTypeCopyNCancelled), countOfDocuments);
                    break;
                }
                case BatchDocumentCommandToastType.ToastTypeDeleteNCancelled:
                {
                    toastItem.ToastText = string.Format(LocalizationUtils.GetLocalizedString(kToastTypeDeleteNCancelled), countOfDocuments);
                    break;
                }
            }
            return toastItem;
        }

        /// <summary>
        /// The five undo/redo factories differ only in ToastText; each sets no background color or
        /// icon and lists all five undo/redo keys, its own included, in ToastsToClose.
        /// </summary>
        public static ToastItem CreateUndoToast()
        {
            return new ToastItem() { ToastText = kUndoToastText,
                                     ToastsToClose = new List<string>() {kUndoToastText, kRedoToastText, kCantUndoToastText, kCantRedoToastText, kCantUndoRedoWhileAnimating }};
        }
        public static ToastItem CreateRedoToast()
        {
            return new ToastItem() { ToastText = kRedoToastText,
                                     ToastsToClose = new List<string>() {kUndoToastText, kRedoToastText, kCantUndoToastText, kCantRedoToastText, kCantUndoRedoWhileAnimating }};
        }
        public static ToastItem CreateNothingToUndoToast()
        {
            return new ToastItem() { ToastText = kCantUndoToastText,
                                     ToastsToClose = new List<string>() {kUndoToastText, kRedoToastText, kCantUndoToastText, kCantRedoToastText, kCantUndoRedoWhileAnimating} };
        }
        public static ToastItem CreateNothingToRedoToast()
        {
            return new ToastItem() { ToastText = kCantRedoToastText,
                                     ToastsToClose = new List<string>() { kUndoToastText, kRedoToastText, kCantUndoToastText, kCantRedoToastText, kCantUndoRedoWhileAnimating } };
        }
        public static ToastItem CreateCantUndoRedoWhileAnimatingToast()
        {
            return new ToastItem() { ToastText = kCantUndoRedoWhileAnimating,
                ToastsToClose = new List<string>() { kUndoToastText, kRedoToastText, kCantUndoToastText, kCantRedoToastText, kCantUndoRedoWhileAnimating } };
        }
        /// <summary>
        /// Sets only the text key, with no color, icon or close list, unlike the undo/redo toasts
        /// above.
        /// </summary>
        public static ToastItem CreateSelectionInvertedToast()
        {
            return new ToastItem() { ToastText = "GEM_SELECTION_INVERTED" };
        }
    }
}
