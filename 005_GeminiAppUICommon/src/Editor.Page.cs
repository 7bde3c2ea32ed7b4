/*
 * Handles editor-page behavior driven by document and device state: a low-storage alert,
 * device-rotation handling that can rotate the document, coaching lesson panels, the save and
 * grid-edit popups opened from the top bar, and save requests routed by their source. Document
 * queries and commands go through the _bridgeContainer accessors, each of which takes a lambda
 * that receives one specific bridge. Nullable fields such as _lowStorageAlertDialog, _saveMenu and
 * _lessonContainer also act as "already showing" flags and are cleared in the matching close
 * paths. _prevOrientation is the shared orientation baseline: rotation direction and angle are
 * both measured against it, and PerhapsRotateDocumentWithDeviceRotate advances it.
 */
using System;
using Adobe.SpectrumComponents.Controls;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;
using Windows.Graphics.Display;
using Windows.System.Threading;
using SpectrumPopoverAnimation = Adobe.SpectrumComponents.Controls.SpectrumPopover.SpectrumPopoverAnimation;

namespace GeminiAppUICommon
{
    public sealed partial class EditorPage : Page, IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate
    {

        /// <summary>
        /// Shows the alert only when storage is too low to save and the document has unsaved
        /// changes; if either condition fails, the first check returns.
        /// </summary>
        private void ShowLowStorageAlertIfPossible()
        {
            if (_bridgeContainer.DocBridge((bridge) => !bridge.LowStorageForSaving() || !bridge.IsModified()))
            {
                return;
            }

            // A non-null dialog means one is already shown or queued, so a second request is
            // ignored rather than stacking alerts.
            if (_lowStorageAlertDialog is not null)
            {
                return;
            }

            StorageInfoBridge storageInfo =
                _bridgeContainer.DocBridge((bridge) =>
                {
                    // Monitoring stays paused while the dialog is up and is resumed wherever the
                    // dialog is cleared, so every path that clears the dialog also unpauses it.
                    bridge.PauseStorageMonitoringForCurrentDocumentSession();

                    return bridge.GetStorageInfoForCurrentDocument();
                });

            // The bytes still missing are the space the save needs minus what is free now; this
            // can come out negative, in which case the minimum below decides the figure shown.
            float shortfallBytes = storageInfo.StorageNeededForSave - ApplicationBridge.AvailableStorage();
            // The shortfall is divided by kOneKBytes cubed and padded by 0.2, so a quotient of 1.5
            // becomes 1.7; that is then raised to minimumAdditionalSpaceRequested if the minimum
            // is larger.
            float shortfallGigs = shortfallBytes / MathF.Pow(kOneKBytes, 3) + 0.2f;

            float additionalRequested =
                MathF.Max(shortfallGigs,
                          AppDataConstantsBridge.minimumAdditionalSpaceRequested());

            // The amount is rounded to one decimal, turned into text with the current culture, and
            // inserted into the localized message by string.Format.
            string msg = string.Format(LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_LOW_STORAGE_MSG"),
                                       Math.Round(additionalRequested, 1).ToString());

            // Only the action button gets a handler; it hides the dialog, clears the field so a
            // later call can show a new alert, and resumes storage monitoring.
            _lowStorageAlertDialog = new Dialog(SpectrumDialogType.Information,
                                                LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_LOW_STORAGE_TITLE"), msg,
                                                LocalizationUtils.GetLocalizedString("GEM_PANELSVIEW_LOW_STORAGE_ACTION"),
                                                null, null,
                                               (senderDialog, e) =>
                                               {
                                                   _lowStorageAlertDialog.Hide();
                                                   _lowStorageAlertDialog = null;
                                                   _bridgeContainer.DocBridge((bridge) => bridge.UnpauseStorageMonitoringForCurrentDocumentSession());
                                               });

            // LowStorageDialogWillShow is passed to ShowAsync together with the dialog, which
            // gives a second chance to drop an alert that is no longer needed.
            DialogManager.GetInstance().ShowAsync(_lowStorageAlertDialog, LowStorageDialogWillShow);
        }

        /// <summary>
        /// Re-checks storage for a dialog that is still pending and dismisses it when saving is no
        /// longer short of space.
        /// </summary>
        private void LowStorageDialogWillShow()
        {
            if (_lowStorageAlertDialog is not null)
            {
                // The bridge null check sits inside the lambda, so a missing document bridge is
                // treated the same as storage no longer being low.
                if (!_bridgeContainer.DocBridge((bridge) => bridge is not null && bridge.LowStorageForSaving()))
                {
                    // This path clears the dialog and resumes storage monitoring, as the action
                    // callback does.
                    _lowStorageAlertDialog.Hide();
                    _lowStorageAlertDialog = null;
                    _bridgeContainer.DocBridge((bridge) => bridge?.UnpauseStorageMonitoringForCurrentDocumentSession());
                }
            }
        }

        private void LoadCanvasView()
        {
            // Views are initialized first so that _canvasView exists before the queued work reads
            // its SoftInputSource.
            InitializeViews();
            _queueObject = new();
            FuncToExecute f = () =>
            {
                // Sets the document view to receive user input
                _bridgeContainer.DrawingViewBridge(
                    bridge => bridge?.SetInputSource(_canvasView.SoftInputSource));
                return true;
            };

            // The input source is attached through the dispatcher queue at normal priority instead
            // of inline, and the queue object is stored in _queueObject rather than in a local.
            _queueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, f);
        }

        /// <summary>
        /// Creates the quick actions bar once; later calls do nothing, so the bounds set here are
        /// not recomputed by this method.
        /// </summary>
        public void LoadQuickActionsBarContainer()
        {
            if (_quickActionsBarContainer == null)
            {
                _quickActionsBarContainer = new(_bridgeContainer, XamlRoot);
                _hostPanel.Children.Add(_quickActionsBarContainer);
                // A Z-index of -1 places the bar beneath host panel children left at the default
                // index of 0.
                Canvas.SetZIndex(_quickActionsBarContainer, -1);
                _quickActionsBarContainer.SetPermissibleBounds(CalculatePermissibleBounds());
                // The bar starts collapsed, and this method does not show it.
                _quickActionsBarContainer.Visibility = Visibility.Collapsed;
            }
        }

        private void ShowLoadingTransformDialog()
        {
            // Guarded so that repeated calls create only one spinner; kTransformLoadingDialogDelay
            // is passed as the spinner's delay argument.
            if (_loadingTransformSpinnerPopup is null)
            {
                _loadingTransformSpinnerPopup = PopupSpinner.ShowSpinnerForOperation(LocalizationUtils.GetLocalizedString("GEM_DOCUMENT_LOADING_DRAWING_TITLE"),
                                                                                    kTransformLoadingDialogDelay, null, null);
            }
        }

        private void HideLoadingTransformDialog()
        {
            if (_loadingTransformSpinnerPopup is not null)
            {
                // The field is passed by reference to the hide call and then explicitly nulled, so
                // ShowLoadingTransformDialog can create a fresh spinner next time.
                PopupSpinner.HideSpinnerForOperationsWhichBlockMainThread(ref _loadingTransformSpinnerPopup);
                _loadingTransformSpinnerPopup = null;
            }
        }

        // This delegate is invoked twice: once when the app is suspended, and again before termination
        // Note that onSignalAppShutdown may be called multiple times by each app instance receiving the signal
        // so we protect against doing things multiple times
        private void HandleAppShutdown(bool isAppShuttingDown)
        {
            // Once a call has latched true, every later call returns here; a call with false
            // leaves the flag false, so a later true call still does the shutdown work.
            if (_isAppShuttingDown)
            {
                return;
            }

            _isAppShuttingDown = isAppShuttingDown;

            if (isAppShuttingDown)
            {
                // do a cancel for selection-mask transform, so document does not show paste-mask dialog
                if (_bridgeContainer is not null)
                {
                    // Any transform state other than none counts as active, and the abort goes
                    // through the layers bridge; both lambdas tolerate a null bridge.
                    if (_bridgeContainer.EditStateBridge((bridge) => bridge is not null && bridge.TransformStateType() != TransformStateType.none))
                    {
                        _bridgeContainer.LayersBridge(bridge => bridge?.AbortLayerTransformMode());
                    }
                }

                // The shutdown save uses an empty analytics model and the application-shutdown
                // source, and it is the only call in this file that passes a third argument, true.
                FinishPendingOperationsAndTriggerSave(new AnalyticsViewDataModel(), SaveSource.kSaveApplicationShutdown, true);
            }
        }

        private void CoachingContextEvent(CoachingCoachmarkType coachmarkType)
        {
            // Only one lesson container is built at a time; while one exists, further coaching
            // events are dropped.
            if (_lessonContainer != null)
            {
                return;
            }

            LessonData lessonData = _coachmarksDataSource.GetLesson(coachmarkType);

            // When no lesson exists for this coachmark type, nothing is shown and the coachmark
            // stays active, because deactivation happens only after a lesson is set up.
            if (lessonData == null)
            {
                return;
            }

            _lessonContainer = new LessonContainer(lessonData);

            _lessonContainer.OnShowGestureHelpEvent += OpenGesturesHelpMap;

            _lessonContainer.OnShowTouchShortcutHelpEvent += ViewTouchShortcutMap;

            _lessonContainer.OnShowLearnLessonEvent += CloseDocAndOpenLearnLesson;

            // These three lesson identifiers use a 1000 ms delay instead of the default 400 ms.
            if (lessonData.identifier == "set-reference-layer" || lessonData.identifier == "adjust-color-margin" || lessonData.identifier == "edit-mask")
            {
                LoadLearnPanelAfterDelay(1000.0);
            }
            else
            {
                LoadLearnPanelAfterDelay();
            }

            // deactivate the coachmark so that it doesn't show next time
            coachingContextBridgeInstance.DeactivateCoachmark(coachmarkType);
        }

        /// <summary>
        /// Shows the current lesson container after delayTime milliseconds; with the defaults this
        /// is a 400 ms timer followed by Show(false).
        /// </summary>
        private void LoadLearnPanelAfterDelay(double delayTime = 400.0, bool update = false)
        {
            // A weak reference lets the container be collected during the delay; if it is, or if
            // _lessonContainer was null when this ran, the timer still fires and nothing is shown.
            var weakLessonContainer = new WeakReference<LessonContainer>(_lessonContainer);
            DispatcherQueueObject queueObject = new();

            FuncToExecute f = () =>
            {
                if (weakLessonContainer.TryGetTarget(out LessonContainer lessonContainer))
                {
                    lessonContainer.Show(update);
                }
                return true;
            };

            TimeSpan delayInterval = TimeSpan.FromMilliseconds(delayTime);
            // ThreadPoolTimer fires on a thread-pool thread, so the timer callback only enqueues f
            // on the dispatcher queue, and Show runs from there rather than on the timer's thread.
            ThreadPoolTimer.CreateTimer(delegate { queueObject.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, f); }, delayInterval);
        }

        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            // if bottom bar exist
            if (_bottomHudBarPopup != null && _bottomHudBarContainer != null)
            {
                // Centers the bottom bar horizontally and pins it to the bottom edge; a 1000-wide
                // page with a 400-wide bar gives a horizontal offset of 300.
                _bottomHudBarPopup.HorizontalOffset = (XamlUtils.PageWidth - _bottomHudBarContainer.ActualWidth) / 2;
                _bottomHudBarPopup.VerticalOffset = XamlUtils.PageHeight - _bottomHudBarContainer.ActualHeight;
            }

            if (_motionTimelineContainer != null)
            {
                // The motion timeline is repositioned whenever the root changes, independently of
                // the bottom bar.
                SetMotionTimelineContainerOffset();
            }
        }

        private void OnScreenOrientationChanged(DisplayOrientations currentOrientation)
        {
            // Notifications for the orientation already recorded as previous are ignored.
            if (_prevOrientation == currentOrientation)
            {
                return;
            }

            if (_toolBarOption != null)
            {
                // Null sender and args are passed, so the handler is called directly rather than
                // from an event.
                _toolBarOption.DetachToolOptionsIfMaxWindowHeightSmall(null, null);
            }

            // Dismiss popups
            if (_panelManager is not null)
            {
                // Popups are closed and the canvas is updated only when a panel manager exists.
                _panelManager.CloseAllPopups(false);

                // The angle is measured from _prevOrientation, which this method reads but does
                // not update.
                int angle = GetRotationAngle(currentOrientation);

                // Integer division happens first, so -90 gives -1 and then -π/2 radians, 90 gives
                // π/2, and 180 gives π.
                _canvasView.UpdateRotationValues(_prevOrientation, currentOrientation, angle / 90 * Math.PI / 2, _documentShouldRotateWithDevice);

                // A square canvas or a 180-degree turn leaves width and height unchanged, so the
                // size-changed handler is called directly and the lesson panel is shown again with
                // update set to true.
                if (_canvasView.Width == _canvasView.Height || angle == 180)
                {
                    _canvasView.OnCanvasSizeChanged(null, null);
                    LoadLearnPanelAfterDelay(400.0, true);
                }
            }
        }

        private void PerhapsRotateDocumentWithDeviceRotate()
        {
            DisplayOrientations currentOrientation = DisplayUtils.CurrentOrientation;

            if (currentOrientation == _prevOrientation)
            {
                return;
            }

            // The first real orientation is only recorded as the baseline; no rotation is applied
            // for it.
            if (_prevOrientation == DisplayOrientations.None)
            {
                _prevOrientation = currentOrientation;
                return;
            }

            // When the document should follow the device, the rotation is applied and counted in
            // _undosFromRotates.
            if (_documentShouldRotateWithDevice)
            {
                DocumentSettingsRotateDirection rotationDirection = RotationDirectionFromNewOrientation(currentOrientation);
                RotateDocumentInDirection(rotationDirection);
                _undosFromRotates++;
            }

            // The baseline advances whether or not the document was rotated.
            _prevOrientation = currentOrientation;
        }

        /// <summary>
        /// Rotation runs as a transform: begin transform mode, apply the rotate, then end transform
        /// mode asynchronously while a progress indicator is up and UI elements are disabled.
        /// </summary>
        private void RotateDocumentInDirection(DocumentSettingsRotateDirection direction)
        {
            _bridgeContainer.DrawingViewBridge(bridge =>
            {
                bridge.BeginTransformMode();
                bridge.ApplyDocumentRotate(direction);
            });

            ShowDocumentOperationProgressIndicatorDialog(DocumentOperation.ApplyTransform);

            AsyncProgressBridge progressBridge = new(false);

            // The finished handler is attached before the async end starts, so completion cannot
            // be missed; the handler re-enables the UI and hides the indicator.
            progressBridge.FinishedEvent += EndDocumentTransformModeFinishedHandler;

            EnableUIElements(false);

            _bridgeContainer.DrawingViewBridge(bridge => bridge.EndDocumentTransformModeAsync(progressBridge));
        }

        private void EndDocumentTransformModeFinishedHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            // Unsubscribes first so the handler does not stay attached to the progress bridge.
            sender.FinishedEvent -= EndDocumentTransformModeFinishedHandler;

            // Even if we fail to apply the rotate to the document, that's not a failure we can inform the user about, nor a failure which we should surface in the panels UI, hence @error not being referenced in the body of this method

            EnableUIElements(true);

            // The indicator is hidden and its field cleared only if it is still set.
            if (_documentOperationProgressIndicator != null)
            {
                _documentOperationProgressIndicator.Hide();
                _documentOperationProgressIndicator = null;
            }
        }

        /// <summary>
        /// Picks the rotation direction from the previous orientation to the new one, defaulting to
        /// counter-clockwise. From Portrait, a move to LandscapeFlipped stays counter-clockwise and
        /// any other new value gives clockwise. From Landscape, a move to Portrait stays
        /// counter-clockwise. Any previous value not listed keeps the default.
        /// </summary>
        private DocumentSettingsRotateDirection RotationDirectionFromNewOrientation(DisplayOrientations newOrientation)
        {
            DocumentSettingsRotateDirection rotateDirectionToDo = DocumentSettingsRotateDirection.CounterClockwise90;

            switch (_prevOrientation)
            {
                case DisplayOrientations.Portrait:
                    rotateDirectionToDo = newOrientation == DisplayOrientations.LandscapeFlipped ? rotateDirectionToDo : DocumentSettingsRotateDirection.Clockwise90;
                    break;
                case DisplayOrientations.PortraitFlipped:
                    rotateDirectionToDo = newOrientation == DisplayOrientations.LandscapeFlipped ? DocumentSettingsRotateDirection.Clockwise90 : rotateDirectionToDo;
                    break;
                case DisplayOrientations.LandscapeFlipped:
                    rotateDirectionToDo = newOrientation == DisplayOrientations.Portrait ? DocumentSettingsRotateDirection.Clockwise90 : rotateDirectionToDo;
                    break;
                case DisplayOrientations.Landscape:
                    rotateDirectionToDo = newOrientation == DisplayOrientations.Portrait ? rotateDirectionToDo : DocumentSettingsRotateDirection.Clockwise90;
                    break;
                default:
                    break;
            }

            return rotateDirectionToDo;
        }
        /// <summary>
        /// Returns the signed degrees from _prevOrientation to displayOrientation, one of 0, 90,
        /// -90 or 180; for example, Portrait to Landscape is -90 and Landscape to Portrait is 90.
        /// In each case the final else catches the remaining previous values, including None, and
        /// an unlisted displayOrientation returns 0.
        /// </summary>
        public int GetRotationAngle(DisplayOrientations displayOrientation)
        {
            int angle = 0;
            switch (displayOrientation)
            {
                case DisplayOrientations.Landscape:
                    if (_prevOrientation == DisplayOrientations.Landscape)
                    {
                        angle = 0;
                    }
                    else if (_prevOrientation == DisplayOrientations.Portrait)
                    {
                        angle = -90;
                    }
                    else if (_prevOrientation == DisplayOrientations.PortraitFlipped)
                    {
                        angle = 90;
                    }
                    else
                    {
                        angle = 180;
                    }
                    break;

                case DisplayOrientations.Portrait:
                    if (_prevOrientation == DisplayOrientations.Landscape)
                    {
                        angle = 90;
                    }
                    else if (_prevOrientation == DisplayOrientations.Portrait)
                    {
                        angle = 0;
                    }
                    else if (_prevOrientation == DisplayOrientations.PortraitFlipped)
                    {
                        angle = 180;
                    }
                    else
                    {
                        angle = -90;
                    }
                    break;

                case DisplayOrientations.LandscapeFlipped:
                    if (_prevOrientation == DisplayOrientations.Landscape)
                    {
                        angle = 180;
                    }
                    else if (_prevOrientation == DisplayOrientations.Portrait)
                    {
                        angle = 90;
                    }
                    else if (_prevOrientation == DisplayOrientations.PortraitFlipped)
                    {
                        angle = -90;
                    }
                    else
                    {
                        angle = 0;
                    }
                    break;

                case DisplayOrientations.PortraitFlipped:
                    if (_prevOrientation == DisplayOrientations.Landscape)
                    {
                        angle = -90;
                    }
                    else if (_prevOrientation == DisplayOrientations.Portrait)
                    {
                        angle = 180;
                    }
                    else if (_prevOrientation == DisplayOrientations.PortraitFlipped)
                    {
                        angle = 0;
                    }
                    else
                    {
                        angle = 90;
                    }
                    break;

                default:
                    break;
            }
            return angle;
        }


        private void UpdatePanelsList(PanelType panelType)
        {
            // Records a panel the user opened explicitly; RemovePanelFromExplicitListEventHandler
            // takes it out again.
            _explicitlyOpenedPanels.Add(panelType);
        }

        private void RemovePanelFromExplicitListEventHandler(PanelType panelType)
        {
            _explicitlyOpenedPanels.Remove(panelType);
        }

        /// <summary>
        /// Asks RefreshVisiblePanelTypes for the panels visible with the selected tool and layer
        /// type, then checks panelType against them. The flag is set inside the callback, so the
        /// answer is true only if that callback runs before RefreshVisiblePanelTypes returns.
        /// </summary>
        private bool ShouldPanelBeVisible(PanelType panelType)
        {
            bool visiblePanels = false;

            RefreshVisiblePanelTypes(_bridgeContainer.ToolsBridge(toolsBridge => toolsBridge.SelectedToolType),
                                     _bridgeContainer.LayersBridge(layersBridge => layersBridge.SelectedLayer.Type),
                                     (visiblePanelTypes) =>
                                         {
                                             visiblePanels = visiblePanelTypes.Contains(panelType);
                                         });
            if (!visiblePanels)
                return false;
            return true;
        }

        private void RegisterGotFocusToDismissPopup()
        {
            // Unregistering first keeps handlers from being attached twice, since C# events allow
            // duplicate subscriptions and removing an absent handler has no effect.
            UnregisterGotFocus();
            _hostPanel.PointerPressed += OnPointerPressedHandler;
            _topBarContainer.GotFocus += TopLeftRightPanelGotFocus;
            _toolBarContainer.GotFocus += TopLeftRightPanelGotFocus;
            _taskBarContainer.GotFocus += TopLeftRightPanelGotFocus;
            _layerAndPropertiesStackPanel.GotFocus += TopLeftRightPanelGotFocus;
            _taskbarPanelView.GotFocus += TopLeftRightPanelGotFocus;
            _liquifyToolBarContainer.GotFocus += TopLeftRightPanelGotFocus;
        }

        private void UnregisterGotFocus()
        {
            _hostPanel.PointerPressed -= OnPointerPressedHandler;
            _topBarContainer.GotFocus -= TopLeftRightPanelGotFocus;
            _toolBarContainer.GotFocus -= TopLeftRightPanelGotFocus;
            _taskBarContainer.GotFocus -= TopLeftRightPanelGotFocus;
            _layerAndPropertiesStackPanel.GotFocus -= TopLeftRightPanelGotFocus;
            _taskbarPanelView.GotFocus -= TopLeftRightPanelGotFocus;
            _liquifyToolBarContainer.GotFocus -= TopLeftRightPanelGotFocus;
        }

        private void OnPointerPressedHandler(Object sender, Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
        {
            // One pointer press removes every registration, so dismissal happens once until
            // RegisterGotFocusToDismissPopup is called again.
            UnregisterGotFocus();
            _panelManager.CloseCurrentAndOpenPendingPopupIfAny();
        }

        /// <summary>
        /// Both bridge queries run before branching; an active modal transform takes precedence
        /// over grid edit mode, and otherwise the save menu opens.
        /// </summary>
        private void TopBarLabelClicked(FrameworkElement popupPlacementTarget)
        {
            // do nothing while a modal transform tool is active
            bool isTransforming = _bridgeContainer.EditStateBridge((bridge) => bridge.IsModalTransformTool());
            bool isGridInEditMode = _bridgeContainer.GridViewBridge((bridge) => bridge.IsGridInEditMode());

            if (isTransforming)
            {
                return;
            }
            else if (isGridInEditMode)
            {
                OpenGridEditMenu(popupPlacementTarget);
            }
            else
            {
                OpenSaveMenu(popupPlacementTarget);
            }
        }

        private void OpenSaveMenu(FrameworkElement popupPlacementTarget)
        {
            // A new save menu is created on every open, and its handlers are removed in
            // SaveMenuAthenaPopupClosed.
            _saveMenu = new(_documentSettingsDataSource);
            _saveMenu.SaveMenuDocumentNameClickedEvent += ShowRenameDialog;
            _saveMenu.SaveMenuSaveNowClickedEvent += SaveNow;

            // The offset is the top bar height minus the target's bottom edge on the page; with a
            // 60-high bar and a 40-high target at Y 10, the offset is 10.
            _popupVerticalOffset = _topBarContainer.ActualHeight - (popupPlacementTarget.GetCoordinatesWRTPage().Y + popupPlacementTarget.ActualHeight);

            AthenaPopup a = new AthenaPopup(popupPlacementTarget as Control,
                                          SpectrumPopoverAnimation.SlidingAndOpacity)
            {
                PopupContent = _saveMenu,
                PopupAnimation = PopupAnimation.RightToLeft,
                VerticalOffset = _popupVerticalOffset,
                LightDismissalOption = false,
                PopupVerticalAlignment = PopupVerticalAlignment.Bottom,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Center,
            };
            a.Closed += SaveMenuAthenaPopupClosed;
            // The popup is not opened here; it is wrapped and sent through ViewNotifications with
            // SHOW_POPUP_NOTIFICATION.
            _saveMenuGeminiPopup = new GeminiPopup(a, popupPlacementTarget, GeminiPopupType.Calendar);
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _saveMenuGeminiPopup);
        }

        /// <summary>
        /// Detaches the menu's event handlers and the Closed handler, then clears both fields so
        /// the next open builds new objects.
        /// </summary>
        private void SaveMenuAthenaPopupClosed(object popup, RoutedEventArgs e)
        {
            if (_saveMenu != null)
            {
                _saveMenu.SaveMenuDocumentNameClickedEvent -= ShowRenameDialog;
                _saveMenu.SaveMenuSaveNowClickedEvent -= SaveNow;
                _saveMenu = null;
            }

            if (_saveMenuGeminiPopup != null)
            {
                _saveMenuGeminiPopup.Popup.Closed -= SaveMenuAthenaPopupClosed;
                _saveMenuGeminiPopup = null;
            }
        }

        private void OpenGridEditMenu(FrameworkElement popupPlacementTarget)
        {
            _gridEditMenu = new(_precisionPanelDataSource);
            _gridEditMenu.GridEditMenuVanishingPointOptionSelectedEvent += GridEditMenuVanishingPointSelected;

            // Uses the same offset rule as the save menu, but takes the target's page position by
            // transforming its origin point.
            _popupVerticalOffset = _topBarContainer.ActualHeight - (popupPlacementTarget.TransformToVisualWRTPage().TransformPoint(new Point(0, 0)).Y + popupPlacementTarget.ActualHeight);

            AthenaPopup a = new(popupPlacementTarget as Control,
                                          SpectrumPopoverAnimation.SlidingAndOpacity)
            {
                PopupContent = _gridEditMenu,
                PopupAnimation = PopupAnimation.RightToLeft,
                VerticalOffset = _popupVerticalOffset,
                LightDismissalOption = false,
                PopupVerticalAlignment = PopupVerticalAlignment.Bottom,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Center,
            };
            a.Closed += GridEditMenuAthenaPopupClosed;
            _gridEditMenuGeminiPopup = new(a, popupPlacementTarget, GeminiPopupType.Calendar);
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _gridEditMenuGeminiPopup);
        }

        private void GridEditMenuAthenaPopupClosed(object popup, RoutedEventArgs e)
        {
            if (_gridEditMenu != null)
            {
                _gridEditMenu.GridEditMenuVanishingPointOptionSelectedEvent -= GridEditMenuVanishingPointSelected;
                _gridEditMenu = null;
            }

            if (_gridEditMenuGeminiPopup != null)
            {
                _gridEditMenuGeminiPopup.Popup.Closed -= GridEditMenuAthenaPopupClosed;
                _gridEditMenuGeminiPopup = null;
            }
        }

        private void GridEditMenuVanishingPointSelected(int gridVanishingPointOption)
        {
            // The int option is cast directly to GridVanishingPointOption, and the grid edit popup
            // is then hidden through HIDE_POPUP_NOTIFICATION.
            _bridgeContainer.DocBridge(bridge => GridCommandsBridge.SetGridVanishingPointOption(bridge, (GridVanishingPointOption)gridVanishingPointOption));
            ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _gridEditMenuGeminiPopup);
        }

        // key-binded to Ctrl + S
        private void SaveWithKeyboardShortcut()
        {
            SaveNow(SaveSource.kSaveKeyboardShortcut);
        }

        private void SaveNow(SaveSource source)
        {
            // saveMenu might not be open
            if (_saveMenuGeminiPopup != null)
            {
                ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _saveMenuGeminiPopup);
            }

            AnalyticsSubcategoryType subcategory;

            // Maps the save source to an analytics subcategory; application shutdown and any
            // unlisted source both map to AutoSave. Only the last branch below passes this
            // subcategory on.
            switch (source)
            {
                case SaveSource.kSaveKeyboardShortcut:
                    subcategory = AnalyticsSubcategoryType.SaveNowKeyboard;
                    break;
                case SaveSource.kSaveTimer:
                    subcategory = AnalyticsSubcategoryType.SaveNowTimer;
                    break;
                case SaveSource.kSaveClosedWithChanges:
                    subcategory = AnalyticsSubcategoryType.SaveNowClose;
                    break;
                case SaveSource.kSaveStylusButtonDown:
                    subcategory = AnalyticsSubcategoryType.SaveNowStylus;
                    break;
                case SaveSource.kSaveAutoSaveRetry:
                    subcategory = AnalyticsSubcategoryType.SaveNowAutoRetry;
                    break;
                case SaveSource.kSaveApplicationShutdown:
                    subcategory = AnalyticsSubcategoryType.AutoSave;
                    break;
                case SaveSource.kSaveMenuOption:
                    subcategory = AnalyticsSubcategoryType.SaveNowManual;
                    break;
                default:
                    subcategory = AnalyticsSubcategoryType.AutoSave;
                    break;
            }



            // With the manualBackgroundSave dev setting on, a save-menu request is queued in the
            // background with a progress bridge whose handler reports the result as a toast.
            if (DevSettingsBridge.manualBackgroundSave() && source == SaveSource.kSaveMenuOption)
            {
                AsyncProgressBridge progressBridge = new(false);
                progressBridge.FinishedEvent += SaveAsyncInBackgroundFinishedHandler;
                _bridgeContainer.DocBridge(bridge => bridge.QueueBackgroundSaveNow(progressBridge, source));
            }
            else if (source == SaveSource.kSaveViewDeactivation || source == SaveSource.kSaveTimer)
            {
                //"fire and forget" in background when we are about to lose foreground focus, or from AutoSave
                _bridgeContainer.DocBridge(bridge => bridge.QueueBackgroundSaveNow(null, source));
                // After the save is queued with no progress bridge, pending views are shown.
                ShowPendingViews();
            }
            else
            {
                // Every other source finishes pending operations and then saves, passing SaveNow
                // analytics data.
                FinishPendingOperationsAndTriggerSave(SaveNowAnalyticsData(subcategory), source);
            }
        }

        private void SaveAsyncInBackgroundFinishedHandler(AsyncProgressBridge sender, bool finished, ErrorBridge error)
        {
            sender.FinishedEvent -= SaveAsyncInBackgroundFinishedHandler;

            ToastItem toast = new ToastItem();

            // Success needs both the finished flag and no error; anything else, including finished
            // with an error, shows the failure toast.
            if (finished && error == null)
            {
                toast.ToastText = "Document Saved Successfully";
                ShowToast(toast);
            }
            else
            {
                toast.ToastText = "Document Save Failed";
                ShowToast(toast);
            }
        }

        /// <summary>
        /// Builds the analytics model for a save-now action: event type, the given subcategory,
        /// Global workflow, and a PopUp view type.
        /// </summary>
        private AnalyticsViewDataModel SaveNowAnalyticsData(AnalyticsSubcategoryType subcategoryType)
        {
            AnalyticsViewDataModel analyticsData = new(AnalyticsEventType.Event, subcategoryType, AnalyticsWorkflowType.Global);
            analyticsData.UIViewType = AnalyticsUIViewType.PopUp;
            return analyticsData;
        }
    }
}
