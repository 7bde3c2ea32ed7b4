/*
 * Runs the gallery's document work: making folders, opening cloud, shared, linked and imported PSD
 * documents, and copying or purging them. Each job runs through an AsyncProgressBridge whose
 * FinishedEvent and UpdateProgressEvent are wired to handlers here. An open by index has two
 * stages. DownloadAsync reports to DownloadDocumentUsingIndexFinishedEventHandler, which starts
 * the open through a BridgeContainer. The open's result reaches OpenDocumentFinishedEventHandler,
 * which notifies navigation to the canvas or home, or shows an error. Fields such as
 * _openDocIndex, _openDocCloudId, _tempPsdToOpen, _openTriggeredExternally and _bridgeContainer
 * carry state from each starting method to its handlers, so a new job overwrites the last one's.
 */
using System;
using Windows.Storage;
using gemini_uwp_bridge;
using gemini_ui;
using Adobe.SpectrumComponents.Controls;
namespace GeminiAppUICommon
{
public sealed partial class GalleryPage
{
/// <summary>
/// Uses the workflow that OpenCloudDocumentAtIndex last stored; the other open paths here leave
/// _openAssetWorkflowType unchanged.
/// </summary>
void SendCanvasRenderAnalyticsEvent() 
{
AnalyticsDataModel eventModel = new AnalyticsDataModel(AnalyticsEventType.Presentation, AnalyticsSubEventType.ExportDownloadCanvasRenderStarted, AnalyticsSubcategoryType.Canvas, _openAssetWorkflowType);
AnalyticsBridge.reportEvent(eventModel);
}

void CreateNewDirectory(object folderName)
{
AsyncProgressBridge asyncBridge = new AsyncProgressBridge(false);
asyncBridge.FinishedEvent += CreateDirectoryFinishedEventHandler;
// The folder name arrives as an object and is cast to string, so a non-string argument throws
// InvalidCastException before any request is made. The result reaches
// CreateDirectoryFinishedEventHandler.
DocumentBridge.CreateFolderAsync((string)folderName, asyncBridge);
}

void OpenFolder(object folderIndex)
{
// The argument must be a boxed int; any other type makes the unboxing cast throw.
DocumentBridge.NavigateToSelectedFolder((int)folderIndex);
}

void OpenCloudDocumentAtIndex(object docIndex)
{
// The argument must be a GalleryHomeView.OpenAssetIndexAndWorkflow. Its workflow type is stored
// before the open starts, and cloud documents are opened without forcing a download.
GalleryHomeView.OpenAssetIndexAndWorkflow assetIndexAndWorkflow = (GalleryHomeView.OpenAssetIndexAndWorkflow)docIndex;
_openAssetWorkflowType = assetIndexAndWorkflow.workflowType;
OpenDocumentAtIndex(assetIndexAndWorkflow.index, false);
}

void OpenSharedDocumentAtIndex(object docIndex)
{
// Shared documents always pass forceDownload as true, unlike cloud ones.
OpenDocumentAtIndex(docIndex, true);
}

void OpenDocumentAtIndex(object docIndex, bool forceDownload)
{
// Clearing the external flag makes OpenDocumentFinishedEventHandler report this as a gallery open.
// Convert.ToInt32 turns a null index into 0.
_openTriggeredExternally = false;
_openDocIndex = Convert.ToInt32(docIndex);

// Input stays off until HideDocumentOperationSpinnerDialog runs on one of the finish paths.
IsHitTestVisible = false;

AsyncProgressBridge asyncDownloadBridge = new AsyncProgressBridge(true);
asyncDownloadBridge.FinishedEvent += DownloadDocumentUsingIndexFinishedEventHandler;
asyncDownloadBridge.UpdateProgressEvent += UpdateProgressEventHandlerDuringDownload;
// The bar starts at 5%. A finished download jumps it to 50%, and the open stage then fills 50% to
// 100%.
_currentProgress = 0.05f;
UpdateProgressEventHandler(0.05f);
// Cancel disables the dialog's cancel button and then asks the download bridge to stop. The
// finished handler sees IsCancelled and only hides the dialog and restores input.
ProgressIndicatorCancelHandler cancelHandler = () => {
DisableCancelButtonOfOpeningProgressBar();
asyncDownloadBridge.CancelProgress(true);
};
ShowDocumentOperationProgressBarDialogAsync(LocalizationUtils.GetLocalizedString("GEM_DOCVIEW_OPENING"), LocalizationUtils.GetLocalizedString("GEM_DOCVIEW_OPENING_SUBTITLE"), 0, cancelHandler);
// The dialog and its cancel handler are in place before the download starts. The result goes to
// DownloadDocumentUsingIndexFinishedEventHandler, which starts the open stage on success.
DocumentBridge.DownloadAsync(_openDocIndex, asyncDownloadBridge, forceDownload, true);
}


void PendingOpenDocumentFromURI(object assetCloudId)
{
// The cloud id is always stored. If the page is not loaded, the id stays pending and
// CancelOpenDocumentFromURI can drop it. If the page is loaded, the open starts at once and the
// field is cleared right after the download is started. AssetOpenedUsingProtocol in
// OpenDocumentFinishedEventHandler reads whatever the field holds when the open ends.
_pendingOpenAssetCloudId = Convert.ToString(assetCloudId);
if (IsLoaded == true)
{
OpenDocumentFromURI(_pendingOpenAssetCloudId);
_pendingOpenAssetCloudId = null;
}
}

void OpenDocumentFromURI(string assetCloudId)
{
if (assetCloudId == null)
{
return;
}

// Marks the open as external; OpenDocumentFinishedEventHandler copies this flag into the
// navigation parameter.
_openDocCloudId = assetCloudId;
_openTriggeredExternally = true;

IsHitTestVisible = false;

AsyncProgressBridge asyncDownloadBridge = new AsyncProgressBridge(true);
asyncDownloadBridge.FinishedEvent += DownloadDocumentUsingCloudIdFinishedEventHandler;
asyncDownloadBridge.UpdateProgressEvent += UpdateProgressEventHandlerDuringDownload;
_currentProgress = 0.05f;
UpdateProgressEventHandler(0.05f);
ProgressIndicatorCancelHandler cancelHandler = () => {
DisableCancelButtonOfOpeningProgressBar();
asyncDownloadBridge.CancelProgress(true);
};
ShowDocumentOperationProgressBarDialogAsync(LocalizationUtils.GetLocalizedString("GEM_DOCVIEW_OPENING"), LocalizationUtils.GetLocalizedString("GEM_DOCVIEW_OPENING_SUBTITLE"), 0, cancelHandler);
// Unlike the index path, this download reports to
// DownloadDocumentUsingCloudIdFinishedEventHandler.
DocumentBridge.DownloadAssetWithCloudIdAsync(_openDocCloudId, asyncDownloadBridge,  true, true);
}

void CancelOpenDocumentFromURI()
{
// Only a still-pending id is dropped; an open already started from it is not cancelled here.
if (_pendingOpenAssetCloudId != null)
{
_pendingOpenAssetCloudId = null;
}
}


void HideDocumentOperationSpinnerDialog()
{
// Clearing the reference means a second call only re-enables input. Input is re-enabled even when
// no dialog was shown.
if (_documentOperationsProgressIndicator != null)
{
_documentOperationsProgressIndicator.Hide();
_documentOperationsProgressIndicator = null;
}
IsHitTestVisible = true;
}

void PendingOpenPSDDocument(object filePathLengthAndStorage)
{
// When the page is not loaded, the tuple is kept in _pendingFilePathLengthAndStorage instead of
// being opened.
if (IsLoaded == true)
{
OpenPSDDocument(filePathLengthAndStorage);
}
else
{
_pendingFilePathLengthAndStorage = filePathLengthAndStorage;
}
}

async void CancelPendingOpenPSDocument()
{
// The field is cleared only after the delete has been awaited; DeleteTempStorageFile logs a failed
// delete instead of throwing.
HideDocumentOperationSpinnerDialog();
await DeleteTempStorageFile(_tempPsdToOpen);
_tempPsdToOpen = null;
}

void OpenPSDDocument(object filePathLengthAndStorage)
{
// Any dialog still showing is hidden first, which re-enables input until the import turns it off
// again.
HideDocumentOperationSpinnerDialog();

// Expects a Tuple<int, StorageFile, bool>. When the third item is true, this method only hides the
// dialog.
var filePropertiesAndStorage = filePathLengthAndStorage as Tuple<int, StorageFile, bool>;
if (!filePropertiesAndStorage.Item3)
{
// A positive first item wins over a missing file. For example, (12, null, false) shows the rename
// dialog with 12, not the storage error.
if (filePropertiesAndStorage.Item1 > 0)
{
ShowLargeFileNameErrorDialog(filePropertiesAndStorage.Item1);
return;
}
else if (filePropertiesAndStorage.Item2 == null)
{
ShowImportStorageErrorDialog();
return;
}

// The file is kept in _tempPsdToOpen so the import and open handlers can delete it when they
// finish, fail or are cancelled.
_tempPsdToOpen = filePropertiesAndStorage.Item2;


IsHitTestVisible = false;

AsyncProgressBridge asyncOpenBridge = new AsyncProgressBridge(true);
asyncOpenBridge.FinishedEvent += ImportDocumentFinishedEventHandler;
asyncOpenBridge.UpdateProgressEvent += UpdateProgressEventHandler;
ProgressIndicatorCancelHandler cancelHandler = () => {
DisableCancelButtonOfOpeningProgressBar();
asyncOpenBridge.CancelProgress(true);
};
ShowDocumentOperationProgressBarDialogAsync(LocalizationUtils.GetLocalizedString("GEM_DOCVIEW_OPENING"), null, 0, cancelHandler);
// The import runs through a BridgeContainer built on the file's path and this bridge. Its progress
// drives the bar directly, and its end reaches ImportDocumentFinishedEventHandler. The container
// is kept so closeTempCanvasView can release its session.
_bridgeContainer = new BridgeContainer(_tempPsdToOpen.Path, asyncOpenBridge);
}
}

void ShowLargeFileNameErrorDialog(int exceededlength)
{
string dialogHeader = LocalizationUtils.GetLocalizedString("GEM_DIALOG_RENAME_FILE_TITLE");
// The localized body is a format string whose first placeholder receives the exceeded length.
string dialogText = String.Format(LocalizationUtils.GetLocalizedString("GEM_DIALOG_RENAME_FILE_IMPORT_BODY"), exceededlength);
string dialogEventButtonText = LocalizationUtils.GetLocalizedString("GEM_PSD_ERROR_ALERT_ACTION");
ShowErrorAlertDialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Error, dialogHeader, dialogText, dialogEventButtonText);
}

void ShowImportStorageErrorDialog()
{
string dialogHeader = LocalizationUtils.GetLocalizedString("GEM_LOW_STORAGE_TITLE");
string dialogText = LocalizationUtils.GetLocalizedString("GEM_IMPORT_FAILED_DIALOG_DESCRIPTION");
string dialogEventButtonText = LocalizationUtils.GetLocalizedString("GEM_PSD_ERROR_ALERT_ACTION");
ShowErrorAlertDialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Error, dialogHeader, dialogText, dialogEventButtonText);
}

void CreateDirectoryFinishedEventHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
{
ToastItem toastItem = new ToastItem();
// Detaching first means the handler runs once per request.
sender.FinishedEvent -= CreateDirectoryFinishedEventHandler;
if (error != null)
{
// Name-domain errors map to specific toasts, and only an unrecognized code in that domain gets the
// red background. Errors from any other domain, and a run that ends unfinished with no error, show
// the red folder-create toast with the alert icon.
if (error.Domain == ErrorBridge.DocumentNameErrorDomain())
{
if (error.ErrorCode == ErrorBridge.NameAlreadyInUseError()) 
{
toastItem.ToastText = "GEM_DOCUMENT_NAME_ALREADY_IN_USE";
ShowToast(toastItem);
}
else if (error.ErrorCode == ErrorBridge.InvalidNameError())
{
toastItem.ToastText = "GEM_DOCUMENT_NAME_INVALID";
ShowToast(toastItem);
}

else if (error.ErrorCode == ErrorBridge.RenameNotSupportedAsAssetNotUploaded())
{
toastItem.ToastText = "GEM_DOCUMENT_NOT_UPLOADED_RENAME_ERROR_TEXT";
ShowToast(toastItem);
}

else
{
toastItem.ToastText = "GEM_DOWNLOAD_ERROR";
toastItem.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
ShowToast(toastItem);
}
}
else
{
toastItem.ToastText = "GEM_ACPL_FOLDER_CREATE_ERROR";
toastItem.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
toastItem.ToastImageUri = "ms-appx:///Assets/Photoshop/S_AlertCircle_22_N.png";
ShowToast(toastItem);
}
}
else
{
if (finished == false)
{
toastItem.ToastText = "GEM_ACPL_FOLDER_CREATE_ERROR";
toastItem.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
toastItem.ToastImageUri = "ms-appx:///Assets/Photoshop/S_AlertCircle_22_N.png";
ShowToast(toastItem);
}
else
{
// Success goes through a view notification rather than ShowToast.
ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", ToastUtils.CreateCloudSuccessToast(ToastUtils.CloudActionToastType.ToastTypeCreateFolder));
}
}
}

void ShowDialogForCPSDNotCreated(ErrorBridge error)
{
// A null error shows nothing. An empty title or body from the helper falls back to generic
// localized text, and the alert carries FailedToCreateAiCloudDocument.
if (error != null)
{
string dialogHeader = ErrorMessageHelpersBridge.getTitleTextForError(error, DocumentWorkflow.close);
if (dialogHeader.Length == 0)
{
dialogHeader = LocalizationUtils.GetLocalizedString("GEM_GENERIC_ERROR_TITLE");
}
string dialogText = ErrorMessageHelpersBridge.getBodyTextForError(error, DocumentWorkflow.close);
if (dialogText.Length == 0)
{
dialogText = LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_CREATE_FAILED_UNSPECIFIED_ALERT_MSG");
}
string dialogEventButtonText = LocalizationUtils.GetLocalizedString("GEM_PSD_ERROR_ALERT_ACTION");
ShowErrorAlertDialog(SpectrumDialogType.Error, dialogHeader, dialogText, dialogEventButtonText, null, null, null, ErrorCodes.FailedToCreateAiCloudDocument);
}
}

SpectrumLink CreateStringWithLink(string stringWithLink)
{
// The whole text becomes the link's content; the bracketed link markup inside it is left as
// written.
SpectrumLink linkForAlert = new SpectrumLink();
linkForAlert.Content = stringWithLink;
return linkForAlert;
}

void ShowDCXCorruptionDialogAtIndex(object docIndex)
{
// The learn-more address is goUrl with an underscore and the current language code appended; it is
// also kept in _resolveCorruptionLearnMoreLink.
_resolveCorruptionLearnMoreLink = goUrl + "_" + LocalizationUtils.GetLanguageCode();
// The dialog callbacks hold the page only weakly. If the page has been collected by the time a
// button is pressed, the callback does nothing.
WeakReference<GalleryPage> weakGalleryPage = new WeakReference<GalleryPage>(this);
string dialogHeader = LocalizationUtils.GetLocalizedString("GEM_RESOLVE_LOCAL_CORRUPTION_TITLE");
// The body is two paragraphs separated by a blank line, ending with " [label | address ]"; the
// whole string goes to CreateStringWithLink.
string dialogText = LocalizationUtils.GetLocalizedString("GEM_RESOLVE_LOCAL_CORRUPTION_BODY_TOP") +
"\n\n" + LocalizationUtils.GetLocalizedString("GEM_RESOLVE_LOCAL_CORRUPTION_BODY_BOTTOM") +
" [" + LocalizationUtils.GetLocalizedString("GEM_RESOLVE_LOCAL_CORRUPTION_BODY_LEARN_MORE") + " | " + _resolveCorruptionLearnMoreLink + " ]";
var linkForAlert = CreateStringWithLink(dialogText);
string dialogEventButtonText1 = LocalizationUtils.GetLocalizedString("GEM_RESOLVE_LOCAL_CORRUPTION_SAVE_A_COPY_AND_RESTORE");
string dialogEventButtonText2 = LocalizationUtils.GetLocalizedString("GEM_RESOLVE_LOCAL_CORRUPTION_OPEN_BUTTON");
// The first button copies and purges the document at the same index. The second opens it anyway
// through the normal download path, without forcing a download.
void callback1(object s, Microsoft.UI.Xaml.RoutedEventArgs e)
{
if (weakGalleryPage != null && weakGalleryPage.TryGetTarget(out var target))
{
target.CopyAndPurgeDocument(docIndex);
}
}

void callback2(object s, Microsoft.UI.Xaml.RoutedEventArgs e)
{
if (weakGalleryPage != null && weakGalleryPage.TryGetTarget(out var target))
{
target.OpenDocumentAtIndex(docIndex, false);
}
}
ShowErrorAlertDialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Confirmation, dialogHeader, linkForAlert, dialogEventButtonText1, dialogEventButtonText2, callback1, callback2);
}

async void ImportDocumentFinishedEventHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
{
// Both handlers are detached first so this bridge no longer calls back into the page.
sender.FinishedEvent -= ImportDocumentFinishedEventHandler;
sender.UpdateProgressEvent -= UpdateProgressEventHandler;
// A cancelled import skips both result branches and only deletes the temporary PSD and restores
// the page.
if (sender.IsCancelled() == false)
{
if (finished == true && error == null)
{
// On success the bar jumps to 50%, and OpenDocumentAfterDownload is given the 50% to 100% range.
int openDocIndex = sender.AssetIndex();
_currentProgress = 0.5f;
UpdateProgressEventHandler(_currentProgress);
OpenDocumentAfterDownload(0.5f, 1.0f);
}
else
{
//Delete the PSD
string openedPSDPath = _tempPsdToOpen.Path;
// A failed import deletes the temporary copy and restores the page before any message appears.
await DeleteTempStorageFile(_tempPsdToOpen);
_tempPsdToOpen = null;

HideDocumentOperationSpinnerDialog();
IsHitTestVisible = true;

// Only the import domain's large-file-name code gets the rename dialog; every other failure, a
// null error included, gets the red download toast.
if (error != null &&
   error.Domain == ErrorBridge.ImportDocumentErrorDomain() &&
   error.ErrorCode == ErrorBridge.ImportFileLargeFileName())
{
string dialogHeader = LocalizationUtils.GetLocalizedString("GEM_DIALOG_RENAME_FILE_TITLE");
string dialogText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_RENAME_FILE_IMPORT_BODY_NON_SP");
string dialogEventButtonText = LocalizationUtils.GetLocalizedString("GEM_PSD_ERROR_ALERT_ACTION");
ShowErrorAlertDialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Error, dialogHeader, dialogText, dialogEventButtonText);
}
else
{
ToastItem toastItem = new ToastItem
{
ToastText = "GEM_DOWNLOAD_ERROR",
BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed
};
ShowToast(toastItem);
}
}
}
else
{
//Delete the PSD
string openedPSDPath = _tempPsdToOpen.Path;
// Cancellation ends the same way, with no message.
await DeleteTempStorageFile(_tempPsdToOpen);
_tempPsdToOpen = null;
HideDocumentOperationSpinnerDialog();
IsHitTestVisible = true;
}
}

async void OpenDocumentFinishedEventHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
{
// The navigation parameter is filled from the bridge before the result is checked. A storage value
// of 0 means Cloud and any other value means Local.
GalleryNavigationParameter galleryNavigationParameter = new GalleryNavigationParameter();
galleryNavigationParameter.AssetLocalId = sender.AssetLocalId();
galleryNavigationParameter.AssetCloudId = sender.AssetCloudId();
galleryNavigationParameter.AssetName = sender.AssetName();
galleryNavigationParameter.AssetStorageLocation = sender.AssetStorage() == 0 ? GalleryNavigationParameter.StorageLocation.Cloud : GalleryNavigationParameter.StorageLocation.Local;
galleryNavigationParameter.AssetOpenedExternally = _openTriggeredExternally;
// True only if a protocol id is still pending when the open ends.
galleryNavigationParameter.AssetOpenedUsingProtocol = _pendingOpenAssetCloudId != null;
galleryNavigationParameter.AssetOpenedUsingJoinFlow = sender.AssetOpenedUsingJoinFlow();
galleryNavigationParameter.AssetOpenedUsingCanvasLinkProtocol = sender.AssetOpenedUsingCanvasLinkProtocol();
galleryNavigationParameter.AssetTemplateId = sender.AssetTemplateId();
galleryNavigationParameter.CanCreateAIDoc = sender.CanCreateAIDoc();
//Delete the PSD
if (_tempPsdToOpen != null)
{
// An imported PSD's temporary copy is deleted on every outcome, success included.
string openedPSDPath = _tempPsdToOpen.Path;
await DeleteTempStorageFile(_tempPsdToOpen);
_tempPsdToOpen = null;
}

// An error in the cancelled-open domain takes the same path as success and still navigates to the
// canvas. A green toast is shown first when the error reports that a document beyond the supported
// version was accepted.
if ((finished == true && error == null) || error != null && error.Domain == ErrorBridge.OpenDocumentCancelledErrorDomain())
{
if (error != null && error.Domain == ErrorBridge.ErrorDomain() &&
   error.ErrorCode == ErrorBridge.DocumentBeyondSupportedVersionAccepted())
{
ToastItem toastItem = new ToastItem();
toastItem.ToastText = "GEM_UNSUPPORTED_FILE_FORMAT_ACCEPTED";
toastItem.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundGreen;
toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/Home/S_Checkmark_22_N.png";
toastItem.ValidAcrossApp = true;
ShowToast(toastItem);
}
ViewNotifications.Notify("NAVIGATE_TO_CANVAS_COMPONENT", GalleryNavigationParameter.CreateSerializedParameter(galleryNavigationParameter));
}
else if (error != null && error.Domain == ErrorBridge.CPSOperationsDomain() &&
error.ErrorCode == ErrorBridge.CPSDocumentCreationFailed())
{
ShowDialogForCPSDNotCreated(error);
}
else
{
// Every other failure first releases the document session. DCXFileCorruptionHandler then deletes
// the asset's local cache and decides whether the file is corrupt.
closeTempCanvasView();
await DCXFileCorruptionHandler.deleteLocalCacheForAssetOnError(error);
bool shouldHandleCorruption = await DCXFileCorruptionHandler.handleCorruptedDCXFromBridge(error, sender.AssetName(), true);
// A fresh parameter is sent home, so none of the asset details gathered above go with it.
GalleryNavigationParameter parameter = new GalleryNavigationParameter();
if (shouldHandleCorruption)
{
// The corruption dialog uses _openDocIndex, which holds the index last set by an open by index, or
// -1 after a copied document was opened.
ShowDCXCorruptionDialogAtIndex(_openDocIndex);
}
else
{
ToastItem toastItem = new ToastItem();
if (error != null && error.Domain == ErrorBridge.OpenDocumentErrorDomain())
{
if (error.ErrorCode == ErrorBridge.OpenDocumentFileNotFounderror())
{
HandleDocumentNotFoundCase();
return;
}
else if (error.ErrorCode == ErrorBridge.OpenDocumentOfflineCannotGetDocumentInfoError())
{
toastItem.ToastText = "GEM_ACPL_OFFLINE_DOCUMENT_DOWNLOAD_ERROR";
}
else if (error.ErrorCode == ErrorBridge.OpenDocumentOfflineNeedsUpgradeError())
{
// The needs-upgrade helper only shows a toast, so the dialog and input are restored right here.
HandleOfflineNeedsUpgradeCase();
HideDocumentOperationSpinnerDialog();
IsHitTestVisible = true;
return;
}
else
{
toastItem.ToastText = "GEM_DOWNLOAD_ERROR";
}
}
else
{
toastItem.ToastText = "GEM_DOWNLOAD_ERROR";
}

toastItem.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
ShowToast(toastItem);
// Only the toast branch marks the home navigation as the first one after a failed open.
parameter.FirstGalleryNavigationAfterOpenFail = true;
}
ViewNotifications.Notify("NAVIGATE_TO_HOME_COMPONENT", GalleryNavigationParameter.CreateSerializedParameter(parameter));
}
}

// An opened document goes to the editor, as an imported one does after its open finishes.
void NavigateToCanvasComponent(object galleryNavigationParameter)
{
HideDocumentOperationSpinnerDialog();
InitializeActiveDocumentBridgeAndNavigateToEditor();
}

// A failed open stays on the gallery: its spinner goes and input comes back.
void NavigateToHomeComponent(object galleryNavigationParameter)
{
HideDocumentOperationSpinnerDialog();
}

async void ExportDownloadDocumentFinishedEventHandlerAsync(AsyncProgressBridge sender, bool finished, ErrorBridge error)
{
// The temporary file reference is cleared without deleting the file.
_tempPsdToOpen = null;
BaseParameter baseParameter = new BaseParameter();
// No storage location is given; the remaining flags are read the same way as in the open handler.
baseParameter.AssetStorageLocation = BaseParameter.StorageLocation.None;
baseParameter.AssetOpenedExternally = _openTriggeredExternally;
baseParameter.AssetOpenedUsingProtocol = _pendingOpenAssetCloudId != null;
baseParameter.AssetOpenedUsingJoinFlow = sender.AssetOpenedUsingJoinFlow();
baseParameter.AssetOpenedUsingCanvasLinkProtocol = sender.AssetOpenedUsingCanvasLinkProtocol();
baseParameter.CanCreateAIDoc = sender.CanCreateAIDoc();
if ((finished == true && error == null) || error != null && error.Domain == ErrorBridge.OpenDocumentCancelledErrorDomain())
{
if (error != null && error.Domain == ErrorBridge.ErrorDomain() &&
   error.ErrorCode == ErrorBridge.DocumentBeyondSupportedVersionAccepted())
{
ToastItem toastItem = new ToastItem();
toastItem.ToastText = "GEM_UNSUPPORTED_FILE_FORMAT_ACCEPTED";
toastItem.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundGreen;
toastItem.ToastImageUri = "ms-appx:///gemini_ui/Assets/Home/S_Checkmark_22_N.png";
toastItem.ValidAcrossApp = true;
ShowToast(toastItem);
}
// Success and the cancelled-open domain return to the scanner instead of the canvas.
ViewNotifications.Notify("NAVIGATE_BACK_TO_SCANNER", BaseParameter.CreateSerializedParameter(baseParameter));
}
else if (error != null && error.Domain == ErrorBridge.CPSOperationsDomain() &&
error.ErrorCode == ErrorBridge.CPSDocumentCreationFailed())
{
ShowDialogForCPSDNotCreated(error);
}
else
{
// When a corrupt file is detected, nothing further happens in this method: no toast and no
// navigation.
await DCXFileCorruptionHandler.deleteLocalCacheForAssetOnError(error);
bool corruptFileDetected = await DCXFileCorruptionHandler.handleCorruptedDCXFromBridge(error, sender.AssetName(), true);
if (!corruptFileDetected)
{
ToastItem toastItem = new ToastItem();
toastItem.ToastText = "GEM_DOWNLOAD_ERROR";
if (error != null && error.Domain == ErrorBridge.OpenDocumentErrorDomain())
{
// Not-found also leaves share mode, then returns without navigating back to the scanner.
if (error.ErrorCode == ErrorBridge.OpenDocumentFileNotFounderror())
{
HandleDocumentNotFoundCase(true);
return;
}

if (error.ErrorCode == ErrorBridge.OpenDocumentOfflineCannotGetDocumentInfoError())
{
toastItem.ToastText = "GEM_ACPL_OFFLINE_DOCUMENT_DOWNLOAD_ERROR";
}

}
toastItem.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
ShowToast(toastItem);

{
ViewNotifications.Notify("NAVIGATE_BACK_TO_SCANNER", BaseParameter.CreateSerializedParameter(baseParameter));
// The error is disposed after its last use; ?. skips a null error.
error?.Dispose();
}
}
}
}

void OpenDocumentUsingIndexAfterDownload(float initialProgress, float finalProgress, bool IsLocalDocument, bool IsSharedDocument)
{
_initialProgress = initialProgress;
_finishProgress = finalProgress;
// The open stage starts 5% into its own range. For example, with 0.5 and 1.0 the bar goes to 0.5 +
// 0.05 × 0.5 = 0.525.
_currentProgress = (float)(_initialProgress + 0.05 * (_finishProgress - _initialProgress));
UpdateProgressEventHandler(_currentProgress);

AsyncProgressBridge asyncOpenBridge = new AsyncProgressBridge(true);
asyncOpenBridge.FinishedEvent += OpenDocumentFinishedEventHandler;
asyncOpenBridge.UpdateProgressEvent += UpdateProgressEventHandlerDuringOpening;
// A local document gets a fresh progress dialog. Otherwise the download's dialog is kept, and its
// cancel event is pointed at the open bridge in place of the finished download bridge.
if (IsLocalDocument)
{
ProgressIndicatorCancelHandler cancelHandler = () => {
DisableCancelButtonOfOpeningProgressBar();
asyncOpenBridge.CancelProgress(true);
};
ShowDocumentOperationProgressBarDialogAsync(LocalizationUtils.GetLocalizedString("GEM_DOCVIEW_OPENING"), LocalizationUtils.GetLocalizedString("GEM_DOCVIEW_OPENING_SUBTITLE"), 0, cancelHandler);
}
else if (_documentOperationsProgressIndicator != null)
{
(_documentOperationsProgressIndicator.Content as ProgressBarDialogContent).ProgressBarDialogContentCancelEvent = () =>
{
DisableCancelButtonOfOpeningProgressBar();
asyncOpenBridge.CancelProgress(true);
};
}
// The open uses _openDocIndex, and its end reaches OpenDocumentFinishedEventHandler. The container
// stays in _bridgeContainer until closeTempCanvasView releases it.
_bridgeContainer = new BridgeContainer(_openDocIndex, asyncOpenBridge, IsSharedDocument);
}

void DownloadDocumentUsingIndexFinishedEventHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
{
sender.FinishedEvent -= DownloadDocumentUsingIndexFinishedEventHandler;
sender.UpdateProgressEvent -= UpdateProgressEventHandlerDuringDownload;
if (!sender.IsCancelled())
{
if (finished == true && error == null)
{
_currentProgress = 0.5f;
UpdateProgressEventHandler(_currentProgress);
// IsLocalDocument is false here, so the download's dialog carries on into the open stage. Whether
// the document is shared comes from the bridge.
OpenDocumentUsingIndexAfterDownload(0.5f, 1.0f, false, sender.IsSharedDoc());
}
else
{
// Any failure hides the dialog and restores input before a message is chosen.
HideDocumentOperationSpinnerDialog();
IsHitTestVisible = true;
if (error != null &&
   error.Domain == ErrorBridge.DocumentErrorDomain() &&
   error.ErrorCode == ErrorBridge.DocumentNotFound())
{
string dialogText = LocalizationUtils.GetLocalizedString("GEM_DOWNLOAD_ERROR_DOC_NOT_FOUND_BODY");
string dialogHeader = LocalizationUtils.GetLocalizedString("GEM_DOWNLOAD_ERROR_DOC_NOT_FOUND_TITLE");
string dialogEventButtonText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_DOWNLOAD_DOC_NOT_FOUND_OK_ACTION_TEXT");
ShowErrorAlertDialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Error, dialogHeader, dialogText, dialogEventButtonText);
}
else if (error != null &&
   error.Domain == ErrorBridge.DocumentDownloadErrorDomain() &&
   error.ErrorCode == ErrorBridge.DownloadFailedAsAssetOpenedByOtherUsers())
{
WeakReference<GalleryPage> weakGalleryPage = new WeakReference<GalleryPage>(this);
string dialogHeader = "";
string dialogText = "";
// The title is singular for zero or one joined user, but the body names a user only for exactly
// one. With a count of 0, the singular title is paired with the multi-user body.
if (sender.JoinedUserNames().Count <= 1)
{
dialogHeader = LocalizationUtils.GetLocalizedString("GEM_CONFLICT_AVOIDANCE_SINGLE_USER_TITLE");
}
else
{
dialogHeader = LocalizationUtils.GetLocalizedString("GEM_CONFLICT_AVOIDANCE_MULTI_USER_TITLE");
}
if (sender.JoinedUserNames().Count == 1)
{
dialogText = String.Format(LocalizationUtils.GetLocalizedString("GEM_CONFLICT_AVOIDANCE_SINGLE_USER_BODY"), sender.JoinedUserNames()[0]);
}
else
{
dialogText = LocalizationUtils.GetLocalizedString("GEM_CONFLICT_AVOIDANCE_MULTI_USER_BODY");
}

// The lock is reported as a collaboration presentation event before the dialog appears.
AnalyticsDataModel collabAlterScreenAnalyticsModel = new AnalyticsDataModel(AnalyticsEventType.Presentation, AnalyticsSubEventType.CollabLocked, AnalyticsSubcategoryType.Collaboration, AnalyticsWorkflowType.Home);
AnalyticsBridge.reportEvent(collabAlterScreenAnalyticsModel);

string dialogEventButtonText1 = LocalizationUtils.GetLocalizedString("GEM_CONFLICT_AVOIDANCE_OK_BUTTON");
string dialogEventButtonText2 = LocalizationUtils.GetLocalizedString("GEM_CONFLICT_AVOIDANCE_MAKE_COPY_BUTTON");
// OK only reports the click. Make copy starts CopyAndOpenDocument on this page and then reports
// its click.
void callback1(object s, Microsoft.UI.Xaml.RoutedEventArgs e)
{
if (weakGalleryPage != null && weakGalleryPage.TryGetTarget(out var target))
{
AnalyticsDataModel collabAlertCtaClickAnalyticsModel = new AnalyticsDataModel(AnalyticsEventType.Click, AnalyticsSubEventType.OK, AnalyticsSubcategoryType.Collaboration, AnalyticsWorkflowType.Home);
collabAlertCtaClickAnalyticsModel.ContentCategory = AnalyticsContentCategoryType.MessageBar;
AnalyticsBridge.reportEvent(collabAlertCtaClickAnalyticsModel);
}
}

void callback2(object s, Microsoft.UI.Xaml.RoutedEventArgs e)
{
if (weakGalleryPage != null && weakGalleryPage.TryGetTarget(out var target))
{
CopyAndOpenDocument();
AnalyticsDataModel collabAlertCtaClickAnalyticsModel = new AnalyticsDataModel(AnalyticsEventType.Click, AnalyticsSubEventType.MakeCopy, AnalyticsSubcategoryType.Collaboration, AnalyticsWorkflowType.Home);
collabAlertCtaClickAnalyticsModel.ContentCategory = AnalyticsContentCategoryType.MessageBar;
AnalyticsBridge.reportEvent(collabAlertCtaClickAnalyticsModel);
}
}
ShowErrorAlertDialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Error, dialogHeader, dialogText, dialogEventButtonText1, dialogEventButtonText2, callback1, callback2);
}
else
{
ToastItem toastItem = new ToastItem
{
ToastText = "GEM_DOWNLOAD_ERROR",
BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed
};
ShowToast(toastItem);
}
}
}
else
{
HideDocumentOperationSpinnerDialog();
IsHitTestVisible = true;
}
}

void CopyAndOpenDocument()
{
//Disable user interactions till copy operation isn't completed
IsHitTestVisible = false;

AsyncProgressBridge asyncExportDownloadBridge = new AsyncProgressBridge(true);
asyncExportDownloadBridge.FinishedEvent += OpenCopiedDocumentFinishedHandler;
// The spinner has no cancel handler. The copy is made from _openDocIndex, the index whose download
// was refused.
ShowDocumentOperationProgressSpinnerDialogAsync(LocalizationUtils.GetLocalizedString("GEM_DOCVIEW_OPENING"), 0, null, true);
DocumentBridge.CopyAssetToCloudDocAsync(asyncExportDownloadBridge, _openDocIndex);
}

void OpenCopiedDocumentFinishedHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
{
// Detaching at once matters because the same bridge may be reused below for the cloud download.
sender.FinishedEvent -= OpenCopiedDocumentFinishedHandler;
// The copy is no longer tracked by an index: it is found by its local or cloud id.
_openDocIndex = -1;
if (finished == true && error == null)
{
_openDocLocalId = sender.AssetLocalId();
_openTriggeredExternally = false;
// A local id lets the copy open directly with a zero progress range. An empty local id means it
// must first be downloaded by cloud id, reusing this bridge with the cloud-id handler attached.
if (_openDocLocalId != "")
{
OpenDocumentAfterDownload(0f, 0f);
}
else
{
_openDocCloudId = sender.AssetCloudId();
sender.FinishedEvent += DownloadDocumentUsingCloudIdFinishedEventHandler;
DocumentBridge.DownloadAssetWithCloudIdAsync(_openDocCloudId, sender, false, true);
}
}
else
{
HideDocumentOperationSpinnerDialog();
ToastItem toastItem = new ToastItem
{
ToastText = "GEM_DOWNLOAD_ERROR",
BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed
};
ShowToast(toastItem);
IsHitTestVisible = true;
}
}

void CopyAndPurgeDocument(object docIndex)
{
//Disable user interactions till copy and purge operation isn't completed
IsHitTestVisible = false;
AsyncProgressBridge asyncCopyAndPurgeBridge = new AsyncProgressBridge(true);
asyncCopyAndPurgeBridge.FinishedEvent += CopyAndPurgeDocumentFinishedHandler;
// Progress goes to the copy-and-purge handler, and cancelling disables that dialog's cancel button
// before stopping the bridge.
asyncCopyAndPurgeBridge.UpdateProgressEvent += UpdateProgressEventHandlerDuringCopyAndPurge;
ProgressIndicatorCancelHandler cancelHandler = () => {
DisableCancelButtonOfCopyAndPurgeProgressBar();
asyncCopyAndPurgeBridge.CancelProgress(true);
};
ShowDocumentOperationProgressBarDialogAsync(LocalizationUtils.GetLocalizedString("GEM_RESOLVING_CORRUPTION"), null, 0, cancelHandler);
// The name is read before the copy-and-purge starts, using the same converted index.
_docName = DocumentBridge.GetAssetName(Convert.ToInt32(docIndex));
DocumentBridge.CopyAndPurgeAsync(asyncCopyAndPurgeBridge, Convert.ToInt32(docIndex));
}

/// <summary>
/// Deletes a temporary copy; a failed delete (or a missing file) is only logged.
/// </summary>
async System.Threading.Tasks.Task DeleteTempStorageFile(StorageFile file)
{
try
{
await file.DeleteAsync();
}
catch (Exception ex)
{
LogUtil.Debug(ex.Message);
}
}

/// <summary>
/// A failed open releases the document session that was made for it.
/// </summary>
void closeTempCanvasView()
{
// A null container is skipped, and clearing the field makes a repeat call do nothing.
_bridgeContainer?.ReleaseDocumentSession();
_bridgeContainer = null;
}

/// <summary>
/// The document is gone: the page comes back and the not-found alert is shown, as after a failed
/// download. An export also leaves share mode.
/// </summary>
void HandleDocumentNotFoundCase(bool isExport = false)
{
HideDocumentOperationSpinnerDialog();
IsHitTestVisible = true;
if (isExport)
{
_inShareMode = false;
}
string dialogText = LocalizationUtils.GetLocalizedString("GEM_DOWNLOAD_ERROR_DOC_NOT_FOUND_BODY");
string dialogHeader = LocalizationUtils.GetLocalizedString("GEM_DOWNLOAD_ERROR_DOC_NOT_FOUND_TITLE");
string dialogEventButtonText = LocalizationUtils.GetLocalizedString("GEM_DIALOG_DOWNLOAD_DOC_NOT_FOUND_OK_ACTION_TEXT");
ShowErrorAlertDialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Error, dialogHeader, dialogText, dialogEventButtonText);
}

/// <summary>
/// The document needs an upgrade that cannot be fetched offline; the offline download error is
/// shown. The caller restores the page.
/// </summary>
void HandleOfflineNeedsUpgradeCase()
{
ShowToast(new ToastItem
{
ToastText = "GEM_ACPL_OFFLINE_DOCUMENT_DOWNLOAD_ERROR",
BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed
});
}
}
}
