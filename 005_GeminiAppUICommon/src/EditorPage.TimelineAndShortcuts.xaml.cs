/*
 * Manages the editor page's bottom HUD bar popup, the motion and document timeline overlays,
 * full-screen switching during playback, and keyboard shortcut handling. Most handlers only call
 * Debounce on _bottomHudBarDebouncer or _updateVisiblePanelDebouncer, while
 * UpdateBottomHudBarViewStateInternal and UpdateMotionTimelineState read bridge state and then
 * load or hide the overlays. The page fields _bottomHudBarPopup, _bottomHudBarContainer,
 * _motionTimelineContainer and _documentTimelineContainer are null while hidden, and the show and
 * hide paths add or remove their event handlers in matching pairs. Shortcuts pass through
 * CanHandleKeyAction, then CanPerformAction, then PerformAction, and each of these defers to the
 * keyboard shortcut bridge for the final decision.
 */
#define ENV64BIT

namespace GeminiAppUICommon;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using Windows.Foundation;
using Windows.Networking.Proximity;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.System;
using Windows.UI.Popups;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Input;
using gemini_uwp_bridge;
using gemini_ui;

public sealed partial class EditorPage : Page, IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate
{
    #region - BottomHudBar

    /// <summary>
    /// Does nothing when the popup is already null. The container is dereferenced with ! because it
    /// is treated as non-null whenever the popup exists. Every handler is detached before both
    /// references are cleared, so a discarded container cannot call back into the page.
    /// </summary>
    private void HideBottomHudBar()
    {
        if (_bottomHudBarPopup is not null)
        {
            _bottomHudBarPopup.Loaded -= BottomHudBarPopupLoaded;
            _bottomHudBarContainer!.MotionOptionsButtonClickedEvent -= OnTogglePanelButtonClicked;
            _bottomHudBarContainer.HideBottomBarEvent -= HideBottomHudBar;
            _bottomHudBarContainer!.SizeChanged -= UpdateBottomHudBarPosition;
            _bottomHudBarContainer!.KeyDown -= BottomHudBarContainerKeyDown;
            // The popup is closed and its child detached before the fields are nulled, which
            // leaves the page ready for a fresh load.
            _bottomHudBarPopup.IsOpen = false;
            _bottomHudBarPopup.Child = null;
            _bottomHudBarPopup = null;
            _bottomHudBarContainer = null;

            // Hiding the bar also stops whole-document playback, but only when the animation
            // feature is available and play-all is running.
            if (FeatureAvailabilityBridge.Animation())
            {
                _bridgeContainer.MotionBridge(bridge =>
                {
                    if (bridge.IsMotionPlayingAll())
                    {
                        var emptyData = new AnalyticsViewDataModel();
                        bridge.Pause(emptyData);
                    }
                });
            }
        }
    }

    /// <summary>
    /// Centers the popup horizontally on the page. For example, a page width of 1200 and a bar
    /// width of 400 give an offset of (1200 - 400) / 2 = 400.
    /// </summary>
    private void UpdateBottomHudBarPosition(object sender, SizeChangedEventArgs e)
    {
        if (_bottomHudBarPopup is not null && _bottomHudBarContainer is not null)
        {
            var desiredWidth = _bottomHudBarContainer!.ActualWidth;
            var desiredCenterOffset = (XamlUtils.PageWidth - desiredWidth) / 2.0;
            _bottomHudBarPopup!.HorizontalOffset = desiredCenterOffset;
        }
    }

    /// <summary>
    /// The checks run in order of precedence. The Motion tool hides the bar, a visible lasso bar
    /// hides it, and a visible selection bar loads it unless the document is closing. When none of
    /// these apply, the bar stays loaded only while animation is enabled. That last branch never
    /// hides the bar, so an existing bar is left as it is.
    /// </summary>
    private void UpdateBottomHudBarViewStateInternal()
    {
        var selectedTool = _bridgeContainer.ToolsBridge(bridge =>
        {
            return bridge.SelectedToolType;
        });
        if (selectedTool == ToolType.Motion)
        {
            HideBottomHudBar();
            return;
        }

        bool shouldShowLassoBar = _bridgeContainer.DocBridge(bridge =>
        {
            return bridge.ShouldShowLassoBar();
        });
        if (shouldShowLassoBar)
        {
            HideBottomHudBar();
            return;
        }

        var shouldHideSelectionBar = _bridgeContainer.DocBridge(bridge =>
        {
            return bridge.ShouldHideSelectionBar();
        });
        // _documentIsClosing stops the bar from coming back while the document is being torn down.
        if (!shouldHideSelectionBar && !_documentIsClosing)
        {
            LoadBottomBarContainer();
            return;
        }

        // only if animation is enabled, keep bottom bar open until all animations are stopped
        if (FeatureAvailabilityBridge.Animation())
        {
            var animationEnabled = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.AnimationEnabled();
            });
            // _hideBottomBarForExport is consulted only on this animation path. The selection-bar
            // path above does not check it.
            if (animationEnabled && !_documentIsClosing && !_hideBottomBarForExport)
            {
                LoadBottomBarContainer();
            }
        }
    }

    /// <summary>
    /// The mode flag is not used; any grid edit mode change simply re-evaluates the bar.
    /// </summary>
    private void OnGridEditModeChanged(bool isGridEditMode)
    {
        UpdateBottomHudBarViewStateInternal();
    }

    /// <summary>
    /// When a background save reports a conflict, an app-wide toast is shown with the
    /// GEM_CONFLICT_COPY text key and every annotation is removed. A conflict-free result does
    /// nothing.
    /// </summary>
    private void BackgroundSaveConflictHandler(bool isBackgroundSaveConflictFree)
    {
        if (!isBackgroundSaveConflictFree)
        {
            var toastItem = new ToastItem();
            toastItem.ToastText = "GEM_CONFLICT_COPY";
            toastItem.ValidAcrossApp = true;
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
            _bridgeContainer.AnnotationViewContainerBridge(bridge =>
            {
                bridge.RemoveAllAnnotations();
            });
        }
    }
    #endregion

    /// <summary>
    /// Reads the selected tool and the selected layer's type, then passes a callback that lets
    /// RefreshVisiblePanelTypes ask the panel manager to show only the chosen panel types.
    /// </summary>
    private void UpdateVisiblePanels()
    {
        RefreshVisiblePanelTypes(_bridgeContainer.ToolsBridge(bridge =>
        {
            return bridge.SelectedToolType;
        }),
                                 _bridgeContainer.LayersBridge(bridge =>
        {
            return bridge.SelectedLayer.Type;
        }),
                                 (HashSet<PanelType> x) => _panelManager.ShowOnlyPanelsOfType(x));
    }

    /// <summary>
    /// Sets IsHitTestVisible to the opposite of disable. It is a no-op when no bar container is
    /// loaded.
    /// </summary>
    internal void DisableBottomHudBarContainer(bool disable)
    {
        if (_bottomHudBarContainer != null)
        {
            if (disable)
            {
                _bottomHudBarContainer.IsHitTestVisible = false;
            }
            else
            {
                _bottomHudBarContainer.IsHitTestVisible = true;
            }
        }
    }

    /// <summary>
    /// Each of these handlers only schedules a bar refresh. The null-conditional call ignores
    /// events that arrive while the debouncer is unset.
    /// </summary>
    private void DebounceBottomHudBar(object sender, SelectionChangeArgs e)
    {
        _bottomHudBarDebouncer?.Debounce();
    }

    /// <summary>
    /// A layer change can affect both which panels apply and whether the bar shows, so both
    /// debouncers are triggered.
    /// </summary>
    private void LayerContentOrMetadataChangedEventHandler()
    {
        _updateVisiblePanelDebouncer?.Debounce();
        _bottomHudBarDebouncer?.Debounce();
    }

    private void SelectionVisiblilityUpdateHandler()
    {
        _bottomHudBarDebouncer?.Debounce();
    }

    /// <summary>
    /// This overload ignores its arguments and, besides debouncing the bar, updates the timelines
    /// immediately. Note that UpdateMotionTimelineState also triggers the bar debouncer.
    /// </summary>
    private void SelectionVisiblilityUpdateHandler(object sender, bool enabled)
    {
        _bottomHudBarDebouncer?.Debounce();
        UpdateMotionTimelineState();
    }

    /// <summary>
    /// Only when the MotionTimeline tool is active and a motion transform type other than none is
    /// set does it call EnableDisableTaskbarToolbar(true, false). In every other case it does
    /// nothing.
    /// </summary>
    private void MotionTransformTypeChanged()
    {
        var selectedTool = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
        var transformType = _bridgeContainer.LayersBridge(bridge => bridge.GetMotionTransformType());
        if (selectedTool == ToolType.MotionTimeline && transformType != MotionTransformType.none)
        {
            EnableDisableTaskbarToolbar(true, false);
        }
    }
    #region - MotionTimeline

    /// <summary>
    /// The container is created only once: later calls skip creation and just refresh the document
    /// timeline. It is anchored bottom-centre in the host panel, and its margin is later adjusted
    /// on size changes by SetMotionTimelineContainerOffset.
    /// </summary>
    public void LoadMotionTimelineContainer()
    {
        if (_motionTimelineContainer == null)
        {
            _motionTimelineContainer = new MotionTimelineContainer(_bridgeContainer, _layersDataSource);
            _motionTimelineContainer!.SizeChanged += UpdateMotionTimelineContainerPosition;
            _motionTimelineContainer!.GotFocus += DismissPopupsOnTimelineGotFocus;
            _hostPanel.Children.Add(_motionTimelineContainer);
            _motionTimelineContainer.HorizontalAlignment = HorizontalAlignment.Center;
            RelativePanel.SetAlignHorizontalCenterWithPanel(_motionTimelineContainer, true);
            RelativePanel.SetAlignBottomWithPanel(_motionTimelineContainer, true);
            _motionTimelineContainer.Margin = new Thickness(kMotionTimelineContainerHorizontalOffset, 0,
                                                            0, kMotionTimelineBottomOffset);
        }
        UpdateDocumentTimelineContainer();
    }

    /// <summary>
    /// Giving focus to the timeline closes the current popup and opens any pending one, so popups
    /// do not stay over it.
    /// </summary>
    private void DismissPopupsOnTimelineGotFocus(object sender, RoutedEventArgs e)
    {
        _panelManager.CloseCurrentAndOpenPendingPopupIfAny();
    }

    /// <summary>
    /// Unhooks the same two handlers the load path attached, removes the container only if the host
    /// panel still holds it, and stops both play-all and selection playback. The document timeline
    /// is removed even when the motion container is already null.
    /// </summary>
    private void HideMotionTimelineContainer()
    {
        if (_motionTimelineContainer != null)
        {
            _motionTimelineContainer!.SizeChanged -= UpdateMotionTimelineContainerPosition;
            _motionTimelineContainer!.GotFocus -= DismissPopupsOnTimelineGotFocus;
            if (_hostPanel.Children.Contains(_motionTimelineContainer))
            {
                _hostPanel.Children.Remove(_motionTimelineContainer);
            }
            _motionTimelineContainer = null;
            _bridgeContainer.MotionBridge(bridge =>
            {
                if (bridge.IsMotionPlayingAll())
                {
                    var emptyData = new AnalyticsViewDataModel();
                    bridge.Pause(emptyData);
                }
                if (bridge.IsMotionPlayingSelection())
                {
                    bridge.PauseSubAnimation();
                }
            });
        }

        if (_documentTimelineContainer != null)
        {
            if (_hostPanel.Children.Contains(_documentTimelineContainer))
            {
                _hostPanel.Children.Remove(_documentTimelineContainer);
            }
            _documentTimelineContainer = null;
        }
    }

    /// <summary>
    /// When the document timeline is enabled, it is created once and stacked above the motion
    /// timeline. On later calls it is made visible again, except during a transition or loop
    /// transform edit. When the timeline is disabled it is collapsed rather than removed, so it
    /// keeps its place in the host panel.
    /// </summary>
    private void UpdateDocumentTimelineContainer()
    {
        var documentTimelineEnabled = _bridgeContainer.MotionBridge(bridge =>
        {
            return bridge.DocumentTimelineEnabled();
        });
        if (documentTimelineEnabled)
        {
            if (_documentTimelineContainer == null)
            {
                _documentTimelineContainer = new DocumentTimelineContainer(_bridgeContainer, _layersDataSource);
                _hostPanel.Children.Add(_documentTimelineContainer);
                _documentTimelineContainer.HorizontalAlignment = HorizontalAlignment.Center;
                RelativePanel.SetAlignHorizontalCenterWithPanel(_documentTimelineContainer, true);
                RelativePanel.SetAlignBottomWithPanel(_documentTimelineContainer, true);
                var motionHasPaths = _bridgeContainer.MotionBridge(bridge =>
                {
                    return bridge.HasPaths();
                });
                // The motion timeline is taller when it shows a path bar, so the document timeline
                // must sit higher. For example, a bottom offset of 20, a height of 120 and a gap
                // of 8 would give a bottom margin of 148.
                var viewHeight = motionHasPaths ? kMotionTimelineContainerHeightWithPathbar : kMotionTimelineContainerHeightWithoutPathbar;
                var bottomOffset = kMotionTimelineBottomOffset + viewHeight + kDocumentTimelineContainerBottomOffset;
                _documentTimelineContainer.Margin = new Thickness(kDocumentTimelineContainerLeftOffset, 0,
                                                                  0, bottomOffset);
            }
            else
            {
                var selectedEditMode = _bridgeContainer.EditStateBridge(bridge =>
                {
                    return bridge.TransformStateType();
                });
                if (selectedEditMode != TransformStateType.transitionTransform &&
                    selectedEditMode != TransformStateType.loopTransform)
                {
                    _documentTimelineContainer.Visibility = Visibility.Visible;
                }
            }
        }
        else
        {
            if (_documentTimelineContainer != null)
            {
                _documentTimelineContainer.Visibility = Visibility.Collapsed;
            }
        }
    }

    /// <summary>
    /// Any size change of the motion timeline re-runs the shared offset calculation.
    /// </summary>
    private void UpdateMotionTimelineContainerPosition(object sender, SizeChangedEventArgs e)
    {
        SetMotionTimelineContainerOffset();
    }

    /// <summary>
    /// Uses the smaller bottom offset when the toolbar is collapsed. The document timeline is then
    /// placed at that offset plus the motion timeline's height plus the gap, so the two move
    /// together. Unlike the creation path, this takes the toolbar's visibility into account.
    /// </summary>
    private void SetMotionTimelineContainerOffset()
    {
        var bottomOffset = _toolBarContainer.Visibility == Visibility.Collapsed ? kMotionTimelineMinBottomOffset : kMotionTimelineBottomOffset;
        if (_motionTimelineContainer != null)
        {
            _motionTimelineContainer.Margin = new Thickness(kMotionTimelineContainerHorizontalOffset, 0, 0, bottomOffset);
        }

        // HasPaths is queried even when no document timeline exists; the result only matters
        // inside the check below.
        var motionHasPaths = _bridgeContainer.MotionBridge(bridge =>
        {
            return bridge.HasPaths();
        });
        var viewHeight = motionHasPaths ? kMotionTimelineContainerHeightWithPathbar : kMotionTimelineContainerHeightWithoutPathbar;
        if (_documentTimelineContainer != null)
        {
            var bottomOffset2 = bottomOffset + viewHeight + kDocumentTimelineContainerBottomOffset;
            _documentTimelineContainer.Margin = new Thickness(kDocumentTimelineContainerLeftOffset, 0, 0, bottomOffset2);
        }
    }

    /// <summary>
    /// Timelines are shown only when animation is enabled and the bridge does not ask to hide them.
    /// Every other combination falls through to hide both containers.
    /// </summary>
    private void UpdateMotionTimelineState()
    {
        _bottomHudBarDebouncer?.Debounce();
        var animationEnabled = _bridgeContainer.MotionBridge(bridge =>
        {
            return bridge.AnimationEnabled();
        });
        if (animationEnabled)
        {
            var shouldHideMotionTimelines = _bridgeContainer.MotionBridge(bridge =>
            {
                return bridge.ShouldHideMotionTimelines();
            });
            if (!shouldHideMotionTimelines)
            {
                LoadMotionTimelineContainer();
                return;
            }
        }

        HideMotionTimelineContainer();
    }
    #endregion

    /// <summary>
    /// When play-all starts outside full screen, the page enters full screen and records that
    /// motion caused it. When playback stops, full screen is exited only if motion entered it and
    /// no transform is in progress, so a full screen the user chose stays on. The bar's buttons are
    /// refreshed in either case.
    /// </summary>
    private void MotionPlayStateChanged(bool isPlayAll)
    {
        if (isPlayAll)
        {
            if (!_editorViewState.IsFullScreen)
            {
                _didEnterFullScreenFromMotion = true;
                EnterFullScreenMode();
            }
        }
        else
        {
            var transformationState = _bridgeContainer.EditStateBridge(bridge =>
            {
                return bridge.TransformStateType();
            });
            if (_editorViewState.IsFullScreen && _didEnterFullScreenFromMotion && transformationState == TransformStateType.none)
            {
                ExitFullScreenMode();
                _didEnterFullScreenFromMotion = false;
            }
        }
        if (_bottomHudBarContainer != null)
        {
            _bottomHudBarContainer.UpdateButtonState();
        }
    }

    private void HandleKeyAlertEvent(KeyAlertBridge alert)
    {
        // Each known alert maps to one toast. Any other alert leaves toastItem null, and no
        // notification is sent.
        ToastItem? toastItem = null;
        switch(alert)
        {
            case KeyAlertBridge.Undo:
                toastItem = ToastUtils.CreateUndoToast();
                break;
            case KeyAlertBridge.NothingToUndo:
                toastItem = ToastUtils.CreateNothingToUndoToast();
                break;
            case KeyAlertBridge.Redo:
                toastItem = ToastUtils.CreateRedoToast();
                break;
            case KeyAlertBridge.NothingToRedo:
                toastItem = ToastUtils.CreateNothingToRedoToast();
                break;
            case KeyAlertBridge.SelectionInverted:
                toastItem = ToastUtils.CreateSelectionInvertedToast();
                break;
            case KeyAlertBridge.CantUndoRedoWhileAnimating:
                toastItem = ToastUtils.CreateCantUndoRedoWhileAnimatingToast();
                break;
            default:
                break;
        }

        if (toastItem != null)
        {
            ViewNotifications.Notify("SHOW_TOAST_NOTIFICATION", toastItem);
        }
    }

    /// <summary>
    /// Key errors are not shown as toasts; they go to the shared error presenter.
    /// </summary>
    private void HandleKeyErrorEvent(ErrorBridge error)
    {
        ErrorPresenter.PresentError(error);
    }

    #region - Actions

    /// <summary>
    /// When no touch modifier is active, the modifier is locked on and the bridge is told it is
    /// active. Otherwise the bridge is told it is inactive, with the current lock state passed
    /// unchanged, because the lock is not cleared here.
    /// </summary>
    private void ToggleTouchModifier()
    {
        var state = _bridgeContainer.ToolsBridge(bridge =>
            {
                return bridge.GetTouchModifierState();
            });
        if (state == TouchModifierStateType.NoneActive)
        {
            _touchModifier.SetLockedOn(true);
            _bridgeContainer.KeyboardShortcutBridge(bridge =>
            {
                bridge.SetTouchModifierState(true, _touchModifier.LockedOn());
            });
        }
        else
        {
            _bridgeContainer.KeyboardShortcutBridge(bridge =>
            {
                bridge.SetTouchModifierState(false, _touchModifier.LockedOn());
            });
        }
    }
    
    /// <summary>
    /// Returns the zoom change for one keyboard step. The current total scale is the transform's
    /// scale times the larger view-scale axis, expressed in percent. For example, a scale of 1.5
    /// becomes 150. That percentage is mapped to a linear slider position, moved by one unit, and
    /// mapped back, and the difference between the two nonlinear values is returned.
    /// </summary>
    float CanvasZoomInOutNextValue(Matrix3x2 compositionTransform, Vector2 platformViewScale, bool isZoomIn)
    {
        double largerDimensionScale = Math.Max(platformViewScale.X, platformViewScale.Y);
        double totalCanvasScale = AffineTransformUtils.AffineTransformGetScale(compositionTransform) * largerDimensionScale;
        // The minimum and maximum zoom are multiplied by 100 so they share the percent units of
        // the rounded current scale.
        var minVal = AppDataConstantsBridge.canvasMinimumZoom((float)largerDimensionScale) * 100;
        var maxVal = AppDataConstantsBridge.canvasMaximumZoom((float)largerDimensionScale) * 100;
        var currentCanvasScale = CanvasZoomInOutNonLinearValueConverter.LinearValueFromNonlinearValue(Math.Round(totalCanvasScale * 100),
                                                                                                      maxVal, minVal);
        // The old value is rebuilt from the linear position rather than taken from the raw
        // percentage, so the returned delta spans exactly one linear step.
        var oldNonLinearValue = CanvasZoomInOutNonLinearValueConverter.NonlinearValueFromLinearValue(currentCanvasScale, maxVal, minVal);
        var newNonLinearValue = (float)CanvasZoomInOutNonLinearValueConverter.NonlinearValueFromLinearValue(currentCanvasScale + (isZoomIn ? 1: -1),
                                                                                                            maxVal, minVal);
        return newNonLinearValue - (float)oldNonLinearValue;
    }

    /// <summary>
    /// Zooms about the centre of the canvas view. The transform is read, the shortcut bridge
    /// computes the new one, and the result is written back, all inside the drawing-view callback
    /// so the read and the write see the same bridge.
    /// </summary>
    private void ZoomIn()
    {
        _bridgeContainer.DrawingViewBridge(bridge =>
        {
            var platformViewScale = bridge.PlatformViewScale;
            var center = new Point(_canvasView.ActualWidth / 2, _canvasView.ActualHeight / 2);
            var compositionTransform = bridge.DrawingViewTransform;
            var nextValue = CanvasZoomInOutNextValue(compositionTransform, platformViewScale, true);

            var newTransform = _bridgeContainer.KeyboardShortcutBridge(shortcutBridge => {
                return shortcutBridge.ZoomAction(center, platformViewScale, compositionTransform, nextValue);
            });
            bridge.DrawingViewTransform = newTransform;
        });
    }

    /// <summary>
    /// Same as ZoomIn except that the step is negative.
    /// </summary>
    private void ZoomOut()
    {
        _bridgeContainer.DrawingViewBridge(bridge =>
        {
            var platformViewScale = bridge.PlatformViewScale;
            var center = new Point(_canvasView.ActualWidth / 2, _canvasView.ActualHeight / 2);
            var compositionTransform = bridge.DrawingViewTransform;
            var nextValue = CanvasZoomInOutNextValue(compositionTransform, platformViewScale, false);

            var newTransform = _bridgeContainer.KeyboardShortcutBridge(shortcutBridge => {
                return shortcutBridge.ZoomAction(center, platformViewScale, compositionTransform, nextValue);
            });
            bridge.DrawingViewTransform = newTransform;
        });
    }

    /// <summary>
    /// The shortcut bridge computes the rotated transform; true selects clockwise. The result
    /// replaces the drawing view transform.
    /// </summary>
    private void RotateCW()
    {
        _bridgeContainer.DrawingViewBridge(bridge =>
        {
            var compositionTransform = bridge.DrawingViewTransform;

            var newTransform = _bridgeContainer.KeyboardShortcutBridge(shortcutBridge => {
                return shortcutBridge.RotateAction(compositionTransform, true);
            });
            bridge.DrawingViewTransform = newTransform;
        });
    }

    /// <summary>
    /// Same as RotateCW with false, which gives counter-clockwise rotation.
    /// </summary>
    private void RotateCCW()
    {
        _bridgeContainer.DrawingViewBridge(bridge =>
        {
            var compositionTransform = bridge.DrawingViewTransform;

            var newTransform = _bridgeContainer.KeyboardShortcutBridge(shortcutBridge => {
                return shortcutBridge.RotateAction(compositionTransform, false);
            });
            bridge.DrawingViewTransform = newTransform;
        });
    }

    /// <summary>
    /// Ignored while the MotionTimeline tool is selected. When in full screen, play-all is paused
    /// first, and full screen is exited only when the exit button accepts hits, so a pause can
    /// happen without an exit. Entering full screen closes popups first and is skipped if the exit
    /// button already accepts hits.
    /// </summary>
    private void PerformToggleFullScreen()
    {
        var selectedTool = _bridgeContainer.ToolsBridge(bridge =>
        {
            return bridge.SelectedToolType;
        });
        if (selectedTool == ToolType.MotionTimeline)
        {
            return;
        }

        if (_editorViewState.IsFullScreen)
        {
            _bridgeContainer.MotionBridge(bridge =>
                {
                    if (bridge.IsMotionPlayingAll())
                    {
                        var emptyData = new AnalyticsViewDataModel();
                        bridge.Pause(emptyData);
                    }
                }
            );

            if (_exitFullScreenButton.IsHitTestVisible)
            {
                ExitFullScreenMode();
            }
        }
        else
        {
            if (!_exitFullScreenButton.IsHitTestVisible)
            {
                _panelManager.CloseCurrentAndOpenPendingPopupIfAny();
                EnterFullScreenMode();
            }
        }
    }

    private void PerformNavigateHome()
    {
        // Leaving for home goes through the pending-operations-and-save path with an empty
        // analytics model and an undefined save source.
        FinishPendingOperationsAndTriggerSave(new AnalyticsViewDataModel(), SaveSource.kSaveUndefined, true);
    }

    private void PerformPublishAndExport()
    {
        ShowPublishAndExportPopup();
    }

    /// <summary>
    /// Exports without a dialog, using the document name with leading whitespace trimmed, the
    /// default quick-export format from app settings, and the "High" quality string.
    /// </summary>
    private async void PerformQuickExport()
    {
        var exportUtilities = new ExportUtilities();
        await exportUtilities.SaveToDevice(_documentSettingsDataSource.GetDocumentName().TrimStart(), AppSettingsBridge.GetQuickExportDefaultFileFormat(), "High", _bridgeContainer);
    }

    /// <summary>
    /// The vertical flip below uses the same method with its first argument set to false.
    /// </summary>
    private void PeformDocumentFlipHorizontal()
    {
        FlipDocumentHorizontal(true, true);
    }

    private void PeformDocumentFlipVertical()
    {
        FlipDocumentHorizontal(false, true);
    }
    #endregion

    #region - IKeyboardShortcutActionDelegate
    /// <summary>
    /// The editor always reports the Editor workflow as its default.
    /// </summary>
    public KeyboardShortcutWorkflow DefaultKeyboardShortcutWorkflow()
    {
        return KeyboardShortcutWorkflow.Editor;
    }
    #endregion

    /// <summary>
    /// Null elements are ignored. Each non-null element added here counts as an open modal in
    /// CanHandleKeyAction until modalElementClosed removes it.
    /// </summary>
    void modalElementOpened(object element)
    {
        if (element != null)
        {
            _modalElements.Add(element);
        }
    }

    void modalElementClosed(object element)
    {
        if (element != null)
        {
            _modalElements.Remove(element);
        }
    }

    #region IKeyboardShortcutProcessor
    /// <summary>
    /// The key and modifiers are not examined. Shortcuts are refused while a focused TextBox is
    /// enabled and editable, while a text layer is selected and the keyboard is visible, while a
    /// modal popup or the settings panel is open, or while any modal element is registered.
    /// canHandle actually means that a text field is being edited, which is why the result is
    /// negated.
    /// </summary>
    public bool CanHandleKeyAction(VirtualKeyModifiers modifiers, VirtualKey key)
    {
        var textField = FocusManager.GetFocusedElement(XamlUtils.RootElement) as TextBox;
        var canHandle = false;
        if (textField != null)
        {
            var isEditing = textField.IsEnabled && !textField.IsReadOnly;
            canHandle = isEditing;
        }

        var layerIdentifier = _bridgeContainer.LayersBridge(bridge =>
        {
            return bridge.SelectedLayer.Guid;
        });
        var isTextLayer = _bridgeContainer.TextBridge(bridge =>
        {
            return bridge.IsTextLayer(layerIdentifier);
        });
        var textRenderViewEnabled = isTextLayer && _isKeyboardVisible;
        var isPopupActive = canHandle || textRenderViewEnabled || _modalPopup is not null || _appSettingsPanelController is not null || _modalElements.Count > 0;
        return !isPopupActive;
    }

    public bool CanPerformAction(KeyAction action)
    {
        // View-only actions skip this step. Any other action first finalizes an in-progress text
        // edit so the shortcut does not act on half-typed text. This side effect happens even if
        // the bridge then refuses the action.
        if (action != KeyAction.None &&
            action != KeyAction.ZoomIn &&
            action != KeyAction.ZoomOut &&
            action != KeyAction.FlipCanvasHorizontal &&
            action != KeyAction.FlipCanvasVertical &&
            action != KeyAction.ToggleFullScreen)
        {
            var currentEditType = _bridgeContainer.EditStateBridge(bridge =>
            {
                return bridge.EditTypeInProgress();
            });
            if (currentEditType == EditType.Text)
            {
                var finalized = _bridgeContainer.EditStateBridge(bridge =>
                {
                    return bridge.FinalizeOpenEdit();
                });
                // Dismissible popups are closed only when finalizing actually committed the edit.
                if (finalized)
                {
                    ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
                }
            }
        }
        var canPerformAction = _bridgeContainer.KeyboardShortcutBridge(bridge =>
        {
            return bridge.CanPerformAction(action);
        });

        return canPerformAction;
    }

    public void PerformAction(KeyAction action)
    {
        // Learning adornments are dismissed before every action, and the bridge then carries out
        // the action itself.
        ViewNotifications.Notify("CLOSE_LEARN_ADORNMENTS_NOTIFICATION");
        _bridgeContainer.KeyboardShortcutBridge(bridge =>
        {
            bridge.PerformAction(action);
        });
    }
    #endregion
}
