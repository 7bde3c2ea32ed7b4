/*
 * Places the editor page's floating tools (touch modifier, nudge tool, eyedropper preview, docking
 * highlight, taskbar panel view, layer and properties panel) relative to the toolbar side, moves
 * tools by drag, and switches hit testing on the surrounding chrome while the canvas is in use. A
 * drag starts in a Position handler that records the start pointer and margin, and the matching
 * Moved handler then computes a target margin, clamps it with GetToolOffsetWithinWindowBounds,
 * eases toward it and stores the position as page fractions through AppSettingsBridge. The Update*
 * methods rebuild margins from those fractions after layout changes. Shared state includes
 * _isLeftToolbar, the percent fields, _isInterctingWithCanvas and _isStrokeInProgress.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.CompilerServices;

using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Input;

using WinRT;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.AccessCache;
using Windows.Storage.Pickers;
using Windows.Storage.Streams;
using Windows.System;
using Windows.System.Threading;
using Windows.UI;
using Windows.UI.Popups;
using Windows.UI.Text;

using gemini_ui;
using gemini_uwp_bridge;
using Rect = Windows.Foundation.Rect;
using Size = Windows.Foundation.Size;
using Point = Windows.Foundation.Point;

namespace GeminiAppUICommon;

public sealed partial class EditorPage :
    Page, IAppSettingsDelegate, IKeyboardShortcutProcessorDelegate, IKeyboardShortcutActionDelegate
{
    // Aligns the layerstack and properties panel.
    void AlignLayerStackAndPropertiesPanelAsPerToolbarPosition()
    {
        // Both branches reset the panel's TranslateTransform to 0 and clear the opposite-side
        // constraint, so only one side anchor is ever active. The cast requires RenderTransform to
        // be a TranslateTransform; any other transform throws InvalidCastException.
        if (_isLeftToolbar == true)
        {
            ((TranslateTransform)_layerAndPropertiesStackPanel.RenderTransform).X = 0;
            RelativePanel.SetLeftOf(_layerAndPropertiesStackPanel, _taskBarContainer);
            RelativePanel.SetRightOf(_layerAndPropertiesStackPanel, null);
            RelativePanel.SetAlignLeftWithPanel(_layerStackContainer, true);
            RelativePanel.SetAlignRightWithPanel(_layerStackContainer, true);
        }
        else
        {
            ((TranslateTransform)_layerAndPropertiesStackPanel.RenderTransform).X = 0;
            RelativePanel.SetRightOf(_layerAndPropertiesStackPanel, _taskBarContainer);
            RelativePanel.SetLeftOf(_layerAndPropertiesStackPanel, null);
            RelativePanel.SetAlignLeftWithPanel(_layerStackContainer, true);
            RelativePanel.SetAlignRightWithPanel(_layerStackContainer, true);
        }
    }

    // Aligns the touch modifier.
    void AlignTouchModifierAsPerToolbarPosition()
    {
        // The modifier may not be created yet, so a null check guards it. With a left toolbar it
        // is anchored beside the toolbar container; otherwise it is anchored beside the taskbar
        // container.
        if (_touchModifier != null)
        {
            if (_isLeftToolbar == true)
            {
                RelativePanel.SetRightOf(_touchModifier, _toolBarContainer);
            }
            else
            {
                RelativePanel.SetRightOf(_touchModifier, _taskBarContainer);
            }
        }
    }

    // Aligns the nudge tool.
    void AlignNudgeToolAsPerToolbarPosition()
    {
        // Same anchoring rule as the touch modifier, and likewise skipped while the nudge tool
        // does not exist.
        if (_nudgeTool != null)
        {
            if (_isLeftToolbar == true)
            {
                RelativePanel.SetRightOf(_nudgeTool, _toolBarContainer);
            }
            else
            {
                RelativePanel.SetRightOf(_nudgeTool, _taskBarContainer);
            }
        }
    }

    // Aligns the eyedropper's color preview.
    void AlignEyedropperColorPreviewAsPerToolbarPosition()
    {
        // The preview always sits below the top bar, and it flips to the side of the taskbar
        // container that matches the toolbar side. Clearing the other side keeps two conflicting
        // anchors from being set at once.
        if (_eyedropperColorPreview != null)
        {
            RelativePanel.SetBelow(_eyedropperColorPreview, _topBarContainer);

            if (_isLeftToolbar == true)
            {
                RelativePanel.SetLeftOf(_eyedropperColorPreview, _taskBarContainer);
                RelativePanel.SetRightOf(_eyedropperColorPreview, null);
            }
            else
            {
                RelativePanel.SetRightOf(_eyedropperColorPreview, _taskBarContainer);
                RelativePanel.SetLeftOf(_eyedropperColorPreview, null);
            }
        }
    }

    // Aligns the highlighted view for docking/undocking
    void AlignDockingHighlightedViewAsPerToolbarPosition()
    {
        // While the Perspective tool is selected the highlight anchors to the liquify toolbar
        // container instead of the main toolbar. The side flips with _isLeftToolbar, and the
        // unused side anchor is cleared.
        if (_isLeftToolbar == true)
        {
            if (_bridgeContainer.ToolsBridge(bridge => { return bridge.SelectedToolType == ToolType.Perspective; }))
            {
                RelativePanel.SetRightOf(_highlightedViewForDockingAndUndocking, _liquifyToolBarContainer);
            }
            else
            {
                RelativePanel.SetRightOf(_highlightedViewForDockingAndUndocking, _toolBarContainer);
            }

            RelativePanel.SetLeftOf(_highlightedViewForDockingAndUndocking, null);
        }
        else
        {
            if (_bridgeContainer.ToolsBridge(bridge => { return bridge.SelectedToolType == ToolType.Perspective; }))
            {
                RelativePanel.SetLeftOf(_highlightedViewForDockingAndUndocking, _liquifyToolBarContainer);
            }
            else
            {
                RelativePanel.SetLeftOf(_highlightedViewForDockingAndUndocking, _toolBarContainer);
            }

            RelativePanel.SetRightOf(_highlightedViewForDockingAndUndocking, null);
        }
    }

    // Aligns the taskbar panel view
    void AlignTaskbarPanelViewAsPerToolbarPosition()
    {
        if (_isLeftToolbar == true)
        {
            RelativePanel.SetLeftOf(_taskbarPanelView, _taskBarContainer);
            RelativePanel.SetRightOf(_taskbarPanelView, null);
        }
        else
        {
            RelativePanel.SetRightOf(_taskbarPanelView, _taskBarContainer);
            RelativePanel.SetLeftOf(_taskbarPanelView, null);
        }

        // A panel with no presented content is pushed off-screen by the taskbar width plus its own
        // width. For example, 60 + 300 gives 360, so X is +360 with a left toolbar and -360
        // otherwise.
        if (_taskbarPanelView.IsContentPresented() == false)
        {
            double offset = _taskBarContainer.ActualWidth + _taskbarPanelView.ActualWidth;
            ((TranslateTransform)_taskbarPanelView.RenderTransform).X = _isLeftToolbar ? offset : -1 * offset;
        }
    }

    /// <summary>
    /// The eyedropper pair is added only when showEyedropper is true and none is attached yet. Any
    /// other call takes the removal branch, which detaches the current pair and nulls both fields.
    /// </summary>
    public void AddRemoveEyeDropperContainer(EyedropperViewContainer eyedropperView, EyedropperColorPreviewContainer eyedropperColorPreview, bool showEyedropper)
    {
        if ((showEyedropper == true) && (_eyedropperView == null))
        {
            _eyedropperView = eyedropperView;
            _eyedropperColorPreview = eyedropperColorPreview;

            // Inserting just after the canvas in Children places the eyedropper view directly
            // above the canvas in z-order. If the canvas is absent, IndexOf returns -1 and the
            // index becomes 0.
            int index = _hostPanel.Children.IndexOf(_canvasView) + 1;
            _hostPanel.Children.Insert(index, _eyedropperView);

            // Appending the preview puts it last in Children, so it is drawn above everything
            // already in the panel.
            _hostPanel.Children.Add(_eyedropperColorPreview);

            AlignEyedropperColorPreviewAsPerToolbarPosition();

            // The new view is told the current full-screen state so it matches the page from the
            // start.
            if (_editorViewState.IsFullScreen == true)
            {
                _eyedropperView.SetFullScreenState(true);
            }
            else
            {
                _eyedropperView.SetFullScreenState(false);
            }
        }
        else
        {
            _hostPanel.Children.Remove(_eyedropperView);
            _hostPanel.Children.Remove(_eyedropperColorPreview);
            _eyedropperColorPreview = null;
            _eyedropperView = null;
        }
    }

    /// <summary>
    /// Stores the pointer position and margin at drag start. NudgeToolMovedEventHandler measures
    /// drag distance from this position and eases back toward this margin for short drags.
    /// </summary>
    private void NudgeToolPositionEventHandler(object sender, Point position)
    {
        _nudgeToolMoveInitialPosition = position;
        _nudgeToolInitialMargin = _nudgeTool.Margin;
    }

    /// <summary>
    /// Clamps a proposed top-left margin so the tool stays inside the page. X stays between 0 and
    /// page width minus tool width minus two toolbar widths; for example, 1000 - 80 - 2*60 = 800,
    /// so 900 becomes 800. Y has a floor of 0, or the top bar height when hasTopBar is true, and a
    /// ceiling of page height minus tool height.
    /// </summary>
    private Point GetToolOffsetWithinWindowBounds(double offsetX, double offsetY, double toolWidth, double toolHeight, bool hasTopBar)
    {
        Size size = XamlUtils.PageSize;
        Point offset = new Point(offsetX, offsetY);

        if (offsetX < 0)
        {
            offset.X = 0;
        }
        else if (offsetX > (size.Width - toolWidth - 2 * _toolBarContainer.ActualWidth))
        {
            offset.X = size.Width - toolWidth - 2 * _toolBarContainer.ActualWidth;
        }

        if (hasTopBar == false)
        {
            if (offsetY < 0)
            {
                offset.Y = 0;
            }
            else if (offsetY > (size.Height - toolHeight))
            {
                offset.Y = size.Height - toolHeight;
            }
        }
        else
        {
            if (offsetY < _topBarContainer.ActualHeight)
            {
                offset.Y = _topBarContainer.ActualHeight;
            }
            else if (offsetY > (size.Height - toolHeight))
            {
                offset.Y = size.Height - toolHeight;
            }
        }

        return offset;
    }

    private void NudgeToolMovedEventHandler(object sender, Point position)
    {
        // The drag is measured as squared distance from the start point, which avoids a square
        // root when comparing against the threshold.
        Point moveOffset = new Point(position.X - _nudgeToolMoveInitialPosition.X, position.Y - _nudgeToolMoveInitialPosition.Y);

        double lengthSquared = moveOffset.X * moveOffset.X + moveOffset.Y * moveOffset.Y;

        Vector2 platformViewScale = _bridgeContainer.DrawingViewBridge(bridge => { return bridge.PlatformViewScale; });

        Size size = XamlUtils.PageSize;

        // The threshold of 400 is divided by the platform view scale product. At scale 2x2 it
        // becomes 100, meaning a drag of more than 10 units counts as a move. Shorter non-zero
        // drags fall to the ease-back branch.
        if (lengthSquared > 400 / (platformViewScale.X * platformViewScale.Y))
        {
            _nudgeTool.SetHasMoved(true);

            double positionX = position.X < 0 ? 0 : position.X;
            double positionY = position.Y < 0 ? 0 : position.Y;
            positionX = positionX > size.Width ? size.Width : positionX;
            positionY = positionY > size.Height ? size.Height : positionY;

            // The target centres the tool on the pointer. It is shifted left by the toolbar width
            // and up by half the top bar height before bounds clamping.
            double finalOffsetX = position.X - _nudgeTool.ActualWidth / 2 - _toolBarContainer.ActualWidth;
            double finalOffsetY = position.Y - _nudgeTool.ActualHeight / 2 - _topBarContainer.ActualHeight / 2;

            // Nudge tool should only be completely inside the canvas
            Point toolFinalOffset = GetToolOffsetWithinWindowBounds(finalOffsetX, finalOffsetY, _nudgeTool.ActualWidth, _nudgeTool.ActualHeight, _topBarContainer.IsEnabled);
            finalOffsetX = toolFinalOffset.X;
            finalOffsetY = toolFinalOffset.Y;

            double currentX = _nudgeTool.Margin.Left;
            double currentY = _nudgeTool.Margin.Top;
            // Each step covers half the remaining gap to the target. currentX and currentY are
            // captured by the closure, so the step continues from the margin read at this point.
            double deltaX = (finalOffsetX - _nudgeTool.Margin.Left) / 2;
            double deltaY = (finalOffsetY - _nudgeTool.Margin.Top) / 2;

            var queueObject = new DispatcherQueueObject();

            FuncToExecute f = new FuncToExecute(() =>
            {
                currentX += deltaX;
                currentY += deltaY;
                _nudgeTool.Margin = new Thickness(currentX, currentY, 0, 0);
                return true;
            });

            // After the delay, a thread-pool timer enqueues the margin step onto the UI dispatcher
            // queue, because Margin must be set on the UI thread. This handler does not wait for
            // the step to run.
            TimeSpan delay = TimeSpan.FromMilliseconds(kDocumentTimelineContainerLeftOffset);
            ThreadPoolTimer DelayTimer = ThreadPoolTimer.CreateTimer(
                async (source) =>
                {
                    await queueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, f);
                },
                delay);

            // The stored fractions are those of the clamped target, not of the margin actually
            // applied.
            _nudgeToolPercentSizeX =  finalOffsetX / size.Width;
            _nudgeToolPercentSizeY = finalOffsetY / size.Height;
        }
        else if (lengthSquared <= 400 / (platformViewScale.X * platformViewScale.Y) && lengthSquared > 0)
        {
            // Don't allow nudge tool to go beyond center
            double currentX = _nudgeTool.Margin.Left;
            // Short drags move the tool a fraction of the way back toward its drag-start margin,
            // and the stored fractions become those of that start margin.
            double currentY = _nudgeTool.Margin.Top;
            double deltaX = (_nudgeToolInitialMargin.Left - _nudgeTool.Margin.Left) / kDocumentTimelineContainerLeftOffset;
            double deltaY = (_nudgeToolInitialMargin.Top - _nudgeTool.Margin.Top) / kDocumentTimelineContainerLeftOffset;
            currentX += deltaX;
            currentY += deltaY;
            _nudgeTool.Margin = new Thickness(currentX, currentY, 0, 0);
            _nudgeToolPercentSizeX = _nudgeToolInitialMargin.Left / size.Width;
            _nudgeToolPercentSizeY = _nudgeToolInitialMargin.Top / size.Height;
        }
        
        // Runs on every move event. When lengthSquared is 0 neither branch runs, so the previously
        // stored fractions are saved again.
        AppSettingsBridge.SetNudgeToolPosition(_nudgeToolPercentSizeX, _nudgeToolPercentSizeY);
    }

    /// <summary>
    /// Records the drag start for ModifierMovedEventHandler, which uses it for the distance test
    /// and the ease-back target.
    /// </summary>
    private void ModifierPositionEventHandler(object sender, Point position)
    {
        _modifierMoveInitialPosition = position;
        _modifierInitialMargin = _touchModifier.Margin;
    }

    /// <summary>
    /// Follows the same move logic as the nudge tool, with three differences: the threshold is
    /// kMinModifierDistanceSquared scaled by the view scale, the vertical target is not shifted by
    /// the top bar, and a short drag can lock the modifier.
    /// </summary>
    private void ModifierMovedEventHandler(object sender, Point position)
    {
        Point moveOffset = new Point(position.X - _modifierMoveInitialPosition.X, position.Y - _modifierMoveInitialPosition.Y);

        double lengthSquared = moveOffset.X * moveOffset.X + moveOffset.Y * moveOffset.Y;

        Vector2 platformViewScale = _bridgeContainer.DrawingViewBridge(bridge => { return bridge.PlatformViewScale; });

        Size size = XamlUtils.PageSize;

        // Dividing by the scale product keeps the required drag distance consistent across display
        // scales.
        if (lengthSquared > (kMinModifierDistanceSquared) / (platformViewScale.X * platformViewScale.Y))
        {
            _touchModifier.SetHasMoved(true);

            double positionX = position.X < 0 ? 0 : position.X;
            double positionY = position.Y < 0 ? 0 : position.Y;
            positionX = positionX > size.Width ? size.Width : positionX;
            positionY = positionY > size.Height ? size.Height : positionY;

            // The target centres the modifier on the pointer and is shifted left by the toolbar
            // width.
            double finalOffsetX = position.X - _touchModifier.ActualWidth / 2 - _toolBarContainer.ActualWidth;
            double finalOffsetY = position.Y - _touchModifier.ActualHeight / 2;

            // Modifier should only be completely inside the canvas
            Point toolFinalOffset = GetToolOffsetWithinWindowBounds(finalOffsetX, finalOffsetY, _touchModifier.ActualWidth, _touchModifier.ActualHeight, _topBarContainer.IsEnabled);
            finalOffsetX = toolFinalOffset.X;
            finalOffsetY = toolFinalOffset.Y;

            double currentX = _touchModifier.Margin.Left;
            double currentY = _touchModifier.Margin.Top;
            // Half the remaining gap is applied once, after the timer delay, on the dispatcher
            // queue.
            double deltaX = (finalOffsetX - _touchModifier.Margin.Left) / 2;
            double deltaY = (finalOffsetY - _touchModifier.Margin.Top) / 2;

            var queueObject = new DispatcherQueueObject();

            FuncToExecute f = new FuncToExecute(() =>
            {
                currentX += deltaX;
                currentY += deltaY;
                _touchModifier.Margin = new Thickness(currentX, currentY, 0, 0);
                return true;
            });

            TimeSpan delay = TimeSpan.FromMilliseconds(kDocumentTimelineContainerLeftOffset);
            ThreadPoolTimer DelayTimer = ThreadPoolTimer.CreateTimer(
                async (source) =>
                {
                    await queueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, f);
                },
                delay);

            _modifierPercentSizeX = finalOffsetX / size.Width;
            _modifierPercentSizeY = finalOffsetY / size.Height;
        }
        else if (lengthSquared <= (kMinModifierDistanceSquared) / (platformViewScale.X * platformViewScale.Y) && lengthSquared > 0)
        {
            // Don't allow modifier to go beyond center
            if (!_touchModifier.HasMoved() && !_touchModifier.LockedOn())
            {
                // A short drag on a modifier that has neither moved nor been locked turns on the
                // lock without sliding, with the slide button as the source.
                _bridgeContainer.ToolsBridge(bridge => { bridge.EnableTouchModifierLockWithoutSlide(TouchModifierSlideButtonSource.MODIFIER_SLIDEBUTTON); });
            }

            double currentX = _touchModifier.Margin.Left;
            double currentY = _touchModifier.Margin.Top;
            double deltaX = (_modifierInitialMargin.Left - _touchModifier.Margin.Left) / kDocumentTimelineContainerLeftOffset;
            double deltaY = (_modifierInitialMargin.Top - _touchModifier.Margin.Top) / kDocumentTimelineContainerLeftOffset;
            currentX += deltaX;
            currentY += deltaY;
            _touchModifier.Margin = new Thickness(currentX, currentY, 0, 0);
            _modifierPercentSizeX = _modifierInitialMargin.Left / size.Width;
            _modifierPercentSizeY = _modifierInitialMargin.Top / size.Height;
        }

        // Once the modifier has moved, every later move event sends an analytics event carrying
        // the current modifier state and locked state.
        if (_touchModifier.HasMoved() == true)
        {
            _bridgeContainer.ToolsBridge(bridge => {
                TouchModifierEventsBridge.sendTouchModifierAnalyticsEvent(
                    AnalyticsEventValueType.ModifierChange,
                    bridge.GetTouchModifierState(),
                    bridge.GetTouchModifierLockedState()                    
                    ); ;
            });
            
        }

        // The fractions are saved on every call, including when neither distance branch ran.
        AppSettingsBridge.SetModifierPosition(_modifierPercentSizeX, _modifierPercentSizeY);
    }

    /// <summary>
    /// Rebuilds a tool's margin from stored fractions with the horizontal position mirrored. For
    /// example, with page width 1000, percentX 0.2, toolWidth 80 and toolbar width 60, X = 1000 -
    /// 200 - 80 - 120 = 600. Null tools are ignored.
    /// </summary>
    private void UpdateToolPositionForToolbar(FrameworkElement tool, double toolWidth, double percentX, double percentY)
    {
        if (tool == null)
        {
            return;
        }

        Size size = XamlUtils.PageSize;

        double offsetX = percentX * size.Width;
        double offsetY = percentY * size.Height;

        offsetX = size.Width - offsetX;

        // Make sure the offset is also contained within the page
        double topBarContainerHeight = _editorViewState.IsFullScreen ? 0 : _topBarContainer.ActualHeight;
        // The first vertical clamp keeps a tool centre at least half its width below the top bar
        // (0 in full screen) and half its width above the page bottom.
        double minOffsetY = topBarContainerHeight + toolWidth / 2; // Assumes a height equal to width and the offset fall at the center - a safe guess
        double maxOffsetY = toolWidth / 2; // Assumes a width equal to height and the offset fall at the center - a safe guess

        double maxOffsetX = size.Width - percentX * size.Width - toolWidth - 2 * _toolBarContainer.ActualWidth;
        double clampedOffsetY = Math.Min(Math.Max(offsetY, minOffsetY), size.Height - maxOffsetY);

        double finalOffsetX = maxOffsetX;
        if (finalOffsetX < 0)
        {
            finalOffsetX = 0;
        }
        else if (finalOffsetX > (size.Width - tool.ActualWidth - 2 * _toolBarContainer.ActualWidth))
        {
            finalOffsetX = size.Width - tool.ActualWidth - 2 * _toolBarContainer.ActualWidth;
        }

        double finalOffsetY = clampedOffsetY;
        // The second clamp uses the real top bar height and the tool's ActualHeight, so in full
        // screen the top bar height still forms the lower bound.
        if (finalOffsetY < _topBarContainer.ActualHeight)
        {
            finalOffsetY = _topBarContainer.ActualHeight;
        }
        else if (finalOffsetY > (size.Height - tool.ActualHeight))
        {
            finalOffsetY = size.Height - tool.ActualHeight;
        }

        tool.Margin = new Thickness(finalOffsetX, finalOffsetY, 0, 0);

        // Only the touch modifier and the nudge tool have stored positions. Any other tool
        // receives the margin but nothing is persisted.
        if (tool == _touchModifier)
        {
            _modifierPercentSizeX = finalOffsetX / size.Width;
            _modifierPercentSizeY = finalOffsetY / size.Height;
            AppSettingsBridge.SetModifierPosition(finalOffsetX / size.Width, finalOffsetY / size.Height);
        }
        else if (tool == _nudgeTool)
        {
            _nudgeToolPercentSizeX = finalOffsetX / size.Width;
            _nudgeToolPercentSizeY = finalOffsetY / size.Height;
            AppSettingsBridge.SetNudgeToolPosition(finalOffsetX / size.Width, finalOffsetY / size.Height);
        }
    }

    /// <summary>
    /// Pulls a tool back in from edges after the page shrinks. The checks run in order, and each
    /// reads the margin the previous check may have just replaced. Margins are scaled from the
    /// page's own ActualWidth and ActualHeight, but the persisted fractions are divided by
    /// XamlUtils.PageSize.
    /// </summary>
    private void UpdateToolForDecreasedBounds(FrameworkElement tool, double toolWidth, double percentX, double percentY)
    {
        if (tool == null)
        {
            return;
        }

        Size size = XamlUtils.PageSize;

        // Make sure the offset is also contained within the page
        if (tool.Margin.Top <= _topBarContainer.ActualHeight)
        {
            // A tool at or above the top bar's bottom edge is moved to
            // kExitFullScreenControlHeight from the top, with X taken from percentX.
            tool.Margin = new Thickness(percentX * base.ActualWidth, kExitFullScreenControlHeight, 0, 0);
        }

        // A tool overlapping the toolbar width snaps to X = 0. Y comes from percentY, plus the
        // exit control height if the tool is still within the top bar band.
        if (tool.Margin.Left <= _toolBarContainer.ActualWidth)
        {
            if (tool.Margin.Top <= _topBarContainer.ActualHeight)
            {
                tool.Margin = new Thickness(0, percentY * base.ActualHeight + kExitFullScreenControlHeight, 0, 0);
            }
            else
            {
                tool.Margin = new Thickness(0, percentY * base.ActualHeight, 0, 0);
            }
        }

        // A tool past the right limit snaps to page width minus toolWidth minus two toolbar
        // widths, using the same Y rule as the left-edge case.
        if (tool.Margin.Left >= (size.Width - toolWidth - 2 * _toolBarContainer.ActualWidth))
        {
            if (tool.Margin.Top <= _topBarContainer.ActualHeight)
            {
                tool.Margin = new Thickness(size.Width - toolWidth - 2 * _toolBarContainer.ActualWidth, percentY * base.ActualHeight + kExitFullScreenControlHeight, 0, 0);
            }
            else
            {
                tool.Margin = new Thickness(size.Width - toolWidth - 2 * _toolBarContainer.ActualWidth, percentY * base.ActualHeight, 0, 0);
            }
        }

        // The resulting margin is persisted as page fractions for the modifier or the nudge tool
        // only.
        if (tool == _touchModifier)
        {
            AppSettingsBridge.SetModifierPosition(tool.Margin.Left / size.Width, tool.Margin.Top / size.Height);
        }
        else if (tool == _nudgeTool)
        {
            AppSettingsBridge.SetNudgeToolPosition(tool.Margin.Left / size.Width, tool.Margin.Top / size.Height);
        }
    }

    /// <summary>
    /// Scales stored fractions by the given page dimensions, then clamps the result against the
    /// current XamlUtils.PageSize.
    /// </summary>
    private void UpdateToolForNewPageSize(FrameworkElement tool, double toolWidth, double pageWidth, double pageHeight, double percentX, double percentY)
    {
        if (tool == null)
        {
            return;
        }

        Size size = XamlUtils.PageSize;

        double positionX = percentX * pageWidth;
        double positionY = percentY * pageHeight;

        // Make sure the offset is also contained within the page
        if (positionX > (size.Width - (_toolBarContainer.ActualWidth + toolWidth + _taskBarContainer.ActualWidth + 5)))
        {
            positionX = size.Width - toolWidth - 2 * _toolBarContainer.ActualWidth;
        }

        if (positionY < _topBarContainer.ActualHeight)
        {
            positionY = _topBarContainer.ActualHeight;
        }

        // toolWidth also serves as the tool height here. A page height of 800 with toolWidth 80
        // caps Y at 720.
        if (positionY > (size.Height - toolWidth))
        {
            positionY = size.Height - toolWidth;
        }

        tool.Margin = new Thickness(positionX, positionY, 0, 0);

        if (tool == _touchModifier)
        {
            AppSettingsBridge.SetModifierPosition(positionX / size.Width, positionY / size.Height);
        }
        else if (tool == _nudgeTool)
        {
            AppSettingsBridge.SetNudgeToolPosition(positionX / size.Width, positionY / size.Height);
        }
    }

    /// <summary>
    /// The argument is unboxed to bool, so a null or non-bool value throws. Work happens only when
    /// the flag changes, which avoids repeated hit-test updates.
    /// </summary>
    private void UpdateInteractingWithCanvas(object isInteractingWithCanvas)
    {
        if (_isInterctingWithCanvas != (bool)isInteractingWithCanvas)
        {
            _isInterctingWithCanvas = (bool)isInteractingWithCanvas;
            UpdateSidebarAndModifierTouchState();

            // Bring focus back if the selected layer is not a text layer and the keyboard is hidden
            if (!_bridgeContainer.TextBridge(bridge => { return bridge.IsTextLayer(_bridgeContainer.LayersBridge(layerBridge => {return layerBridge.SelectedLayer.Guid;})); }) && !_isKeyboardVisible)
            {
                Focus(FocusState.Programmatic);
            }
        }
    }

    /// <summary>
    /// Shares the same change-only update as UpdateInteractingWithCanvas, but never moves focus.
    /// </summary>
    private void EnableDisableUIElements(object isInteractingWithCanvas)
    {
        if(_isInterctingWithCanvas != (bool)isInteractingWithCanvas)
        {
            _isInterctingWithCanvas = (bool)isInteractingWithCanvas;
            UpdateSidebarAndModifierTouchState();
        }
    }
       

    /// <summary>
    /// Another change-only toggle of the canvas-interaction flag. The return ends the method, which
    /// has no further code anyway.
    /// </summary>
    private void NotifyCanvasTransform(object isInteractingWithCanvas)
    {
        if (_isInterctingWithCanvas != (bool)isInteractingWithCanvas)
        {
            _isInterctingWithCanvas = (bool)isInteractingWithCanvas;
            UpdateSidebarAndModifierTouchState();
            return;
        }
    }

    /// <summary>
    /// Reads the edit type in progress through the edit-state bridge and reapplies hit testing only
    /// when the stroking state flips.
    /// </summary>
    private void UpdateEditInProgress()
    {
        // Only a stroking edit counts. Other edit types leave panels interactive.
        bool isStrokeInprogress = _bridgeContainer.EditStateBridge(bridge =>
        {
            return bridge.EditTypeInProgress();
        }) == EditType.Stroking;

        if (_isStrokeInProgress != isStrokeInprogress)
        {
            _isStrokeInProgress = isStrokeInprogress;
            UpdateSidebarAndModifierTouchState();
        }
    }

    /// <summary>
    /// Switches hit testing on the chrome from the two shared flags. Canvas interaction turns it
    /// all off. Otherwise it follows the stroke flag, so a stroke alone also blocks the panels.
    /// </summary>
    private void UpdateSidebarAndModifierTouchState()
    {
        if (_isInterctingWithCanvas == true)
        {
            _toolBarContainer.IsHitTestVisible = false;
            _topBarContainer.IsHitTestVisible = false;
            _taskBarContainer.IsHitTestVisible = false;
            _highlightedViewForDockingAndUndocking.IsHitTestVisible = false;
            _taskbarPanelView.IsHitTestVisible = false;
            _layerAndPropertiesStackPanel.IsHitTestVisible = false;

            DisableBottomHudBarContainer(true);
            
            // The modifier stays touchable during canvas interaction if the user is already
            // working with it. Turning it off would cut off an ongoing modifier gesture.
            if (_touchModifier != null && !_touchModifier.IsInteractingwithUser())
            {
                _touchModifier.IsHitTestVisible = false;
            }
        }
        else
        {
            var isHitTestVisible = !_isStrokeInProgress;

            _toolBarContainer.IsHitTestVisible = isHitTestVisible;
            _topBarContainer.IsHitTestVisible = isHitTestVisible;
            _taskBarContainer.IsHitTestVisible = isHitTestVisible;
            _highlightedViewForDockingAndUndocking.IsHitTestVisible = isHitTestVisible;
            _taskbarPanelView.IsHitTestVisible = isHitTestVisible;
            _layerAndPropertiesStackPanel.IsHitTestVisible = isHitTestVisible;

            DisableBottomHudBarContainer(!isHitTestVisible);
            
            // Outside canvas interaction the modifier is re-enabled even during a stroke, unless
            // its shortcut is active.
            if (_touchModifier != null && !_touchModifierShortcutActive)
            {
                _touchModifier.IsHitTestVisible = true;
            }
        }
    }
}
