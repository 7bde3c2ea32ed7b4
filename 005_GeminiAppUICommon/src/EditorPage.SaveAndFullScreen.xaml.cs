/*
 * Finishes in-progress editing and saves the open document, and slides the editor chrome off and
 * back on for full-screen mode. FinishPendingOperationsAndTriggerSave hides popups and asks each
 * bridge to finish or cancel pending work. It then starts a nudge-finish operation and calls
 * TriggerSave only from that operation's finished event. TriggerSave either discards, deletes an
 * unmodified lesson document or runs SaveAsync, with or without the progress dialog. The
 * AddAnimation helpers each append at most one animation to a shared storyboard, which
 * EnterFullScreenMode begins and whose Completed handler finishes the full-screen layout.
 */
using System;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Foundation;

namespace GeminiAppUICommon
{
    public sealed partial class EditorPage : Page, IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate
    {
        private void FinishPendingOperationsAndTriggerSave(object analyticsViewDataModel, SaveSource source, bool closeDoc = true)
        {
            // A call made while a close is already under way returns at once, so teardown and
            // saving are not started twice; this also drops a later save-without-close.
            if (_documentIsClosing)
            {
                return;
            }

            // Only a closing call sets the flag, so a plain save leaves later calls free to run.
            if (closeDoc)
            {
                _documentIsClosing = true;
            }

            // In lesson mode an unmodified document saved without closing skips all teardown; with
            // closeDoc true the condition fails and the unmodified case is handled in TriggerSave,
            // which deletes the document instead.
            if (_isLearn)
            {
                // If there are no modifications and there is a lesson available
                // don't trigger save
                if (!_bridgeContainer.DocBridge((bridge) => bridge.IsModified()) && !closeDoc)
                {
                    ShowPendingViews();
                    return;
                }
            }

            // Input to the page is blocked from here on; nothing in this method turns it back on.
            IsHitTestVisible = false;
            HideDocumentSettingsPopup();
            HideGesturesHelpMap();
            HideRenameDialog();
            HideTouchShortcutMap();
            HideImageLoadingProgressSpinnerDialog();
            HideLoadingTransformDialog();
            if (_appSettingsPanelController != null)
            {
                _appSettingsPanelController.HideAppSettingsPanel(false);
            }
            if (_shareDocumentContainer != null && _shareDocumentContainer.IsAlive)
            {
                HidePublishAndExportPopup();
            }
            // The motion timeline is hidden only on a close, and only when the animation feature
            // is available and the container exists.
            if (FeatureAvailabilityBridge.Animation() && _motionTimelineContainer != null && _documentIsClosing)
            {
                HideMotionTimelineContainer();
            }

            // Lasso mode is cancelled on every call, each time with a fresh analytics model.
            _bridgeContainer.ToolsBridge((bridge) =>
            {
                var model = new AnalyticsViewDataModel();
                bridge.CancelLassoMode(model);
            });


            // Brush loading is cancelled only when the document closes; the recently-selected flag
            // below is cleared only when it stays open.
            if (closeDoc)
            {
                _bridgeContainer.ToolsBridge((bridge) =>
                {
                    bridge.CancelLoadingBrushes();
                });
            }
            
            _bridgeContainer.GridViewBridge((bridge) =>
            {
                if (!closeDoc)
                {
                    bridge.ClearItemRecentlySelectedFlag();
                }
            });

            _bridgeContainer.DocBridge((bridge) =>
            {
                // Any stroke in progress is committed before the format string and online settings
                // are written.
                bridge.FinishDrawing();
                // Some saving settings depend on these.
                bridge.GeminiPaintArtboard().UtilSetCurrentFormatTypeString();
                AddWorkAreaMetadataToDocBridge(bridge);
                bridge.GeminiPaintArtboard().SyncOnlineSettings();
            });

            // An open text edit is finished first so its content is part of what gets saved.
            _bridgeContainer.TextBridge((bridge) =>
            {
                if (bridge.IsEditingText())
                {
                    LocalizedStrings.FinishEditingText(bridge, new AnalyticsViewDataModel(), true);
                }
            });

            _bridgeContainer.TextBridge((textBridge) => textBridge.ClearAllMarkupFontSubsetCache());

            _bridgeContainer.LayersBridge((bridge) =>
            {
                bridge.FinishedCutAndPasteOperation();
                bridge.FinishMagicWand();
            });

            _bridgeContainer.ShapesBridge(bridge =>
            {
                bridge.FinishMasking();
            });

            _bridgeContainer.EditStateBridge(bridge =>
            {
                HideSizeCroppingHUD();
            });
            _bridgeContainer.ToolsBridge(bridge => bridge.DismissCropBoundaryDragHandles());

            // The 0 and false arguments end any rename in progress before the save and close.
            _bridgeContainer.LayersBridge((bridge) =>
            {
                // Set actually creates and inserts a new EditStateBridge history item. We don't want this active when it
                // comes time to save and close, since it is responsible for manually finalizing the open-state of the
                // layer thumbnails.
                bridge.SetLayerBeingRenamed(0, false);
            });
            // The motion bridge is told whether this is a close or a save that keeps the document
            // open.
            if (FeatureAvailabilityBridge.Animation())
            {
                _bridgeContainer.MotionBridge(motionBridge => motionBridge.OnCloseDoc(closeDoc));
            }

            // Handler removal depends on closeDoc, and canvas animation is switched off for both
            // kinds of call.
            RemoveEventHandlers(closeDoc);
            _isCanvasAnimationAllowed = false;
            // The bottom HUD bar is hidden and any pending debounced update cancelled only on a
            // close.
            if (_documentIsClosing)
            {
                if (_bottomHudBarContainer != null)
                {
                    HideBottomHudBar();
                }
                _bottomHudBarDebouncer?.Cancel();
            }
            ViewNotifications.Notify(kDocumentSavingWillBeginNotification);
            // The pending operation holds the page only weakly; if the page has been collected by
            // the time the nudge finishes, no save runs.
            var weakContainer = new WeakReference<EditorPage>(this);
            var asyncProgress = new AsyncProgressBridge(false);
            // The handler is declared as null first so the lambda can refer to itself and
            // unsubscribe, which makes it run once.
            FinishedEventHandler finishedEventHandler = null;
            finishedEventHandler = (sender, hasFinished, error) =>
            {
                asyncProgress.FinishedEvent -= finishedEventHandler;
                if (!weakContainer.TryGetTarget(out EditorPage updatedContainer))
                {
                    return;
                }

                // The model arrives as object and is cast with as, so a value of any other type
                // reaches TriggerSave as null.
                updatedContainer.TriggerSave(analyticsViewDataModel as AnalyticsViewDataModel, source, closeDoc);
            };

            asyncProgress.FinishedEvent += finishedEventHandler;
            // The save is chained to the finished event of this nudge operation, so it starts only
            // after any nudge in progress is committed.
            _bridgeContainer.LayersBridge((bridge) => bridge.FinishNudgeOperation(asyncProgress));
        }

        /// <summary>
        /// Does nothing unless a document bridge is present; otherwise it discards, deletes or
        /// saves, and it may run after the asynchronous nudge step.
        /// </summary>
        void TriggerSave(AnalyticsViewDataModel analyticsViewDataModel, SaveSource source, bool closeDoc = true)
        {
            if (_bridgeContainer != null && _bridgeContainer.IsDocumentBridgePresent())
            {
                _bridgeContainer.DocBridge((bridge) =>
                {
                    // Drawing is finished again right before the save, since this can run after an
                    // asynchronous wait.
                    bridge.FinishDrawing();
                });

                // To prevent performance test exceptions due to save
                // Save through DiscardAsync instead of SaveAsync when running Automation
                if (GalleryPage._isRunningAutomation)
                {
                    // Under automation nothing is saved: DiscardAsync runs, and its finished
                    // handler then permanently deletes the document.
                    var asyncCloseBridge = new AsyncProgressBridge(false);
                    asyncCloseBridge.FinishedEvent += DiscardChangesFinishedEventHandler;
                    asyncCloseBridge.UpdateProgressEvent += SaveProgressUpdateEventHandler;

                    _bridgeContainer.DocBridge((bridge) =>
                    {
                        bridge.DiscardAsync(asyncCloseBridge);
                    });
                    return;
                }

                if (_isLearn)
                {
                    // If there are no modifications and there is a lesson available
                    // don't trigger save
                    if (!_bridgeContainer.DocBridge((bridge) => bridge.IsModified()))
                    {
                        // An unmodified lesson document is not saved: on close, autosave and the
                        // memory monitor are deregistered and the document is permanently deleted;
                        // otherwise the UI is simply re-enabled.
                        if (closeDoc)
                        {
                            DeRegisterForAutoSaveAndMemoryMonitor();
                            var asyncDeleteBridge = new AsyncProgressBridge(false);
                            asyncDeleteBridge.FinishedEvent += DeleteProgressFinishedEventhandler;
                            _bridgeContainer.DocBridge((bridge) =>
                            {
                                bridge.PermanentlyDeleteAsync(asyncDeleteBridge);
                            });
                            return;
                        }

                        EnableUIAfterSavingCompleted(this);
                        return;
                    }
                }

                // On its first finished event the handler removes itself and nulls its variable,
                // then passes closeDoc and the model on to SaveProgressFinished.
                FinishedEventHandler saveFinishedEventHandler = null;
                saveFinishedEventHandler = (sender, hasFinished, error) =>
                {
                    if (saveFinishedEventHandler != null)
                    {
                        sender.FinishedEvent -= saveFinishedEventHandler;
                        saveFinishedEventHandler = null;
                    }

                    SaveProgressFinished(sender, hasFinished, error, closeDoc, analyticsViewDataModel);
                };

                // The full path with the progress dialog runs for a modified document, or while
                // the save-trigger count is below fullSaveDialogShowCount. For example, with a
                // limit of 3, an unmodified document still gets the dialog at count 2 but takes
                // the quiet branch at count 3.
                if (_bridgeContainer.DocBridge((bridge) => bridge.IsModified()) ||
                    AppSettingsBridge.SaveTriggerCount() < AppDataConstantsBridge.fullSaveDialogShowCount())
                {
                    _startSaveDate = DateTime.Now;
                    ShowDocumentOperationProgressIndicatorDialog(DocumentOperation.SaveAndClose);
                    var asyncCloseBridge = new AsyncProgressBridge(false);
                    asyncCloseBridge.FinishedEvent += saveFinishedEventHandler;
                    asyncCloseBridge.UpdateProgressEvent += SaveProgressUpdateEventHandler;

                    _bridgeContainer.DocBridge((bridge) =>
                    {
                        bridge.SaveAsync(/* closeDoc = */closeDoc, analyticsViewDataModel, asyncCloseBridge, closeDoc, source);
                    });
                }
                else
                {
                    // The quiet branch shows no dialog, records no start time and subscribes no
                    // progress-update handler.
                    ViewNotifications.Notify("SHOULD_MAINTAIN_SCROLL_NOTIFICATION");

                    var asyncCloseBridge = new AsyncProgressBridge(false);
                    asyncCloseBridge.FinishedEvent += saveFinishedEventHandler;

                    _bridgeContainer.DocBridge((bridge) =>
                    {
                        bridge.SaveAsync(/* closeDoc = */closeDoc, analyticsViewDataModel, asyncCloseBridge, closeDoc, source);
                    });
                }
            }
        }

        /// <summary>
        /// Unhooks both handlers from the discard operation and then starts the permanent delete,
        /// whatever the finished flag and error hold.
        /// </summary>
        private void DiscardChangesFinishedEventHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            sender.FinishedEvent -= DiscardChangesFinishedEventHandler;
            sender.UpdateProgressEvent -= SaveProgressUpdateEventHandler;
            var asyncDeleteBridge = new AsyncProgressBridge(false);
            asyncDeleteBridge.FinishedEvent += DeleteProgressFinishedEventhandler;
            _bridgeContainer.DocBridge((bridge) =>
            {
                bridge.PermanentlyDeleteAsync(asyncDeleteBridge);
            });
        }

        void AddAnimationForHidingTopBar(Storyboard storyboard)
        {
            // Moves the top bar up by its height plus kFullScreenChromeOffset, with duration
            // argument 150; the showing animation reverses it with 200.
            AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, 0, -(_topBarContainer.ActualHeight + kFullScreenChromeOffset), 150, _topBarContainer.RenderTransform, "Y");
        }

        void AddAnimationForShowingTopBar(Storyboard storyboard)
        {
            AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, -(_topBarContainer.ActualHeight + kFullScreenChromeOffset), 0, 200, _topBarContainer.RenderTransform, "Y");
        }

        void AddAnimationForHidingToolBar(Storyboard storyboard)
        {
            // A left tool bar slides left by its width and a right one slides right. For example,
            // a width of 60 gives -60 on the left and +60 on the right.
            double xOffset = -_toolBarContainer.ActualWidth;
            if (!_isLeftToolbar)
            {
                xOffset *= -1;
            }

            AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, 0, xOffset, 150, _toolBarContainer.RenderTransform, "X");
        }

        void AddAnimationForShowingToolBar(Storyboard storyboard)
        {
            // Starts from the current X so an interrupted hide animates back from where it
            // stopped; the cast requires RenderTransform to be a TranslateTransform.
            AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, ((TranslateTransform)_toolBarContainer.RenderTransform).X, 0, 200, _toolBarContainer.RenderTransform, "X");
        }

        void AddAnimationForHidingTaskBar(Storyboard storyboard)
        {
            // Uses the reverse sign of the tool bar's offset: with a left tool bar the task bar
            // moves by +width.
            double xOffset = _taskBarContainer.ActualWidth;
            if (!_isLeftToolbar)
            {
                xOffset *= -1;
            }
            AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, 0, xOffset, 150, _taskBarContainer.RenderTransform, "X");
        }

        void AddAnimationForHidingTaskbarPanel(Storyboard storyboard)
        {
            // Animated only when the panel shows content. The offset covers the task bar plus the
            // panel, so for widths 60 and 300 it is +360 with a left tool bar and -360 otherwise,
            // and the comments panel is reported hidden.
            if (_taskbarPanelView.IsContentPresented())
            {
                var translateTransform = (TranslateTransform)_taskbarPanelView.RenderTransform;
                double xOffset = _isLeftToolbar ? (_taskBarContainer.ActualWidth + _taskbarPanelView.ActualWidth)
                    : (-(_taskBarContainer.ActualWidth + _taskbarPanelView.ActualWidth));
                AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, translateTransform.X, xOffset, 150, translateTransform, "X");
                ViewNotifications.Notify(kCommentsPanelVisibleNotification, false);
            }
        }

        void AddAnimationForShowingTaskbarPanel(Storyboard storyboard)
        {
            // Returns the panel to X = 0 from wherever it sits and reports the comments panel
            // visible again.
            if (_taskbarPanelView.IsContentPresented())
            {
                var translateTransform = (TranslateTransform)_taskbarPanelView.RenderTransform;
                double xOffset = 0;
                AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, translateTransform.X, xOffset, 200, translateTransform, "X");
                ViewNotifications.Notify(kCommentsPanelVisibleNotification, true);
            }
        }

        void AddAnimationForShowingTaskBar(Storyboard storyboard)
        {
            AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, ((TranslateTransform)_taskBarContainer.RenderTransform).X, 0, 200, _taskBarContainer.RenderTransform, "X");
        }

        void AddAnimationForHidingToolBarOptionContainer(Storyboard storyboard)
        {
            // Moves by the tool bar container's width rather than its own, with the same sign rule
            // as the task bar, starting from the option container's current X.
            double xOffset = _toolBarContainer.ActualWidth;
            if (!_isLeftToolbar)
            {
                xOffset *= -1;
            }

            double expandedToolOptionsXOffset = ((TranslateTransform)_toolBarOption.RenderTransform).X;
            AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, expandedToolOptionsXOffset, xOffset, 150, _toolBarOption.RenderTransform, "X");
        }

        void AddAnimationForShowingToolBarOptionContainer(Storyboard storyboard)
        {
            double xOffset = ((TranslateTransform)_toolBarOption.RenderTransform).X;
            AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, xOffset, 0, 200, _toolBarOption.RenderTransform, "X");
        }

        /// <summary>
        /// Full screen gives the whole page from (0,0). Otherwise x is the task bar width and y the
        /// top bar height, the width loses the task bar width on both sides and the height loses
        /// the top bar; both are clamped at 0. For example, a 1200x800 page with a 60 task bar and
        /// 50 top bar gives (60, 50, 1080, 750).
        /// </summary>
        private Rect CalculatePermissibleBounds()
        {

            double permissibleStartX = 0;
            // This variable holds the page height and becomes the returned height.
            double permissibleEndX = XamlUtils.PageHeight;
            double permissibleHeight;
            double permissibleWidth;
            double permissibleStartY;

            if (_editorViewState.IsFullScreen)
            {
                permissibleStartY = 0;
            }
            else
            {
                permissibleStartX = _taskBarWidth;
                permissibleStartY = _topBarHeight;

                permissibleEndX = Math.Max(0, permissibleEndX - _topBarHeight);

            }
            permissibleHeight = permissibleEndX;

            permissibleWidth = Math.Max(0, XamlUtils.PageWidth - (2 * permissibleStartX));



            return new Rect(permissibleStartX, permissibleStartY, permissibleWidth, permissibleHeight);
        }

        private void EnterFullScreenMode()
        {
            // Full screen is not entered while the font browser popup is open.
            if (_isFontBrowserPopupOpen)
            {
                return;
            }

            // UI elements stay disabled during the transition and are re-enabled in the
            // storyboard's Completed handler. The exit button becomes a focused tab stop and is
            // exposed to automation as a control.
            EnableUIElements(false);
            _exitFullScreenButton.IsTabStop = true;
            _exitFullScreenButton.Focus(FocusState.Programmatic);
            AutomationProperties.SetAccessibilityView(_exitFullScreenButton, Microsoft.UI.Xaml.Automation.Peers.AccessibilityView.Control);
            _editorViewState.IsFullScreen = true;
            _lastOrientationBeforeEnteringFullScreenMode = _prevOrientation;
            AlignDockingHighlightedViewAsPerToolbarPosition();
            SetHighlightViewPermissibleOffset(true);

            var weakContainer = new WeakReference<EditorPage>(this);

            // Runs when the hide animations end and returns early if full screen was left in the
            // meantime. It then collapses and disables the top bar, disables the task bar, puts
            // the tool bar in transient mode, and passes the full-page bounds to the canvas and
            // the quick actions bar.
            EventHandler<object> action = (e, a) =>
            {
                if(weakContainer.TryGetTarget(out EditorPage window))
                {
                    if (window._editorViewState.IsFullScreen == false) return;
                    window.UpdateTaskbarPanelVisibility(false);
                    window._exitFullScreenButton.IsHitTestVisible = true;
                    window._toolBarContainer.EnterTransientMode();
                    window._taskBarContainer.IsEnabled = false;
                    window._topBarContainer.IsEnabled = false;
                    window._topBarContainer.Visibility = Visibility.Collapsed;

                    // Tell the canvas view to let the gesture helper know the visual bounds so it doesn't disambiguate
                    // gestures in other texts as well.
                    var visibleCanvasBounds = window.CalculatePermissibleBounds();
                    window._canvasView.SetVisibleCanvasBounds(visibleCanvasBounds);
                    if (window._quickActionsBarContainer != null)
                    {
                        window._quickActionsBarContainer.SetPermissibleBounds(visibleCanvasBounds);
                    }

                    window.EnableUIElements(true);
                }
            };

            _lessonContainer?.setIsEnteringFullScreenMode(true);

            _panelManager.SetFullScreenModeAndPopupBounds(true);
            var storyboard = new Storyboard();
            // Completed is attached before Begin so the handler cannot miss the end of the
            // storyboard.
            storyboard.Completed += action;

            AddAnimationForHidingTopBar(storyboard);
            AddAnimationForHidingToolBar(storyboard);
            AddAnimationForHidingTaskBar(storyboard);
            AddAnimationForHidingTaskbarPanel(storyboard);
            if (_layerStackVisible)
            {

                // The layer stack shifts by the task bar width, with the same sign the task bar
                // uses.
                double shiftX = _isLeftToolbar ? _taskBarContainer.ActualWidth : -_taskBarContainer.ActualWidth;
                RepositionLayerStackPanel(true, shiftX, true);
            }

            // The option container is animated only when a tool options state other than None is
            // open.
            if (_toolBarOption.ToolsOptionState() != ToolBarOptionContainer.State.None)
            {
                AddAnimationForHidingToolBarOptionContainer(storyboard);
            }

            _highlightedViewForDockingAndUndocking.ShouldEnableDocking = false;

            _toolBarOption.SetFullScreenMode(true);

            if (_eyedropperView != null)
            {
                _eyedropperView.SetFullScreenState(true);
            }

            // The selected tool and layer type decide which panels stay visible in full screen.
            var toolType = _bridgeContainer.ToolsBridge((bridge) => bridge.SelectedToolType);
            var layerType = _bridgeContainer.LayersBridge((bridge) => bridge.SelectedLayer.Type);

            RefreshVisiblePanelTypes(toolType, layerType, (x) => {
                _panelManager.ShowOnlyPanelsOfType(x);
            });


            // The exit control fades in from opacity 0 to 1 within the same storyboard.
            AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, 0, 1, 150, _exitFullScreenControl, "(UIElement.Opacity)");
            storyboard.Begin();

            // These panels are disabled at once rather than when the animation completes.
            if (_layerPropertiesViewContainer != null)
            {
                _layerPropertiesViewContainer.IsEnabled = false;
            }

            if (_precisionPanelContainer != null)
            {
                _precisionPanelContainer.IsEnabled = false;
            }

            if (_commentsPanelViewContainer != null)
            {
                _commentsPanelViewContainer.IsEnabled = false;
            }
        }

        private void ExitFullScreenMode(object sender, RoutedEventArgs e)
        {
            // Motion playback of all frames is paused before the layout is restored.
            _bridgeContainer.MotionBridge(bridge =>
            {
                if (bridge.IsMotionPlayingAll())
                {
                    var model = new AnalyticsViewDataModel();
                    bridge.Pause(model);
                }
            });
            ExitFullScreenMode();


            // Once full screen is left, the exit button is taken out of tab order and the
            // automation tree, and focus moves to the next element under the XAML root.
            _exitFullScreenButton.IsTabStop = false;

            var options = new FindNextElementOptions
            {
                SearchRoot = XamlRoot.Content
            };

            AutomationProperties.SetAccessibilityView(_exitFullScreenButton, Microsoft.UI.Xaml.Automation.Peers.AccessibilityView.Raw);
            FocusManager.TryMoveFocus(FocusNavigationDirection.Next, options);
        }

        /// <summary>
        /// The work area is the page area the canvas is shown in. No bridge member of this version
        /// takes a work-area entry, so the document gets nothing beyond the format string and the
        /// online settings written around this call.
        /// </summary>
        private void AddWorkAreaMetadataToDocBridge(DocumentBridge bridge)
        {
        }

        /// <summary>
        /// Takes down the readout the transform overlay shows over the canvas, so none is left up
        /// while the crop handles are dismissed and the document saves.
        /// </summary>
        private void HideSizeCroppingHUD()
        {
            // Does nothing when there is no canvas view.
            _canvasView?.HideRotationHUDPopup();
        }

        private void ToggleNudgeVisibility()
        {
            // Visible toggles to Collapsed, and any other visibility to Visible; the hidden state
            // is stored in the app settings each time.
            if (_nudgeTool.Visibility == Visibility.Visible)
            {
                _nudgeTool.Visibility = Visibility.Collapsed;
                AppSettingsBridge.setNudgeToolHidden(true);
            }
            else
            {
                _nudgeTool.Visibility = Visibility.Visible;
                AppSettingsBridge.setNudgeToolHidden(false);
            }
        }
    }
}
