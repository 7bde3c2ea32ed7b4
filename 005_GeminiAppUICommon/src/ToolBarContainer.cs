/*
 * Hooks a canvas-hosted toolbar, its detachable tool-options panel, lasso bar and color well up to
 * the app's bridges and view notifications on load, and removes the same handlers on unload. Three
 * debouncers created on load batch the lasso bar, shapes HUD and tool state refreshes. A
 * save-start notification cancels them and a save-completed notification runs the updates again.
 * The side the toolbar sits on (_isLeftToolbar) drives the border edge, the x offset, the tooltip
 * placement and the mirroring of the detached panel's position. Canvas interaction collapses the
 * transient toolbar through a storyboard, and ending a transform can offer color palette
 * generation.
 */
using gemini_ui;
using gemini_ui.tool_bar;
using gemini_uwp_bridge;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using System.Numerics;
using Windows.ApplicationModel.Resources;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Graphics.DirectX;
using Windows.Storage;

namespace GeminiAppUICommon
{
    public sealed partial class ToolBarContainer : Canvas
    {
        /// <summary>
        /// Every subscription made here has a matching removal in ToolBarViewUnloaded. Any handler
        /// added here needs its removal added there too, because a publisher's event keeps a
        /// reference to this container for as long as the handler stays attached.
        /// </summary>
        private void ToolBarViewLoaded(object sender, RoutedEventArgs e)
        {
            // The ??= keeps debouncers that already exist if Loaded fires again.
            // ToolBarViewUnloaded cancels them and sets them to null, so the next load builds
            // fresh ones.
            _shapeHudBarDebouncer ??= new DebounceDispatcher(0.1, UpdateShapesHudBarInternal);
            _lassoBarDebouncer ??= new DebounceDispatcher(0.1, UpdateLassoBarStateInternal);
            _toolBarToolsDebouncer ??= new DebounceDispatcher(0.1, UpdateToolsViewStateInternal);
            LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(this), this);
            _toolBar.ToolBarToolClickedEvent += OnToolBarItemClicked;
            _toolBar.ToolBarLongPressEvent += OnToolBarLongPressItemClicked;
            // Each bridge accessor takes a callback, and the subscription happens inside that
            // callback.
            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.ToolChangedEvent += OnToolSelected;
            });
            _bridgeContainer.EditStateBridge(bridge =>
            {
                bridge.UndoCountChangeEvent += SelectionVisiblilityUpdateHandler;
                bridge.TransformTypeChangeEvent += SelectionVisiblilityUpdateHandler;
                bridge.EditInProgressChangeEvent += OnEditTypeChanged;
            });
            _bridgeContainer.KeyboardShortcutBridge(bridge =>
            {
                bridge.ToggleColorPickerEvent += ToggleColorPicker;
                bridge.LiveBrushEvent += LiveBrushKeyActionEventHandler;
            });
            _bridgeContainer.DocBridge(bridge =>
            {
                bridge.CanvasDrawerEncounteredError += OnCanvasDrawerEncounteredError;
                bridge.FigureDrawingAreaChangedEvent += UpdateLassoBarState;
            });
            _toolBarOption.HighlightDockLocationEvent += HighlightDockLocationEventHandler;
            _toolBarOption.ToolsOptionSizeChangedEvent += ToolsOptionSizeChangedEventHandler;
            _toolBarOption.ToolsOptionDockingCompleteEvent += ToolsOptionDockingCompleteEventHandler;

            _bridgeContainer.LayersBridge(bridge =>
            {
                bridge.LayerSelectionChangedEvent += UpdateToolOnLayerSelectionChanged;
                bridge.LayerContentOrMetadataChangedEvent += LayerContentOrMetadataChangedEventHandler;
            });
            _panelManager.RegisterGotFocusEvent += RegisterGotFocusForSelectionAndLassoOptions;
            _panelManager.UnregisterGotFocusEvent += UnregisterGotFocusForSelectionAndLassoOptions;
            // The border matches the container's height, and its width (set below) is one unit
            // wider to leave room for the one-unit edge that AlignCanvasBorderAsPerToolbarPosition
            // places.
            _canvasBorder.Height = ActualHeight;
            _toolBar.ToolBarLoadedEvent += LoadToolsOptions;
            _toolBarOption.ToolsOptionDetachedByResolutionEvent += UpdateToolsOptionPosition;
            _toolBarOption.ToolsOptionContentChangeEvent += SetToolbarTopValue;
            // The same feature check guards the matching removal in ToolBarViewUnloaded.
            if (FeatureAvailabilityBridge.Animation())
            {
                _bridgeContainer.MotionBridge(bridge => bridge.MotionPathEnabledChanged += OnMotionPathEnabledChanged);
            }
            _canvasBorder.Width = (ActualWidth) + 1;
            // Both calls read _isLeftToolbar, so the border edge and the x offset follow the
            // current side.
            AlignCanvasBorderAsPerToolbarPosition();
            SetUpCoordinateOffset();
            XamlRoot.Changed += XamlRootPropertyChanged;
            ViewNotifications.Subscribe("INTERACTING_WITH_CANVAS", MinimizeToolBarEventHandler);
            ViewNotifications.Subscribe("IMAGE_POPUP_OPEN_NOTIFICATION", ShowImageImportPrecisionPanel);
            ViewNotifications.Subscribe("IMPORT_IMAGE_FILE_INTO_DOCUMENT_NOTIFICATION", AddImportedImageLayer);
            ViewNotifications.Subscribe("TRANSFORM_ENDED", HandleTransformEnded);
            // The toolbar height is captured once here and later used by
            // ToolsOptionSizeChangedEventHandler to center the docked panel.
            _toolBarHeight = _toolBar.ActualHeight;
            _header = _toolBarOption.GetHeader();
            // Canceled and CaptureLost go to the same handler as Released, so a header drag ends
            // however the pointer interaction stops.
            _header.PointerPressed += ToolBarOptionPointerPressed;
            _header.PointerMoved += ToolBarOptionPointerMoved;
            _header.PointerReleased += ToolBarOptionPointerReleased;
            _header.PointerCanceled += ToolBarOptionPointerReleased;
            _header.PointerCaptureLost += ToolBarOptionPointerReleased;
            _toolBar.ToolbarTooltipOpenedEvent += ToolbarTooltipOpened;
            // Called directly rather than through the debouncer, so the tools view is correct as
            // soon as the control loads.
            UpdateToolsViewStateInternal();
            // Saving pauses pending debounced updates and hides the lasso and shapes bars. The
            // completed notification reruns them.
            ViewNotifications.Subscribe("DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION", StopPendingActions);
            ViewNotifications.Subscribe("DOCUMENT_SAVING_COMPLETED_NOTIFICATION", EnableUIAfterSavingFailed);
            _colorWellContainer.ShowSecondaryColorOptionEvent += ColorWellHeightChanged;
        }

        private void UpdateToolsOptionPosition()
        {
            // Stores the options panel's page coordinates in _currentContainerPosition, which
            // OnToolBarPositionSwitched later mirrors to the other side.
            var transform = XamlUtils.GetCoordinatesWRTPage(_toolBarOption);
            _currentContainerPosition = transform;
        }

        private void ToolsOptionSizeChangedEventHandler()
        {
            // Re-centers only a docked panel on a transient toolbar.
            if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Docked && _isTransient)
            {
                // Top = (PageHeight - ActualWidth) / 2 + toolbar height / 2 - panel height / 2 -
                // 4. For example, with page 800, width 60, toolbar 400 and panel 200: 370 + 200 -
                // 100 - 4 = 466. The dock boundary gets the same top so the two stay aligned.
                Canvas.SetTop(_toolBarOption, (XamlUtils.PageHeight - ActualWidth) / 2 + _toolBarHeight / 2
                    - _toolBarOption.ActualHeight / 2 - 4);
                Canvas.SetTop(_dockLocationBoundary, (XamlUtils.PageHeight - ActualWidth) / 2 + _toolBarHeight / 2
                    - _toolBarOption.ActualHeight / 2 - 4);
                _toolBarOption.SetUpToolOptionPosition(-1, true);
            }
        }

        private void ToolsOptionDockingCompleteEventHandler()
        {
            // Clears the scheduled flag whatever the final state is.
            _toolsOptionDockingScheduled = false;
            if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Docked)
            {
                // Once docked, the saved position is reset to (-1, -1) instead of a page
                // coordinate.
                AppSettingsBridge.SetToolOptionPosition(-1, -1);
            }
        }

        private void SetUpCoordinateOffset()
        {
            // A left toolbar starts at x 0. A right one starts at page width minus toolbar width;
            // for example, 1280 - 60 = 1220.
            if (_isLeftToolbar)
            {
                _xCoordinateOffset = 0;
                return;
            }
            _xCoordinateOffset = XamlUtils.PageWidth - _toolBarWidth;
        }

        private void ToolBarViewUnloaded(object sender, RoutedEventArgs e)
        {
            // CancelAndRemove followed by null, so a later load recreates the debouncers instead
            // of reusing these.
            _shapeHudBarDebouncer?.CancelAndRemove();
            _lassoBarDebouncer?.CancelAndRemove();
            _toolBarToolsDebouncer?.CancelAndRemove();
            _shapeHudBarDebouncer = null;
            _lassoBarDebouncer = null;
            _toolBarToolsDebouncer = null;

            // The lasso bar is hidden before its update sources are unhooked, so it does not stay
            // on screen without anything to refresh it.
            HideLassoBar();
            _toolBar.ToolBarToolClickedEvent -= OnToolBarItemClicked;
            _toolBar.ToolBarLongPressEvent -= OnToolBarLongPressItemClicked;
            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.ToolChangedEvent -= OnToolSelected;
            });
            _bridgeContainer.EditStateBridge(bridge =>
            {
                bridge.UndoCountChangeEvent -= SelectionVisiblilityUpdateHandler;
                bridge.TransformTypeChangeEvent -= SelectionVisiblilityUpdateHandler;
                bridge.EditInProgressChangeEvent -= OnEditTypeChanged;
            });
            _bridgeContainer.KeyboardShortcutBridge(bridge =>
            {
                bridge.ToggleColorPickerEvent -= ToggleColorPicker;
                bridge.LiveBrushEvent -= LiveBrushKeyActionEventHandler;
            });
            _bridgeContainer.DocBridge(bridge =>
            {
                bridge.CanvasDrawerEncounteredError -= OnCanvasDrawerEncounteredError;
                bridge.FigureDrawingAreaChangedEvent -= UpdateLassoBarState;
            });
            _toolBarOption.HighlightDockLocationEvent -= HighlightDockLocationEventHandler;
            _toolBarOption.ToolsOptionDockingCompleteEvent -= ToolsOptionDockingCompleteEventHandler;
            _toolBarOption.ToolsOptionSizeChangedEvent -= ToolsOptionSizeChangedEventHandler;

            _bridgeContainer.LayersBridge(bridge =>
            {
                bridge.LayerSelectionChangedEvent -= UpdateToolOnLayerSelectionChanged;
                bridge.LayerContentOrMetadataChangedEvent -= LayerContentOrMetadataChangedEventHandler;
            });
            XamlRoot.Changed -= XamlRootPropertyChanged;
            _header.PointerPressed -= ToolBarOptionPointerPressed;
            _header.PointerMoved -= ToolBarOptionPointerMoved;
            _header.PointerReleased -= ToolBarOptionPointerReleased;
            _header.PointerCanceled -= ToolBarOptionPointerReleased;
            _header.PointerCaptureLost -= ToolBarOptionPointerReleased;
            ViewNotifications.UnSubscribe("INTERACTING_WITH_CANVAS", MinimizeToolBarEventHandler);
            ViewNotifications.UnSubscribe("IMAGE_POPUP_OPEN_NOTIFICATION", ShowImageImportPrecisionPanel);
            ViewNotifications.UnSubscribe("IMPORT_IMAGE_FILE_INTO_DOCUMENT_NOTIFICATION", AddImportedImageLayer);
            ViewNotifications.UnSubscribe("TRANSFORM_ENDED", HandleTransformEnded);
            _toolBar.ToolBarLoadedEvent -= LoadToolsOptions;
            _toolBarOption.ToolsOptionDetachedByResolutionEvent -= UpdateToolsOptionPosition;
            _toolBarOption.ToolsOptionContentChangeEvent -= SetToolbarTopValue;
            _toolBar.ToolbarTooltipOpenedEvent -= ToolbarTooltipOpened;
            if (FeatureAvailabilityBridge.Animation())
            {
                _bridgeContainer.MotionBridge(bridge => bridge.MotionPathEnabledChanged -= OnMotionPathEnabledChanged);
            }
            _panelManager.RegisterGotFocusEvent -= RegisterGotFocusForSelectionAndLassoOptions;
            _panelManager.UnregisterGotFocusEvent -= UnregisterGotFocusForSelectionAndLassoOptions;
            ViewNotifications.UnSubscribe("DOCUMENT_SAVING_WILL_BEGIN_NOTIFICATION", StopPendingActions);
            ViewNotifications.UnSubscribe("DOCUMENT_SAVING_COMPLETED_NOTIFICATION", EnableUIAfterSavingFailed);
            _colorWellContainer.ShowSecondaryColorOptionEvent -= ColorWellHeightChanged;
        }

        private void MinimizeToolBarEventHandler(object val)
        {
            // val must be a boxed bool, because the casts throw otherwise. While the canvas is
            // being drawn on, the lasso bar ignores hits, and when there is no lasso bar only the
            // toolbar minimizing runs.
            if (_lassoBarContainer != null && (bool)val)
            {
                _lassoBarContainer.IsHitTestVisible = false;
            }
            else if (_lassoBarContainer != null && !(bool)val)
            {
                _lassoBarContainer.IsHitTestVisible = true;
            }

            // Passes val on unchanged; MinimizeToolBar acts only when it is true.
            MinimizeToolBar(val);
        }

        private void SetToolBarButton(ToolType tool)
        {
            // A tool without an entry in kToolIndexes leaves the toolbar selection as it is. The
            // tuple's two items are passed as the selection indexes.
            if (_toolBar.kToolIndexes.TryGetValue(tool, out var kToolIndexOfTool))
            {
                _toolBar.SetSelectedTool(kToolIndexOfTool.Item1, kToolIndexOfTool.Item2, false);
            }
        }
        private void DeselectToolBarButton(ToolType tool)
        {
            // Only the listed tools clear the toolbar selection; any other tool leaves it
            // unchanged.
            switch (tool)
            {
                case ToolType.Pressure:
                case ToolType.Transform:
                case ToolType.Type:
                case ToolType.Eraser:
                case ToolType.Selection:
                case ToolType.EraserPlus:
                case ToolType.Lasso:
                case ToolType.Shape:
                case ToolType.QuickShape:
                case ToolType.ImageTracing:
                    _toolBar.DeselectTool();
                    break;
                default:
                    break;
            }
        }
        private void MinimizeToolBar(object isDrawingBeingDone, EventHandler<object> completionHandler = null, bool isTransform = false)
        {
            // Collapses only when drawing starts on a transient toolbar that is not already
            // minimized and has no height animation running. _isMinimized is set at once, so
            // repeated notifications during the animation do nothing.
            if ((bool)isDrawingBeingDone && _isTransient && !_isMinimized && !_toolHeightAnimationScheduled)
            {
                _isMinimized = true;
                _toolBarOption.SetIsToolbarExpanded(false);
                _toolBar.MinimizeToolbar(_isTransient);
                _colorWellContainer.Opacity = 0;
                _colorWellContainer.SetColorWellTabStop(false);
                // When the storyboard finishes, this runs the caller's handler, turns hit testing
                // back on, clears the animation flag, and queues a high-priority layout pass for
                // the options panel.
                EventHandler<object> combinedCompletionHandler = (sender, args) =>
                {
                    var dispatcherQueue = new DispatcherQueueObject();
                    var closure = new FuncToExecute(() =>
                    {
                        _toolBarOption.UpdateLayout();
                        return true;
                    });
                    completionHandler?.Invoke(sender, args);
                    _toolBar.IsHitTestVisible = true;
                    _toolHeightAnimationScheduled = false;
                    dispatcherQueue.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.High, closure);
                };
                var storyboard = new Storyboard();
                // Both branches animate CanvasTop from the shadow's current top to (PageHeight -
                // _topBarHeight) / 2, for example (800 - 48) / 2 = 376. They also shrink
                // ToolBarHeight to the container's width, using a duration argument of 150. Only a
                // panel that is not detached is hidden with opacity 0.
                if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Detached)
                {
                    storyboard.AddNewDoubleAnimationToStoryboard(Canvas.GetTop(_toolBarShadow), (XamlUtils.PageHeight - _topBarHeight) / 2, 150, this,
                        "(ToolBarContainer.CanvasTop)");
                    storyboard.AddNewDoubleAnimationToStoryboard(_toolBar.ActualHeight, ActualWidth,
                        150, this, "(ToolBarContainer.ToolBarHeight)");
                }
                else
                {
                    _toolBarOption.Opacity = 0;
                    storyboard.AddNewDoubleAnimationToStoryboard(Canvas.GetTop(_toolBarShadow), (XamlUtils.PageHeight - _topBarHeight) / 2, 150, this,
                        "(ToolBarContainer.CanvasTop)");
                    storyboard.AddNewDoubleAnimationToStoryboard(_toolBar.ActualHeight, ActualWidth,
                        150, this, "(ToolBarContainer.ToolBarHeight)");
                }
                // The completion handler is attached before Begin, and hit testing stays off until
                // it runs, so taps cannot reach the toolbar while it collapses.
                storyboard.Completed += combinedCompletionHandler;
                _toolBar.IsHitTestVisible = false;
                _toolHeightAnimationScheduled = true;
                // The toolbar adds its own collapse animations to this storyboard so that they
                // start and finish together.
                _toolBar.GetAnimationsForCollapseToolbar(storyboard, true);
                storyboard.Begin();
            }
        }
        private void AlignCanvasBorderAsPerToolbarPosition()
        {
            // A left toolbar draws its edge on the right at x 0. A right toolbar draws it on the
            // left and shifts the border to -1, using the extra unit of width set at load.
            if (_isLeftToolbar)
            {
                _canvasBorder.BorderThickness = new Thickness(0, 0, 1, 0);
                Canvas.SetLeft(_canvasBorder, 0);
                return;
            }
            _canvasBorder.BorderThickness = new Thickness(1, 0, 0, 0);
            Canvas.SetLeft(_canvasBorder, -1);
        }
        private void StopPendingActions()
        {
            // Cancel, not CancelAndRemove, keeps the debouncers for reuse once saving finishes,
            // and the flag records that the cancel came from a save.
            _cancelledDebouncerOnSave = true;
            _lassoBarDebouncer?.Cancel();
            _toolBarToolsDebouncer?.Cancel();
            _shapeHudBarDebouncer?.Cancel();
            HideLassoBar();
            HideShapesHudBar();
        }
        private void EnableUIAfterSavingFailed()
        {
            // Clears the flag and runs the three updates directly, so any state whose debounced
            // update was cancelled at save time is refreshed.
            _cancelledDebouncerOnSave = false;
            UpdateToolsViewStateInternal();
            UpdateLassoBarStateInternal();
            UpdateShapesHudBarInternal();
        }

        private void ToolbarTooltipOpened(Adobe.SpectrumComponents.Controls.SpectrumTooltip toolbarTooltip)
        {
            // The tooltip opens toward the canvas: to the right of a left toolbar and to the left
            // of a right one.
            if (_isLeftToolbar)
            {
                toolbarTooltip.Placement = PlacementMode.Right;
                return;
            }
            toolbarTooltip.Placement = PlacementMode.Left;
        }

        /// <summary>
        /// Implicitly called by Toolbar when position is switched
        /// </summary>
        public void OnToolBarPositionSwitched()
        {
            // The side is flipped first because the border, offset and position code below all
            // read it.
            _isLeftToolbar = !_isLeftToolbar;
            AlignCanvasBorderAsPerToolbarPosition();
            SetUpCoordinateOffset();
            // Only a detached options panel is moved; a docked panel follows the toolbar.
            if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Detached)
            {
                // After user interaction has started, the current x is reapplied through
                // SetToolbarOptionXCoordinate. Otherwise the x is mirrored across the page.
                if (_isUserInteractionStarted)
                {
                    SetToolbarOptionXCoordinate(_currentContainerPosition.X);
                }
                else
                {
                    if (_isLeftToolbar)
                    {
                        // Mirrored x = page width - x - toolbar width. For example, 1280 - 200 -
                        // 60 = 1020. The left side sets Canvas.Left directly, while the right side
                        // goes through SetToolbarOptionXCoordinate.
                        Canvas.SetLeft(_toolBarOption, XamlUtils.PageSize.Width - _currentContainerPosition.X - _toolBarWidth);
                    }
                    else
                    {
                        SetToolbarOptionXCoordinate(XamlUtils.PageSize.Width - _currentContainerPosition.X - _toolBarWidth);
                    }
                    // The mirrored x is stored, passed to the panel, and saved to settings so the
                    // position survives as the new default.
                    _currentContainerPosition.X = XamlUtils.PageSize.Width - _currentContainerPosition.X - _toolBarWidth;
                    _toolBarOption.SetCurrentCoordinates(_currentContainerPosition);
                    AppSettingsBridge.SetToolOptionPosition(_currentContainerPosition.X, _currentContainerPosition.Y);
                }
            }
        }

        private void HandleTransformEnded()
        {
            // Runs only when a temporary file exists and palette generation is available.
            if (_temporaryFile != null && FeatureAvailabilityBridge.ColorPaletteGeneration())
            {
                bool autoGenerate = AppSettingsBridge.GetAutoColorPaletteGenerationEnabled();
                // When the dialog is suppressed or auto generation is on, no dialog is built, and
                // a palette is generated only if auto generation is on.
                if (AppSettingsBridge.IsAutoColorPaletteDialogSuppressed() || autoGenerate)
                {
                    if (autoGenerate)
                    {
                        GenerateColorPalette();
                    }
                    return;
                }
                // The dialog is kept in a field so that HideColorPaletteDialog can close it and
                // release it.
                _colorPaletteDialog = new AlertDialogView();
                _colorPaletteDialog.InitializeLabels(LocalizationUtils.GetLocalizedString("GEM_DIALOG_COLOR_PALETTE_TITLE"),
                    LocalizationUtils.GetLocalizedString("GEM_DIALOG_COLOR_PALETTE_BODY"),
                    LocalizationUtils.GetLocalizedString("GEM_DIALOG_COLOR_PALETTE_ALWAYS"),
                    LocalizationUtils.GetLocalizedString("GEM_DIALOG_COLOR_PALETTE_ADD_ONCE"),
                    LocalizationUtils.GetLocalizedString("GEM_DIALOG_COLOR_PALETTE_CANCEL"), false, true);
                _colorPaletteDialog.AddCheckbox(LocalizationUtils.GetLocalizedString("GEM_DIALOG_COLOR_PALETTE_DONT_SHOW"));
                // The handlers capture a weak reference, so the dialog's events do not keep the
                // container alive. If the container is gone, a button press does nothing.
                WeakReference<ToolBarContainer> weakContainer = new WeakReference<ToolBarContainer>(this);
                _colorPaletteDialog.DialogConfirmEvent += (shouldContinueAction, isCheckboxChecked) =>
                {
                    if (weakContainer.TryGetTarget(out var container))
                    {
                        container.HideColorPaletteDialog();
                        // With the box checked, "always" suppresses the dialog and turns on auto
                        // generation, so later transforms generate a palette without asking;
                        // cancel suppresses it and turns auto generation off.
                        if (isCheckboxChecked)
                        {
                            AppSettingsBridge.SetSuppressAutoColorPaletteDialog();
                            AppSettingsBridge.SetAutoColorPaletteGenerationEnabled(shouldContinueAction);
                        }
                        if (shouldContinueAction)
                        {
                            GenerateColorPalette();
                        }
                    }
                };
                // The optional button with the box checked suppresses the dialog and turns auto
                // generation off. A palette is still generated once when the action should
                // continue.
                _colorPaletteDialog.OptionalConfirmEvent += (shouldContinueAction, isCheckboxChecked) =>
                {
                    if (weakContainer.TryGetTarget(out var container))
                    {
                        container.HideColorPaletteDialog();
                        if (isCheckboxChecked)
                        {
                            AppSettingsBridge.SetSuppressAutoColorPaletteDialog();
                            AppSettingsBridge.SetAutoColorPaletteGenerationEnabled(false);
                        }
                        if (shouldContinueAction)
                        {
                            GenerateColorPalette();
                        }
                    }
                };
            }
        }
        public void HideColorPaletteDialog()
        {
            // The null check makes repeated calls harmless. Clearing the field lets
            // HandleTransformEnded build a new dialog next time.
            if (_colorPaletteDialog != null)
            {
                _colorPaletteDialog.HideDialog();
                _colorPaletteDialog = null;
            }
        }
    }
}
