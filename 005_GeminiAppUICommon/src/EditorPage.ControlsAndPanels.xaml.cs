/*
 * Switches the editor's chrome between normal editing and the transform, grid-edit and liquify
 * modes, and opens and closes the side panels and the font browser popup.
 * UpdateEditorUIControlsVisibiltyState picks one of four branches: it checks whether any of the
 * three modes is on and whether the view is full screen. It then builds a Storyboard for the top
 * bar, toolbars, taskbar, layer stack and exit-full-screen control, and stores it in
 * _editorControlVisibilityStateBoard so the next call can jump it to its end. _wasInTransformMode
 * carries over between calls whether the hide animations have already run. Each panel-opening path
 * in ToggleLayerPropertiesPanel and OnTogglePanelButtonClicked nulls the other two panel container
 * fields. The font browser popup brackets a preview font transaction: it begins when the popup
 * opens and ends in CloseFontBrowser.
 */
using Adobe.SpectrumComponents.Controls;
using CommunityToolkit.WinUI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Windows.Foundation;
using Windows.Graphics.Display;
using Windows.System;
using gemini_uwp_bridge;
using gemini_ui;
using WinRT.Interop;
using Microsoft.UI.Windowing;
using Microsoft.Win32;
using Microsoft.UI;
using Windows.UI;
using CommunityToolkit.WinUI.UI.Controls;
using Windows.System.Profile;
using Windows.ApplicationModel.UserActivities;
using Windows.ApplicationModel;
using System.Net.Http;
using System.Text.Json;
using Windows.Storage;
using Windows.UI.ViewManagement;

namespace GeminiAppUICommon
{
    public sealed partial class EditorPage : Page, IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate
    {
        // Type -: void
        // Updates visibiltiy state to editor UI controls.
        // Returns: - void
        void UpdateEditorUIControlsVisibiltyState(bool isTransformMode, bool isGridEditMode, bool isLiquifyMode)
        {
            // When a touch modifier exists, its locked state is pushed to the tools bridge under
            // the locked-editor lock type before anything else changes.
            if (_touchModifier != null)
            {
                _bridgeContainer.ToolsBridge(bridge =>
                {
                    bridge.SetTouchModifierState(TouchModifierStateType.LockStateLockedEditor, _touchModifier.LockedOn());
                });
            }
            // Explicitly opened panels are forgotten on every call, and the visible panel set is
            // rebuilt from the selected tool and the selected layer's type; the lambda hands that
            // set to the panel manager.
            _explicitlyOpenedPanels?.Clear();
            RefreshVisiblePanelTypes(_bridgeContainer.ToolsBridge(bridge => { return bridge.SelectedToolType; }), _bridgeContainer.LayersBridge(bridge => { return bridge.SelectedLayer.Type; }),
                x => _panelManager.ShowOnlyPanelsOfType(x) );
            // The nudge tool exists only in transform mode. It is loaded once on entry and given
            // its visibility from the hidden setting, then unloaded on exit. Repeated
            // transform-mode calls skip the setting because _nudgeTool is already non-null.
            if (isTransformMode)
            {
                if (_nudgeTool == null)
                {
                    LoadNudgeTool();
                    if (AppSettingsBridge.GetNudgeToolHidden())
                    {
                        _nudgeTool.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        _nudgeTool.Visibility = Visibility.Visible;
                    }
                }
            }
            else
            {
                if (_nudgeTool != null)
                {
                    UnloadNudgeTool();
                }
            }
            // Any storyboard left by an earlier call is jumped to its final values, so the
            // animations built below start from settled positions instead of mid-flight ones.
            _editorControlVisibilityStateBoard?.SkipToFill();
            
            // The Completed handlers below capture only this weak reference, so a pending
            // storyboard does not keep the page alive; if the page is gone, the handler does
            // nothing.
            WeakReference<EditorPage> weakContainer = new WeakReference<EditorPage>(this);
            
            // retrieving boolean here because it triggers ViewNotifications to be sent.
            bool isAnyAncestorHidden = _bridgeContainer.LayersBridge(bridge => { return bridge.IsAncestorHidden(bridge.SelectedLayer); });

            // Four cases follow: entering a mode in full screen, entering it windowed, leaving it
            // in full screen, and leaving it windowed. Both full-screen cases return early.
            if (isTransformMode || isGridEditMode || isLiquifyMode)
            {
                if (_editorViewState.IsFullScreen)
                {
                    // In full screen, the top bar slides down from minus its own height to 0 while
                    // the exit-full-screen control fades from 1 to 0, both over 200 ms.
                    Storyboard storyboard = new Storyboard();

                    // The slide-in and the taskbar panel hiding are added only on first entry.
                    // _wasInTransformMode stays true while moving between modes, for example from
                    // transform to liquify, so they do not replay.
                    if (!_wasInTransformMode)
                    {
                        storyboard.AddNewDoubleAnimationToStoryboard(fromValue: -_topBarContainer.ActualHeight, toValue: 0, durationInMilliSeconds: 200, target: _topBarContainer.RenderTransform, targetProperty: "Y");
                        AddAnimationForHidingTaskbarPanel(storyboard);
                    }
                    _wasInTransformMode = true;
                    storyboard.AddNewDoubleAnimationToStoryboard(fromValue: 1, toValue: 0, durationInMilliSeconds: 200, target: _exitFullScreenControl, targetProperty: "(UIElement.Opacity)");

                    // Otherwise, we need to preserve the layer stack's visibility state.
                    if (_layerStackVisible)
                    {
                        // The layer stack is pushed fully off screen by the taskbar width plus its
                        // own width, or else parked beside the taskbar; the sign follows the
                        // toolbar side. With a left toolbar, a taskbar of 48 and a stack of 300,
                        // the targets are 348 and 48. The third argument is the stack's resulting
                        // visibility.
                        bool shouldHideLayerStackForTransformMode = _bridgeContainer.DocBridge(bridge => { return bridge.ShouldShowSelectionTransform(); });
                        bool isTransformBegan = _bridgeContainer.EditStateBridge(bridge => { return bridge.TransformStateType() == TransformStateType.transformDoing; });

                        if (shouldHideLayerStackForTransformMode || isTransformBegan || isLiquifyMode || isGridEditMode || isAnyAncestorHidden)
                        {
                            RepositionLayerStackPanel(shouldAnimate: true, finalPosition: _isLeftToolbar ? _taskBarContainer.ActualWidth + _layerAndPropertiesStackPanel.ActualWidth : -(_taskBarContainer.ActualWidth + _layerAndPropertiesStackPanel.ActualWidth), false);
                        }
                        else
                        {
                            RepositionLayerStackPanel(shouldAnimate: true, finalPosition: _isLeftToolbar ? _taskBarContainer.ActualWidth : -_taskBarContainer.ActualWidth, _layerStackVisible);
                        }
                    }

                    // When the storyboard finishes, the tool and grid state are read again. If
                    // liquify, transform or grid edit is still active, the taskbar panel is hidden
                    // and the stored storyboard is dropped. The highlight view offset is
                    // re-enabled either way.
                    EventHandler<object> exitFullscreenPostAnimations = (object e, object a) =>
                    {
                        if (weakContainer.TryGetTarget(out EditorPage editorPage))
                        {
                            ToolType toolType = editorPage._bridgeContainer.ToolsBridge(bridge => { return bridge.SelectedToolType; });
                            bool isGridInEditMode = editorPage._bridgeContainer.GridViewBridge(bridge => { return bridge.IsGridInEditMode(); });

                            if (toolType == ToolType.Liquify || toolType == ToolType.Transform || isGridInEditMode)
                            {
                                editorPage.UpdateTaskbarPanelVisibility(false);
                                editorPage._editorControlVisibilityStateBoard = null;
                            }
                            
                            editorPage.SetHighlightViewPermissibleOffset(true);
                        }
                    };

                    storyboard.Completed += exitFullscreenPostAnimations;

                    // Kept so a call within the 200 ms fade can SkipToFill it, and the exit branch
                    // then finds the exit control faded out and fades it back in.
                    _editorControlVisibilityStateBoard = storyboard;
                    storyboard.Begin();

                    // While the exit control is faded out, its button takes no hits, leaves the
                    // tab order and drops to the raw accessibility view, so pointer, keyboard and
                    // assistive tools cannot reach it. The top bar is enabled, shown and focused.
                    _exitFullScreenButton.IsHitTestVisible = false;
                    _topBarContainer.IsEnabled = true;
                    _topBarContainer.Visibility = Visibility.Visible;

                    _topBarContainer.Focus(FocusState.Programmatic);

                    // The toolbar gets two flags: transform and grid edit share the first, and
                    // liquify has its own.
                    EnableDisableTaskbarToolbar(isTransformMode || isGridEditMode, isLiquifyMode);

                    _exitFullScreenButton.IsTabStop = false;
                    AutomationProperties.SetAccessibilityView(_exitFullScreenButton, AccessibilityView.Raw);

                    return;
                }
                else
                {
                    // In the windowed case, EnableDisableTaskbarToolbar is not called up front, so
                    // this handler applies it from the tool selected when the animation ends.
                    void exitFullscreenPostAnimations(object e, object a)
                    {
                        if (weakContainer.TryGetTarget(out EditorPage editorPage))
                        {
                            ToolType toolType = editorPage._bridgeContainer.ToolsBridge(bridge => { return bridge.SelectedToolType; });
                            bool isGridInEditMode = editorPage._bridgeContainer.GridViewBridge(bridge => { return bridge.IsGridInEditMode(); });

                            if (toolType == ToolType.Liquify || toolType == ToolType.Transform || isGridInEditMode)
                            {
                                editorPage.UpdateTaskbarPanelVisibility(false);
                                editorPage.EnableDisableTaskbarToolbar(toolType == ToolType.Transform || isGridInEditMode, toolType == ToolType.Liquify);
                                editorPage._editorControlVisibilityStateBoard = null;
                            }

                            editorPage.SetHighlightViewPermissibleOffset(true);
                        }
                    }

                    Storyboard storyboard = new Storyboard();

                    storyboard.Completed += exitFullscreenPostAnimations;

                    // The toolbar, taskbar and taskbar panel hide only on first entry. The tool
                    // options container hides whenever its state is not None.
                    if (!_wasInTransformMode)
                    {
                        AddAnimationForHidingToolBar(storyboard);
                        AddAnimationForHidingTaskBar(storyboard);
                        AddAnimationForHidingTaskbarPanel(storyboard);
                    }
                    if (_toolBarOption.ToolsOptionState() != ToolBarOptionContainer.State.None)
                    {
                        AddAnimationForHidingToolBarOptionContainer(storyboard);
                    }
                    _editorControlVisibilityStateBoard = storyboard;
                    storyboard.Begin();


                    // The transform state is read after the storyboard has begun and before
                    // _wasInTransformMode is set.
                    TransformStateType currentTransformState = _bridgeContainer.EditStateBridge(bridge => { return bridge.TransformStateType(); });
                    
                    _wasInTransformMode = true;

                    if (_layerStackVisible)
                    {
                        // && binds tighter than ||, so this reads (isTransformMode && (...)) ||
                        // grid || liquify. Grid edit and liquify always push the stack off screen.
                        // In transform mode the stack stays beside the taskbar only in the
                        // transformBegin or transformEnd state, and only while no ancestor layer
                        // is hidden.
                        bool shouldHideLayerStackInTransformMode = currentTransformState != TransformStateType.transformBegin && currentTransformState != TransformStateType.transformEnd;
                        
                        if (isTransformMode && (shouldHideLayerStackInTransformMode || isAnyAncestorHidden) || isGridEditMode || isLiquifyMode)
                        {
                            RepositionLayerStackPanel(shouldAnimate: true, finalPosition: _isLeftToolbar ? _taskBarContainer.ActualWidth + _layerAndPropertiesStackPanel.ActualWidth : -(_taskBarContainer.ActualWidth + _layerAndPropertiesStackPanel.ActualWidth), false);
                        }
                        else
                        {
                            RepositionLayerStackPanel(shouldAnimate: true, finalPosition: _isLeftToolbar ? _taskBarContainer.ActualWidth : -_taskBarContainer.ActualWidth, _layerStackVisible);
                        }
                    }
                }
            }
            else
            {
                if (_editorViewState.IsFullScreen)
                {
                    Storyboard storyboard = new Storyboard();
                    // Leaving full screen, the top bar slides from its current Y back up by its
                    // own height. This takes 150 ms, which is shorter than the 200 ms entry.
                    storyboard.AddNewDoubleAnimationToStoryboard(fromValue: ((TranslateTransform)_topBarContainer.RenderTransform).Y, toValue: -_topBarContainer.ActualHeight, durationInMilliSeconds: 150, target: _topBarContainer.RenderTransform, targetProperty: "Y");

                    EnableDisableTaskbarToolbar(isTransformMode, isLiquifyMode);

                    // The exit button becomes hit-testable again only when this fade-in is added,
                    // that is, when the control is fully transparent.
                    if (_exitFullScreenControl.Opacity == 0)
                    {
                        storyboard.AddNewDoubleAnimationToStoryboard(fromValue: 0, toValue: 1, durationInMilliSeconds: 150, target: _exitFullScreenControl, targetProperty: "(UIElement.Opacity)");
                        _exitFullScreenButton.IsHitTestVisible = true;
                    }

                    storyboard.Begin();


                    if (_layerStackVisible)
                    {
                        // The layer stack returns beside the taskbar only when the layer
                        // properties side panel is not showing.
                        if (!IsSidePanelVisibleInMode(SidePanelMode.layerProperties))
                        {
                            RepositionLayerStackPanel(shouldAnimate: true, finalPosition: _isLeftToolbar ? _taskBarContainer.ActualWidth : -_taskBarContainer.ActualWidth, _layerStackVisible);
                        }
                    }

                    // The top bar is collapsed and disabled, and the toolbar contents are enabled
                    // again. The exit button returns to the tab order with the control
                    // accessibility view. Clearing _wasInTransformMode lets the next entry replay
                    // the hide animations.
                    _topBarContainer.IsEnabled = false;
                    _topBarContainer.Visibility = Visibility.Collapsed;
                    _toolBarContainer.EnableToolbarContents();
                    _exitFullScreenButton.IsTabStop = true;
                    AutomationProperties.SetAccessibilityView(_exitFullScreenButton, AccessibilityView.Control);
                    _wasInTransformMode = false;
                    return;
                }
                else
                {
                    // If the hide animations never ran in windowed mode, there is nothing to undo,
                    // so the method returns before touching any toolbar state.
                    if (!_wasInTransformMode)
                    {
                        return;
                    }

                    _wasInTransformMode = false;

                    // The taskbar panel is shown again only after the toolbars have slid back, and
                    // the stored storyboard is then released.
                    void showPanelViewAfterTransform(object e, object a)
                    {
                        if (weakContainer.TryGetTarget(out EditorPage editorPage))
                        {
                            editorPage.UpdateTaskbarPanelVisibility(true);
                            editorPage._editorControlVisibilityStateBoard = null;
                            editorPage.SetHighlightViewPermissibleOffset(true);
                        }
                    }

                    EnableDisableTaskbarToolbar(isTransformMode, isLiquifyMode);

                    Storyboard storyboard = new Storyboard();

                    // Animating the toolbars back to their original positions.
                    storyboard.AddNewDoubleAnimationToStoryboard(fromValue: ((TranslateTransform)_toolBarContainer.RenderTransform).X, toValue: 0,
                                                                        durationInMilliSeconds: 200, target: _toolBarContainer.RenderTransform, targetProperty: "X");

                    // The tool options bar slides back from its current X to 0 together with the
                    // toolbar.
                    storyboard.AddNewDoubleAnimationToStoryboard(fromValue: ((TranslateTransform)_toolBarOption.RenderTransform).X, toValue: 0,
                                                                        durationInMilliSeconds: 200, target: _toolBarOption.RenderTransform, targetProperty: "X");

                    AddAnimationForShowingTaskbarPanel(storyboard);

                    storyboard.Completed += showPanelViewAfterTransform;

                    _editorControlVisibilityStateBoard = storyboard;
                    
                    storyboard.Begin();


                    // Preserving the layer stack's visibility state.
                    if (_layerStackVisible)
                    {
                        // The layer stack is offset by the taskbar panel's width when that panel
                        // has content, and by 0 otherwise; the offset is negative for a left
                        // toolbar. A 320-wide panel with a left toolbar gives -320.
                        double taskbarPanelViewAnimationWidth = _taskbarPanelView.IsContentPresented() ? _taskbarPanelView.Width : 0;
                        double direction = _isLeftToolbar ? -taskbarPanelViewAnimationWidth : taskbarPanelViewAnimationWidth;
                        RepositionLayerStackPanel(shouldAnimate: true, finalPosition: direction, _layerStackVisible);
                    }

                    ((TranslateTransform)_taskBarContainer.RenderTransform).AnimateDoubleProperty("X", from: ((TranslateTransform)_taskBarContainer.RenderTransform).X,
                                                                    to: 0, duration: 200).Begin();
                }
            }
        }

        /// <summary>
        /// A change of layer selection rebuilds the visible panel set the same way a mode change
        /// does, and debounces the bottom HUD bar update if its debouncer exists.
        /// </summary>
        void LayerSelectionChangedEvent(LayersBridge layersbridge, string layerIdentifier)
        {
            RefreshVisiblePanelTypes(_bridgeContainer.ToolsBridge(bridge => { return bridge.SelectedToolType; }), _bridgeContainer.LayersBridge(bridge => { return bridge.SelectedLayer.Type; }),
                x => _panelManager.ShowOnlyPanelsOfType(x) );
            _bottomHudBarDebouncer?.Debounce();
        }

        // Also used for keyboard shortcut for accessing layer stack panel.
        void ToggleLayerStackPanel()
        {
            // Nothing happens without a document bridge. Hiding pushes the stack off by the
            // taskbar, stack and taskbar panel widths together. Showing places it offset by the
            // panel width alone. The flag flips only after the animation is requested.
            if (_bridgeContainer != null && _bridgeContainer.IsDocumentBridgePresent())
            {
                double taskbarPanelViewAnimationWidth = _taskbarPanelView.IsContentPresented() ? _taskbarPanelView.Width : 0;
                if (_layerStackVisible)
                {
                    RepositionLayerStackPanel(shouldAnimate: true, finalPosition: _isLeftToolbar ? _taskBarContainer.ActualWidth + _layerAndPropertiesStackPanel.ActualWidth + taskbarPanelViewAnimationWidth :
                        -(_taskBarContainer.ActualWidth + _layerAndPropertiesStackPanel.ActualWidth + taskbarPanelViewAnimationWidth), false);
                }
                else
                {
                    RepositionLayerStackPanel(shouldAnimate: true, finalPosition: _isLeftToolbar ? -taskbarPanelViewAnimationWidth : taskbarPanelViewAnimationWidth, true);
                }
                _layerStackVisible = !_layerStackVisible;
            }
        }

        void TextLayerCreationCompletedHandler(TextBridge textBridge)
        {
            // Once a text layer is created, the properties panel opens without the fonts dropdown,
            // unless a motion is playing.
            bool isMotionPlaying = _bridgeContainer.MotionBridge(bridge => { return bridge.IsAnyMotionPlaying(); });

            if (!isMotionPlaying)
            {
                OpenLayerPropertyPanel(false);
            }
        }

        void ToggleLayerPropertiesPanel(bool pathMode, bool shouldOpenFontsDropdown)
        {
            if (_bridgeContainer != null && _bridgeContainer.IsDocumentBridgePresent())
            {
                SidePanelMode currentMode = _editorViewState.SidePanelMode;
                bool isContentPresented = _editorViewState.IsSidePanelVisible;

                // Whenever a side panel is visible, the currently toggled taskbar button is reset
                // first.
                if (_taskBarContainer != null && isContentPresented)
                {
                    ResetCurrentlyToggledTaskBarButton();
                }

                // Showing layer properties.
                if (!IsSidePanelVisibleInMode(SidePanelMode.layerProperties))
                {
                    // Each opening builds a new properties container. If the fonts dropdown is
                    // wanted, dismiss-on-focus is turned off before the font browser is shown.
                    _layerPropertiesViewContainer = new LayerPropertiesViewContainer(_bridgeContainer, _layersDataSource, shouldOpenFontsDropdown);
                    ShowTaskbarPanelView(_layerPropertiesViewContainer, SidePanelMode.layerProperties);

                    if (shouldOpenFontsDropdown)
                    {
                        _shouldDismissPopupOnGotFocusEvent = false;
                        ShowFontBrowser();
                    }

                    // Clearing the other panel container objects.
                    _precisionPanelContainer = null;
                    _commentsPanelViewContainer = null;
                }
                else if (_taskbarPanelView.IsContentPresented() && !isContentPresented)
                {
                    // Closing the current view and opening a new one.
                    WeakReference<EditorPage> weakContainer = new WeakReference<EditorPage>(this);

                    // This path re-shows content the panel view already holds while the view state
                    // reports no visible side panel. The fonts dropdown opens only after the
                    // animation ends, and only if the panel still has content.
                    void showPanelViewAfterTransform(object e, object a)
                    {
                        if (weakContainer.TryGetTarget(out EditorPage editorPage))
                        {
                            editorPage.UpdateTaskbarPanelVisibility(true);
                            if (editorPage._taskbarPanelView != null &&
                                editorPage._taskbarPanelView.IsContentPresented() &&
                                shouldOpenFontsDropdown)
                            {
                                editorPage._layerPropertiesViewContainer.OpenFontFamilyDropdown();
                            }
                        }
                    }

                    Storyboard storyboard = new Storyboard();

                    storyboard.Completed += showPanelViewAfterTransform;

                    AddAnimationForShowingTaskbarPanel(storyboard);

                    if (_layerStackVisible)
                    {
                        TranslateTransform translation = (TranslateTransform)_layerAndPropertiesStackPanel.RenderTransform;
                        // The layer stack slides aside by the panel width; the sign follows the
                        // toolbar side.
                        double to = _isLeftToolbar ? -_taskbarPanelView.Width : _taskbarPanelView.Width;

                        storyboard.AddNewDoubleAnimationToStoryboard(
                            fromValue: translation.X,
                            toValue: to,
                            durationInMilliSeconds: 200,
                            target: translation,
                            targetProperty: "X"
                        );
                    }

                    _taskBarContainer.ResetToggleButtons(TaskBarItemType.LayerPropertiesButton);

                    storyboard.Begin();
                }
                else if (_taskbarPanelView.IsContentPresented() && !pathMode)
                {
                    HideTaskbarPanelView();
                }
            }
        }

        void OpenLayerPropertyPanel(bool shouldOpenFontsDropdown)
        {
            // If layer properties are already showing, only the font browser may open; otherwise
            // the panel is toggled with pathMode false.
            if (IsSidePanelVisibleInMode(SidePanelMode.layerProperties))
            {
                if (shouldOpenFontsDropdown)
                {
                    ShowFontBrowser();
                }

                return;
            }

            ToggleLayerPropertiesPanel(false, shouldOpenFontsDropdown);
        }

        void HideAnnotations()
        {
            // Annotations are hidden only when a comments container exists.
            if (_commentsPanelViewContainer != null)
            {
                _bridgeContainer.AnnotationViewContainerBridge(bridge =>
                {
                    bridge.SetAnnotationsVisible(false);
                });
            }
        }

        void OnTogglePanelButtonClicked(TaskBarItemType buttonType, bool pathMode)
        {
            // Layer and Properties; the bottom bar's motion path buttons open and close the same
            // panel.
            if (buttonType == TaskBarItemType.LayerPropertiesButton || buttonType == TaskBarItemType.MotionButton)
            {
                // The panel-open event is logged only when no side panel is visible yet.
                if (!_editorViewState.IsSidePanelVisible)
                {
                    GeminiEventSource.LogPanelOpenEvent();
                }
              
                HideAnnotations();
                ToggleLayerPropertiesPanel(pathMode, false);
            }
            else if (_bridgeContainer != null && _bridgeContainer.IsDocumentBridgePresent())
            {
                bool isContentPresented = _editorViewState.IsSidePanelVisible;

                if (_taskBarContainer != null && isContentPresented)
                {
                    ResetCurrentlyToggledTaskBarButton();
                }

                // A panel opens when the view has no content, or when the clicked button differs
                // from the selected one. Clicking the selected button while content shows closes
                // the panel, unless pathMode is set.
                if ((_taskbarPanelView.IsContentPresented() && SelectedTaskBarItemType() != buttonType) || !_taskbarPanelView.IsContentPresented())
                {
                    if (buttonType == TaskBarItemType.CommentsPanelButton)
                    {
                        // The comments button shows no panel in this method. It only sets the
                        // pending flag and starts a save with the commenting source.
                        _showCommentsPanelPending = true;

                        SaveNow(SaveSource.kSaveCommenting);
        
                        // Clearing the other panel container objects.
                        _layerPropertiesViewContainer = null;
                        _precisionPanelContainer = null;

                        return;
                    }

                    if (buttonType == TaskBarItemType.PrecisionPanelButton)
                    {
                        // The precision panel gets a new container on each opening, and
                        // annotations are hidden.
                        _precisionPanelContainer = new PrecisionPanelViewContainer(_bridgeContainer, _colorLibrariesBridge, _precisionPanelDataSource);
                        ShowTaskbarPanelView(_precisionPanelContainer, SidePanelMode.precision);

                        // Clearing the other panel container objects.
                        _layerPropertiesViewContainer = null;
                        _commentsPanelViewContainer = null;

                        HideAnnotations();

                        return;
                    }

                    if (buttonType == TaskBarItemType.FontBrowser)
                    {
                        // Check if fontBrowser is instantiated prior.
                        if (_fontBrowser == null)
                        {
                            // The font browser is built once and reused, so its font status
                            // callback is registered only at creation. A preview font transaction
                            // begins on every opening, and CloseFontBrowser ends it.
                            _fontBrowser = new FontBrowserViewContainer(_bridgeContainer);
                            _fontBrowser.addFontStatusUpdateCallback();
                        }

                        _bridgeContainer.TextBridge(bridge => { bridge.beginPreviewFontTransaction(); } );

                        // The reused browser is removed from the previous popup's panel before it
                        // goes into a new RelativePanel, since a XAML element can have only one
                        // parent.
                        if (_fontBrowserGeminiPopup != null)
                        {
                            ((RelativePanel)_fontBrowserGeminiPopup.Popup.PopupContent).Children.Remove(_fontBrowser);
                        }

                        RelativePanel fontBrowserContainer = new RelativePanel();
                        fontBrowserContainer.Children.Add(_fontBrowser);
                        ShowFontBrowserAsPopUpView(fontBrowserContainer);
                        _isFontBrowserPopupOpen = true;
                        return;
                    }
                }
                else if (_taskbarPanelView.IsContentPresented() && !pathMode)
                {
                    // Closing the comments panel also hides the annotations.
                    if (SelectedTaskBarItemType() == TaskBarItemType.CommentsPanelButton)
                    {
                        _bridgeContainer.AnnotationViewContainerBridge(bridge => { bridge.SetAnnotationsVisible(false); });
                    }

                    HideTaskbarPanelView();

                }
            }
        }

        void ShowFontBrowserAsPopUpView(FrameworkElement container)
        {
            // The popup matches the taskbar panel's height and offset, sits at the top right, and
            // has light dismissal off. It is shown through a view notification, the bridge is told
            // it reopened, and taskbar item 1 is checked.
            container.Height = _taskbarPanelView.ActualHeight;
            GeminiPopup geminiPopup = new GeminiPopup(new AthenaPopup(pivotFocusElement: null)
            {
                PopupVerticalAlignment = PopupVerticalAlignment.Top,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Right,
                PopupContent = container, // can take any Control
                LightDismissalOption = false,
                SetTransparentStyle = false,
                HorizontalOffset = (double)_taskbarPanelView.ActualOffset.X,
                VerticalOffset = (double)_taskbarPanelView.ActualOffset.Y
            }, null, GeminiPopupType.FONT_BROWSER);

            geminiPopup.Popup.Loaded += FontBrowserPopupLoaded;
            geminiPopup.Popup.Closed += FontBrowserPopupViewClosed;

            _fontBrowserGeminiPopup = geminiPopup;
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", geminiPopup);
            _bridgeContainer.FontBrowserBridge(bridge => { bridge.FontBrowserPopUpReopened(); });
            _taskBarContainer.SetItemChecked(1, true);

        }

        private void FontBrowserPopupLoaded(object sender, RoutedEventArgs e)
        {
            // The Loaded handler removes itself on first load and then turns dismiss-on-focus back
            // on.
            _fontBrowserGeminiPopup.Popup.Loaded -= FontBrowserPopupLoaded;
            _shouldDismissPopupOnGotFocusEvent = true;
        }

        private void FontBrowserPopupViewClosed(object sender, RoutedEventArgs e)
        {
            // Cleanup runs only while the open flag is set. CloseFontBrowser clears that flag
            // first, so a second Closed event does nothing.
            if (_isFontBrowserPopupOpen)
            {
                CloseFontBrowser();                
            }
        }

        private void CloseFontBrowser()
        {
            // The browser is detached from the popup content so the next opening can reparent it.
            // The bridge is told the popup closed, and the preview transaction begun on opening is
            // ended.
            _isFontBrowserPopupOpen = false;
            ((RelativePanel)_fontBrowserGeminiPopup.Popup.PopupContent).Children.Remove(_fontBrowser);
            _bridgeContainer.FontBrowserBridge(bridge => { bridge.FontBrowserPopUpClosed(); });
            _bridgeContainer.TextBridge(bridge => { bridge.endPreviewFontTransaction(); });
        }
    }
}
