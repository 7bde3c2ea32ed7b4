using System;
using Microsoft.UI;
using Microsoft.UI.Composition;
using Microsoft.UI.Composition.SystemBackdrops;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Markup;
using gemini_ui;
using gemini_uwp_bridge;
using Windows.UI.Core;
using Windows.System;
using Windows.Storage;
using Microsoft.Windows.AppNotifications;
using Microsoft.Windows.AppNotifications.Builder;
using Microsoft.Windows.AppLifecycle;
using Adobe.SpectrumComponents.Controls;
using System.Runtime.CompilerServices;
using Adobe.SpectrumComponents;

namespace GeminiAppUICommon
{
#pragma warning disable 169
    public sealed partial class GalleryPage : Page, IAppSettingsDelegate
    {
        #region BridgeCallBacks
        private void CopyAndPurgeDocumentFinishedHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            // Detaching both handlers first stops any later event from this bridge from reaching
            // the page, and releases the bridge's references to it.
            sender.FinishedEvent -= new FinishedEventHandler(CopyAndPurgeDocumentFinishedHandler);
            sender.UpdateProgressEvent -= new UpdateProgressEventHandler(UpdateProgressEventHandlerDuringCopyAndPurge);
            if (finished && (error == null))
            {
                const float progress = 1.0f;
                // Forces the bar to full before it is hidden, so the last visible state is
                // complete.
                UpdateProgressEventHandlerDuringCopyAndPurge(progress);
                HideDocumentOperationSpinnerDialog();
                this.IsHitTestVisible = true;

                ToastItem toastItem = new()
                {
                    ToastText = string.Format(LocalizationUtils.GetLocalizedString("GEM_CONFLICT_RESOLUTION"), _docName),
                    BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundGray
                };
                ShowToast(toastItem);
            }
            else
            {
                HideDocumentOperationSpinnerDialog();
                this.IsHitTestVisible = true;

                if (error != null)
                {
                    if (error.Domain == ErrorBridge.DocumentErrorDomain())
                    {
                        if (error.ErrorCode == ErrorBridge.CopyFailedError())
                        {
                            // The dialog callback holds only a weak reference, so an open dialog
                            // does not keep the page alive. The link opens only if the page still
                            // exists.
                            var weakGalleryPage = new System.WeakReference<GalleryPage>(this);
                            string title = LocalizationUtils.GetLocalizedString("GEM_COULD_NOT_COPY_FILE_TITLE");
                            string subtitle = LocalizationUtils.GetLocalizedString("GEM_COULD_NOT_COPY_FILE_BODY_FIRST_LINE") +
                               " [" + LocalizationUtils.GetLocalizedString("GEM_RESOLVE_LOCAL_CORRUPTION_BODY_LEARN_MORE") + " | " + _resolveCorruptionLearnMoreLink + " ]" + "\n\n" +
                               LocalizationUtils.GetLocalizedString("GEM_LOCAL_CONTENT_SYNC_SUSPENDED_CONTACT_SUPPORT") + "\n" +
                               LocalizationUtils.GetLocalizedString("GEM_LOCAL_CONTENT_SYNC_SUSPENDED_ERROR_CODE");
                            SpectrumLink msg = CreateStringWithLink(subtitle);
                            string confirmBtnTxt = LocalizationUtils.GetLocalizedString("GEM_LOCAL_CONTENT_SYNC_SUSPENDED_CONTACT_US");
                            string cancelBtnTxt = LocalizationUtils.GetLocalizedString("GEM_LOCAL_CONTENT_SYNC_SUSPENDED_CLOSE");
                            var errorDialogType = SpectrumDialogType.Error;
                            ShowErrorAlertDialog(errorDialogType, title, msg, confirmBtnTxt, cancelBtnTxt,
                            (__, ___) =>
                            {
                                if (weakGalleryPage != null && weakGalleryPage.TryGetTarget(out GalleryPage galleryPage))
                                {
                                    AppResources.OpenURIInDefaultBrowserAsync(_resolveCorruptionLearnMoreLink + "?rghtup=autoOpen");
                                }
                            });
                        }
                        else if (error.ErrorCode == ErrorBridge.PurgeFailedError())
                        {
                            // A weak reference for the same reason as the copy-failure dialog.
                            var weakGalleryPage = new System.WeakReference<GalleryPage>(this);
                            string title = LocalizationUtils.GetLocalizedString("GEM_COULD_NOT_RESTORE_VERSION_TITLE");
                            string subtitle = LocalizationUtils.GetLocalizedString("GEM_COULD_NOT_RESTORE_VERSION_BODY_FIRST_LINE") +
                               " [" + LocalizationUtils.GetLocalizedString("GEM_RESOLVE_LOCAL_CORRUPTION_BODY_LEARN_MORE") + " | " + _resolveCorruptionLearnMoreLink + " ]" + "\n\n" +
                               LocalizationUtils.GetLocalizedString("GEM_LOCAL_CONTENT_SYNC_SUSPENDED_CONTACT_SUPPORT") + "\n" +
                               LocalizationUtils.GetLocalizedString("GEM_LOCAL_CONTENT_SYNC_SUSPENDED_ERROR_CODE");
                            SpectrumLink msg = CreateStringWithLink(subtitle);
                            string confirmBtnTxt = LocalizationUtils.GetLocalizedString("GEM_LOCAL_CONTENT_SYNC_SUSPENDED_CONTACT_US");
                            string cancelBtnTxt = LocalizationUtils.GetLocalizedString("GEM_LOCAL_CONTENT_SYNC_SUSPENDED_CLOSE");
                            var errorDialogType = SpectrumDialogType.Error;
                            ShowErrorAlertDialog(errorDialogType, title, msg, confirmBtnTxt, cancelBtnTxt,
                            (__, ___) =>
                            {
                                if (weakGalleryPage != null && weakGalleryPage.TryGetTarget(out GalleryPage galleryPage))
                                {
                                    AppResources.OpenURIInDefaultBrowserAsync(_resolveCorruptionLearnMoreLink + "?rghtup=autoOpen");
                                }
                            });
                        }
                    }
                }
            }
        }

        // Update the progress with an offset of 5% (under the assumption that the file is
        // already downloaded before opening.)
        private void OpenDocumentAfterDownload(float initialProgress, float finalProgress)
        {
            _initialProgress = initialProgress;
            _finishProgress = finalProgress;

            double offsetFactorForSkippingDownload = 0.05;
            // The bar starts 5% of the way into the remaining range because the file is treated as
            // already downloaded. For example, with 0.5 and 1.0 it starts at 0.5 + 0.05 × 0.5 =
            // 0.525.
            _currentProgress = (float)(_initialProgress + offsetFactorForSkippingDownload * (_finishProgress - _initialProgress));
            UpdateProgressEventHandler(_currentProgress);

            AsyncProgressBridge asyncOpenBridge = new AsyncProgressBridge(true);
            asyncOpenBridge.FinishedEvent += new FinishedEventHandler(OpenDocumentFinishedEventHandler);
            asyncOpenBridge.UpdateProgressEvent += new UpdateProgressEventHandler(UpdateProgressEventHandlerDuringOpening);

            if (_documentOperationsProgressIndicator != null)
            {
                // Only the determinate bar gets the cancel wiring. A spinner dialog keeps whatever
                // cancel handler it was created with.
                if (_documentOperationsProgressIndicator.Content.GetType() == typeof(ProgressBarDialogContent))
                {
                    (_documentOperationsProgressIndicator.Content as ProgressBarDialogContent).ProgressBarDialogContentCancelEvent = delegate ()
                    {
                        // The cancel button is disabled before cancelling, so a second tap cannot
                        // send another cancel.
                        DisableCancelButtonOfOpeningProgressBar();
                        asyncOpenBridge.CancelProgress(true);
                    };
                }
            }
            _bridgeContainer = new BridgeContainer(_openDocCloudId, _openDocLocalId, asyncOpenBridge, _openTriggeredExternally);
        }

        private void DownloadDocumentUsingCloudIdFinishedEventHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            sender.FinishedEvent -= new FinishedEventHandler(DownloadDocumentUsingCloudIdFinishedEventHandler);
            sender.UpdateProgressEvent -= new UpdateProgressEventHandler(UpdateProgressEventHandlerDuringDownload);
            // Cancellation is checked before success. A cancelled download just hides the spinner,
            // with no error toast.
            if (!sender.IsCancelled())
            {
                if (finished && (error == null))
                {
                    //Completed download. Change it to 50 %
                    _currentProgress = 0.5f;
                    UpdateProgressEventHandler(_currentProgress);

                    // Opening fills the second half of the bar. The download filled the first.
                    OpenDocumentAfterDownload(0.5f, 1.0f);
                }
                else
                {
                    HideDocumentOperationSpinnerDialog();
                    ToastItem toastItem = new()
                    {
                        ToastText = "GEM_DOWNLOAD_ERROR",
                        BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed
                    };
                    ShowToast(toastItem);
                    this.IsHitTestVisible = true;
                }
            }
            else
            {
                HideDocumentOperationSpinnerDialog();
                this.IsHitTestVisible = true;
            }
        }

        /// <summary>
        /// Assumes the current dialog content is a spinner. With other content, the as-cast yields
        /// null.
        /// </summary>
        private void DisableCancelButtonOfExportSpinner()
        {
            if (_documentOperationsProgressIndicator != null)
            {
                (_documentOperationsProgressIndicator.Content as ProgressSpinnerDialogContent).DisableCancelButton();
            }
        }

        /// <summary>
        /// Assumes the current dialog content is a progress bar.
        /// </summary>
        private void DisableCancelButtonOfOpeningProgressBar()
        {
            if (_documentOperationsProgressIndicator != null)
            {
                (_documentOperationsProgressIndicator.Content as ProgressBarDialogContent).DisableCancelButton();
            }
        }

        private void DisableCancelButtonOfCopyAndPurgeProgressBar()
        {
            if (_documentOperationsProgressIndicator != null)
            {
                (_documentOperationsProgressIndicator.Content as ProgressBarDialogContent).DisableCancelButton();
            }
        }
        #endregion
        #region Export To Other Apps

        private void ExportDocument(object tupleObject)
        {
            // Every exit of the export finish handler clears this flag. If one is skipped, all
            // later exports are silently ignored.
            if (_inShareMode) return; // Dont allow more than 1 export progress to be shown at a time

            _inShareMode = true;

            Tuple<int, string> args = (Tuple<int, string>)tupleObject;
            _openDocIndex = args.Item1;
            _exportAssetName = args.Item2;

            // Page input stays off until the finish handler turns it back on, on every branch.
            this.IsHitTestVisible = false;

            AsyncProgressBridge asyncDownloadBridge = new AsyncProgressBridge(true);
            asyncDownloadBridge.FinishedEvent += new FinishedEventHandler(ExportDownloadDocumentFinishedEventHandlerAsync);
            ProgressIndicatorCancelHandler cancelHandler = delegate ()
            {
                DisableCancelButtonOfExportSpinner();
                // The cancel is passed straight to the download bridge. The finish handler then
                // sees IsCancelled and restores the page.
                asyncDownloadBridge.CancelProgress(true);
            };
            ShowDocumentOperationProgressSpinnerDialogAsync(LocalizationUtils.GetLocalizedString("GEM_DOCVIEW_DOWNLOADING"), 1, cancelHandler);

            // The export finishes in the handler attached above, not here.
            DocumentBridge.DownloadAsync(_openDocIndex, asyncDownloadBridge, false, true);
        }

        private async void ExportDocumentFinishedHandlerAsync(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            sender.FinishedEvent -= new FinishedEventHandler(ExportDownloadDocumentFinishedEventHandlerAsync);
            if (!sender.IsCancelled())
            {
                if (finished && error == null)
                {
                    string nameToUseInExportedAsset = RenameHandlingCoordinator.Instance().AddTemporaryName(_docName);
                    string exportedFilePath = UWPFileUtilitiesBridge.GetExportedFilePath(ServerDocumentsUtilityBridge.Instance(), _exportAssetName);
                    string exportedFileNameToCopyTo = System.IO.Path.GetFileName(exportedFilePath);

                    error = PackageHandlerBridge.CopyToHostContainerAfterSave(_openDocIndex,
                                            exportedFileNameToCopyTo,
                                            false);
                    // Returns to the UI thread after the copy, before any dialog, toast or
                    // hit-test state is touched.
                    await XamlUtils.SwitchThreadUsingDispatcherAsync();
                    // Continues when there is no error, or when the error is neither in the
                    // document domain nor the corruption code. An error that matches either one
                    // alone goes to the failure toast.
                    if (error == null || (error.Domain != ErrorBridge.DocumentErrorDomain() && error.ErrorCode != ErrorBridge.DocumentCorruptionError()))
                    {
                        // The copy was made on a temporary document. The cloud identity and upload
                        // are tied back to its source document, and the temporary one takes the
                        // original base name.
                        int originalDocIndex = DocumentBridge.SourceDocIndexForTemporaryDocIndex(_openDocIndex);
                        string initialFileName = UWPFileUtilitiesBridge.BasenameWithoutExtension(_exportAssetName);
                        CloudIdHelperBridge.ReassociateCloudIdentifier(originalDocIndex, initialFileName);

                        string oldlocalId = DocumentBridge.GetDocumentLocalIdFromDocIndex(originalDocIndex);
                        string originalUri = "file://" + UWPFileUtilitiesBridge.PathToAdobeStorageFolder(oldlocalId);

                        // Queues the source document for upload from its local storage folder,
                        // addressed as a file URI.
                        CloudUtilitiesBridge.Instance.AddUploadDocFromLocalId(oldlocalId,
                            originalUri,
                            true);
                        DocumentBridge.SetAssetNameForDocIndex(_openDocIndex, initialFileName);
                        DocumentBridge.InitiateWatchDog(_openDocIndex);
                    }
                    else
                    {
                        // Message about file being corrupt and could not be exported
                        HideDocumentOperationSpinnerDialog();
                        this.IsHitTestVisible = true;
                        _inShareMode = false;

                        ToastItem toastItem = new()
                        {
                            ToastText = LocalizationUtils.GetLocalizedString("GEM_FILE_EXPORT_FAILED_TOAST"),
                            BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed
                        };
                        ShowToast(toastItem);
                        return;
                    }

                    if (finished && error == null)
                    {
                        Platform.FxAppService.Instance().ShowFileShareSmoke(exportedFilePath);
                    }

                    HideDocumentOperationSpinnerDialog();
                    this.IsHitTestVisible = true;

                    _inShareMode = false;
                    RenameHandlingCoordinator.Instance().RemoveTemporaryName(_docName);
                }
                else
                {
                    HideDocumentOperationSpinnerDialog();
                    this.IsHitTestVisible = true;

                    ToastItem toastItem = new()
                    {
                        ToastText = LocalizationUtils.GetLocalizedString("GEM_FILE_EXPORT_FAILED_TOAST"),
                        BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed
                    };
                    ShowToast(toastItem);

                    _inShareMode = false;
                    RenameHandlingCoordinator.Instance().RemoveTemporaryName(_docName);
                }
            }
            else
            {
                HideDocumentOperationSpinnerDialog();
                this.IsHitTestVisible = true;
                _inShareMode = false;
            }
        }
        #endregion
        #region Share With Others Popover

        private void SpaceAssetShareLink(object tupleObject)
        {
            Tuple<int, string, SpaceBridge> args = (Tuple<int, string, SpaceBridge>)tupleObject;
            string assetID = DocumentBridge.GetAssetContentID(args.Item1);
            string spaceID = args.Item2;
            SpaceBridge spaceBridge = args.Item3;

            // Only one invite dialog exists at a time. A second request while one is open is
            // ignored.
            if (_inviteToSpacesDialog == null)
            {
                // Other popups are closed first so they cannot sit on top of the dialog.
                ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION");
                _inviteToSpacesViewContainer = new InviteToSpacesViewContainer(spaceBridge, args.Item1);

                _inviteToSpacesDialog = new Dialog()
                {
                    Content = _inviteToSpacesViewContainer
                };
                // The space key is disabled while the dialog is open. It is turned back on in
                // InviteToSpacesClosed.
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", false);

                _inviteToSpacesViewContainer.CloseButtonTappedHandler += InviteToSpacesClosed;
                    
                _inviteToSpacesDialog.ShowDialogAfterDelay(0);
                _inviteToSpacesViewContainer.ShowInviteView();
            }
        }

        private void InviteToSpacesClosed()
        {
            if (_inviteToSpacesDialog != null)
            {
                _inviteToSpacesViewContainer.CloseButtonTappedHandler -= InviteToSpacesClosed;
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", true);

                // Clearing both fields is what lets SpaceAssetShareLink open a new dialog later.
                _inviteToSpacesDialog.Hide();
                _inviteToSpacesDialog = null;
                _inviteToSpacesViewContainer = null;
            }
        }


        // Share with others - Invite people popover by clicking share button
        private void ShareAssetURL(object docIndex)
        {
            // Only one invite view at a time. A fresh bridge container is created for each one.
            if (_inviteInViewContainer == null)
            {
                _bridgeContainer = new BridgeContainer();
                _bridgeContainer.Initialize();

                _inviteInViewContainer = new InviteInViewContainer(_bridgeContainer, Convert.ToInt32(docIndex));
                //Register a event to unset reference of _inviteInViewContainer
                _inviteInViewContainer.InviteInViewCloseButtonTappedHandler += InviteInViewClosed;
                _inviteInViewContainer.ShowInviteInView();
            }
        }

        //Invite people popup close, set _inviteInViewContainer null
        private void InviteInViewClosed()
        {
            if (_inviteInViewContainer != null)
            {
                _inviteInViewContainer.InviteInViewCloseButtonTappedHandler -= InviteInViewClosed;
                _inviteInViewContainer = null;
                // The container created for the invite view is dropped together with it.
                _bridgeContainer = null;
            }
        }
        #endregion Share With Others Popover

        #region Version History
        private void AssetVersions(object docIndex)
        {
            string documentContentId = DocumentBridge.GetAssetContentID(Convert.ToInt32(docIndex));
            // A null content id does nothing. An empty one shows the error toast.
            if (documentContentId != null)
            {
                // check if the contentId if null or empty - show a toast
                string documentAssetID = documentContentId;
                if (string.IsNullOrEmpty(documentAssetID))
                {
                    ShowVersionWebViewErrorToast();
                }
                else
                {
                    string lang = LocalizationUtils.GetLanguageCode();
                    if (_uwpJumpTokenURLBridge == null)
                    {
                        _uwpJumpTokenURLBridge = new UWPJumpTokenURLBridge();
                    }

                    // A handler is added for every request. The response handler removes it first,
                    // so each request gets exactly one response.
                    _uwpJumpTokenURLBridge.jumptokenResponseHandler += JumptokenResponseHandler;
                    string commonURLParams = "?view=difile&xRef=embedded&locale=";
                    // Organization assets open the spaces view instead of the default file view.
                    if (DocumentBridge.IsOrgAsset(Convert.ToInt32(docIndex)))
                    {
                        commonURLParams = "?featureset=cc_projects&view=spaces&xRef=embedded&locale=";
                    }

                    // The first URL is for production and the second for stage. The bridge chooses
                    // between them.
                    _uwpJumpTokenURLBridge.GetJumpURL(JumpTokenTargetTypeBridge.EmbededFiReview, "https://assets.example/id/" + documentAssetID + commonURLParams + lang,
                    "https://assets-stage.example/id/" + documentAssetID + commonURLParams + lang);
                }
            }
        }
        /// <summary>
        /// Runs once per request, because it unsubscribes itself before acting.
        /// </summary>
        private void JumptokenResponseHandler(UWPJumpTokenURLBridge sender, string jumpUrl, ErrorBridge error)
        {
            _uwpJumpTokenURLBridge.jumptokenResponseHandler -= JumptokenResponseHandler;
            if (error == null)
            {
                AssetVersionWebViewContainer assetVersionWebViewContainer = new AssetVersionWebViewContainer();
                assetVersionWebViewContainer.OpenWebView(jumpUrl);
            }
            else
            {
                ShowVersionWebViewErrorToast();
            }
        }

        private void ShowVersionWebViewErrorToast()
        {
            ToastItem toastItem = new()
            {
                ToastText = "GEM_DOWNLOAD_ERROR",
                BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed
            };
            ShowToast(toastItem);
        }
        #endregion Version History

        private void OnAppColorThemeChanged(object isLightTheme)
        {
            // Refreshes the sync icon so it matches the new theme.
            ChangeCloudSyncStatusIcon(CloudUtilitiesBridge.Instance,CloudUtilitiesBridge.Instance.GetCloudSyncStatus());
        }
        #region ProgressIndicatorMethods

        private void ShowImportPSDProgressIndicator()
        {
            // This is an indeterminate spinner that appears after a one-second delay and has no
            // cancel handler.
            ShowDocumentOperationProgressSpinnerDialogAsync(LocalizationUtils.GetLocalizedString("GEM_DOCVIEW_OPENING"), 1);
        }

        /// <summary>
        /// Replaces any current indicator in the field. Failures are logged and not rethrown, so
        /// callers continue without a dialog.
        /// </summary>
        private void ShowDocumentOperationProgressSpinnerDialogAsync(string titleText, int timeInSec, ProgressIndicatorCancelHandler cancelHandler = null, bool isIndeterminate = true)
        {
            try
            {
                _documentOperationsProgressIndicator = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(titleText, cancelHandler);
                _documentOperationsProgressIndicator.ShowDialogAfterDelay(timeInSec);
            }
            catch (Exception e)
            {
                LogUtil.LogException(ErrorCodes.Failure, e.Message);
            }
        }

        private void ShowDocumentOperationProgressBarDialogAsync(string titleText, string subtitleText, double timeInSec, ProgressIndicatorCancelHandler cancelHandler = null)
        {
            try
            {
                _documentOperationsProgressIndicator = ProgressIndicatorDialog.GetDeterministicProgressIndicatorWithDialog(titleText, subtitleText, null, null, cancelHandler, false);
                _documentOperationsProgressIndicator.ShowDialogAfterDelay(timeInSec);
            }
            catch(Exception e)
            {
                LogUtil.LogException(ErrorCodes.Failure, e.Message);
            }
        }

        private async void UpdateProgressEventHandler(float progress)
        {
            // Returns early when no dialog is showing. The check is repeated after the await,
            // since the dialog may have been hidden while switching threads.
            if (_documentOperationsProgressIndicator == null) return;

            // The queue is read on the calling thread before the switch.
            Microsoft.UI.Dispatching.DispatcherQueue dispatcherQueue = Microsoft.UI.Dispatching.DispatcherQueue.GetForCurrentThread();
            await XamlUtils.SwitchThreadUsingDispatcherAsync(dispatcherQueue);

            if (_documentOperationsProgressIndicator != null &&
                _documentOperationsProgressIndicator.Content.GetType() == typeof(ProgressBarDialogContent))
            {
                (_documentOperationsProgressIndicator.Content as ProgressBarDialogContent).ProgressValue = progress;
            }
        }

        private async void UpdateProgressEventHandlerDuringOpening(float progress)
        {
            Microsoft.UI.Dispatching.DispatcherQueue dispatcherQueue = Microsoft.UI.Dispatching.DispatcherQueue.GetForCurrentThread();
            await XamlUtils.SwitchThreadUsingDispatcherAsync(dispatcherQueue);

            // This maps the bridge's 0–1 progress into [_initialProgress, _finishProgress]. After
            // a download (0.5 to 1.0), an opening progress of 0.4 shows as 0.5 + 0.4 × 0.5 = 0.7.
            _currentProgress = _initialProgress + progress * (_finishProgress - _initialProgress);
            UpdateProgressEventHandler(_currentProgress);
        }

        private async void UpdateProgressEventHandlerDuringDownload(float progress)
        {
            Microsoft.UI.Dispatching.DispatcherQueue dispatcherQueue = Microsoft.UI.Dispatching.DispatcherQueue.GetForCurrentThread();
            await XamlUtils.SwitchThreadUsingDispatcherAsync(dispatcherQueue);

            // The same mapping as opening. The bounds in the fields decide which part of the bar
            // the download fills.
            _currentProgress = _initialProgress + progress * (_finishProgress - _initialProgress);
            UpdateProgressEventHandler(_currentProgress);
        }

        private async void UpdateProgressEventHandlerDuringCopyAndPurge(float progress)
        {
            Microsoft.UI.Dispatching.DispatcherQueue dispatcherQueue = Microsoft.UI.Dispatching.DispatcherQueue.GetForCurrentThread();
            await XamlUtils.SwitchThreadUsingDispatcherAsync(dispatcherQueue);

            // The same mapping as opening, using whatever bounds were last stored in
            // _initialProgress and _finishProgress.
            _currentProgress = _initialProgress + progress * (_finishProgress - _initialProgress);
            UpdateProgressEventHandler(_currentProgress);
        }
        #endregion ProgressIndicatorMethods

        #region AppstateChangeMethods

        private void ShowAppUnsupportedError()
        {
            string title = LocalizationUtils.GetLocalizedString("GEM_GENERIC_ERROR_TITLE");
            string msg = LocalizationUtils.GetLocalizedString("GEM_APP_UNSUPPORTED");
            string confirmBtnTxt = LocalizationUtils.GetLocalizedString("GEM_APP_QUIT");
            string cancelBtnTxt = LocalizationUtils.GetLocalizedString("GEM_APP_CONTINUE");
            var errorDialogType = SpectrumDialogType.Error;

            // The confirm button quits the app. Cancel just closes the dialog.
            ShowErrorAlertDialog(errorDialogType, title, msg, confirmBtnTxt, cancelBtnTxt, delegate (object _, RoutedEventArgs __) { XamlUtils.ExitCurrentApp(); });
        }

        private async void AppStateFinish()
        {
            // The initialization spinner is hidden before any startup dialog appears. The account
            // events are detached because the page no longer needs them after startup.
            await HideAppInitializationSpinnerDialog();
            AccountModelBridge.Instance().UserActionRequiredEvent -= new UserActionRequiredHandler(this.UserActionRequired);
            AccountModelBridge.Instance().ProfileStatusChangedEvent -= new ProfileStatusChangedHandler(this.ProfileStatusChanged);

            if (!ApplicationBridge.MediaFeaturesAvailable())
            {
                string title = LocalizationUtils.GetLocalizedString("GEM_MEDIA_FEATURE_UPDATE_REQUIRED");
                string subtitle = LocalizationUtils.GetLocalizedString("GEM_MEDIA_FEATURE_INSTALL_BODY");
                string cancelBtnTxt = LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT");
                string confirmBtnTxt = LocalizationUtils.GetLocalizedString("GEM_PERQUISITE_DOWNLOAD");
                var errorDialogType = SpectrumDialogType.Error;

                // The first delegate only quits the app. The second opens the download page and
                // then quits. Either choice leaves the app.
                ShowErrorAlertDialog(errorDialogType, title, subtitle, cancelBtnTxt, confirmBtnTxt, delegate (object _, RoutedEventArgs __)
                {
                    XamlUtils.ExitCurrentApp();
                },
                delegate (object _, RoutedEventArgs __)
                {
                    string url = "https://www.microsoft.com/en-in/download/details.aspx?id=48231";
                    OpenPageInBrowserAndQuit(url);
                });
            }
            // The media-feature check above does not return, so this chain still runs after that
            // dialog has been queued.
            if (!ApplicationBridge.CheckSketchInitializationError())
            {
                ShowAppUnsupportedError();
            }
            else if (!ApplicationBridge.HasMinStorageToInitializePie())
            {
                // This is the number of bytes in a GiB, so the storage shortfall is shown in GiB.
                // For example, if 6 GiB is needed and 5.5 GiB is free, the gap is 0.5, then raised
                // to the minimum the app always asks for, and rounded to one decimal.
                var additionalSpaceRequired = MathF.Pow(1024, 3);
                var getAdditionalSpaceRequested = MathF.Max((float)(ApplicationBridge.MinStorageToInitializePie() - ApplicationBridge.AvailableStorage()) / additionalSpaceRequired, (float)AppDataConstantsBridge.minimumAdditionalSpaceRequested());
                string textToAppend = string.Format(LocalizationUtils.GetLocalizedString("GEM_ORGANIZER_LAUNCH_LOW_STORAGE_MSG"), Math.Round(getAdditionalSpaceRequested, 1).ToString());

                // This runs only once the low-storage warning has closed, so the two dialogs never
                // overlap.
                AfterErrorDialogHiddenDelegate afterErrorDialogHiddenDelegate = delegate ()
                {
                    ApplicationBridge.Instance().ShowCrashReporterErrorDialog();
                };

                string title = LocalizationUtils.GetLocalizedString("GEM_LOW_STORAGE_TITLE");
                string confirmBtnTxt = LocalizationUtils.GetLocalizedString("GEM_PSD_ERROR_ALERT_ACTION");
                ShowErrorAlertDialog(SpectrumDialogType.Confirmation, title, textToAppend, confirmBtnTxt, null, null, null, ErrorCodes.MinSpaceNotAvailableToInitPieError, afterErrorDialogHiddenDelegate);
                ChangeCloudSyncStatusIcon(CloudUtilitiesBridge.Instance, CloudUtilitiesBridge.Instance.GetCloudSyncStatus());
            }
            else
            {
                //show dialog for first load post update
                string whatsNewJsonPath = UWPFileUtilitiesBridge.GeminiWhatsNewJsonPath();
                string jsonString = System.IO.File.ReadAllText(whatsNewJsonPath);
                string latestVersionInProd = Windows.Data.Json.JsonObject.Parse(jsonString)["appNewsVersion"].GetString();
                // Version.Parse throws if the value is not a dotted numeric version. ReadAllText
                // and JsonObject.Parse likewise throw if the file is missing or is not valid JSON.
                Version versionInProd = Version.Parse(latestVersionInProd);
                string latestWhatsNewVersionDisplayed = ApplicationBridge.latestWhatsNewVersionDisplayed();
                // An empty stored version means no what's-new version was ever recorded. On that
                // launch the current version is only saved and no popup is shown.
                if (latestWhatsNewVersionDisplayed.Equals(""))
                {
                    //first launch, no need to show anything.However, keep the latest news version, so that we can 
                    //show in the future when there is an update
                    ApplicationBridge.setLatestWhatsNewVersionDisplayed(latestVersionInProd);
                } else
                {
                    Version latestWhatsNewVersionDisplayedInThisMachine = Version.Parse(latestWhatsNewVersionDisplayed);
                    // The popup shows only when the shipped version is strictly newer than the
                    // recorded one. Recording it right after means each version is shown once.
                    if (versionInProd.CompareTo(latestWhatsNewVersionDisplayedInThisMachine) > 0)
                    {
                        (new UpcomingFeaturesPopup(true)).Show();
                        ApplicationBridge.setLatestWhatsNewVersionDisplayed(latestVersionInProd);
                    }
                }

                // On this path the crash reporter dialog comes right after the what's-new check.
                // On the low-storage path it waits until the warning dialog is hidden.
                ApplicationBridge.Instance().ShowCrashReporterErrorDialog();
            }

            ChangeCloudSyncStatusIcon(CloudUtilitiesBridge.Instance, CloudUtilitiesBridge.Instance.GetCloudSyncStatus());
            // Sent on every path, after all dialogs have been queued.
            ViewNotifications.Notify(kAppInitializationFinished);
        }

        /// <summary>
        /// Requiring initialization to be finished means this path and OnAppStateChange do not both
        /// finish startup early. Whichever sees both conditions true runs AppStateFinish.
        /// </summary>
        private void AssetAndBrushContextReady()
        {
            // Check asset fetching and full library fetching done.
            if (_homeViewBridge.AssetsAndBrushesReady() && !_appInitInProgress)
            {
                AppStateFinish();
            }
        }

        private async void OnAppStateChange(AppProgressState appProgressState)
        {
            if (appProgressState == AppProgressState.Finishing)
            {
                if (!_homeViewBridge.AssetsAndBrushesReady())
                {
                    ShowAppInitializationSpinnerDialog();
                    UpdateAppInitializationSpinnerDialog(LocalizationUtils.GetLocalizedString("GEM_LOADING_ALL_DOCUMENTS"));
                }
            }
            else if (appProgressState == AppProgressState.Finished)
            {
                _galleryViewContainer.UpdateHomeRecentFormats();
                _galleryViewContainer.UpdateHomeBannerState();
                FetchUserAvatar();
                this.IsHitTestVisible = true;
                // The flag is cleared before the readiness checks, so a later
                // AssetAndBrushContextReady can still finish startup if assets arrive after this.
                _appInitInProgress = false;

                if (DevSettingsBridge.requireSignIn())
                {
                    if (_homeViewBridge.AssetsAndBrushesReady())
                    {
                        AppStateFinish();
                    }
                    else if (!_homeViewBridge.AssetsReady())
                    {
                        // Assets never loaded, so the spinner is removed before the restart
                        // dialog.
                        await HideAppInitializationSpinnerDialog();

                        // Show restart dialog only when there is no error that was detected during cloud services availability checks.
                        // If there is an error detected then the corresponding cloud availability event will have shown error dialog.
                        if (!_noCloudStorageAvailable)
                        {
                            ShowRestartDialog(CloudSyncStatus.offline);
                        }
                    }

                    // Reported only when sign-in is required.
                    AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Enter, (AnalyticsSubEventType)179, AnalyticsSubcategoryType.EnterGallery, AnalyticsWorkflowType.Init));
                }
                else
                {
                    // Without required sign-in, startup finishes at once without waiting for
                    // assets.
                    AppStateFinish();
                }
            }
            else if (appProgressState == AppProgressState.Recovering)
            {
                // Recovery reuses the startup spinner with its own label.
                ShowAppInitializationSpinnerDialog();
                UpdateAppInitializationSpinnerDialog(LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_RECOVERY_ACTIVITY_VIEW_LABEL"));
            }
        }
        #endregion AppstateChangeMethods
    }
}
