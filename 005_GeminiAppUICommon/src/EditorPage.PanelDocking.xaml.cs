/*
 * Moves and docks the editor's side panels and surrounding chrome. It slides the layer stack and
 * the taskbar side panel in and out with translate animations, and rearranges them when the text
 * keyboard shows or hides. It recomputes tool positions and panel bounds on page resize, forwards
 * panel dock and undock gestures to the highlighted docking view, imports dropped files and hosts
 * the bottom HUD popup. The animation methods share the TranslateTransform X offsets of
 * _taskbarPanelView and _layerAndPropertiesStackPanel: _isLeftToolbar picks the sign of each
 * offset, and _layerStackVisible decides whether the layer stack moves along. While a storyboard
 * runs, taskbar hit testing and the bottom HUD are switched off, and completion handlers reached
 * through a WeakReference switch them back on.
 */
using System;
using System.Collections.Generic;
using Windows.Foundation;
using Windows.Storage;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using gemini_ui;
using gemini_uwp_bridge;

namespace GeminiAppUICommon
{
    public sealed partial class EditorPage : Page, gemini_ui.IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate
    {
        /// <summary>
        /// Moves the layer stack panel horizontally to finalPosition, either at once or with a 200
        /// ms animation. isOpen decides whether the layer stack container stays enabled once the
        /// animation completes. Returns without effect if either panel has not been created yet.
        /// </summary>
        private void RepositionLayerStackPanel(Boolean shouldAnimate, double finalPosition, bool isOpen)
        {
            if (_layerAndPropertiesStackPanel == null || _layerStackContainer == null)
            {
                return;
            }
            // need to disable widgets when animating

            WeakReference<EditorPage> weakContainer = new WeakReference<EditorPage>(this);
            // Runs when the animation completes. It is reached through a WeakReference so a
            // pending animation does not keep the page alive. It is attached only on the animated
            // path, so the immediate path never changes _layerStackContainer.IsEnabled.
            EventHandler<object> whenCompletedHandler = delegate
            {
                if (weakContainer.TryGetTarget(out EditorPage ep)) 
                {
                    // enabling the widgets after completion
                    if (ep._taskBarContainer != null)
                        ep.EnableUIElements(true);
                    ep._layerStackContainer.IsEnabled = isOpen;
                }
            };
            // The RenderTransform is cast as a TranslateTransform. Its X is the animation's start
            // value and, on the immediate path, the value that is written directly.
            var stackPanelValues = (TranslateTransform)_layerAndPropertiesStackPanel.RenderTransform;

            // The taskbar learns the new open state before the move starts, not when it finishes.
            _taskBarContainer?.LayerStackPanelViewUpdated(isOpen);

            if (shouldAnimate)
            {
                // The UI is disabled here and re-enabled only in whenCompletedHandler, so input is
                // blocked for the whole 200 ms slide.
                if (_taskBarContainer != null)
                    EnableUIElements(false);
                _layerAndPropertiesStackPanel.PerformTranslateAnimation(stackPanelValues.X, finalPosition, 200.0, whenCompletedHandler);
            }
            else
            {
                stackPanelValues.X = finalPosition;
            }
        }
        private void AddLayerStackPanel()
        {
            // Builds the layer stack container right-aligned with a 16 px margin, places it in the
            // layer-and-properties panel stretched from top to bottom, and then reports the stack
            // as open to the taskbar.
            _layerStackContainer = new LayerStackContainer(_bridgeContainer, _layersDataSource)
            {
                HorizontalAlignment = HorizontalAlignment.Right,
                Margin = new Thickness(16.0),
            };

            _layerAndPropertiesStackPanel.Children.Add(_layerStackContainer);
            RelativePanel.SetAlignTopWithPanel(_layerStackContainer, true);
            RelativePanel.SetAlignBottomWithPanel(_layerStackContainer, true);
            RelativePanel.SetAlignVerticalCenterWithPanel(_layerStackContainer, true);
            _taskBarContainer?.LayerStackPanelViewUpdated(true);
        }

        /// <summary>
        /// In the full-screen effects view, the side panel is pinned to the top and to the page
        /// side opposite the toolbar. Otherwise the top, left and right flags are all cleared
        /// before AlignTaskbarPanelViewAsPerToolbarPosition applies the normal placement, so no
        /// flag from full-screen mode is left behind.
        /// </summary>
        private void UpdateTaskbarPanelViewForEffectsView(bool showAsFullScreen)
        {
            if (showAsFullScreen)
            {
                RelativePanel.SetAlignTopWithPanel(_taskbarPanelView, true);
                if (_isLeftToolbar)
                {
                    RelativePanel.SetAlignLeftWithPanel(_taskbarPanelView, false);
                    RelativePanel.SetAlignRightWithPanel(_taskbarPanelView, true);
                }
                else
                {
                    RelativePanel.SetAlignRightWithPanel(_taskbarPanelView, false);
                    RelativePanel.SetAlignLeftWithPanel(_taskbarPanelView, true);
                }
            }
            else
            {
                RelativePanel.SetAlignTopWithPanel(_taskbarPanelView, false);
                RelativePanel.SetAlignRightWithPanel(_taskbarPanelView, false);
                RelativePanel.SetAlignLeftWithPanel(_taskbarPanelView, false);
                AlignTaskbarPanelViewAsPerToolbarPosition();
            }
        }

        /// <summary>
        /// Puts view into the taskbar side panel and slides the panel to X = 0 over 200 ms. The
        /// mode and the placement are set before the animation starts. Placement depends on motion
        /// paths being enabled and the editor being full screen.
        /// </summary>
        private void ShowTaskbarPanelView(FrameworkElement view, SidePanelMode sidePanelMode)
        {
            _taskbarPanelView.AddView(view);
            UpdateTaskbarPanelMode(sidePanelMode);
            bool visualFxEnabled = _bridgeContainer.MotionBridge(bridge => { return bridge.MotionPathEnabled(); });
            UpdateTaskbarPanelViewForEffectsView(visualFxEnabled && _editorViewState.IsFullScreen);
            Storyboard storyboard = new Storyboard();
            WeakReference<EditorPage> weakContainer = new WeakReference<EditorPage>(this);
            // Undoes the locks set just before Begin: the taskbar takes input again, the panel is
            // marked visible and the bottom HUD is re-enabled.
            EventHandler<object> whenCompletedHandler = delegate
            {
                if (weakContainer.TryGetTarget(out EditorPage editorPage))
                {
                    editorPage._taskBarContainer.IsHitTestVisible = true;
                    editorPage.UpdateTaskbarPanelVisibility(true);
                    editorPage.DisableBottomHudBarContainer(false);
                }
            };
            storyboard.Completed += whenCompletedHandler;
            var taskbarPanelPageValues = (TranslateTransform)_taskbarPanelView.RenderTransform;
            storyboard.AddNewDoubleAnimationToStoryboard(taskbarPanelPageValues.X, 0, 200, taskbarPanelPageValues, "X");
            if (_layerStackVisible)
            {
                var stackPanelValues = (TranslateTransform)_layerAndPropertiesStackPanel.RenderTransform;

                // The layer stack shifts by the side panel's width, with the sign set by the
                // toolbar side. For example, a 320-wide panel gives -320 with a left toolbar and
                // +320 with a right one.
                double stackPanelPosition = _isLeftToolbar ? -_taskbarPanelView.Width : _taskbarPanelView.Width;
                if (visualFxEnabled && _editorViewState.IsFullScreen)
                {
                    // In the full-screen effects view, the toolbar width is subtracted in the
                    // opposite direction. For example, with a right toolbar, a 320-wide panel and
                    // a 60-wide toolbar, the position is 320 - 60 = 260.
                    var toolBarContainerMoveFactor = _isLeftToolbar ? _toolBarContainer.Width : -_toolBarContainer.Width;
                    stackPanelPosition += toolBarContainerMoveFactor;
                }
                storyboard.AddNewDoubleAnimationToStoryboard(stackPanelValues.X, stackPanelPosition, 200, stackPanelValues, "X");
            }
            // The taskbar and the bottom HUD stay unresponsive until the storyboard's completion
            // handler runs.
            _taskBarContainer.IsHitTestVisible = false;
            DisableBottomHudBarContainer(true);
            storyboard.Begin();
        }

        /// <summary>
        /// Slides the side panel off-screen over 150 ms and removes its view when the animation
        /// completes. It does nothing unless a document bridge is present and the side panel is
        /// currently visible.
        /// </summary>
        private void HideTaskbarPanelView()
        {
            bool panelViewVisible = _editorViewState.IsSidePanelVisible;
            if (_bridgeContainer != null && _bridgeContainer.IsDocumentBridgePresent() && panelViewVisible)
            {
                UpdateTaskbarPanelMode(SidePanelMode.none);
                Storyboard storyboard = new Storyboard();
                WeakReference<EditorPage> weakContainer = new WeakReference<EditorPage>(this);
                EventHandler<object> whenCompletedHandler = delegate
                {
                    if (weakContainer.TryGetTarget(out EditorPage editorPage))
                    {
                        editorPage.UpdateTaskbarPanelVisibility(false);
                        editorPage._taskbarPanelView.RemoveView();
                        editorPage._taskBarContainer.IsHitTestVisible = true;
                        editorPage.DisableBottomHudBarContainer(false);
                    }
                };
                storyboard.Completed += whenCompletedHandler;
                var taskbarPanelPageValues = (TranslateTransform)_taskbarPanelView.RenderTransform;
                // The target pushes the panel past the taskbar and its own width using ActualWidth
                // values. For example, a 64-wide taskbar plus a 320-wide panel gives 384 with a
                // left toolbar and -384 otherwise.
                double taskbarPanelPosition = _isLeftToolbar ? (_taskBarContainer.ActualWidth + _taskbarPanelView.ActualWidth) : -(_taskBarContainer.ActualWidth + _taskbarPanelView.ActualWidth);
                storyboard.AddNewDoubleAnimationToStoryboard(taskbarPanelPageValues.X, taskbarPanelPosition, 150, taskbarPanelPageValues, "X");
                if (_layerStackVisible)
                {
                    // With the side panel gone, the layer stack returns to 0. In full screen it
                    // goes to the toolbar width instead: positive for a left toolbar, negative for
                    // a right one.
                    double stackPanelPosition = 0;
                    if (_editorViewState.IsFullScreen)
                    {
                        stackPanelPosition = _isLeftToolbar ? _toolBarContainer.Width : -(_toolBarContainer.Width);
                    }
                    var stackPanelValues = (TranslateTransform)_layerAndPropertiesStackPanel.RenderTransform;
                    storyboard.AddNewDoubleAnimationToStoryboard(stackPanelValues.X, stackPanelPosition, 150, stackPanelValues, "X");
                }

                _taskBarContainer.IsHitTestVisible = false;
                DisableBottomHudBarContainer(true);
                // resetting
                _layerPropertiesViewContainer = null;
                // These cached containers are cleared as soon as the hide starts, before the
                // animation finishes.
                _precisionPanelContainer = null;
                _commentsPanelViewContainer = null;
                storyboard.Begin();
            }
        }

        /// <summary>
        /// Sets _styleTextButtonTapped before the keyboard hides, so TextKeyboardDidHidekeyboard
        /// keeps the text selection. That handler resets the flag at its end.
        /// </summary>
        private void OnStyleTextButtonTap()
        {
            _styleTextButtonTapped = true;
            OpenLayerPropertyPanel(false);
            ViewNotifications.Notify("HIDE_KEYBOARD");
        }

        /// <summary>
        /// Any earlier copies of the dummy view and the command bar are removed first, so the later
        /// Add calls never insert a child twice. The command bar is then placed one z-index above
        /// the toolbar so it draws over it.
        /// </summary>
        private void TextKeyboardDidShowkeyboard(gemini_ui.TextKeyboardDummyView textKeyboardDummyView, TextKeyboardCommandBarViewContainer textKeyboardCommandBarViewContainer)
        {
            if (_hostPanel.Children.Contains(textKeyboardDummyView))
            {
                _hostPanel.Children.Remove(textKeyboardDummyView);
            }
            if (_hostPanel.Children.Contains(textKeyboardCommandBarViewContainer.TextKeyboardCommandBarView))
            {
                _hostPanel.Children.Remove(textKeyboardCommandBarViewContainer.TextKeyboardCommandBarView);
            }
            _isKeyboardVisible = true;
            _hostPanel.Children.Add(textKeyboardDummyView);
            _quickActionsBarContainer.ToggleTextQuickActions(true);
            _hostPanel.Children.Add(textKeyboardCommandBarViewContainer.TextKeyboardCommandBarView);
            var toolBarZIndex = Canvas.GetZIndex(_toolBarContainer);
            Canvas.SetZIndex(textKeyboardCommandBarViewContainer.TextKeyboardCommandBarView, toolBarZIndex + 1);

            bool panelViewVisible = _editorViewState.IsSidePanelVisible;
            bool layerPropertiesPanelVisible = _editorViewState.SidePanelMode == SidePanelMode.layerProperties;
            // When the layer properties side panel is open, it slides out without its view being
            // removed. _wasLayerPropertiesPanelOpened records this so the keyboard-hide handler
            // can bring the panel back.
            if (panelViewVisible && layerPropertiesPanelVisible)
            {
                _wasLayerPropertiesPanelOpened = true;
                Storyboard storyboard = new Storyboard();
                WeakReference<EditorPage> weakContainer = new WeakReference<EditorPage>(this);
                EventHandler<object> whenCompletedHandler = delegate
                {
                    if (weakContainer.TryGetTarget(out EditorPage editorPage))
                    {
                        editorPage.UpdateTaskbarPanelVisibility(false);
                    }
                };
                storyboard.Completed += whenCompletedHandler;
                AddAnimationForHidingTaskbarPanel(storyboard);
                if (_layerStackVisible)
                {
                    // While the side panel is hidden for the keyboard, the layer stack goes back
                    // to X = 0.
                    double stackPanelPosition = 0;
                    var stackPanelValues = (TranslateTransform)_layerAndPropertiesStackPanel.RenderTransform;
                    storyboard.AddNewDoubleAnimationToStoryboard(stackPanelValues.X, stackPanelPosition, 150, stackPanelValues, "X");
                }

                storyboard.Begin();
            }
        }

        /// <summary>
        /// Reverses TextKeyboardDidShowkeyboard. focusOnButtonType names the button that takes
        /// focus as the keyboard goes, and it decides both whether the selection survives and
        /// whether the side panel returns.
        /// </summary>
        private void TextKeyboardDidHidekeyboard(gemini_ui.TextKeyboardDummyView textKeyboardDummyView, gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides focusOnButtonType, TextKeyboardCommandBarViewContainer textKeyboardCommandBarViewContainer)
        {
            _isKeyboardVisible = false;
            if (_hostPanel.Children.Contains(textKeyboardDummyView))
            {
                _hostPanel.Children.Remove(textKeyboardDummyView);
            }
            if (_hostPanel.Children.Contains(textKeyboardCommandBarViewContainer.TextKeyboardCommandBarView))
            {
                _hostPanel.Children.Remove(textKeyboardCommandBarViewContainer.TextKeyboardCommandBarView);
            }
            _quickActionsBarContainer.ToggleTextQuickActions(false);
            _editorPage.BottomAppBar = null;
            // The text selection is kept only when focus goes to the style-text or comments
            // button, or when OnStyleTextButtonTap set its flag. In every other case it is
            // cleared.
            if (focusOnButtonType != gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.StyleTextButton &&
                focusOnButtonType != gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.CommentsPanelButton &&
                !_styleTextButtonTapped)
            {
                _textKeyboardViewContainer.ClearTextSelection();
            }
            // The flag is consumed here whatever the focus target is. The side panel slides back
            // only when focus is not moving to one of the listed text panel buttons; for those
            // buttons it stays hidden.
            if (_wasLayerPropertiesPanelOpened)
            {
                _wasLayerPropertiesPanelOpened = false;
                if (focusOnButtonType != gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.LayerPropertiesButton &&
                    focusOnButtonType != gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.PARAGRAPH_BUTTON &&
                    focusOnButtonType != gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.StyleTextButton &&
                    focusOnButtonType != gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.StyleTextButton &&
                    focusOnButtonType != gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.TEXT_LAYOUT_PANEL_BUTTON &&
                    focusOnButtonType != gemini_ui.FocusOnButtonTypeWhenTextKeyboardHides.TEXT_ENHANCEMENT_BUTTON)
                {
                    Storyboard storyboard = new Storyboard();
                    WeakReference<EditorPage> weakContainer = new WeakReference<EditorPage>(this);
                    EventHandler<object> whenCompletedHandler = delegate
                    {
                        if (weakContainer.TryGetTarget(out EditorPage editorPage))
                        {
                            editorPage.UpdateTaskbarPanelVisibility(true);
                        }
                    };
                    storyboard.Completed += whenCompletedHandler;
                    AddAnimationForShowingTaskbarPanel(storyboard);
                    if (_layerStackVisible)
                    {
                        var stackPanelValues = (TranslateTransform)_layerAndPropertiesStackPanel.RenderTransform;
                        // This is the same offset used in ShowTaskbarPanelView, but without the
                        // full-screen toolbar adjustment.
                        double stackPanelPosition = _isLeftToolbar ? -_taskbarPanelView.Width : _taskbarPanelView.Width;
                        storyboard.AddNewDoubleAnimationToStoryboard(stackPanelValues.X, stackPanelPosition, 200, stackPanelValues, "X");
                    }
                    // Before the panel returns, the taskbar's toggle buttons are reset, passing
                    // LayerStackButton.
                    _taskBarContainer.ResetToggleButtons(gemini_ui.TaskBarItemType.LayerStackButton);
                    storyboard.Begin();
                }
            }
            // Cleared on every hide, so the next keyboard session does not see a tap from the
            // previous one.
            _styleTextButtonTapped = false;
        }

        /// <summary>
        /// On resize, closes the font browser popup and re-places the touch modifier and the nudge
        /// tool from their stored percentages of the new size. It also recomputes docking limits
        /// and popup positions, and updates the bounds the canvas and the quick actions bar may
        /// use.
        /// </summary>
        private void EditorPageSizeChanged(object sender, Microsoft.UI.Xaml.SizeChangedEventArgs e)
        {
            ViewNotifications.Notify("HIDE_POPUP_NOTIFICATION", _fontBrowserGeminiPopup);
            UpdateToolForNewPageSize(_touchModifier, 180.0, e.NewSize.Width, e.NewSize.Height, _modifierPercentSizeX, _modifierPercentSizeY);
            UpdateToolForNewPageSize(_nudgeTool, 120.0, e.NewSize.Width, e.NewSize.Height, _nudgeToolPercentSizeX, _nudgeToolPercentSizeY);
            SetHighlightViewPermissibleOffset(false);
            _panelManager?.repositionAllPopups(_taskBarWidth, _topBarHeight);
            if (_toolBarContainer != null)
            {
                // Bigger of 0 and pageHeight - topBarHeight
                _toolBarContainer.Height = Math.Max(0, e.NewSize.Height - _topBarContainer.Height);
            }
            // The learn panel reloads after 400 ms when the editor is not full screen. In full
            // screen it reloads only if a lesson exists and allows full-screen mode.
            if (!_editorViewState.IsFullScreen || (_lessonContainer != null && _lessonContainer.AllowedInFullScreenMode()))
            {
                LoadLearnPanelAfterDelay(400, true);
            }
            _panelManager?.SetFullScreenModeAndPopupBounds(_editorViewState.IsFullScreen);
            // One bounds value is computed and handed to both the canvas and the quick actions
            // bar, so the two work from the same area.
            var permissibleBoundsForCanvas = CalculatePermissibleBounds();
            _canvasView?.SetVisibleCanvasBounds(permissibleBoundsForCanvas);
            if (_quickActionsBarContainer != null)
            {
                _quickActionsBarContainer.SetPermissibleBounds(permissibleBoundsForCanvas);
            }
        }

        /// <summary>
        /// This method and the docking methods that follow only forward their calls to
        /// _highlightedViewForDockingAndUndocking, which holds the docking state. The page adds no
        /// logic of its own and returns the forwarded results unchanged.
        /// </summary>
        private void UpdateHighlightedViewForPanelContainer(gemini_ui.PanelViewContainer panelContainer, bool prepareForDocking)
        {
            _highlightedViewForDockingAndUndocking.PrepareForDocking(panelContainer, prepareForDocking);
        }

        private void DockOrUndockPanelContainer(gemini_ui.PanelViewContainer panelContainer, bool shouldDock, Windows.Foundation.Point originPointInWindowCoordinates)
        {
            _highlightedViewForDockingAndUndocking.DockOrUndockPanelContainer(panelContainer, shouldDock, originPointInWindowCoordinates);
        }

        private void HandleBeginTranslationOnHighlightedView(gemini_ui.PanelViewContainer panelContainer, Windows.Foundation.Point startPoint)
        {
            _highlightedViewForDockingAndUndocking.HandleBeginTranslationOfElement(panelContainer, startPoint);
        }

        private bool HandleTranslationOnHighlightedView(gemini_ui.PanelViewContainer panelContainer, Windows.Foundation.Point translation)
        {
            return _highlightedViewForDockingAndUndocking.HandleTranslationOfElement(panelContainer, translation);
        }

        private bool HandleEndTranslationOnHighlightedView(gemini_ui.PanelViewContainer panelContainer, Windows.Foundation.Point endPoint)
        {
            return _highlightedViewForDockingAndUndocking.HandleEndTranslationOfElement(panelContainer, endPoint);
        }

        private bool RemoveDockedOrFloatingPanel(gemini_ui.PanelViewContainer panelContainer, bool shouldAnimate)
        {
            return _highlightedViewForDockingAndUndocking.RemoveDockedOrFloatingPanel(panelContainer, shouldAnimate);
        }

        /// <summary>
        /// Copies the caller's list into the shared _frameworkElements while holding
        /// _updateFrameWorkElmMutex, so the list is never rebuilt while another holder of the mutex
        /// uses it. The docking view receives the shared list, not the caller's.
        /// </summary>
        private void ShowDockedOrFloatingPanels(ref List<gemini_ui.PanelViewContainer> panelViewContainers)
        {             
            _updateFrameWorkElmMutex.WaitOne();
            _frameworkElements.Clear();
            foreach (var item in panelViewContainers)
            {
                _frameworkElements.Add(item);
            }
            _highlightedViewForDockingAndUndocking.ShowDockedOrFloatingPanels(ref _frameworkElements);
            _updateFrameWorkElmMutex.ReleaseMutex();
        }

        private bool ShouldAllowFurtherDocking()
        {
            return _highlightedViewForDockingAndUndocking.ShouldAllowFurtherDocking();
        }

        /// <summary>
        /// Computes the offset limits for dragging panels and passes them to the docking view.
        /// There are three cases: Boom tool selected, full screen, and normal. For example, in the
        /// normal case with a left toolbar, a 1200x800 page, a 60-wide toolbar, a 64-wide taskbar
        /// and a 48-high top bar, the values are (0, 0, 1076, 752).
        /// </summary>
        private void SetHighlightViewPermissibleOffset(bool animated)
        {
            Size pageSize = XamlUtils.PageSize;
            bool boomToolSelected = _bridgeContainer.ToolsBridge(bridge => { return bridge.SelectedToolType == gemini_uwp_bridge.ToolType.Boom; });
            // Full-screen popup bounds apply only while the Boom tool is not selected, so popups
            // with Boom use the non-full-screen bounds.
            _panelManager.SetFullScreenModeAndPopupBounds(_editorViewState.IsFullScreen && !boomToolSelected);
            if (boomToolSelected)
            {
                DoubleVec4 dvec4;
                if (_isLeftToolbar)
                    dvec4 = new DoubleVec4(4.0, 0, pageSize.Width - _toolBarContainer.ActualWidth, pageSize.Height - _topBarContainer.ActualHeight);
                else
                    dvec4 = new DoubleVec4(-pageSize.Width, 0, -4.0 - _toolBarContainer.ActualWidth, pageSize.Height - _topBarContainer.ActualHeight);
                _highlightedViewForDockingAndUndocking?.SetMaxPermissibleOffset(dvec4, animated, pageSize);
            }
            else
            {
                if (_editorViewState.IsFullScreen)
                {
                    DoubleVec4 dvec4;
                    if (_isLeftToolbar)
                        dvec4 = new DoubleVec4(4.0, -_topBarContainer.ActualHeight, pageSize.Width - _toolBarContainer.ActualWidth, pageSize.Height - _topBarContainer.ActualHeight);
                    else
                        dvec4 = new DoubleVec4(-pageSize.Width + _toolBarContainer.ActualWidth, -_topBarContainer.ActualHeight, -4.0, pageSize.Height - _topBarContainer.ActualHeight);
                    _highlightedViewForDockingAndUndocking?.SetMaxPermissibleOffset(dvec4, animated, pageSize);
                }
                else
                {
                    DoubleVec4 dvec4;
                    if (_isLeftToolbar)
                        dvec4 = new DoubleVec4(0, 0, pageSize.Width - _toolBarContainer.ActualWidth - _taskBarContainer.ActualWidth, pageSize.Height - _topBarContainer.ActualHeight);
                    else
                        dvec4 = new DoubleVec4(_toolBarContainer.ActualWidth + _taskBarContainer.ActualWidth - pageSize.Width, 0, 0, pageSize.Height - _topBarContainer.ActualHeight);
                    _highlightedViewForDockingAndUndocking?.SetMaxPermissibleOffset(dvec4, animated, pageSize);
                }
            }
        }

        private void BringPanelViewToFront(FrameworkElement element)
        {
            _highlightedViewForDockingAndUndocking.BringPanelViewToFront(element);
        }

        private bool IsPanelHiddenEvent(gemini_ui.PanelViewContainer panelContainer)
        {
            return _highlightedViewForDockingAndUndocking.IsPanelHidden(panelContainer);
        }

        private void SetDropInteraction(Object val)
        {
            // The argument is unboxed as a Boolean, so any other type throws InvalidCastException.
            // The stored value decides whether EditorPageDropHandler imports anything.
            _isDropEnabled=(Boolean)val;
        }

        /// <summary>
        /// Accepts every drag over the page as a copy, and shows the dragged content without a
        /// caption or glyph.
        /// </summary>
        void EditorPageDragOverHandler(object sender, Microsoft.UI.Xaml.DragEventArgs e)
        {
            e.Handled = true;
            e.AcceptedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.Copy;
            e.DragUIOverride.IsCaptionVisible = false;
            e.DragUIOverride.IsContentVisible = true;
            e.DragUIOverride.IsGlyphVisible = false;
        }

        void EditorPageDragLeaveHandler(object sender, Microsoft.UI.Xaml.DragEventArgs e)
        {
            e.Handled = true;
            e.DragUIOverride.Clear();
        }

        /// <summary>
        /// Copies dropped storage items into a new folder under local app data and imports a copied
        /// file into the document. The deferral keeps the drop pending across the awaits. Nothing
        /// happens when the drop carries no storage items or _isDropEnabled is false.
        /// </summary>
        private async void EditorPageDropHandler(object sender, Microsoft.UI.Xaml.DragEventArgs e)
        {
            var deferral = e.GetDeferral();
            IReadOnlyList<IStorageItem> items = e.DataView.Contains(Windows.ApplicationModel.DataTransfer.StandardDataFormats.StorageItems)
                ? await e.DataView.GetStorageItemsAsync()
                : new List<IStorageItem>();
            if (items.Count > 0)
            {
                StorageFolder clipCarryFolder =
                    ApplicationData.Current.LocalFolder;

                if (clipCarryFolder != null && _isDropEnabled)
                {
                    // A new GUID name gives each drop its own folder, so files from separate drops
                    // cannot overwrite each other.
                    string randomFolderPath = clipCarryFolder.Path + @"\" + System.Guid.NewGuid().ToString();
                    System.IO.DirectoryInfo clipUnzipInfo = new System.IO.DirectoryInfo(randomFolderPath);
                    if (clipUnzipInfo.Exists == false)
                        clipUnzipInfo.Create();


                    StorageFolder generatedFolder =
                        await StorageFolder.GetFolderFromPathAsync(
                            clipUnzipInfo.FullName);

                    // If the folder cannot be locked, the method goes straight to completing the
                    // deferral and shows no message.
                    if (await UIUtils.Instance.GetRootCouldBeLocked().TryLockAsync(generatedFolder, true))
                    {
                        try
                        {
                            string path = null;
                            // path is overwritten on each item, so after the loop it names the
                            // last item's copy. If that last copy throws, path is null and the
                            // error popup shows instead of the import. An item that is not a
                            // StorageFile makes the cast null, and the outer catch reports it.
                            foreach (var item in items)
                            {
                                path = string.Format("{0}\\{1}",
                                                clipUnzipInfo.FullName,
                                                    (item as StorageFile).Name);
                                try
                                { 
                                    await (item as StorageFile).CopyAsync(generatedFolder);
                                }
                                catch (Exception)
                                {
                                    path = null;
                                }
                            
                            }
                            // Only one path is imported, even when several files were copied.
                            if (path != null)
                                _bridgeContainer.DocBridge((bridge) => { 
                                    bridge.ImportDocument(path);
                                    });
                            else
                            {
                                PopupNotification popupNotification = new PopupNotification(UIUtils.Instance.GetLocalizedString("GEM_COPY_FOLDER_ERROR_DIALOG_CONTENT"))
                                { 
                                    ActivePopupNotificationType = ActivePopupNotificationType.simpleNotificationPanelPopup
                                };
                                popupNotification.ShowPopUpNotification();
                            }
                            UIUtils.Instance.GetRootCouldBeLocked().Unlock(generatedFolder);

                        }
                        catch (Exception)
                        {
                            PopupNotification popupNotification = new PopupNotification(UIUtils.Instance.GetLocalizedString("GEM_COPY_FOLDER_ERROR_DIALOG_CONTENT"))
                            {
                                ActivePopupNotificationType = ActivePopupNotificationType.simpleNotificationPanelPopup
                            };
                            popupNotification.ShowPopUpNotification();
                        }
                    }
                }
            }

            // The drop operation ends here, after all awaited work, whether or not a file was
            // imported.
            deferral.Complete();
        }

        /// <summary>
        /// Keeps the dialog in _imageLoadingProgressSpinner so
        /// HideImageLoadingProgressSpinnerDialog can close it. ShowAsync is not awaited, so this
        /// returns at once.
        /// </summary>
        private void ShowImageLoadingProgressSpinnerDialog()
        {
            _imageLoadingProgressSpinner = gemini_ui.ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(
                LocalizationUtils.GetLocalizedString("GEM_IMAGEPICKER_LOADING"), null, false);
            gemini_ui.DialogManager.GetInstance().ShowAsync(_imageLoadingProgressSpinner, null);
        }

        /// <summary>
        /// Hides and clears the spinner if one is showing. A second call, or a call made before any
        /// show, finds null and does nothing.
        /// </summary>
        private void HideImageLoadingProgressSpinnerDialog()
        {
            WeakReference<EditorPage> weakContainer = new WeakReference<EditorPage>(this);
            if (weakContainer.TryGetTarget(out EditorPage editorPage))
            {
                if (editorPage._imageLoadingProgressSpinner != null)
                {
                    editorPage._imageLoadingProgressSpinner.Hide();
                    editorPage._imageLoadingProgressSpinner = null;
                }
            }
        }

        /// <summary>
        /// Creates the bottom HUD popup once, wires its events and opens it. Any later call only
        /// refreshes the button state. Creation needs both fields to be null; otherwise the else
        /// branch uses _bottomHudBarContainer.
        /// </summary>
        public void LoadBottomBarContainer()
        {
            if (_bottomHudBarPopup == null && _bottomHudBarContainer == null)
            {
                _bottomHudBarContainer = new BottomHudViewContainer(_bridgeContainer, _editorViewState);
                _bottomHudBarPopup = new gemini_ui.AppPopup
                {
                    Child = _bottomHudBarContainer,
                    XamlRoot = this.XamlRoot
                };
                _bottomHudBarPopup.Loaded += BottomHudBarPopupLoaded;
                _bottomHudBarContainer.HideBottomBarEvent += HideBottomHudBar;
                _bottomHudBarContainer.SizeChanged += UpdateBottomHudBarPosition;
                _bottomHudBarContainer.MotionOptionsButtonClickedEvent += OnTogglePanelButtonClicked;
                _bottomHudBarContainer.KeyDown += BottomHudBarContainerKeyDown;
                _bottomHudBarPopup.IsOpen = true;
            }
            else
            {
                _bottomHudBarContainer.UpdateButtonState();
            }
        }

        private void BottomHudBarPopupLoaded(object sender, RoutedEventArgs e)
        {
            if (_bottomHudBarContainer != null && _bottomHudBarPopup != null)
            {
                // Centres the HUD horizontally and puts it at the page bottom. For example, a
                // 1200x800 page with a 400x56 HUD gives offsets of 400 and 744.
                _bottomHudBarPopup.HorizontalOffset = (XamlUtils.PageWidth - _bottomHudBarContainer.ActualWidth) / 2;
                _bottomHudBarPopup.VerticalOffset = XamlUtils.PageHeight - _bottomHudBarContainer.ActualHeight;
            }
        }

        /// <summary>
        /// Tab pressed while a list item in the HUD has focus sends focus to the top bar. e.Handled
        /// is left unset, so the key event keeps routing.
        /// </summary>
        private void BottomHudBarContainerKeyDown(object sender, KeyRoutedEventArgs e)
        {
            Control focusedControl = FocusManager.GetFocusedElement(this.XamlRoot) as Control;

            if (e.Key == Windows.System.VirtualKey.Tab && focusedControl is ListViewItem)
            {
                _topBarContainer.Focus(FocusState.Programmatic);
            }
        }
    }
}
