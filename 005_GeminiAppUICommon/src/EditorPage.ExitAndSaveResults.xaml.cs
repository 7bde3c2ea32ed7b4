/*
 * Handles leaving full-screen editing, leaving the editor page, and the outcome of a document
 * save. To leave full screen, the page disables its UI and asks the toolbar container to leave
 * transient mode. In that callback it builds one storyboard that brings the bars and panels back,
 * and it re-enables input only when that storyboard completes. A finished save goes through
 * SaveProgressFinished, which may hold the result back for a minimum progress-dialog time, and
 * then into SaveProgressFinishedEventHandler. That handler shows a failure dialog, closes the
 * document through ExitEditor, or restores the UI through EnableUIAfterSavingCompleted. Failure
 * dialogs start a new save or discard whose finished event loops back into SaveProgressFinished,
 * and every callback reaches the page through a weak reference, so it does nothing once the page
 * is collected.
 */
#nullable enable

using System;
using System.Runtime.Serialization.Json;
using Windows.System.Threading;
using GeminiAppUICommon;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media.Animation;
using gemini_uwp_bridge;
using gemini_ui;
using CommunityToolkit.WinUI.Controls;
using CommunityToolkit.WinUI.UI.Controls;
using Adobe.SpectrumComponents.Controls;
using CommunityToolkit.WinUI;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Xaml.Controls.Primitives;
using Windows.Storage.Streams;
using Windows.Storage;
using Windows.Foundation;
using Windows.Graphics.Display;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml.Automation.Peers;
using Windows.Storage.FileProperties;
using static gemini_ui.TaskbarPanelView;

namespace GeminiAppUICommon
{
    public sealed partial class EditorPage : Microsoft.UI.Xaml.Controls.Page, gemini_ui.IAppSettingsDelegate, gemini_ui.IKeyboardShortcutProcessorDelegate, gemini_ui.IKeyboardShortcutActionDelegate, IComponentConnector
    {
        /// <summary>
        /// Returns at once when not in full screen, so a repeated call has no effect. Otherwise
        /// IsFullScreen is cleared before any animation runs, and UI elements stay disabled until
        /// the storyboard started in the toolbar callback completes.
        /// </summary>
        void ExitFullScreenMode()
        {
            if (!_editorViewState.IsFullScreen)
            {
                return;
            }

            EnableUIElements(false);
            // The exit button stops taking input here, so a second click during the transition
            // cannot start another exit.
            _exitFullScreenButton.IsHitTestVisible = false;
            _editorViewState.IsFullScreen = false;

            // The callbacks hold the page only weakly; if the page is gone before the toolbar or
            // the storyboard calls back, every restore step is skipped.
            var weakContainer = new System.WeakReference<EditorPage>(this);
            _toolBarContainer.ExitTransientMode((_, __) =>
            {
                if (weakContainer.TryGetTarget(out var editorPage))
                {
                    // All show animations are collected into this one storyboard, so they start
                    // together at Begin and share a single Completed event.
                    var bottomReservedStoryboard = new Storyboard();
                    // Popups are closed and the popup bounds are set back to the non-full-screen
                    // layout before any panel is animated back in.
                    editorPage._panelManager.CloseAllPopups(false);
                    editorPage._panelManager.SetFullScreenModeAndPopupBounds(false);
                    editorPage.AddAnimationForShowingTaskbarPanel(bottomReservedStoryboard);
                    editorPage.AddAnimationForShowingTaskBar(bottomReservedStoryboard);
                    editorPage.AddAnimationForShowingToolBar(bottomReservedStoryboard);
                    // The tool-options container is animated back only when a tool has options to
                    // show. With State.None it stays hidden.
                    if (editorPage._toolBarOption.ToolsOptionState() != ToolBarOptionContainer.State.None)
                    {
                        editorPage.AddAnimationForShowingToolBarOptionContainer(bottomReservedStoryboard);
                    }

                    editorPage.AddAnimationForShowingTopBar(bottomReservedStoryboard);
                    editorPage._highlightedViewForDockingAndUndocking.ShouldEnableDocking = true;
                    editorPage._toolBarOption.SetFullScreenMode(false);
                    if (editorPage._eyedropperView != null)
                        {
                            editorPage._eyedropperView.SetFullScreenState(false);
                            editorPage._eyedropperView.RepositionEyedropperView();
                        }
                    // The touch modifier and the nudge tool are refitted to the smaller
                    // non-full-screen bounds. Each uses its own size argument (180 and 120) and
                    // its stored percentage position.
                    editorPage.UpdateToolForDecreasedBounds(editorPage._touchModifier, 180, editorPage._modifierPercentSizeX, editorPage._modifierPercentSizeY);
                    editorPage.UpdateToolForDecreasedBounds(editorPage._nudgeTool, 120, editorPage._nudgeToolPercentSizeX, editorPage._nudgeToolPercentSizeY);
                    // The visible panels are worked out again from the selected tool type and the
                    // selected layer's type; the callback then shows only the panels of the
                    // returned types.
                    editorPage.RefreshVisiblePanelTypes(editorPage._bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType),
                                                        editorPage._bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.Type),
                                                        (lastSelectedPanelList) => {
                                                            editorPage._panelManager.ShowOnlyPanelsOfType(lastSelectedPanelList);
                                                        });
                    editorPage._toolBarContainer.AdjustToolsOptions(bottomReservedStoryboard);
                    // Adds a fade of the exit-full-screen control's opacity from 1 to 0, with 200
                    // as the duration argument, to the same storyboard.
                    gemini_ui.AnimationExtensions.AddNewDoubleAnimationToStoryboard(bottomReservedStoryboard, 1, 0, 200, editorPage._exitFullScreenControl, "(UIElement.Opacity)");
                    editorPage.SetHighlightViewPermissibleOffset(true);
                    // The permissible bounds are computed after the highlight view offset is
                    // allowed again, and the same bounds go to the canvas and to the quick actions
                    // bar when it exists, so both use one layout.
                    var newBounds = editorPage.CalculatePermissibleBounds();
                    editorPage._canvasView.SetVisibleCanvasBounds(newBounds);
                    if (editorPage._quickActionsBarContainer != null)
                             {
                                    editorPage._quickActionsBarContainer.SetPermissibleBounds(newBounds);
                              }

                    // Runs when the storyboard finishes. The steps that give input back are placed
                    // here, so they happen only after the bars have finished moving.
                    EventHandler<object> completedEventHandler = (s, a) =>
                    {
                        if (weakContainer.TryGetTarget(out var bottomReservedEditorPage))
                        {
                            bottomReservedEditorPage.UpdateTaskbarPanelVisibility(true);
                            // If the orientation now differs from the one recorded when full
                            // screen began, the learn panel is loaded again after a 400 delay,
                            // with true as the second argument.
                            if (bottomReservedEditorPage._prevOrientation != bottomReservedEditorPage._lastOrientationBeforeEnteringFullScreenMode)
                            {
                                bottomReservedEditorPage.LoadLearnPanelAfterDelay(400, true);
                            }

                            if (bottomReservedEditorPage._lessonContainer != null)
                            {
                                bottomReservedEditorPage._lessonContainer.ShowAdornment();
                            }

                            // Three editing modes are checked after the restore: an active
                            // transform, the grid in edit mode, and the color picker tool. The
                            // visibility update is called only when at least one is on; with all
                            // three off, the controls keep the state the animations left them in.
                            var isTransformed = bottomReservedEditorPage._bridgeContainer.EditStateBridge(bridge => bridge.TransformStateType()) != gemini_uwp_bridge.TransformStateType.notTransformed;
                            var isGridInEditMode = bottomReservedEditorPage._bridgeContainer.GridViewBridge(bridge => bridge.IsGridInEditMode());
                            var isEyeDropperOpened = bottomReservedEditorPage._bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == gemini_uwp_bridge.ToolType.ColorPickerMode;
                            if (isTransformed || isGridInEditMode || isEyeDropperOpened)
                            {
                                bottomReservedEditorPage.UpdateEditorUIControlsVisibiltyState(isTransformed, isGridInEditMode, isEyeDropperOpened);
                            }

                            bottomReservedEditorPage.EnableUIElements(true);
                            bottomReservedEditorPage._toolBarContainer.UpdateToolOptionPosition();
                        }
                    };

                    // The handler is attached before Begin so the Completed event cannot be
                    // missed.
                    bottomReservedStoryboard.Completed += completedEventHandler;
                    bottomReservedStoryboard.Begin();

                    // The layer stack panel moves only while it is shown. The shift equals the
                    // taskbar panel's width, or 0 when its content is not presented, so nothing
                    // moves in that case; the sign depends on the toolbar side.
                    if (editorPage._layerStackVisible == true)
                    {
                        double visiblePanelWidth = editorPage._taskbarPanelView.IsContentPresented() ? editorPage._taskbarPanelView.Width : 0;
                        // If toolbar is on the left, LayerStackPanel must be pushed leftwards when taskbar is collapsed
                        double deltaX = editorPage._isLeftToolbar ? (-visiblePanelWidth) : visiblePanelWidth;
                        editorPage.RepositionLayerStackPanel(true, deltaX, true);
                    }
                }
            });

            // These steps sit outside the toolbar callback, so they run during this call whether
            // or not that callback has fired. They enable the task bar, the top bar and each panel
            // container that exists.
            UpdateTaskbarPanelViewForEffectsView(false);
            _taskBarContainer.IsEnabled = true;
            _topBarContainer.IsEnabled = true;
            _topBarContainer.Visibility = Visibility.Visible;
            if (_layerPropertiesViewContainer != null)
            {
                _layerPropertiesViewContainer.IsEnabled = true;
            }

            if (_precisionPanelContainer != null)
            {
                _precisionPanelContainer.IsEnabled = true;
            }

            if (_commentsPanelViewContainer != null)
            {
                _commentsPanelViewContainer.IsEnabled = true;
            }
        }

        /// <summary>
        /// Tears down the page's subscriptions and, when allowed, releases its resources and
        /// navigates back.
        /// </summary>
        private void ExitEditor(ErrorBridge error)
        {
            // Autosave, memory monitoring, undo/redo and edit-in-progress subscriptions are
            // removed first, on every path, so none of them fire into a page that is being left.
            DeRegisterForAutoSaveAndMemoryMonitor();
            _bridgeContainer.DocBridge(x =>
            {
                x.UndoRedoStateChangeEvent -= UndoRedoStateChanged;
            });
            _bridgeContainer.EditStateBridge(x =>
            {
                x.EditInProgressChangeEvent -= UpdateEditInProgress;
            });
            var isNglWgInProgress = DialogManager.GetInstance().NglDialogInProgress();
            // The page is left only when the frame can go back and no NGL dialog is running. While
            // the app is shutting down, a running NGL dialog is ignored.
            if (Frame.CanGoBack && (isNglWgInProgress == false || _isAppShuttingDown))
            {
                // Teardown order: the drawing is unloaded, the text keyboard watchers are removed
                // and the container dropped, Cleanup runs, and then the invite view is cleaned up
                // if present.
                UnloadDrawing();
                _textKeyboardViewContainer.RemoveWatchers();
                _textKeyboardViewContainer = null;
                Cleanup();
                if (_inviteInViewContainer != null)
                {
                    _inviteInViewContainer.cleanup();
                }
                // During shutdown, resources are released but there is no back navigation.
                // Otherwise frame content transitions are cleared and GoBack is given a
                // slide-from-left transition.
                if (!_isAppShuttingDown) {
                    Frame.ContentTransitions = null;
                    Frame.GoBack(new SlideNavigationTransitionInfo() { Effect = SlideNavigationTransitionEffect.FromLeft });
                }
            }
            else
            {
                // When an NGL dialog blocks the exit, the rest of the exit waits for
                // NglWorkflowHandler. If the frame simply cannot go back and no dialog is running,
                // nothing more happens here.
                if (!_isAppShuttingDown && isNglWgInProgress == true)
                {
                    AccountModelBridge.Instance().NglWorkflowInProgressEvent += NglWorkflowHandler;
                }
            }
        }

        /// <summary>
        /// Acts only when the workflow reports that it has ended. It unloads the drawing, runs
        /// Cleanup, goes back without a transition animation if the frame can, and then
        /// unsubscribes itself, so the deferred exit runs once.
        /// </summary>
        private void NglWorkflowHandler(bool nglWorkflowInProgress)
        {
            if (!nglWorkflowInProgress)
            {
                UnloadDrawing();
                Cleanup();
                if (Frame.CanGoBack)
                {
                    Frame.GoBack(new SuppressNavigationTransitionInfo());
                }
                AccountModelBridge.Instance().NglWorkflowInProgressEvent -= NglWorkflowHandler;
            }
        }

        private void SaveProgressFinishedEventHandler(AsyncProgressBridge sender, bool finished, ErrorBridge? error, bool closeDoc, AnalyticsViewDataModel analyticsViewDataModel)
        {
            // Progress updates are unsubscribed and the progress indicator is hidden before any
            // branch, so every outcome below starts with no progress UI showing.
            sender.UpdateProgressEvent -= SaveProgressUpdateEventHandler;
            if (_documentOperationProgressIndicator != null)
            {
                _documentOperationProgressIndicator.Hide();
                _documentOperationProgressIndicator = null;
            }
            // Byte counts are divided by the cube of kOneKBytes to give gigabyte-scale values that
            // are compared with kMinimimStorageForNonStorageSaveErrorsInGB; with 1024, 3221225472
            // bytes becomes 3. Available storage comes out as float (MathF) and needed storage as
            // double (Math.Pow), which is why the casts to float appear below.
            var storageInfo = _bridgeContainer.DocBridge(bridge =>
            {
                return (StorageAvailable: (float)bridge.GetStorageInfoForCurrentDocument().StorageAvailable / MathF.Pow(kOneKBytes, 3), StorageNeededForSave: bridge.GetStorageInfoForCurrentDocument().StorageNeededForSave / Math.Pow(kOneKBytes, 3));
            });
            var (storageAvailable, storageRequiredForSave) = (storageInfo.StorageAvailable, storageInfo.StorageNeededForSave);
            // Errors are checked in a fixed order and the first match returns. Disk or scratch
            // space exhaustion in the PSD domain always leads to the storage dialog with an empty
            // content type, whatever the free space.
            if (error != null && error.Domain == ErrorBridge.PSDErrorDomain())
            {
                // check if custom save error code is there
                if (error.ErrorCode == ErrorBridge.PSDDiskSpaceExhausted() || error.ErrorCode == ErrorBridge.PSDScratchSpaceExhausted())
                {
                    SendSaveHasFailedAnalyticsEvent(AnalyticsSubEventType.LowOnStorageSaveHasFailed, (float)storageRequiredForSave, storageAvailable, error);
                    ShowStorageRelatedSaveError(error, "", closeDoc, analyticsViewDataModel);
                    return;
                }

            }

            // A clipped bottom-most layer gets its own dialog, which offers to save again.
            if (error != null && error.Domain == ErrorBridge.PSDErrorDomain() && error.ErrorCode == ErrorBridge.PSDBottomLayerClipped())
            {
                ShowSaveFailedBottomMostLayerClippedDialog(closeDoc, analyticsViewDataModel);
                return;
            }

            // Any other error, unless the app is shutting down, leads to the storage dialog tagged
            // low-on-storage when free space is below the threshold, and to the generic error
            // dialog otherwise. An error during shutdown falls through to the success path, so
            // with closeDoc the editor is still exited.
            if (error != null && !_isAppShuttingDown)
            {
                if (storageAvailable < kMinimimStorageForNonStorageSaveErrorsInGB)
                {
                    SendSaveHasFailedAnalyticsEvent(AnalyticsSubEventType.Save, (float)storageRequiredForSave, storageAvailable, error);

                    ShowStorageRelatedSaveError(error, "low-on-storage-save-has-failed", closeDoc, analyticsViewDataModel);
                    return;
                }
                SendSaveHasFailedAnalyticsEvent(AnalyticsSubEventType.Save, (float)storageRequiredForSave, storageAvailable, error);

                ShowMiscSaveErrorDialog(error, closeDoc, analyticsViewDataModel);
                return;
            }
            // The conflict state is read once here and captured by the completion handler.
            var isConflictFree = sender.IsConflictFree();
            var weakContainer = new System.WeakReference<EditorPage>(this);
            // The completion handler hides any save error dialog and sends the conflict
            // notification when the save was not conflict free. It then exits the editor when
            // closeDoc is set, or restores the editing UI otherwise.
            EventHandler<RoutedEventArgs> completedEventHandler = (senderDialog, e) =>
            {
                if (weakContainer.TryGetTarget(out var editorPage))
                {

                    if (editorPage._saveErrorDialog != null)
                    {
                        editorPage._saveErrorDialog.Hide();
                        editorPage._saveErrorDialog = null;
                    }

                    if (isConflictFree == false)
                    {
                        ViewNotifications.Notify(kDocumentSavedWithConflictNotification);
                    }
                    if (closeDoc)
                    {
                        editorPage.ExitEditor(error);
                    }
                    else
                    {
                        editorPage.EnableUIAfterSavingCompleted(this);
                    }
                }
            };

            // Only a shared document with a conflict gets a blocking dialog. There the completion
            // handler runs when its button is pressed, and the document bridge's shared flag is
            // set right after the dialog is shown.
            if (_bridgeContainer.DocBridge(bridge => bridge.IsSharedDocument()) && (isConflictFree == false))
            {
                // show DocOpenedOnCloudByAnotherUser
                _saveErrorDialog = new gemini_ui.Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Error, LocalizationUtils.GetLocalizedString("GEM_CONFLICT_SHARED_TITLE"), LocalizationUtils.GetLocalizedString("GEM_CONFLICT_SHARED_BODY"), LocalizationUtils.GetLocalizedString("GEM_CONFLICT_SHARED_BUTTON"), null, null, completedEventHandler, null, null);
                DialogManager.GetInstance().ShowAsync(_saveErrorDialog);

                _bridgeContainer.DocBridge(bridge => bridge.SetIsSharedDocument());
            }
            else
            {
                completedEventHandler(null, null); // done as inlineDispatch need to be called, but cannot inline dispatch with the UI inline dispatch ptr which just got freed.
                if (isConflictFree == false)
                {
                    // The workflow-complete notification is sent one second later on the page's
                    // UI thread, after the synchronous completion above has finished.
                    var uiDispatcherQueue = DispatcherQueue;
                    ThreadPoolTimer.CreateTimer(new TimerElapsedHandler(_ => uiDispatcherQueue.TryEnqueue(() => ViewNotifications.Notify(kDocumentSavingWorkflowCompleteddNotification))), TimeSpan.FromSeconds(1));
                }
            }
        }

        void SaveProgressFinished(AsyncProgressBridge sender, bool finished, ErrorBridge? error, bool closeDoc, AnalyticsViewDataModel analyticsViewDataModel)
        {
            // The minimum display time applies only while the save trigger count is at most
            // fullSaveDialogShowCount; later saves are handled at once.
            if (AppSettingsBridge.SaveTriggerCount() <= AppDataConstantsBridge.fullSaveDialogShowCount())
            {
                var secondsAfterSaveStart = DateTime.Now - _startSaveDate;
                if (secondsAfterSaveStart.TotalSeconds < minSaveDuration)
                {
                    // The delay runs on a thread-pool timer, and the result is then handled on
                    // the page's UI thread.
                    var uiDispatcherQueue = DispatcherQueue;
                    // The remaining wait subtracts only the whole seconds elapsed. With a minimum
                    // of 3 and 1.7 seconds elapsed, (int)1.7 is 1 and the timer fires after 2 more
                    // seconds, so the total can exceed the minimum by up to a second.
                    ThreadPoolTimer.CreateTimer(new TimerElapsedHandler(_ => uiDispatcherQueue.TryEnqueue(() => SaveProgressFinishedEventHandler(sender, finished, error, closeDoc, analyticsViewDataModel))), TimeSpan.FromSeconds(minSaveDuration - (int)secondsAfterSaveStart.TotalSeconds));
                    return;
                }
            }
            SaveProgressFinishedEventHandler(sender, finished, error, closeDoc, analyticsViewDataModel);
        }

        /// <summary>
        /// Reports a click on a save-failed dialog. The button is passed as the sub-event type, the
        /// required space as the content size and the available storage as text in the event value.
        /// </summary>
        private void SendSaveHasFailedClickAnalyticsEvent(AnalyticsSubEventType subEventType, String contentType, float spaceRequiredForSave, float storageAvailable)
        {
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Click, subEventType, AnalyticsSubcategoryType.Home, AnalyticsWorkflowType.CloudDocuments)
            {
                UIViewType = AnalyticsUIViewType.SaveProgressAlertDialog,
                ContentSize = spaceRequiredForSave,
                ContentType = contentType,
                EventValue = storageAvailable.ToString(),
            });
        }

        /// <summary>
        /// Reports a save failure as an error event. Each error field becomes an empty string when
        /// error is null, so the event is still sent without one.
        /// </summary>
        private void SendSaveHasFailedAnalyticsEvent(AnalyticsSubEventType subEventType, float spaceRequiredForSave, float storageAvailable, ErrorBridge? error)
        {
            AnalyticsBridge.reportEvent(new AnalyticsDataModel(AnalyticsEventType.Error, subEventType, AnalyticsSubcategoryType.Home, AnalyticsWorkflowType.CloudDocuments)
            {
                UIViewType = AnalyticsUIViewType.SaveProgressAlertDialog,
                ContentSize = spaceRequiredForSave,
                EventValue = storageAvailable.ToString(),
                ErrorCode = error == null ? "" : error.ErrorCode.ToString(),
                ErrorType = error == null ? "" : error.Domain,
                ErrorDesc = error == null ? "" : error.Description,
                ErrorEventValue = error == null ? "" : error.ActualValue
            });
        }

        ///<summary>
        ///Helper method to enable the ui after saving when user retried
        ///</summary>
        private void EnableUIAfterSavingCompleted(EditorPage editorPage)
        {
            // The closing flag is reset on this page while the other steps act on the page passed
            // in; the callers pass this page or the target of their weak reference. Handlers and
            // gestures come back first, then hit testing and canvas animation, then the completion
            // notification, and pending views are shown last.
            _documentIsClosing = false;
            editorPage.AddEventHandlers();
            editorPage._bridgeContainer.DocBridge(bridge => bridge.ActivateAppropriateGestures());
            editorPage.IsHitTestVisible = true;
            editorPage._isCanvasAnimationAllowed = true;
            ViewNotifications.Notify(kDocumentSavingWorkflowCompleteddNotification);
            editorPage.ShowPendingViews();
        }

        /// <summary>
        /// Shows the save-failed dialog for storage errors and wires its buttons so that each
        /// choice ends in restored UI or a new save or discard.
        /// </summary>
        private void ShowStorageRelatedSaveError(ErrorBridge error, String contentType, bool closeDoc, AnalyticsViewDataModel analyticsViewDataModel)
        {
            String message = "";
            // Message choice: the dev setting shows the raw description; the PSD domain shows the
            // amount to free; any other domain shows the error code. In the PSD case the message
            // stays empty when no document bridge is present.
            if (DevSettingsBridge.showPSDException())
            {
                message = error.Description;
            }
            else if (error.Domain == ErrorBridge.PSDErrorDomain())
            {
                if (_bridgeContainer.IsDocumentBridgePresent())
                {
                    // The amount to free is padded by 0.2 and rounded to one decimal. For example,
                    // 1.23 becomes 1.43, which shows as 1.4.
                    var spaceRequiredInGB = (float)_bridgeContainer.DocBridge(bridge => bridge.GetStorageInfoForCurrentDocument()).StorageAmountToFree / MathF.Pow(kOneKBytes, 3) + 0.2f;
                    message = String.Format(LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_SAVE_FAILED_MSG"), Math.Round(spaceRequiredInGB, 1).ToString());
                }
            }
            else
            {
                message = String.Format(LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_SAVE_FAILED_2_MSG"), error.ErrorCode.ToString());
            }
            var weakContainer = new System.WeakReference<EditorPage>(this);
            // Storage figures are read once when the dialog is built; the button handlers capture
            // them for their analytics events.
            double storageAvailable = 0, storageRequiredForSave = 0;
            _bridgeContainer.DocBridge(bridge =>
            {
                storageAvailable = (float)bridge.GetStorageInfoForCurrentDocument().StorageAvailable / MathF.Pow(kOneKBytes, 3);
                storageRequiredForSave = bridge.GetStorageInfoForCurrentDocument().StorageNeededForSave / Math.Pow(kOneKBytes, 3);
            });

            // Cancel handler: it clears the document's closing flag and the app shutting-down flag
            // and restores the UI, so the document stays open after a failed save-and-close.
            EventHandler<RoutedEventArgs> completedEventHandler = (senderDialog, e) =>
            {
                if (weakContainer.TryGetTarget(out var editorPage))
                {
                    editorPage._bridgeContainer.DocBridge(bridge => bridge.SetIsClosing(false));
                    editorPage.SendSaveHasFailedClickAnalyticsEvent(AnalyticsSubEventType.SaveAlertCancel, contentType, (float)storageRequiredForSave, (float)storageAvailable);
                    editorPage._saveErrorDialog.Hide();
                    editorPage._saveErrorDialog = null;
                    ApplicationBridge.SetIsShuttingDown(false);
                    editorPage.EnableUIAfterSavingCompleted(editorPage);

                }
            };
            FinishedEventHandler? finishedEventHandlerForRetryAndDiscardAction = null; // Needed so that finishedEventHandlerForRetryAndDiscardAction can hold a reference of itself

            // On its first call the handler unsubscribes itself from the bridge and clears the
            // variable, so it runs once per operation. It then passes the result to
            // SaveProgressFinished with the original closeDoc and analytics model, which can show
            // this dialog again if the save fails again.
            finishedEventHandlerForRetryAndDiscardAction = (sender, finished, actionError) =>
            {
                if (finishedEventHandlerForRetryAndDiscardAction != null)
                {
                    sender.FinishedEvent -= finishedEventHandlerForRetryAndDiscardAction;
                    finishedEventHandlerForRetryAndDiscardAction = null;
                }
                if (weakContainer.TryGetTarget(out var editorPage))
                {
                    editorPage.SaveProgressFinished(sender, finished, actionError, closeDoc, analyticsViewDataModel);
                }
            };

            // Retry handler: it shows the save progress indicator and saves again with a fresh
            // AsyncProgressBridge, the original closeDoc, an empty analytics model and an unknown
            // save source. The app shutting-down flag is cleared after the save starts.
            EventHandler<RoutedEventArgs> retryCompletedEventHandler = (senderDialog, e) =>
            {
                if (weakContainer.TryGetTarget(out var editorPage))
                {
                    editorPage.SendSaveHasFailedClickAnalyticsEvent(AnalyticsSubEventType.SaveAlertRetry, contentType, (float)storageRequiredForSave, (float)storageAvailable);
                    editorPage._saveErrorDialog.Hide();
                    editorPage._saveErrorDialog = null;
                    editorPage.ShowDocumentOperationProgressIndicatorDialog(DocumentOperation.SaveAndClose);

                    var asyncCloseBridge = new AsyncProgressBridge(false);
                    asyncCloseBridge.FinishedEvent += finishedEventHandlerForRetryAndDiscardAction;
                    asyncCloseBridge.UpdateProgressEvent += editorPage.SaveProgressUpdateEventHandler;

                    editorPage._bridgeContainer.DocBridge(bridge => bridge.SaveAsync(closeDoc, new AnalyticsViewDataModel(), asyncCloseBridge, false, SaveSource.kSaveUnknown));

                    ApplicationBridge.SetIsShuttingDown(false);
                }
            };

            // Button texts and handlers are paired by position in the Dialog constructor. When
            // closing, a Caution dialog offers discard, cancel and retry; otherwise an Error
            // dialog offers retry and cancel with no third button.
            if (closeDoc)
            {
                // Discard handler: it discards the document through DiscardAsync, using the same
                // once-only finished handler, so the result also passes through
                // SaveProgressFinished. Its click is reported with the Save sub-event type.
                EventHandler<RoutedEventArgs> discardEventHandler = (senderDialog, e) =>
                {
                    if (weakContainer.TryGetTarget(out var editorPage))
                    {
                        editorPage.SendSaveHasFailedClickAnalyticsEvent(AnalyticsSubEventType.Save, contentType, (float)storageRequiredForSave, (float)storageAvailable);
                        editorPage._saveErrorDialog.Hide();
                        editorPage._saveErrorDialog = null;
                        var asyncCloseBridge = new AsyncProgressBridge(false);
                        asyncCloseBridge.FinishedEvent += finishedEventHandlerForRetryAndDiscardAction;
                        asyncCloseBridge.UpdateProgressEvent += editorPage.SaveProgressUpdateEventHandler;
                        editorPage._bridgeContainer.DocBridge(bridge => bridge.DiscardAsync(asyncCloseBridge));
                    }
                };
                _saveErrorDialog = new gemini_ui.Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Caution,
                                                                               LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_SAVE_FAILED_TITLE"),
                                                                               (object)message,
                                                                               LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_SAVE_FAILED_REVERT_LOSE_CHANGES_ACTION"),
                                                                               LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_SAVE_FAILED_CANCEL_ACTION"),
                                                                               LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_SAVE_FAILED_RETRY_ACTION"),
                                                                               discardEventHandler, completedEventHandler, retryCompletedEventHandler);
            }
            else
            {
                _saveErrorDialog = new gemini_ui.Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Error,
                                                                               LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_SAVE_FAILED_TITLE"),
                                                                               (object)message,
                                                                               LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_SAVE_FAILED_RETRY_ACTION"),
                                                                                LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_SAVE_FAILED_CANCEL_ACTION"),
                                                                                null, retryCompletedEventHandler, completedEventHandler, null);
            }

            // The minimum width is set before the dialog is shown.
            _saveErrorDialog.MinWidth = 500;
            DialogManager.GetInstance().ShowAsync(_saveErrorDialog);
        }

        /// <summary>
        /// Shows an Error dialog for the clipped-bottom-layer failure, with retry and cancel
        /// buttons. Unlike the storage dialog, neither button changes the app shutting-down flag.
        /// </summary>
        private void ShowSaveFailedBottomMostLayerClippedDialog(bool closeDoc, AnalyticsViewDataModel analyticsViewDataModel)
        {
            var weakContainer = new System.WeakReference<EditorPage>(this);
            _saveErrorDialog = new gemini_ui.Dialog(Adobe.SpectrumComponents.Controls.SpectrumDialogType.Error,
                                                                               LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_SAVE_FAILED_TITLE"),
                                                                               (object)LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_SAVE_FAILED_BOTTOM_LAYER_CLIPPED"),
                                                                               LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_SAVE_FAILED_RETRY_ACTION"),
                                                                                LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_SAVE_FAILED_CANCEL_ACTION"),
                                                                                null, (_, _) =>
                                                                                {
                                                                                    // Retry button: it hides the dialog, shows the save
                                                                                    // progress indicator and runs SaveAsync again with
                                                                                    // the original closeDoc. A once-only finished
                                                                                    // handler then feeds the result back into
                                                                                    // SaveProgressFinished.
                                                                                    if (weakContainer.TryGetTarget(out var editorPage))
                                                                                    {
                                                                                        // The handler unsubscribes itself and clears the
                                                                                        // variable on its first call, so it forwards one
                                                                                        // result per save.
                                                                                        FinishedEventHandler? saveFinishedEventHandler = null; // Needed so that saveFinishedEventHandler can hold a reference of itself
                                                                                        saveFinishedEventHandler = (sender, finished, error) =>
                                                                                        {
                                                                                            if (saveFinishedEventHandler != null)
                                                                                            {
                                                                                                sender.FinishedEvent -= saveFinishedEventHandler;
                                                                                                saveFinishedEventHandler = null;
                                                                                            }
                                                                                            if (weakContainer.TryGetTarget(out var savingEditorPage))
                                                                                            {
                                                                                                savingEditorPage.SaveProgressFinished(sender, finished, error, closeDoc, analyticsViewDataModel);
                                                                                            }
                                                                                        };
                                                                                        editorPage._saveErrorDialog.Hide();
                                                                                        editorPage._saveErrorDialog = null;
                                                                                        ShowDocumentOperationProgressIndicatorDialog(DocumentOperation.SaveAndClose);
                                                                                        var asyncCloseBridge = new AsyncProgressBridge(false);
                                                                                        asyncCloseBridge.FinishedEvent += saveFinishedEventHandler;
                                                                                        asyncCloseBridge.UpdateProgressEvent += SaveProgressUpdateEventHandler;

                                                                                        editorPage._bridgeContainer.DocBridge(bridge => bridge.SaveAsync(closeDoc, new AnalyticsViewDataModel(), asyncCloseBridge, false, SaveSource.kSaveUnknown));

                                                                                    }
                                                                                }, (_, _) =>
                                                                                {
                                                                                    // Cancel button: it clears the document's closing
                                                                                    // flag, hides the dialog and restores the editing
                                                                                    // UI, so the document stays open.
                                                                                    if (weakContainer.TryGetTarget(out var editorPage))
                                                                                    {
                                                                                        editorPage._bridgeContainer.DocBridge(bridge => bridge.SetIsClosing(false));
                                                                                        editorPage._saveErrorDialog.Hide();
                                                                                        editorPage._saveErrorDialog = null;
                                                                                        editorPage.EnableUIAfterSavingCompleted(editorPage);

                                                                                    }

                                                                                }, null);
            DialogManager.GetInstance().ShowAsync(_saveErrorDialog);
        }
    }
}
