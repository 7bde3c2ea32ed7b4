/*
 * Manages a toolbar canvas that switches into and out of a compact transient layout, reacts to
 * tool picks, opens tool popups and runs a color palette request behind a progress dialog.
 * EnterTransientMode sets _isTransient and _isMinimized, repositions the shadow, the tool options
 * and the dock boundary, and starts a slide-in storyboard. ExitTransientMode chains a fade
 * storyboard, then a slide-out storyboard, then a layout restore that ends by calling the caller's
 * handler. OnToolSelected reads the same flags together with _wasInTransfromMode to hide or show
 * the toolbar. SetToolbarTopValue fills the transient top positions that EnterTransientMode reads,
 * so it has to run first.
 */
using System;
using gemini_ui;
using static GeminiAppUICommon.LocalizationUtils;
using CommunityToolkit.WinUI.UI.Controls;
using gemini_ui.tool_bar;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Shapes;
using System.Runtime.CompilerServices;
using Adobe.SpectrumComponents.Controls;
using Windows.Foundation;
using static gemini_ui.XamlUtils;
using Microsoft.UI.Xaml.Data;

namespace GeminiAppUICommon
{
    public sealed partial class ToolBarContainer : Canvas
    {
        //Constants
        const double kLeftToolbarOffset = 4d;
        /// <summary>
        /// Mirror of the left offset. The signs are opposite, so the shadow and docked options move
        /// right by 4 for a left toolbar and left by 4 for a right toolbar.
        /// </summary>
        const double kRightToolbarOffset = -4d;
        /// <summary>
        /// Passed in the same argument slot of AddNewDoubleAnimationToStoryboard that receives 200
        /// and 150 in the other animation calls.
        /// </summary>
        const double kCanvasToolbarOffset = 2d;

        /// <summary>
        /// Switches to the transient layout: flags first, then theme binding and positions, then
        /// one storyboard that fades in the shadow and slides the container in from off the edge.
        /// </summary>
        public void EnterTransientMode()
        {
            // Until the control is loaded, ActualWidth and the layout are not ready. Returning
            // here sets no flags, so a later call does all the work.
            if (!IsLoaded)
                return;

            _canvasBorder.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;

            // Both flags are set before MinimizeToolbar, so it receives true. ExitTransientMode
            // clears them again before MaximizeToolbar.
            _isTransient = true;
            _isMinimized = true;
            _toolBar.MinimizeToolbar(_isTransient);
            // While minimized, the color well leaves the tab order. Exit and OnToolSelected put it
            // back with SetColorWellTabStop(true).
            _colorWellContainer.SetColorWellTabStop(false);

            // Set color backgrounds to transparent (necessary for revealing shadow)
            Background = new SolidColorBrush(Windows.UI.Color.FromArgb(0, 0, 0, 0));

            // Set toolbar 
            var binding = new Binding
            {
                Path = new PropertyPath("SpectrumGray100Brush"),
                Source = Application.Current.Resources["ThemeManager"]
            };
            // In transient mode, the themed background moves from the now transparent container to
            // the toolbar. The exit path reverses this: it makes the toolbar transparent and binds
            // the container again.
            _toolBar.SetBinding(ToolBar.BackgroundProperty, binding);

            // Reposition toolbar in case we're in X-small window or using left toolbar
            if (AppSettingsBridge.IsLeftToolbar())
            {
                // Side detection here asks AppSettingsBridge. The slide direction further down
                // uses the cached _isLeftToolbar field.
                SetLeft(_toolBarShadow, kLeftToolbarOffset); // To offset drop shadow to show on left
                if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Docked)
                {
                    // Only docked options follow the side offset. Detached options keep their own
                    // X position.
                    SetLeft(_toolBarOption, kLeftToolbarOffset); // This will be overridden if state is "Detached"
                    SetLeft(_dockLocationBoundary, kLeftToolbarOffset);
                }
            }
            else
            {
                SetLeft(_toolBarShadow, kRightToolbarOffset); // To offset drop shadow to show on left
                if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Docked)
                {
                    SetLeft(_toolBarOption, kRightToolbarOffset); // This will be overridden if state is "Detached"
                    SetLeft(_dockLocationBoundary, kRightToolbarOffset);
                }
            }

            // The same radius rounds _hostGrid and is taken off the docked options' top, so that
            // they tuck under the rounded bottom edge.
            var cornerRadiusAmount = 4;
            // Centers a box that is ActualWidth tall, which matches the height given to the
            // toolbar below. Example: PageHeight 800 and ActualWidth 48 give a top of 376.
            SetTop(_toolBarShadow, (XamlUtils.PageHeight - ActualWidth) / 2);

            // Position toolbar options docked (if applicable)
            if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Docked)
            {
                // Docked options are placed at their target position but start invisible and
                // collapsed. The exit path restores opacity 1, and their visibility there depends
                // on the motion path setting.
                _toolBarOption.Opacity = 0;
                // _toolbarTransientDockedTop comes from SetToolbarTopValue. Example: docked top
                // 300 and _toolBarHeight 200 give 300 + 200 - 4 = 496.
                SetTop(_toolBarOption, _toolbarTransientDockedTop + _toolBarHeight - cornerRadiusAmount); // Target position
                SetTop(_dockLocationBoundary, _toolbarTransientDockedTop + _toolBarHeight - cornerRadiusAmount);
                _toolBarOption.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
            }
            else // Detached tool options
            {
                // Detached options are not stacked under the toolbar, so the boundary goes right
                // below the detached top with no radius trim.
                SetTop(_dockLocationBoundary, _toolbarTransientDetachedTop + _toolBarHeight);
            }

            _hostGrid.CornerRadius = new CornerRadius(cornerRadiusAmount);
            _toolBarShadow.ShadowOpacity = 0.15;
            // Fixes the toolbar's height to the container's width. The exit path sets it back to
            // NaN, which means automatic height.
            _toolBar.Height = ActualWidth;


            // A left toolbar slides its RenderTransform X from -ActualWidth to 0 and a right one
            // from +ActualWidth to 0, so it enters from its own edge. Detached options slide in
            // from the opposite side.
            Storyboard s = new Storyboard();
            s.AddNewDoubleAnimationToStoryboard(0, 1, 200, _toolBarShadow, "(UIElement.Opacity)");

            // Animation variables for the toolbar and toolbar options
            if (_isLeftToolbar)
            {
                s.AddNewDoubleAnimationToStoryboard(-ActualWidth, 0, kCanvasToolbarOffset, RenderTransform, "X");
                if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Detached)
                {
                    s.AddNewDoubleAnimationToStoryboard(ActualWidth, 0, kCanvasToolbarOffset, _toolBarOption.RenderTransform, "X");
                }
            }
            else // Right toolbar
            {
                s.AddNewDoubleAnimationToStoryboard(ActualWidth, 0, kCanvasToolbarOffset, RenderTransform, "X");
                if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Detached)
                {
                    s.AddNewDoubleAnimationToStoryboard(-ActualWidth, 0, kCanvasToolbarOffset, _toolBarOption.RenderTransform, "X");
                }
            }

            // Adds the toolbar's own collapse changes to this storyboard, so they start together
            // with the slide.
            _toolBar.GetAnimationsForCollapseToolbar(s, shouldAnimate: false);

            s.Begin();
            // Centers the options vertically on the toolbar. Example: page 800, width 48, toolbar
            // height 200 and options height 100 give 376 + 100 - 50 = 426.
            _toolBarOption.SetUpToolOptionPosition((XamlUtils.PageHeight - ActualWidth) / 2 + _toolBarHeight / 2 - _toolBarOption.ActualHeight / 2, true);
        }

        /// <summary>
        /// Three stages run in order. The shadow and docked options fade out, then the toolbar
        /// slides out, then the normal layout is restored and completionHandler runs.
        /// </summary>
        public void ExitTransientMode(EventHandler<object> completionHandler)
        {
            EventHandler<object> onToolBarAnimationComplete = null;
            EventHandler<object> onPopOutAnimationComplete = null;

            onToolBarAnimationComplete = (sender, args) =>
            {
                // Puts the options straight under the full-height toolbar, which undoes the
                // centered transient placement.
                _toolBarOption.SetUpToolOptionPosition(_toolBarHeight);
                SetTop(_dockLocationBoundary, _toolBarHeight);
                // The flags are cleared before MaximizeToolbar, so it receives false.
                _isTransient = false;
                _isMinimized = false;

                _canvasBorder.Visibility = Microsoft.UI.Xaml.Visibility.Visible;

                // We need to make sure proper location values stay after ending transition 
                SetLeft(_toolBarShadow, 0);
                // Clears the side offset and the vertical centering that EnterTransientMode
                // applied to the shadow.
                SetTop(_toolBarShadow, 0);
                _toolBar.MaximizeToolbar(_isTransient);
                // NaN lets the toolbar size itself again after the fixed transient height.
                _toolBar.Height = Double.NaN;

                SetTop(_dockLocationBoundary, _toolBarHeight);
                _toolBar.Background = new SolidColorBrush(Windows.UI.Color.FromArgb(0, 0, 0, 0));

                if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Docked)
                {
                    // The options are refreshed for the current tool, except when the tool is
                    // RectangleMarquee.
                    var toolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
                    if (toolType != ToolType.RectangleMarquee)
                        UpdateToolOptions(toolType);

                    SetTop(_toolBarOption, _toolBarHeight);
                    SetLeft(_toolBarOption, 0);
                    SetLeft(_dockLocationBoundary, 0);
                    _toolBarOption.Opacity = 1;

                    // When the motion path is enabled, the docked options stay collapsed;
                    // otherwise they are shown.
                    bool visible = IsMotionPathEnabled();
                    _toolBarOption.Visibility = visible ? Microsoft.UI.Xaml.Visibility.Collapsed : Microsoft.UI.Xaml.Visibility.Visible;
                }

                _colorWellContainer.Opacity = 1;
                _colorWellContainer.SetColorWellTabStop(true);
                            
                 // Reset translate transforms for canvasx animations based on left/right toolbar
                _toolBarOption.RenderTransform = new TranslateTransform();             
                _dockLocationBoundary.RenderTransform = new TranslateTransform();
                _hostGrid.CornerRadius = new CornerRadius(0);
                _toolBarShadow.ShadowOpacity = 0;
                _toolBarShadow.Opacity = 1;

                //Set toolbarContainer background to its original color.
                var binding = new Binding
                {
                    Path = new PropertyPath("SpectrumGray100Brush"),
                    Source = Application.Current.Resources["ThemeManager"]
                };

                this.SetBinding(Canvas.BackgroundProperty, binding);

                // Runs last, after the layout is restored. A null handler is allowed.
                completionHandler?.Invoke(this, System.EventArgs.Empty);
            };

            onPopOutAnimationComplete = (sender, args) =>
            {
                // Mirrors the slide-in. A left toolbar goes from 0 to -ActualWidth, and detached
                // options go toward the opposite side.
                Storyboard toolSlideStoryboard = new Storyboard();

                if (_isLeftToolbar)
                {
                    toolSlideStoryboard.AddNewDoubleAnimationToStoryboard(0, -ActualWidth, kCanvasToolbarOffset, RenderTransform, "X");
                    if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Detached)
                    {
                        toolSlideStoryboard.AddNewDoubleAnimationToStoryboard(0, ActualWidth, kCanvasToolbarOffset, _toolBarOption.RenderTransform, "X");
                    }
                }
                else // Right toolbar
                {
                    toolSlideStoryboard.AddNewDoubleAnimationToStoryboard(0, ActualWidth, kCanvasToolbarOffset, RenderTransform, "X");
                    if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Detached)
                    {
                        toolSlideStoryboard.AddNewDoubleAnimationToStoryboard(0, -ActualWidth, kCanvasToolbarOffset, _toolBarOption.RenderTransform, "X");
                    }
                }

                // Only when the slide ends does the final restore run.
                toolSlideStoryboard.Completed += onToolBarAnimationComplete;
                toolSlideStoryboard.Begin();
            };

            RelativePanel.SetAlignVerticalCenterWithPanel(_toolBarShadow, false);

            // Fade duration. It is passed in the same slot as the 200 of the enter fade.
            var shadowCollapseAnimation = 150d;

            Storyboard s = new Storyboard();

            s.AddNewDoubleAnimationToStoryboard(1, 0, shadowCollapseAnimation, _toolBarShadow, "(UIElement.Opacity)");
            // Docked options fade only when not minimized. After EnterTransientMode they are
            // already at opacity 0 and collapsed.
            if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Docked && !_isMinimized)
            {
                s.AddNewDoubleAnimationToStoryboard(1, 0, shadowCollapseAnimation, _toolBarOption, "(UIElement.Opacity)");
            }                       

            s.Completed += onPopOutAnimationComplete;
            s.Begin();

            // Storyboard.Begin does not wait, so this runs while the animations are still going.
            _toolBarOption.SetIsToolbarExpanded(false);
        }

        /// <summary>
        /// Only detached options get their panel position adjusted against the storyboard. Docked
        /// options are left alone.
        /// </summary>
        public void AdjustToolsOptions(Storyboard s)
        {
            if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Detached)
            {
                _toolBarOption.AdjustToolBarOptionPanelPosition(s);
            }
        }

        //Detached toolbaroptions position change should be updated in nativecode.
        public void UpdateToolOptionPosition()
        {
            // A detached panel reports the page coordinates of its top-left corner. A docked panel
            // reports -1, -1 instead of a position.
            if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Detached)
            {
                var position = XamlUtils.GetCoordinatesWRTPage(_toolBarOption, new Point(0, 0));
                AppSettingsBridge.SetToolOptionPosition(position.X, position.Y);
            }
            else
            {
                AppSettingsBridge.SetToolOptionPosition(-1 , -1);
            }
        }

        //To disable all contents of toolbar for tutorial mode
        public void DisableToolbarContents()
        {
            // Hides both the grid and the shadow. IsToolBarContentsDisabled checks only the grid.
            _hostGrid.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
            _toolBarShadow.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
        }

        //Enable all contents of toolbar after exiting tutorial mode
        public void EnableToolbarContents()
        {
            _hostGrid.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
            _toolBarShadow.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
        }

        public bool IsToolBarContentsDisabled()
        {
            return _hostGrid.Visibility == Microsoft.UI.Xaml.Visibility.Collapsed;
        }

        private void ShowColorPaletteGenerationProgressSpinnerDialog()
        {
            // Stored in a field so the Hide method can close it later. No cancel handler is
            // passed.
            _colorPaletteGenerationProgressSpinner = ProgressIndicatorDialog.GetIndeterministicProgressIndicatorWithDialog(GetLocalizedString("GEM_COLOR_PALETTE_GENERATION_VIEW_LABEL"), ProgressSpinnerCancelEvent: null);

            // ShowAsync is not awaited, so the palette request starts while the dialog is opening.
            DialogManager.GetInstance().ShowAsync(_colorPaletteGenerationProgressSpinner);
        }

        private void HideColorPaletteGenerationProgressSpinnerDialog()
        {
            // The null check and reset mean a second call, or a call with no dialog open, does
            // nothing.
            if (_colorPaletteGenerationProgressSpinner != null)
            {
                _colorPaletteGenerationProgressSpinner.Hide();
                _colorPaletteGenerationProgressSpinner = null;
            }
        }

        /// <summary>
        /// Shows the spinner, sends a palette request with an AsyncProgressBridge, and in the
        /// finish handler hides the spinner and then opens the palette popup or presents the error.
        /// </summary>
        private void GenerateColorPalette()
        {
            ShowColorPaletteGenerationProgressSpinnerDialog();

            var asyncProgressBridge = new AsyncProgressBridge(false);

            // A weak reference stops the pending request from keeping the container alive. If the
            // container is gone, the handler does nothing at all.
            var weakContainer = new WeakReference<ToolBarContainer>(this);

            FinishedEventHandler generateColorPaletteFinishedEventHandler = null;

            generateColorPaletteFinishedEventHandler = (AsyncProgressBridge sender, bool finished, ErrorBridge error) =>
            {
                // Unsubscribing first makes the handler run at most once per request.
                sender.FinishedEvent -= generateColorPaletteFinishedEventHandler;
                if (weakContainer.TryGetTarget(out ToolBarContainer container))
                {
                    if (error == null)
                    {
                        // Hide spinner dialog
                        container.HideColorPaletteGenerationProgressSpinnerDialog();

                        container._bridgeContainer.ColorPalettePopupBridge(bridge =>
                        {
                            // When no palette is available, the spinner is only hidden and no
                            // popup opens.
                            if (bridge.IsColorPaletteAvailable())
                            {
                                PopupPlacement popupPlacement = new PopupPlacement();
                                // Places the popup below the top bar by using _topBarHeight as the
                                // vertical value.
                                popupPlacement.setDefaultValues(0.0, container._topBarHeight, paletteView: true);
                                // Open dismissible popups are closed before the palette popup is
                                // displayed.
                                ViewNotifications.Notify(PanelManager.kCloseAllDismissiblePopupsNotification);
                                bridge.DisplayColorPalettePopup(XamlUtils.PageWidth, XamlUtils.PageHeight, popupPlacement.PopupHorizontalAlignment());
                                container._bridgeContainer.ActionLogEnabledBridge(actionLogEnabledBridge => {
                                    actionLogEnabledBridge.OnActionLogBarAction();
                                });
                            }
                        });
                    }
                    else
                    {
                        // We don't expect this to fail ever, but if it does, this is the best we can do for an error.
                        // Just hide the spinner and show the user the error.
                        container.HideColorPaletteGenerationProgressSpinnerDialog();
                        ErrorPresenter.PresentError(error);
                    }
                }
            };

            // Subscribing before the request is sent means a finish that comes straight away is
            // not missed.
            asyncProgressBridge.FinishedEvent += generateColorPaletteFinishedEventHandler;

            _bridgeContainer.ColorStateBridge(colorStateBridge =>
            {
                colorStateBridge.RequestColorPalette(asyncProgressBridge);
            });
        }

        /// <summary>
        /// Keeps _toolBarHeight and the dock boundary in step with the secondary color button.
        /// Example: height 300 and button 40 give 340, and the boundary moves down 40. Hiding the
        /// button subtracts the same amounts.
        /// </summary>
        void ColorWellHeightChanged(bool showSecondaryColorOption)
        {
            var heightOffset = _colorWellContainer.BackgroundColorButtonHeight;
            
            if (showSecondaryColorOption)
            {
               _toolBarHeight += heightOffset;
               SetTop(_dockLocationBoundary, GetTop(_dockLocationBoundary) + heightOffset);
            }
            else
            {
               _toolBarHeight -= _colorWellContainer.BackgroundColorButtonHeight;
                SetTop(_dockLocationBoundary, GetTop(_dockLocationBoundary) - heightOffset);
            }
        }
        /// <summary>
        /// Collapses the toolbar into the storyboard, then animates the CanvasLeft property over
        /// 150 from 0 to the side offset: +4 on the left, -4 on the right.
        /// </summary>
        void ShowToolbar()
        {
            Storyboard s = new ();

            _toolBar.MinimizeToolbar(_isTransient);
            _toolBar.GetAnimationsForCollapseToolbar(s, shouldAnimate: true);

            if (AppSettingsBridge.IsLeftToolbar())
            {
                s.AddNewDoubleAnimationToStoryboard(0, kLeftToolbarOffset, 150, this, "(ToolBarContainer.CanvasLeft)");
            }
            else // Right Toolbar
            {
                s.AddNewDoubleAnimationToStoryboard(0, kRightToolbarOffset, 150, this, "(ToolBarContainer.CanvasLeft)");
            }
            s.Begin();
        }

        /// <summary>
        /// Only adds the animation; the caller begins the storyboard. Example with width 48: the
        /// left side goes from 4 to -52 and the right side from -4 to 52, so the container moves
        /// fully past its edge.
        /// </summary>
        void AddHideToolbarAnimation(Storyboard s)
        {
            if (AppSettingsBridge.IsLeftToolbar())
            {
                s.AddNewDoubleAnimationToStoryboard(kLeftToolbarOffset,
                    -(ActualWidth + kLeftToolbarOffset), 150, this, "(ToolBarContainer.CanvasLeft)");

            }
            else // Right Toolbar
            {
                s.AddNewDoubleAnimationToStoryboard(kRightToolbarOffset,
                    ActualWidth - kRightToolbarOffset, 150, this, "(ToolBarContainer.CanvasLeft)");
            }
        }

        /// <summary>
        /// Updates the selection state, shows or hides the transient toolbar around Transform,
        /// refreshes options and the eyedropper, and minimizes an expanded transient toolbar.
        /// </summary>
        void OnToolSelected(object sender, ToolArgs e)
        {
            // For Wand, the group icon is updated and the selection is forced, even if the indices
            // match the current ones.
            if (e.Type == ToolType.Wand)
            {
                _toolBar.UpdatePolygonSelectionToolGroupIcon(e.GroupIndex, e.ToolIndex); 
                _toolBar.SetSelectedTool(e.GroupIndex, e.ToolIndex, forceSet: true);
            }
            else
            {
                _toolBar.SetSelectedTool(e.GroupIndex, e.ToolIndex);
            }

            _bridgeContainer.DocumentViewStateBridge(bridge =>
            {
                bridge.SetSelectedToolIndex(e.GroupIndex, e.ToolIndex);
            });

            // The tool type is read back from the bridge, not taken from e.Type, and drives the
            // Transform checks below.
            ToolType toolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);

            // If clicking on icons exit minimized state
            if (_isTransient && _wasInTransfromMode && toolType != ToolType.Transform)
            {
                _wasInTransfromMode = false;

                ShowToolbar();

                // ShowToolbar minimizes the toolbar, so an expanded transient toolbar is maximized
                // again here.
                if (_isTransient && !_isMinimized)
                {
                    _toolBar.MaximizeToolbar(_isTransient);
                    _colorWellContainer.SetColorWellTabStop(true);
                }
            }
            else if (_isTransient && !_wasInTransfromMode && toolType == ToolType.Transform)
            {
                _wasInTransfromMode = true;

                Storyboard s = new();
                AddHideToolbarAnimation(s);
                s.Begin();
            }

            UpdateToolOptions(e.Type);

            Storyboard sb = new Storyboard();
            // Shrinks the dock boundary from its current height to 0.
            sb.AddNewDoubleAnimationToStoryboard(_dockLocationBoundary.ActualHeight, 0, 1, _dockLocationBoundary, "UIElement.Height");
            sb.Begin();

            if (e.Type == ToolType.Eyedropper)
            {
                ShowEyedropper();
            }
            else // Make sure the eyeder is hidden
            {
                HideEyedropper();
            }

            // Null-conditional call: nothing runs when no debouncer exists.
            _shapeHudBarDebouncer?.Debounce();

            // Minimize transient toolbar after selecting selection tools
            if (_isTransient && _isMinimized && _wasSelectionTool)
            {
                // _wasSelectionTool is cleared only by Bucket or SmudgeBrush. Any other tool
                // leaves it set.
                if (e.Type == ToolType.Bucket || e.Type == ToolType.SmudgeBrush)
                {
                    _wasSelectionTool = false;
                    _toolBar.MinimizeToolbar(_isTransient);
                }
            }

            // Any tool pick in an expanded transient toolbar minimizes it.
            if (_isTransient && !_isMinimized)
            {
                // After this call, the color well leaves the tab order, matching the minimized
                // state.
                MinimizeToolBar(_isTransient, null, isTransform: false);
                _colorWellContainer.SetColorWellTabStop(false);
            }
        }

        /// <summary>
        /// The options height affects the transient top values, so they are worked out again before
        /// the tools view state is pushed.
        /// </summary>
        void OnMotionPathEnabledChanged()
        {
            SetToolbarTopValue(_toolBarOption.ActualHeight);
            UpdateToolsViewStateInternal();
        }

        /// <summary>
        /// If the Animation feature is unavailable, this returns false without asking the motion
        /// bridge.
        /// </summary>
        bool IsMotionPathEnabled()
        {
            bool motionPathEnabled = false;

            if (FeatureAvailabilityBridge.Animation())
            {
                motionPathEnabled = _bridgeContainer.MotionBridge(bridge =>
                {
                    return bridge.MotionPathEnabled();
                });
            }

            return motionPathEnabled;
        }

        void UpdateToolsViewStateInternal()
        {
            // After the save-time debouncer flag is set, no view state is pushed to the bridge.
            if (_cancelledDebouncerOnSave)
                return;

            _bridgeContainer.ToolsBridge(bridge => 
            {
                bridge.UpdateToolsViewState(_toolBar.ToolsView.Children);
            });
        }

        void OnToolBarLongPressItemClicked(object sender, ToolBarItem tool)
        {
            // A long press goes to WillLongPressSelectToolType. A plain click
            // (OnToolBarItemClicked) goes to WillSelectToolType.
            ToolType toolType = (ToolType)tool.Identifier;
            WillLongPressSelectToolType(toolType);
        }

        private void WillLongPressSelectToolType(ToolType toolType)
        {
            // LiveBrush and SmudgeBrush return early, before any popup or analytics work, when
            // their checks fail.
            if (toolType == ToolType.LiveBrush && !AllowLiveBrushSelection()) return;
            if (toolType == ToolType.SmudgeBrush && !AllowSmudgeBrushSelection()) return;

            SpectrumTool spectrumTool = _toolBar.SpectrumToolWithIdentifier((int)toolType);

            // If there's a popup showing and the popup has the tool location then do not show the popup
            SetPopupConfigurations(spectrumTool.Parent as FrameworkElement);

            // Holds the currently selected ToolType, not a bridge.
            var toolsBridge = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);

            // A default model is used when the pressed tool was already selected, so no long-press
            // analytics are recorded for it.
            AnalyticsViewDataModel analyticsViewDataModel = new AnalyticsViewDataModel();

            // Only log stroking tool if it wasn't the selected tool already
            if (toolsBridge != toolType)
            {
                analyticsViewDataModel = 
                    CreateAnalyticsViewDataModel(isLongPress: true);
            }

            // Brush-type tools open a brush panel, Shape opens the shapes panel, selection tools
            // open a selection popup, and all others are only selected.
            switch (toolType)
            {
                case ToolType.VectorBrush:
                case ToolType.PixelBrush:
                case ToolType.LiveBrush:
                case ToolType.SmudgeBrush:
                case ToolType.Eraser:
                {
                    GeminiEventSource.LogPanelOpenEvent();

                    _bridgeContainer.ToolsBridge(bridge =>
                    {
                        return bridge.SetSelectedToolType(toolType, analyticsViewDataModel);
                    });

                    BrushesViewContainer brushesViewContainer = new BrushesViewContainer(_bridgeContainer);
                    brushesViewContainer.BrushSelected += OnBrushSelected;

                    // The panel is anchored to the first child of the tool's parent Grid and opens
                    // on the side facing away from the toolbar's edge.
                    DockTypePanelProperties panelProperties = new DockTypePanelProperties(new PanelInitialAlignmentProperties((spectrumTool.Parent as Grid).Children[0], false,
                        panelHorizontalAlignment: _isLeftToolbar ? PanelHorizontalAlignment.Right : PanelHorizontalAlignment.Left, 
                        panelVerticalAlignment: PanelVerticalAlignment.Center, 
                        horizontalOffset: _popupHorizontalOffset, verticalOffset: 0, popupAnimation: _popupAnimation), 
                        PanelType.BrushPanel,
                        brushesViewContainer, spectrumTool.Parent as FrameworkElement); // Show UI

                    ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", panelProperties);
                }
                break;
                case ToolType.Shape:
                {

                    _bridgeContainer.ToolsBridge(bridge =>
                    {
                        return bridge.SetSelectedToolType(toolType, analyticsViewDataModel); 
                    });

                    ShowShapesPanel(spectrumTool);

                }
                break;

                case ToolType.RectangleMarquee:
                case ToolType.Lasso:
                case ToolType.PolygonMarquee:
                case ToolType.Wand:
                case ToolType.ColorReplacementEraser:
                case ToolType.SelectByClick:
                    {
                        _bridgeContainer.ToolsBridge(bridge =>
                        {
                           return bridge.SetSelectedToolType(toolType, analyticsViewDataModel); 
                        });
                        ShowSelectionToolsPopUp(spectrumTool);
                    }
                    break;

                 default:
                    // Only this branch checks the error result of SetSelectedToolType.
                    ErrorBridge errorBridge = _bridgeContainer.ToolsBridge<ErrorBridge>(bridge => bridge.SetSelectedToolType(toolType, analyticsViewDataModel));
                    if (errorBridge != null)
                    {
                        // Show error popup to user
                        ErrorPresenter.PresentError(errorBridge);
                    }
                    break;
            }
        }

        private void ShowSelectionToolsPopUp(SpectrumTool spectrumTool)
        {
            // The animation is fixed to OpenRight, while the horizontal alignment below depends on
            // which side the toolbar is on.
            AthenaPopup athenaPopup = new AthenaPopup(spectrumTool, SpectrumPopover.SpectrumPopoverAnimation.OpenRight);
            SelectionToolsPopupContainer container = new SelectionToolsPopupContainer(_bridgeContainer);

            athenaPopup.PopupContent = container;
            athenaPopup.PopupAnimation = _popupAnimation;
            athenaPopup.HorizontalOffset = _popupHorizontalOffset;

            athenaPopup.PopupVerticalAlignment = PopupVerticalAlignment.Center;
            athenaPopup.PopupHorizontalAlignment = _isLeftToolbar ? PopupHorizontalAlignment.Right : PopupHorizontalAlignment.Left;
            // Without light dismissal, the popup stays open until it is closed explicitly. The
            // field keeps a reference to it.
            athenaPopup.LightDismissalOption = false;
            _selectionsToolsGeminiPopup = new GeminiPopup(athenaPopup, spectrumTool.Parent as FrameworkElement);
            ViewNotifications.Notify("SHOW_POPUP_NOTIFICATION", _selectionsToolsGeminiPopup);
        }
        
        /// <summary>
        /// Works out both transient tops, centered in the space below the top bar. Example: page
        /// 900, toolbar 400, options 248 (reduced to 200) and top bar 50 give a docked top of 125
        /// and a detached top of 225.
        /// </summary>
        void SetToolbarTopValue(double toolOptionHeight)
        {
            if (toolOptionHeight > 200) // If opacity ribbon is visible, remove its height.
            {
                toolOptionHeight -= 48;
            }

            // With the motion path enabled, the options add no height, so the docked top equals
            // the detached top.
            toolOptionHeight = IsMotionPathEnabled() ? 0 : toolOptionHeight;

            _toolbarTransientDockedTop = (XamlUtils.PageHeight - _toolBarHeight - toolOptionHeight - _topBarHeight) / 2;
            _toolbarTransientDetachedTop = (XamlUtils.PageHeight - _toolBarHeight - _topBarHeight) / 2;
        } 

        void OnToolBarItemClicked(object sender, ToolBarItem tool)
        {
            ToolType toolType = (ToolType)tool.Identifier;
            WillSelectToolType(toolType, false);
        }
    }
}
