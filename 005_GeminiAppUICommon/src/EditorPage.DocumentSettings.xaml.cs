/*
 * Drives several editor-page workflows from the document settings popup and top bar: vector
 * simplify and delete, invite and comments panels, renaming, and canvas flip and rotate.
 * Long-running bridge calls report back through an AsyncProgressBridge whose events are hooked
 * before the call starts and unhooked in the finished handler. Panel and dialog requests are
 * staged in pending flags and view fields that ShowPendingViews later acts on. Canvas transforms
 * from the settings popup stay open while it is visible and are committed by
 * FinishDocumentTransform when the popup closes. Each popup or dialog is held in a field that its
 * close path clears, so the next request builds a fresh one.
 */
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using System.Net.Http;
using System.Timers;

using WinRT;
using WinRT.Interop;

using Windows.Storage;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.ApplicationModel.DataTransfer;
using Windows.ApplicationModel.Core;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Storage.Pickers;
using Windows.Storage.Provider;
using Windows.Storage.Streams;
using Windows.Foundation.Metadata;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml.Documents;
using Windows.Storage.FileProperties;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Dispatching;

using Microsoft.Win32;
using Windows.Graphics;
using Adobe.SpectrumComponents.Controls;

using gemini_ui;

using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public sealed partial class EditorPage : Page, IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate
    {
        /// <summary>
        /// Builds a deterministic progress dialog wired to the given cancel handler, stores it in
        /// _progressIndicator for later progress updates and hiding, and shows it after timeInSec
        /// seconds.
        /// </summary>
        private void ShowProgressBarDialogAsync(string titleText, string subtitleText, double timeInSec, ProgressIndicatorCancelHandler cancelHandler)
        {
            // Exceptions from building or showing the dialog are caught and not rethrown, so the
            // caller continues without a visible indicator and _progressIndicator may keep its
            // earlier value.
            try
            {
                _progressIndicator = ProgressIndicatorDialog.GetDeterministicProgressIndicatorWithDialog(titleText, subtitleText, null, null, cancelHandler, false);
                _progressIndicator.ShowDialogAfterDelay(timeInSec);
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Hides and drops the current progress dialog, if there is one, and turns page hit testing
        /// back on whether or not a dialog existed.
        /// </summary>
        private void HideProgressDialog()
        {
            if (_progressIndicator != null)
            {
                _progressIndicator.Hide();
                _progressIndicator = null;
            }
            this.IsHitTestVisible = true;

        }

        /// <summary>
        /// Finished handler for the simplify run; the 500 ms wait keeps the dialog on screen
        /// briefly after the last progress update before it is torn down.
        /// </summary>
        async private void SimplifyFinishedEventHandler(AsyncProgressBridge sender, Boolean finished, ErrorBridge error)
        {
            await Task.Delay(500);
            // Removing both handlers by the same target and method detaches the delegates added in
            // SimplifyVectorLayersTapped, so later events from this bridge do not reach the page.
            sender.FinishedEvent -= new FinishedEventHandler(this.SimplifyFinishedEventHandler);
            sender.UpdateProgressCountEvent -= new UpdateProgressCountEventHandler(this.ShowExportProgressIndicatorForFrame);
            HideProgressDialog();
            this.IsHitTestVisible = true;
        }

        #region Progress indicator support

        /// <summary>
        /// Progress handler for the simplify run; it moves the progress bar update onto a
        /// dispatcher queue at High priority and awaits it.
        /// </summary>
        protected async void ShowExportProgressIndicatorForFrame(ulong current, ulong total)
        {
            FuncToExecute progressValueChanged = () =>
            {
                // The exact type comparison only matches a ProgressBarDialogContent, not a
                // subclass; with no dialog, or other content, the update is skipped and the lambda
                // still returns true.
                if (_progressIndicator is not null && _progressIndicator.Content.GetType() == typeof(ProgressBarDialogContent))
                {
                    ProgressBarDialogContent content = _progressIndicator.Content as ProgressBarDialogContent;
                    if (content is not null)
                    {
                        // The value is a fraction, not a percentage: current 3 of total 12 gives 3
                        // / 12.0 = 0.25.
                        content.ProgressValue = current / (double)total;
                    }
                }

                return true;
            };
            DispatcherQueueObject disp = new DispatcherQueueObject();
            var task = disp.EnqueueInDispatcherQueue(DispatcherQueuePriority.High, progressValueChanged);
            await task;
        }

        #endregion

        /// <summary>
        /// The simplify command is enabled exactly when the layers bridge reports a valid session.
        /// </summary>
        public bool EnableExperimentalSimplifyVectors()
        {
            return _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.IsSessionValid();
            });
        }

        /// <summary>
        /// Starts vector simplification with a cancellable progress bridge whose events drive the
        /// progress dialog and its teardown.
        /// </summary>
        public async void SimplifyVectorLayersTapped()
        {
            AsyncProgressBridge asyncProgress = new AsyncProgressBridge(isCancellable: true);
            // Both handlers are attached before the bridge call starts, so no progress or finished
            // event from the run is missed.
            asyncProgress.UpdateProgressCountEvent += new UpdateProgressCountEventHandler(this.ShowExportProgressIndicatorForFrame);
            asyncProgress.FinishedEvent += new FinishedEventHandler(this.SimplifyFinishedEventHandler);
            // Closes over asyncProgress, so cancelling the dialog cancels this run and no other.
            ProgressIndicatorCancelHandler cancelHandler = () =>
            {
                asyncProgress.CancelProgress(value: true);
            };
            // A delay of 0 asks the dialog to show at once.
            ShowProgressBarDialogAsync(
                LocalizationUtils.GetLocalizedString("GEM_SIMPLIFY_ACTIVITY_VIEW_LABEL"),
                LocalizationUtils.GetLocalizedString("GEM_SIMPLIFY_ACTIVITY_VIEW_SUB_LABEL"),
                0, cancelHandler);
            // Yields for 50 ms before the bridge call, giving the UI thread a turn to put the
            // dialog up first.
            await Task.Delay(50);
            _bridgeContainer.LayersBridge((bridge) =>
            {
                bridge.SimplifyVectorLayers(asyncProgressBridge: asyncProgress);
            });
        }

        /// <summary>
        /// Uses the same rule as the simplify command: enabled when the layers bridge session is
        /// valid.
        /// </summary>
        public bool EnableExperimentalDeleteVectors()
        {
            return _bridgeContainer.LayersBridge((bridge) =>
            {
                return bridge.IsSessionValid();
            });
        }

        /// <summary>
        /// Unlike simplify, this runs the bridge call directly with no progress bridge or dialog.
        /// </summary>
        public void DeleteComplexVectorLayersTapped()
        {
            _bridgeContainer.LayersBridge((bridge) =>
            {
                bridge.DeleteComplexVectorLayers();
            });
        }

        /// <summary>
        /// Flags the invite view as pending, builds the matching invite container, then saves
        /// through the share workflow; ShowPendingViews consumes the flag and needs the container
        /// built here.
        /// </summary>
        private void InviteInButtonTapped()
        {
            _showInviteInPending = true;
            OpenInviteInView();
            SaveNow(SaveSource.kSaveShareWorkflow);
        }

        /// <summary>
        /// Builds, but does not show, the invite UI for the current asset: a dialog around an
        /// InviteToSpacesViewContainer for spaces assets, otherwise an InviteInViewContainer.
        /// Existing instances are reused, so repeated calls create nothing new.
        /// </summary>
        private void OpenInviteInView()
        {
            bool isSpacesAsset = _bridgeContainer.DocBridge((bridge) => bridge.IsSpaceAsset());
            if (isSpacesAsset)
            {
                if (_inviteToSpacesDialog == null)
                {
                    // Other popups are closed before the spaces invite dialog is built.
                    ViewNotifications.Notify("CLOSE_ALL_POPUPS_NOTIFICATION");
                    _inviteToSpacesViewContainer = new InviteToSpacesViewContainer(_spaceBridge, _bridgeContainer.DocBridge((bridge) => bridge.GetIndexOfCurrentAsset()));
                    _inviteToSpacesDialog = new gemini_ui.Dialog();
                    _inviteToSpacesDialog.Content = _inviteToSpacesViewContainer;
                    // The space key is disabled while the spaces invite dialog exists;
                    // InviteToSpacesClosed enables it again.
                    ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", false);
                    _inviteToSpacesViewContainer.CloseButtonTappedHandler += InviteToSpacesClosed;
                }
            }
            else
            {
                // The non-spaces path only builds the container; ShowPendingViews displays it with
                // ShowInviteInView.
                if (_inviteInViewContainer == null)
                {
                    _inviteInViewContainer = new InviteInViewContainer(_bridgeContainer, _bridgeContainer.DocBridge((bridge) => bridge.GetIndexOfCurrentAsset()));
                    _inviteInViewContainer.InviteInViewCloseButtonTappedHandler += InviteInViewClosed;
                }
            }
        }

        /// <summary>
        /// Close handler for the non-spaces invite view; it unhooks itself and drops the container
        /// so the next OpenInviteInView builds a new one.
        /// </summary>
        private void InviteInViewClosed()
        {
            if (_inviteInViewContainer != null)
            {
                _inviteInViewContainer.InviteInViewCloseButtonTappedHandler -= InviteInViewClosed;
                _inviteInViewContainer = null;
            }
        }

        /// <summary>
        /// Undoes what OpenInviteInView set up for spaces: unhooks the close handler, re-enables
        /// the space key, reports the invite popup as hidden, hides the dialog and clears both
        /// fields.
        /// </summary>
        private void InviteToSpacesClosed()
        {
            if (_inviteToSpacesDialog != null)
            {
                _inviteToSpacesViewContainer.CloseButtonTappedHandler -= InviteToSpacesClosed;
                ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", true);
                ViewNotifications.Notify("INVITE_IN_POPUP_NOTIFICATION", false);
                _inviteToSpacesDialog.Hide();
                _inviteToSpacesDialog = null;
                _inviteToSpacesViewContainer = null;
            }
        }

        /// <summary>
        /// Acts on the pending flags for invite, share link and comments panel in that order. Each
        /// flag is cleared before its work, so a later call does not repeat it.
        /// </summary>
        private void ShowPendingViews()
        {
            if (_showInviteInPending)
            {
                _showInviteInPending = false;
                // A high-priority sync is requested before the invite UI is shown.
                _bridgeContainer.DocBridge((bridge) => bridge.RequestHighPrioritySync());
                
                bool isSpacesAsset = _bridgeContainer.DocBridge((bridge) => bridge.IsSpaceAsset());
                if (isSpacesAsset)
                {
                    // Relies on OpenInviteInView having built the spaces dialog and container, as
                    // InviteInButtonTapped does before setting the flag.
                    _inviteToSpacesDialog.ShowDialogAfterDelay(0.0);
                    _inviteToSpacesViewContainer.ShowInviteView();
                }
                else 
                {
                    _inviteInViewContainer.ShowInviteInView();
                }
                // Reported as visible for both the spaces and non-spaces paths;
                // InviteToSpacesClosed reports false for the spaces path.
                ViewNotifications.Notify("INVITE_IN_POPUP_NOTIFICATION", true);
            }

            // The share-link path builds the invite UI itself through OpenInviteInView and then
            // shows the non-spaces invite view.
            if (_showShareAssetLinkPending)
            {
                _showShareAssetLinkPending = false;
                OpenInviteInView();
                _bridgeContainer.DocBridge((bridge) => bridge.RequestHighPrioritySync());
                _inviteInViewContainer.ShowInviteInView();
            }

            // Opens the comments panel unless the asset has no cloud copy and cloud storage is
            // full.
            if (_showCommentsPanelPending)
            {
                _showCommentsPanelPending = false;
                CloudSyncStatus status = CloudUtilitiesBridge.Instance.GetCloudSyncStatus();
                string cloudId = _bridgeContainer.AssetsBridge((bridge) => bridge.getAssetCloudId());
                // isCloudSyncPresent is false only when the cloud id is an empty string.
                bool isCloudSyncPresent = (cloudId != "");
                // With no cloud id and a quota-exceeded status, the panel is not opened: an error
                // dialog is shown, a failure analytics event is sent and the comments toggle is
                // reset before returning.
                if (!isCloudSyncPresent && (status == CloudSyncStatus.errorQuotaExceeded))
                {
                    ShowFullStorageErrorDialog(
                      LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_DIALOG_FULL_STORAGE_ERROR_TITLE"),
                      LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_DIALOG_FULL_STORAGE_ERROR_BODY"),
                      LocalizationUtils.GetLocalizedString("GEM_SHARE_SHEET_ERROR_DILOAG_OK_TEXT"));
                    AnalyticsDataModel data = new AnalyticsDataModel(
                    AnalyticsEventType.Error,
                    AnalyticsSubEventType.ErrorCloudCoordinationFailure,
                    AnalyticsSubcategoryType.SubcategoryComments,
                    AnalyticsWorkflowType.Comments
                    );
                    string eventValue = "failure";
                    data.ErrorDesc = "Full Storage error";
                    data.EventValue = eventValue;
                    AnalyticsBridge.reportEvent(data);
                    _taskBarContainer.ResetToggleButtons(TaskBarItemType.CommentsPanelButton);
                    return;
                }
                // The comments container is created and loaded once, then reused by later
                // requests.
                if (_commentsPanelViewContainer == null)
                {
                    _commentsPanelViewContainer = new CommentsPanelViewContainer(_bridgeContainer);
                    _commentsPanelViewContainer.LoadCommentsPanelView();
                }
                // Annotations are turned back on when the panel reports they were visible before.
                if (_commentsPanelViewContainer.AreAnnotationsVisibleBefore())
                {
                    _bridgeContainer.AnnotationViewContainerBridge((bridge) => bridge.SetAnnotationsVisible(true));
                }
                ShowTaskbarPanelView(_commentsPanelViewContainer, SidePanelMode.comments);
                ViewNotifications.Notify(kCommentsPanelVisibleNotification, true);
                // The side panel now shows comments, so references to the precision and layer
                // properties containers are dropped.
                _precisionPanelContainer = null;
                _layerPropertiesViewContainer  = null;
            }
        }

        /// <summary>
        /// Shows one full-storage confirmation dialog at a time; while _fullStorageErrorDialog is
        /// set, further calls do nothing. Each button runs its optional caller handler with null
        /// arguments, then hides the dialog and clears the field so a later call can show it again.
        /// </summary>
        private void ShowFullStorageErrorDialog(string headerText, string bodyText, string primaryButtonText, string secondaryButtonText = null, EventHandler<RoutedEventArgs> primaryButtonClickedHandler = null, EventHandler<RoutedEventArgs> secondaryButtonClickedHandler = null)
        {
            if (_fullStorageErrorDialog == null)
            {
                // The button lambdas capture a weak reference, so the dialog does not keep the
                // page alive; if the page is gone a tap does nothing.
                WeakReference<EditorPage> weakEditorPage = new WeakReference<EditorPage>(this);

                EventHandler<RoutedEventArgs> secondaryButtonClickedDialogHandler = null;
                // A secondary button handler is built only when secondary text is given; otherwise
                // null is passed for it.
                if (secondaryButtonText != null)
                {
                    secondaryButtonClickedDialogHandler = (object senderDialog, RoutedEventArgs e) =>
                    {
                        EditorPage editorPage;
                        if (weakEditorPage != null && weakEditorPage.TryGetTarget(out editorPage))
                        {
                            if (secondaryButtonClickedHandler != null)
                            {
                                secondaryButtonClickedHandler(null, null);
                            }
                            // Hiding and clearing the field is what re-arms the null guard at the
                            // top of this method.
                            editorPage._fullStorageErrorDialog.Hide();
                            editorPage._fullStorageErrorDialog = null;
                        }
                    };
                }

                // Argument order: type, header, body, primary text, secondary text, a null slot,
                // primary handler, secondary handler, a trailing null.
                _fullStorageErrorDialog = new Dialog(
                    SpectrumDialogType.Confirmation,
                    headerText,
                    bodyText,
                    primaryButtonText,
                    secondaryButtonText,
                    null,
                    (object senderDialog, RoutedEventArgs e) =>
                    {
                        EditorPage editorPage;
                        if (weakEditorPage != null && weakEditorPage.TryGetTarget(out editorPage))
                        {
                            if (primaryButtonClickedHandler != null)
                            {
                                primaryButtonClickedHandler(null, null);
                            }
                            editorPage._fullStorageErrorDialog.Hide();
                            editorPage._fullStorageErrorDialog = null;
                        }
                    },
                    secondaryButtonClickedDialogHandler,
                    null);
                // ShowAsync is not awaited, so this method returns while the dialog is still
                // showing.
                DialogManager.GetInstance().ShowAsync(_fullStorageErrorDialog);
            }
        }

        /// <summary>
        /// Opens the font browser through the same toggle path as the taskbar button.
        /// </summary>
        private void ShowFontBrowser()
        {
            OnTogglePanelButtonClicked(TaskBarItemType.FontBrowser, false);
        }

        /// <summary>
        /// The lesson id arrives as an object and is cast to a string; a non-string value throws
        /// InvalidCastException.
        /// </summary>
        private void CloseDocAndOpenCaptureShapeLesson(object lessonId)
        {
            CloseDocAndOpenLearnLesson((String)lessonId);
        }

        /// <summary>
        /// Turns off the motion path and starts a recording segment on the document bridge before
        /// opening the share menu at the anchor element.
        /// </summary>
        private void ShareDocumentPage(FrameworkElement anchorElement)
        {
            _bridgeContainer.MotionBridge((bridge) => bridge.SetMotionPathEnabled(false));
            _bridgeContainer.DocBridge((bridge) => bridge.BeginRecordingSegment());
            ShareDocumentContainer shareDocumentContainer = new ShareDocumentContainer(_bridgeContainer);
            // Only a weak reference to the share container is stored in the field.
            _shareDocumentContainer = new WeakReference(shareDocumentContainer);
            shareDocumentContainer.ShowShareDocumentMenu(anchorElement);
        }

        /// <summary>
        /// Opens a fresh document settings popup under the given top bar target when a document
        /// bridge exists; otherwise it does nothing.
        /// </summary>
        private void ShowDocumentSettingsPopup(FrameworkElement popupPlacementTarget)
        {
            if (_bridgeContainer != null && _bridgeContainer.IsDocumentBridgePresent())
            {
                // A new DocumentSettings view is built on each open; both its events are unhooked
                // in OnDocumentSettingsPopupClosed.
                _documentSettings = new DocumentSettings(_documentSettingsDataSource);
                _documentSettings.DocumentSettingChangedEvent += new DocumentSettingChangedHandler(OnDocumentSettingChangedEvent);
                _documentSettings.DocumentSettingTappedHandler += new DocumentSettingTappedHandler(OnDocumentSettingsTappedEvent);
                // Offset is the top bar height minus the target's bottom edge in page coordinates:
                // a 48-high bar with the target at Y 8 and 32 high gives 48 - (8 + 32) = 8.
                this._popupVerticalOffset = this._topBarContainer.ActualHeight - (XamlUtils.GetCoordinatesWRTPage(popupPlacementTarget).Y + popupPlacementTarget.ActualHeight);
                // A previous popup's Closed handler is removed first, so an old popup closing
                // later cannot clear the fields of the new one.
                if (_documentSettingsAthenaPopup != null)
                {
                    _documentSettingsAthenaPopup.Closed -= OnDocumentSettingsPopupClosed;
                }
                // LightDismissalOption is false, so the popup closes through the hide notification
                // rather than a tap outside it.
                _documentSettingsAthenaPopup = new AthenaPopup(popupPlacementTarget as Control, SpectrumPopover.SpectrumPopoverAnimation.Stretch)
                {
                    PopupContent = _documentSettings,
                    PopupAnimation = PopupAnimation.SlideIn | PopupAnimation.Stretch,
                    VerticalOffset = _popupVerticalOffset,
                    LightDismissalOption = false,
                    PopupVerticalAlignment = PopupVerticalAlignment.Bottom,
                    PopupHorizontalAlignment = PopupHorizontalAlignment.Right
                };
                // The top bar item stays checked while the popup is open;
                // OnDocumentSettingsPopupClosed unchecks it.
                _topBarContainer.SetItemChecked(TopBarElementType.ShowDocumentSettings, true);
                _documentSettingsAthenaPopup.Closed += new EventHandler<RoutedEventArgs>(OnDocumentSettingsPopupClosed);
                _documentSettingsGeminiPopup = new GeminiPopup(_documentSettingsAthenaPopup, popupPlacementTarget, GeminiPopupType.TopBar);
                // The popup is shown by notification, wrapped in a GeminiPopup of top bar type.
                ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _documentSettingsGeminiPopup);
            }
        }

        /// <summary>
        /// Cleanup for the settings popup: unhooks every handler added on open, unchecks the top
        /// bar item and clears all three popup fields.
        /// </summary>
        private void OnDocumentSettingsPopupClosed(object popup, RoutedEventArgs e)
        {
            if (_documentSettingsAthenaPopup != null)
            {
                _documentSettingsAthenaPopup.Closed -= new EventHandler<RoutedEventArgs>(OnDocumentSettingsPopupClosed);
            }
            _topBarContainer.SetItemChecked(TopBarElementType.ShowDocumentSettings, false);
            _documentSettings.DocumentSettingChangedEvent -= new DocumentSettingChangedHandler(OnDocumentSettingChangedEvent);
            _documentSettings.DocumentSettingTappedHandler -= new DocumentSettingTappedHandler(OnDocumentSettingsTappedEvent);
            // Transforms applied while the popup was open are committed here, at close time.
            FinishDocumentTransform();
            _documentSettingsGeminiPopup = null;
            _documentSettingsAthenaPopup = null;
            _documentSettings = null;
        }

        /// <summary>
        /// Requests the popup be hidden through a notification and clears the pivot focus element;
        /// it clears no fields itself, that happens in OnDocumentSettingsPopupClosed.
        /// </summary>
        private void HideDocumentSettingsPopup()
        {
            if (_documentSettingsAthenaPopup != null)
            {
                _documentSettingsAthenaPopup.PivotFocusElement = null;
            }
            if (_documentSettings != null)
            {
                ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _documentSettingsGeminiPopup);
            }
        }

        /// <summary>
        /// Opens the rename dialog once; while _renameDialog is set, later calls do nothing. The
        /// dialog starts from the current document name.
        /// </summary>
        private void ShowRenameDialog()
        {
            if (_renameDialog == null)
            {
                // Got-focus handling and the space key are turned off while the dialog is open;
                // HideRenameDialog restores both, in reverse.
                UnregisterGotFocus();
                gemini_ui.ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", false);
                _renameDialog = new RenameAssetDialog(_documentSettingsDataSource.GetDocumentName(), RenameAssetDialog.RenameType.Document);
                _customDialog = new gemini_ui.Dialog();
                _customDialog.Content = _renameDialog;
                _renameDialog.CancelActionEvent += new CancelAcionEventHandler(HideRenameDialog);
                _renameDialog.RenameAssetEvent += new RenameAssetEventHandler(RenameDocumentWithName);
                _customDialog.ShowDialogAfterDelay(0);
            }
        }

        /// <summary>
        /// Closes the rename dialog and undoes each step of ShowRenameDialog; with no dialog open
        /// it does nothing.
        /// </summary>
        private void HideRenameDialog()
        {
            if (_renameDialog != null)
            {
                gemini_ui.ViewNotifications.Notify("DISABLE_SPACE_KEY_NOTIFICATION", true);
                _customDialog.Hide();
                _renameDialog.CancelActionEvent -= new CancelAcionEventHandler(HideRenameDialog);
                _renameDialog.RenameAssetEvent -= new RenameAssetEventHandler(RenameDocumentWithName);
                _customDialog = null;
                _renameDialog = null;
                RegisterGotFocusToDismissPopup();
            }
        }

        /// <summary>
        /// Maps each settings popup action to its editor operation plus one analytics event;
        /// setting types without a case do nothing.
        /// </summary>
        private void OnDocumentSettingChangedEvent(DocumentSettingType documentSettingType)
        {
            switch (documentSettingType)
            {
                case DocumentSettingType.FlipCanvasHorizontally:
                    // Flips pass false for finishing, so the transform stays open until the popup
                    // closes and FinishDocumentTransform runs.
                    FlipDocumentHorizontal(true, false);
                    SendAnalyticsForDocumentOperations(AnalyticsSubEventType.Document);
                    break;
                case DocumentSettingType.FlipCanvasVertically:
                    // Passing false to FlipDocumentHorizontal selects a vertical flip.
                    FlipDocumentHorizontal(false, false);
                    SendAnalyticsForDocumentOperations(AnalyticsSubEventType.Document);
                    break;
                case DocumentSettingType.RotateCanvasCounterClockwise:
                    if (_canvasView.IsDocumentUndergoingRotation)
                    {
                        /* If the user interacts with another control such as a style preset
                         * or blend picker while the document is being rotated we stop
                         * the rotation animation to show any possible changes. */
                        ViewNotifications.Notify(kStopCanvasRotationAnimationNotification);
                    }
                    // Any running rotation animation is stopped above before the new rotation is
                    // announced and applied.
                    ViewNotifications.Notify(kNotifyDocumentRotation, true);
                    Action rotateCounterClockwiseAction = () =>
                    {
                        _bridgeContainer.DrawingViewBridge((bridge) => bridge.ApplyDocumentRotate(DocumentSettingsRotateDirection.CounterClockwise90));
                        _canvasView.IsDocumentUndergoingRotation = true;
                    };
                    // The rotation is queued through StartDocumentTransformOperation and marks the
                    // canvas as rotating once applied.
                    StartDocumentTransformOperation(rotateCounterClockwiseAction);
                    SendAnalyticsForDocumentOperations(AnalyticsSubEventType.Document);
                    break;
                case DocumentSettingType.RotateCanvasClockwise:
                    if (_canvasView.IsDocumentUndergoingRotation)
                    {
                        ViewNotifications.Notify(kStopCanvasRotationAnimationNotification);
                    }
                    ViewNotifications.Notify(kNotifyDocumentRotation, true);
                    Action rotateClockwiseAction = () =>
                    {
                        _bridgeContainer.DrawingViewBridge((bridge) => bridge.ApplyDocumentRotate(DocumentSettingsRotateDirection.Clockwise90));
                        _canvasView.IsDocumentUndergoingRotation = true;
                    };
                    StartDocumentTransformOperation(rotateClockwiseAction);
                    SendAnalyticsForDocumentOperations(AnalyticsSubEventType.Document);
                    break;
                case DocumentSettingType.TouchModifierState:
                    OnTouchModifierStateToggled();
                    SendAnalyticsForDocumentOperations(AnalyticsSubEventType.Document);
                    break;
                case DocumentSettingType.OpenAppSettings:
                    // The settings popup is hidden before the app settings panel opens.
                    HideDocumentSettingsPopup();
                    ShowAppSettingsPanel();
                    SendAnalyticsForDocumentOperations(AnalyticsSubEventType.WorkflowUnitsSelected);
                    break;
                case DocumentSettingType.RenameDocument:
                    ShowRenameDialog();
                    SendAnalyticsForDocumentOperations(AnalyticsSubEventType.WorkflowDocumentRename);
                    break;
            }
        }

        /// <summary>
        /// Reports a user workflow event under the inspector subcategory and canvas workflow with
        /// the given sub event.
        /// </summary>
        private void SendAnalyticsForDocumentOperations(AnalyticsSubEventType analyticsSubEventType)
        {
            AnalyticsDataModel dataModel = new AnalyticsDataModel(AnalyticsEventType.UserWorkflowEvent,
                                                                  analyticsSubEventType,
                                                                  AnalyticsSubcategoryType.SubcategoryInspector,
                                                                  AnalyticsWorkflowType.Canvas);
            AnalyticsBridge.reportEvent(dataModel);
        }

        /// <summary>
        /// Tap actions from the settings popup are routed through ShowDialogIfAnnotations rather
        /// than run directly.
        /// </summary>
        private void OnDocumentSettingsTappedEvent(Action action)
        {
            ShowDialogIfAnnotations(action);
        }

        /// <summary>
        /// Despite its name, flips either way: true gives Horizontal, false gives Vertical.
        /// </summary>
        private void FlipDocumentHorizontal(Boolean isHorizontalFlip, Boolean finishDocumentTransfom)
        {
            DocumentSettingsFlipDirection direction = isHorizontalFlip ? DocumentSettingsFlipDirection.Horizontal : DocumentSettingsFlipDirection.Vertical;
            WeakReference<EditorPage> weakContainer = new WeakReference<EditorPage>(this);

            // The action holds the page only weakly; if the page is gone when it runs, no flip is
            // applied.
            Action flipCountellockwiseAction = () =>
            {
                EditorPage editorPage;
                if (weakContainer.TryGetTarget(out editorPage))
                {
                    editorPage._bridgeContainer.DrawingViewBridge((bridge) => bridge.ApplyDocumentFlip(direction));
                    // When finishDocumentTransfom is true, the transform is committed straight
                    // after the flip instead of at popup close.
                    if (finishDocumentTransfom)
                    {
                        editorPage.FinishDocumentTransform();
                    }
                }
            };
            StartDocumentTransformOperation(flipCountellockwiseAction, true);
        }

        /// <summary>
        /// Commits pending settings-popup transforms only when
        /// _wasTransformOperationDoneInDocumentSettings is set; otherwise it does nothing.
        /// </summary>
        private void FinishDocumentTransform()
        {
            if (_wasTransformOperationDoneInDocumentSettings)
            {
                // The progress dialog goes up first, and the bridge call is dispatched 0.1 s later
                // at Normal priority, after this method returns.
                ShowDocumentOperationProgressIndicatorDialog(DocumentOperation.ApplyTransform);
                // Not cancellable; FinishedAsyncDocumentTransformHandler is attached before the
                // bridge call is queued.
                AsyncProgressBridge asyncProgressBridge = new AsyncProgressBridge(false);
                asyncProgressBridge.FinishedEvent += new FinishedEventHandler(FinishedAsyncDocumentTransformHandler);
                DispatcherQueueObjectUtil.DispatchWithDelay(DispatcherQueuePriority.Normal, () =>
                {
                    _bridgeContainer.DrawingViewBridge((bridge) => bridge.EndDocumentTransformModeAsync(asyncProgressBridge));
                    return true;
                }, TimeSpan.FromSeconds(0.1));
            }
        }

        /// <summary>
        /// Ends the transform commit: unhooks itself, clears the transform flag so the next
        /// FinishDocumentTransform does nothing until a new transform, re-enables UI and hides the
        /// progress dialog.
        /// </summary>
        private void FinishedAsyncDocumentTransformHandler(AsyncProgressBridge sender, Boolean finished, ErrorBridge error)
        {
            sender.FinishedEvent -= new FinishedEventHandler(FinishedAsyncDocumentTransformHandler);
            _wasTransformOperationDoneInDocumentSettings = false;
            EnableUIElements(true);
            if (_documentOperationProgressIndicator != null)
            {
                _documentOperationProgressIndicator.Hide();
                _documentOperationProgressIndicator = null;
            }
            //Show flatten layers toast
            if (_bridgeContainer.EditStateBridge((bridge) => bridge.LayersRasterized()))
            {
                // A toast is shown only when the edit state bridge reports the layers were
                // rasterized by the transform.
                ToastItem toast = new ToastItem();
                toast.ToastText = "GEM_LAYERS_FLATTENED_TEXT";
                ShowToast(toast);
            }
        }

        /// <summary>
        /// Closes the rename dialog before starting the asynchronous rename, so a rename is never
        /// run with the dialog still open.
        /// </summary>
        private void RenameDocumentWithName(String newName)
        {
            HideRenameDialog();
            AsyncProgressBridge asyncProgressBridge = new AsyncProgressBridge(false);
            asyncProgressBridge.FinishedEvent += new FinishedEventHandler(RenameAsyncFinishedHandler);
            _bridgeContainer.DocBridge((bridge) => bridge.RenameAsync(asyncProgressBridge, newName));
        }

        /// <summary>
        /// Success requires finished to be true and no error; anything else takes the error path.
        /// </summary>
        private void RenameAsyncFinishedHandler(AsyncProgressBridge sender, Boolean finished, ErrorBridge error)
        {
            sender.FinishedEvent -= new FinishedEventHandler(RenameAsyncFinishedHandler);
            if (finished && error == null)
            {
                // The displayed name is read back from the data source rather than taken from the
                // requested name, then pushed to the title, settings popup and save menu, each
                // skipped if null.
                String newName = _documentSettingsDataSource.GetDocumentName();
                _topBarContainer?.UpdateHeaderView(TopBarLabeltype.Title, newName);
                _documentSettings?.UpdateDocumentName(newName);
                _saveMenu?.UpdateDocumentName(newName);
            }
            else
            {
                ToastItem toast = new ToastItem();
                // Only errors in the document-name domain get a specific toast: name in use,
                // invalid name, or asset not uploaded.
                if (error != null && error.Domain == ErrorBridge.DocumentNameErrorDomain())
                {
                    if (error.ErrorCode == ErrorBridge.NameAlreadyInUseError())
                    {
                        toast.ToastText = "GEM_DOCUMENT_NAME_ALREADY_IN_USE";
                        ShowToast(toast);
                    }
                    else if (error.ErrorCode == ErrorBridge.InvalidNameError())
                    {
                        toast.ToastText = "GEM_DOCUMENT_NAME_INVALID";
                        ShowToast(toast);
                    }
                    else if (error.ErrorCode == ErrorBridge.RenameNotSupportedAsAssetNotUploaded())
                    {
                        toast.ToastText = "GEM_DOCUMENT_NOT_UPLOADED_RENAME_ERROR_TEXT";
                        ShowToast(toast);
                    }
                    else
                    {
                        // An unrecognised code in the document-name domain falls back to the
                        // generic toast on a red background.
                        toast.ToastText = "GEM_GENERIC_ERROR_TEXT";
                        toast.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
                        ShowToast(toast);
                    }
                }
                else
                {
                    // A null error, or one from another domain, also gets the red generic toast.
                    toast.ToastText = "GEM_GENERIC_ERROR_TEXT";
                    toast.BackgroundColor = ToastItem.ToastBackgroundColor.kToastBackgroundRed;
                    ShowToast(toast);
                }
            }
        }
    }
}
