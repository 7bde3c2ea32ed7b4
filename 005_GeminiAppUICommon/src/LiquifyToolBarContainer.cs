/*
 * Hosts the liquify tool strip on a canvas together with its floating tool-options panel, and
 * keeps both positioned as the window changes, the toolbar switches sides or the user drags the
 * panel. Pointer events on the options header move the panel past a small dead zone, and on
 * release ask the options container to dock or stay detached, persisting its page position.
 * Highlight requests from the options container start storyboards on private dependency
 * properties, whose change callbacks move the shadow and dock boundary and resize the toolbar.
 * Toolbar clicks map item identifiers to tool types and brushes sent through the bridge container,
 * with a confirmation dialog before leaving for Transform when edits are pending. Loaded attaches
 * the handlers and Unloaded removes them.
 */
using System;
using System.Collections.Generic;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Shapes;

using gemini_uwp_bridge;
using gemini_ui;
using gemini_ui.tool_bar;
using CommunityToolkit.WinUI.UI.Controls;

using Windows.Foundation;
using Windows.Storage;
using Windows.UI;
using Windows.UI.Core;
using Adobe.SpectrumComponents;
using Adobe.SpectrumComponents.Controls;

namespace GeminiAppUICommon
{
    public sealed partial class LiquifyToolBarContainer : Canvas
    {
        /// <summary>
        /// Broadcast through ViewNotifications only after a click has been applied, meaning after
        /// the liquify tool and brush switch and the highlight update; it is not sent for the back
        /// button, for refused selections or for choices deferred to the pending-edit dialog.
        /// </summary>
        public const string kLiquifyToolButtonPressNotification = "LIQUIFY_TOOL_BUTTON_PRESS_NOTIFICATION";
        /// <summary>
        /// Toolbar item identifiers. Their integer values are passed to ToolBarItem and
        /// SetSelectedTool, and Tools() adds items in this same order, so backButton is 0 and
        /// pushLeft is 7.
        /// </summary>
        private enum LiquifyToolBarItemIdentifier
        {
            backButton,
            warp,
            reconstruct,
            smooth,
            twirl,
            pucker,
            bloat,
            pushLeft,
        }

        private static readonly DependencyProperty CanvasLeftProperty = DependencyProperty.Register(
            "CanvasLeft",
            typeof(double),
            typeof(LiquifyToolBarContainer),
            new PropertyMetadata(0d, new PropertyChangedCallback(CanvasLeftPropertyChanged)));

        /// <summary>
        /// Unboxes the new double and applies it to the shadow of the container that owns the
        /// property.
        /// </summary>
        private static void CanvasLeftPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            double toolbarLeft = (double)e.NewValue;
            Canvas.SetLeft(((LiquifyToolBarContainer)sender)._toolBarShadow, toolbarLeft);
        }

        /// <summary>
        /// Target of the "(LiquifyToolBarContainer.CanvasTop)" animations in ShowDockBoundary and
        /// HideDockBoundary; the storyboards animate this property on the container and the
        /// callback forwards each value to the shadow's Canvas.Top.
        /// </summary>
        private static readonly DependencyProperty CanvasTopProperty = DependencyProperty.Register(
            "CanvasTop",
            typeof(double),
            typeof(LiquifyToolBarContainer),
            new PropertyMetadata(0d, new PropertyChangedCallback(CanvasTopPropertyChanged)));

        private static void CanvasTopPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            double toolbarTop = (double)e.NewValue;
            Canvas.SetTop(((LiquifyToolBarContainer)sender)._toolBarShadow, toolbarTop);
        }

        /// <summary>
        /// The owner type registered here is LiquifyOptionContainer, and the callback casts its
        /// sender to that type, so the property only works when set on an options container
        /// instance.
        /// </summary>
        private static readonly DependencyProperty ToolBarOptionHeightProperty = DependencyProperty.Register(
            "ToolBarOptionHeight",
            typeof(double),
            typeof(LiquifyOptionContainer),
            new PropertyMetadata(0d, new PropertyChangedCallback(ToolBarOptionHeightPropertyChanged)));

        /// <summary>
        /// Uses the new value as Canvas.Top of the options container itself, placing it directly
        /// below a toolbar of that height.
        /// </summary>
        private static void ToolBarOptionHeightPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            double toolBarHeight = (double)e.NewValue;
            Canvas.SetTop((LiquifyOptionContainer)sender, toolBarHeight);
        }

        /// <summary>
        /// Animated by the dock storyboards and set directly by SetLiquifyToolsPosition; the
        /// callback copies the value onto _liquifyToolBar.Height, so the toolbar grows to toolbar
        /// plus options height when docked and shrinks back to its own height when detached.
        /// </summary>
        private static readonly DependencyProperty ToolBarHeightProperty = DependencyProperty.Register(
            "ToolBarHeight",
            typeof(double),
            typeof(LiquifyToolBarContainer),
            new PropertyMetadata(0d, new PropertyChangedCallback(ToolBarHeightChanged)));

        private static void ToolBarHeightChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            double toolbarHeight = (double)e.NewValue;
            ((LiquifyToolBarContainer)sender)._liquifyToolBar.Height = toolbarHeight;
        }

        /// <summary>
        /// Animation target for the dock boundary rectangle's vertical position; the callback moves
        /// _dockLocationBoundary to each new value.
        /// </summary>
        private static readonly DependencyProperty DockLocationCanvasTopProperty = DependencyProperty.Register(
            "DockLocationCanvasTop",
            typeof(double),
            typeof(LiquifyToolBarContainer),
            new PropertyMetadata(0d, new PropertyChangedCallback(DockLocationCanvasTopPropertyChanged)));

        private static void DockLocationCanvasTopPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            double dockLocationTop = (double)e.NewValue;
            Canvas.SetTop(((LiquifyToolBarContainer)sender)._dockLocationBoundary, dockLocationTop);
        }

        /// <summary>
        /// Which side the toolbar is on; seeded from the settings and flipped by
        /// OnToolBarPositionSwitched. GetViewBounds, SetUpCoordinateOffset, ShowDockBoundary and
        /// tooltip placement read this field.
        /// </summary>
        private bool _isLeftToolbar = AppSettingsBridge.IsLeftToolbar();

        /// <summary>
        /// Scratch labels written by CreateLiquifyTools before each item is built; after
        /// construction they hold the last item's (pushLeft) texts.
        /// </summary>
        string toolbartooltipLabel = string.Empty;
        string toolbarAutomationNameLabel = string.Empty;
        string toolbarLabel = string.Empty;

        private LiquifyToolBar _liquifyToolBar;

        private BridgeContainer _bridgeContainer;

        bool _dockBoundaryState;

        /// <summary>
        /// Amount subtracted from a dragged page X to get the options panel's Canvas.Left; see
        /// SetUpCoordinateOffset for how it depends on the toolbar side.
        /// </summary>
        private double _xCoordinateOffset;
        /// <summary>
        /// _toolBarWidth and _topBarHeight come from app resources in the constructor;
        /// _toolBarHeight stays 0 until LoadToolsOptions reads the laid-out toolbar.
        /// </summary>
        private double _toolBarWidth =0;
        private double _topBarHeight = 0;
        private double _toolBarHeight = 0;

        /// <summary>
        /// Drag dead zone in pixels: a move within this distance on both axes from the press
        /// position leaves the panel in place and does not switch it to floating mode.
        /// </summary>
        const double kDockBoundaryThreshold = 5;

        /// <summary>
        /// Used both as the host grid's corner radius and as the vertical overlap subtracted
        /// wherever the options panel or dock boundary is placed under the toolbar.
        /// </summary>
        const double kTransientModeOffset = 4;
        /// <summary>
        /// Horizontal inset for the shadow, docked options and dock boundary: +10 when the toolbar
        /// is on the left, -10 when on the right.
        /// </summary>
        private const double kTransientModeHorizontalOffset = 10;

        private Border _header;

        /// <summary>
        /// Id of the pointer dragging the options header; 0 means no drag is active and lets a new
        /// press start one.
        /// </summary>
        private uint _pointerID = 0;
        /// <summary>
        /// Drag state: pointer position at press, the panel's page position at press (refreshed on
        /// release), and the latest computed target.
        /// </summary>
        private Point _startPointerPosition;
        private Point _currentContainerPosition;
        private Point _newPositionCoordinates;
        /// <summary>
        /// Set on release when docking is requested and cleared by
        /// ToolsOptionDockingCompleteEventHandler; header presses in between start no drag.
        /// </summary>
        private bool _toolsOptionDockingScheduled = false;
        /// <summary>
        /// Shadow tops for the docked and detached layouts, recomputed by SetToolbarTopValue and
        /// used as storyboard end values.
        /// </summary>
        private double _toolbarTransientDockedTop = 0;
        private double _toolbarTransientDetachedTop = 0;
        /// <summary>
        /// Stop a repeated show or hide request from restarting its storyboard; each method clears
        /// the other's flag so the next opposite request runs.
        /// </summary>
        private bool _isShowDockBoundaryBegin = false;
        private bool _isHideDockBoundaryBegin = false;
        private LiquifyOptionContainer _toolBarOption;
        /// <summary>
        /// Last item whose selection was applied; ShowPendingEditDialog uses it to restore the
        /// highlight when the user cancels.
        /// </summary>
        private LiquifyToolBarItemIdentifier _prevToolBarIdentifier = LiquifyToolBarItemIdentifier.warp;
        /// <summary>
        /// Kept so HidePendingEditDialog can detach the confirm handler before hiding the dialog.
        /// </summary>
        private AlertDialogView _pendingEditArtwork;
        private AlertDialogConfirmEventHandler _pendingEditDialogConfirmHandler;

        public LiquifyToolBarContainer(BridgeContainer bridgeContainer
            , LiquifyOptionContainer toolBarOptionLiquify, PanelManager panelManager)
        {
           // Must run first so the XAML-named parts used below, such as _hostGrid and
           // _toolBarShadow, exist.
           this.InitializeComponent();

            // The casts to double throw if TopBarHeight or ModalToolBarWidth is missing from the
            // shared resource dictionary or is not a double.
            var resDictUri = new Uri($"ms-appx:///gemini_ui/src/util/AppLevelResources.xaml", UriKind.Absolute);
            var resDict = new ResourceDictionary();
            Application.LoadComponent(resDict, resDictUri);
            _topBarHeight = (double)resDict[(string)"TopBarHeight"];
            _toolBarWidth = (double)resDict[(string)"ModalToolBarWidth"];

            _bridgeContainer = bridgeContainer;

            Loaded += TransformToolBarViewLoaded;
            Unloaded += TransformToolBarViewUnloaded;

            _liquifyToolBar = new LiquifyToolBar(Tools());
            _liquifyToolBar.VerticalAlignment = VerticalAlignment.Center;

            // The background follows the theme manager's gray brush through a binding, so theme
            // changes repaint the toolbar without code here.
            var binding = new Binding
            {
                Path = new PropertyPath("SpectrumGray100Brush"),
                Source = Application.Current.Resources["ThemeManager"],
            };
            _liquifyToolBar.SetBinding(Panel.BackgroundProperty, binding);

            _hostGrid.Children.Add(_liquifyToolBar);

            _hostGrid.CornerRadius = new CornerRadius(kTransientModeOffset);

            // Must be assigned before SetLeftMarginForForLiquifyToolbar, which queries the panel's
            // dock state.
            _toolBarOption = toolBarOptionLiquify;

            SetLeftMarginForForLiquifyToolbar();
        }

        /// <summary>
        /// Applies the side inset: the shadow always moves, but the options panel and dock boundary
        /// move only when docked, so a detached panel keeps its dragged X. The side is read from
        /// settings here, not from _isLeftToolbar.
        /// </summary>
        private void SetLeftMarginForForLiquifyToolbar()
        {
            if (AppSettingsBridge.IsLeftToolbar())
            {
                Canvas.SetLeft(_toolBarShadow, kTransientModeHorizontalOffset);
                
                if (_toolBarOption.ToolsOptionState() == LiquifyOptionContainer.State.Docked)
                {
                    Canvas.SetLeft(_toolBarOption, kTransientModeHorizontalOffset);
                    Canvas.SetLeft(_dockLocationBoundary, kTransientModeHorizontalOffset);
                }
            }
            else
            {
                Canvas.SetLeft(_toolBarShadow, -kTransientModeHorizontalOffset);
                
                if (_toolBarOption.ToolsOptionState() == LiquifyOptionContainer.State.Docked)
                {
                    Canvas.SetLeft(_toolBarOption, -kTransientModeHorizontalOffset);
                    Canvas.SetLeft(_dockLocationBoundary, -kTransientModeHorizontalOffset);
                }
            }
        }
        /// <summary>
        /// Returns the toolbar area in canvas coordinates with the side inset removed: a left
        /// toolbar at Left 10 yields X 0, and a right one at Left -10 also yields X 0. Width and
        /// height are the shadow's current laid-out size.
        /// </summary>
        private Rect GetViewBounds()
        {
            var viewLeft = Canvas.GetLeft(_toolBarShadow) + (_isLeftToolbar ? -kTransientModeHorizontalOffset : kTransientModeHorizontalOffset);
            var viewTop = Canvas.GetTop(_toolBarShadow);
            var viewWidth = _toolBarShadow.ActualWidth;
            var viewHeight = _toolBarShadow.ActualHeight;
            return new Rect(viewLeft, viewTop, viewWidth, viewHeight);
        }

        /// <summary>
        /// Starts a drag only when no pointer owns the header and capture succeeds. It records the
        /// panel's page position and the pointer's position in XamlRoot content space, turns off
        /// panel hit testing for the drag, and gives the panel the toolbar bounds to test docking
        /// against.
        /// </summary>
        void ToolBarOptionPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            if (((_pointerID == 0) && (_header.CapturePointer(e.Pointer))))
            {
                if(_toolsOptionDockingScheduled)
                    return;

                _pointerID = e.Pointer.PointerId;
                
                Point newPoint = XamlUtils.TransformToVisualWRTPage(_toolBarOption).TransformPoint(new Point(0, 0));
                _currentContainerPosition = newPoint;
                _toolBarOption.SetCurrentCoordinates(_currentContainerPosition);
                _startPointerPosition = e.GetCurrentPoint(_toolBarOption.XamlRoot.Content).Position;

                _toolBarOption.IsHitTestVisible = false; // Block pointer commands while dragging is active

                _toolBarOption.SetDockableLimit(GetViewBounds());
            }
        }

        /// <summary>
        /// Follows only the capturing pointer. Target = press-time panel position plus pointer
        /// delta, with _topBarHeight removed from Y. Example: panel at page (100, 300), top bar 48,
        /// pointer moved (3, 2): target (103, 254); the deltas to (100, 252) are 3 and 2, both
        /// within 5, so nothing moves. Larger moves switch to floating mode.
        /// </summary>
        void ToolBarOptionPointerMoved(object sender, PointerRoutedEventArgs e)
        {
            if (_pointerID == e.Pointer.PointerId)
            {
                Point newPoint = e.GetCurrentPoint(_toolBarOption.XamlRoot.Content).Position;

                _newPositionCoordinates = new Point(_currentContainerPosition.X + newPoint.X - _startPointerPosition.X
                    , _currentContainerPosition.Y + newPoint.Y - _startPointerPosition.Y - _topBarHeight);

                if (Math.Abs(_currentContainerPosition.X - _newPositionCoordinates.X) <= kDockBoundaryThreshold
                    && Math.Abs((_currentContainerPosition.Y - _topBarHeight) - _newPositionCoordinates.Y) <= kDockBoundaryThreshold)
                    return;

                _toolBarOption.UpdateUIForFloatingMode();

                // Y and X are accepted separately, so a rejected Y leaves Top unchanged while X
                // can still move.
                if (_toolBarOption.CheckYBounds(_newPositionCoordinates.Y))
                {
                    Canvas.SetTop(_toolBarOption, _newPositionCoordinates.Y);
                }

                if (_toolBarOption.CheckXBoundsAndUpdateUI(_newPositionCoordinates.X, _newPositionCoordinates.Y))
                {
                    // Converts the page X into a canvas Left via _xCoordinateOffset.
                    SetToolbarOptionXCoordinate(_newPositionCoordinates.X);
                }

                // The panel is told the latest target even when an axis was rejected.
                _toolBarOption.SetNewCoordinates(_newPositionCoordinates);
            }
        }

        /// <summary>
        /// Shared by release, cancel and capture-lost. Because _pointerID is reset to 0, the first
        /// of these ends the drag and later ones for the same pointer do nothing. Persists the page
        /// position if the panel stays detached, or -1, -1 if docked.
        /// </summary>
        void ToolBarOptionPointerReleased(object sender, PointerRoutedEventArgs e)
        {
            if (_pointerID == e.Pointer.PointerId)
            {
                Point newOption = XamlUtils.TransformToVisualWRTPage(_toolBarOption).TransformPoint(new Point(0, 0));
                _currentContainerPosition = newOption;
                _toolBarOption.SetCurrentCoordinates(_currentContainerPosition);

                _header.ReleasePointerCapture(e.Pointer);
                _pointerID = 0;
                _toolBarOption.IsHitTestVisible = true;

                // Blocks new drags until the docking-complete event arrives.
                _toolsOptionDockingScheduled = true;
                _toolBarOption.DockToolsOptionInToolBar();

                if (_toolBarOption.ToolsOptionState() == LiquifyOptionContainer.State.Detached)
                {
                    AppSettingsBridge.SetLiquifyToolOptionPosition(newOption.X, newOption.Y);
                }
                else
                {
                    AppSettingsBridge.SetLiquifyToolOptionPosition(-1, -1);
                }
                return;
            }
        }

        /// <summary>
        /// Shows or hides the dock zone as the options container asks, then re-sends the current
        /// toolbar bounds so its docking checks use the latest shadow position and size.
        /// </summary>
        private void HighlightDockLocationEventHandler(Point location, bool shouldHighlight, double toHeight, bool shouldAnimate)
        {
            _dockBoundaryState = shouldHighlight;
            if (!shouldHighlight)
            {
                HideDockBoundary(toHeight, shouldAnimate);
            }

            if (shouldHighlight)
            {
                ShowDockBoundary(location, toHeight);
            }

            _toolBarOption.SetDockableLimit(GetViewBounds());
        }

        /// <summary>
        /// Canvas Left = page X minus _xCoordinateOffset. Example: right toolbar, page width 1200,
        /// _toolBarWidth 60: offset 1140, so page X 1150 becomes Left 10.
        /// </summary>
        private void SetToolbarOptionXCoordinate(double coordinate)
        {
            Canvas.SetLeft(_toolBarOption, (coordinate - _xCoordinateOffset));
        }

        /// <summary>
        /// Clears the learn-element registrations of the previous options, then builds content for
        /// the tool type through OptionViewFactory and installs it in the panel.
        /// </summary>
        private void UpdateToolOptions(ToolType type)
        {
            LiquifyOptions.DeregisterLearnElements();
            IOptionContent optionContent = OptionViewFactory.GetOptionContent(_bridgeContainer, type);
            _toolBarOption.SetOptionContent(optionContent);
        }

        /// <summary>
        /// Runs on the toolbar's loaded event, once its ActualHeight is known. Docked example:
        /// canvas 800, toolbar 400, top bar 48, options 200: shadow Top = (800-400-48-200)/2 = 76,
        /// options and boundary Top = 76 + 400 - 4 = 472. Detached, only the toolbar is centered:
        /// (800-400-48)/2 = 176, and the boundary waits at 176 + 400 - 4 = 572.
        /// </summary>
        public void LoadToolsOptions()
        {
            UpdateToolOptions(ToolType.Liquify);
            this.Children.Add(_toolBarOption);

            if (_toolBarOption.ToolsOptionState() == LiquifyOptionContainer.State.Docked)
            {
                _toolBarHeight = _liquifyToolBar.ActualHeight;
                Canvas.SetTop(_toolBarShadow, (ActualHeight - _toolBarHeight - _topBarHeight - _toolBarOption.ActualHeight) / 2);
                Canvas.SetTop(_toolBarOption, ((ActualHeight - _toolBarHeight - _toolBarOption.ActualHeight - _topBarHeight) / 2) + _toolBarHeight - kTransientModeOffset);
                Canvas.SetTop(_dockLocationBoundary, ((ActualHeight - _toolBarHeight - _toolBarOption.ActualHeight - _topBarHeight) / 2) + _toolBarHeight - kTransientModeOffset);
            }
            else
            {
                _toolBarHeight = _liquifyToolBar.ActualHeight;
                Canvas.SetTop(_toolBarShadow, (ActualHeight - _toolBarHeight - _topBarHeight) / 2);
                Canvas.SetTop(_dockLocationBoundary, ((ActualHeight - _toolBarHeight - _topBarHeight) / 2) + _toolBarHeight - kTransientModeOffset);
            }

        }

        /// <summary>
        /// Flips the cached side, reapplies the inset and recomputes the X offset; a detached panel
        /// is placed again from its last page X under the new offset. The inset step reads the side
        /// from settings, so the setting must already be switched.
        /// </summary>
        public void OnToolBarPositionSwitched()
        {
            _isLeftToolbar = !_isLeftToolbar;

            SetLeftMarginForForLiquifyToolbar();
            SetUpCoordinateOffset();
            if (_toolBarOption.ToolsOptionState() == LiquifyOptionContainer.State.Detached)
            {
                SetToolbarOptionXCoordinate(_currentContainerPosition.X);
            }
        }

        /// <summary>
        /// Recomputes the X offset and the docked and detached tops before any layout, because the
        /// positions below and later dock animations use them. It then reapplies the inset,
        /// re-centers against the page height, applies small-window padding and persists the panel
        /// position (-1, -1 when docked).
        /// </summary>
        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            Size winSize = XamlUtils.PageSize;

            SetUpCoordinateOffset();

            SetToolbarTopValue(_toolBarOption.ActualHeight);

            SetLeftMarginForForLiquifyToolbar();

            if (_toolBarOption.ToolsOptionState() == LiquifyOptionContainer.State.Docked)
            {
                // Docked: the toolbar and options are centered together. Example: page 900,
                // toolbar 400, options 200, top bar 48: shadow Top = 450 - 300 - 24 = 126; options
                // Top = (900-400-200-48)/2 + 400 - 4 = 522.
                Canvas.SetTop(_toolBarShadow, (winSize.Height / 2) - ((_toolBarHeight + _toolBarOption.ActualHeight) / 2) - (_topBarHeight / 2));
                Canvas.SetTop(_toolBarOption, ((winSize.Height - _toolBarHeight - _toolBarOption.ActualHeight - _topBarHeight) / 2) + _toolBarHeight - kTransientModeOffset);
                Canvas.SetTop(_dockLocationBoundary, ((winSize.Height - _toolBarHeight - _toolBarOption.ActualHeight - _topBarHeight) / 2) + _toolBarHeight - kTransientModeOffset);
                _toolBarOption.SetUpToolOptionPosition(((winSize.Height - _toolBarHeight - _toolBarOption.ActualHeight - _topBarHeight) / 2) + _toolBarHeight - kTransientModeOffset);
            }
            else
            {
                Canvas.SetTop(_toolBarShadow, (winSize.Height - 2 * ActualWidth) / 2 - (_toolBarHeight - ActualWidth) / 2);
                Canvas.SetTop(_dockLocationBoundary, ((winSize.Height - _toolBarHeight - _toolBarOption.ActualHeight) / 2) - _topBarHeight + _toolBarHeight - kTransientModeOffset);
                // Unlike the docked case, the dock position handed to the panel here has no
                // 4-pixel overlap subtracted.
                _toolBarOption.SetUpToolOptionPosition(((winSize.Height - _toolBarHeight - _toolBarOption.ActualHeight - _topBarHeight) / 2) + _toolBarHeight);
            }

            SetToolbarPositionIfWindowSizeIsSmall();

            var toolBarOptionPosition = XamlUtils.TransformToVisualWRTPage(_toolBarOption).TransformPoint(new Point(0, 0));

            if(_toolBarOption.ToolsOptionState() == LiquifyOptionContainer.State.Detached)
            {
                AppSettingsBridge.SetLiquifyToolOptionPosition(toolBarOptionPosition.X, toolBarOptionPosition.Y);
            }
            else
            {
                AppSettingsBridge.SetLiquifyToolOptionPosition(-1, -1);
            }
        }

        /// <summary>
        /// When the page below the top bar is no taller than the toolbar, everything is pushed down
        /// by half the top bar; otherwise padding is reset. Example: page 500, top bar 48, toolbar
        /// 460: 452 &lt;= 460, so a 24-pixel top padding is applied. The boundary keeps its
        /// 10-pixel left margin either way.
        /// </summary>
        private void SetToolbarPositionIfWindowSizeIsSmall()
        {
            if (XamlUtils.PageSize.Height - _topBarHeight <= _liquifyToolBar.ActualHeight)
            {
                _hostGrid.Padding = new Thickness(0, _topBarHeight / 2, 0, 0);
                _toolBarOption.Padding = new Thickness(0, _topBarHeight / 2, 0, 0);
                _dockLocationBoundary.Margin = new Thickness(kTransientModeHorizontalOffset, _topBarHeight / 2, 0, 0);
                _toolBarShadow.Padding = new Thickness(0, _topBarHeight / 2, 0, 0);
            }
            else
            {
                _hostGrid.Padding = new Thickness(0, 0, 0, 0);
                _toolBarOption.Padding = new Thickness(0, 0, 0, 0);
                _dockLocationBoundary.Margin = new Thickness(kTransientModeHorizontalOffset, 0, 0, 0);
                _toolBarShadow.Padding = new Thickness(0, 0, 0, 0);
            }
        }

        /// <summary>
        /// Also called with the new height when the options content changes. Heights over 200 lose
        /// 48 of shadow padding. Example: page 900, toolbar 400, top bar 48, options 248 -&gt; 200:
        /// docked Top = (900-400-200-48)/2 = 126, detached Top = (900-400-48)/2 = 226. Before
        /// LoadToolsOptions, _toolBarHeight is 0.
        /// </summary>
        private void SetToolbarTopValue(double toolOptionHeight)
        {
            const double kToolOptionShadowPadding = 48;
            if(toolOptionHeight > 200)
            {
                toolOptionHeight -= kToolOptionShadowPadding;
            }
            var winSize = XamlUtils.PageSize;
            _toolbarTransientDockedTop = (winSize.Height - _toolBarHeight - toolOptionHeight - _topBarHeight) / 2;
            _toolbarTransientDetachedTop = (winSize.Height - _toolBarHeight - _topBarHeight) / 2;
        }

        /// <summary>
        /// The offset is 0 for a left toolbar and page width minus _toolBarWidth for a right one.
        /// </summary>
        private void SetUpCoordinateOffset()
        {
            if (_isLeftToolbar)
            {
                _xCoordinateOffset = 0;
            }
            else
            {
                _xCoordinateOffset = XamlUtils.PageSize.Width - _toolBarWidth;
            }
        }

        /// <summary>
        /// Handles a detach forced by window size: refreshes the stored page position so a later
        /// side switch starts from where the panel now is.
        /// </summary>
        private void UpdateToolsOptionPosition()
        {
            Point newOption = XamlUtils.TransformToVisualWRTPage(_toolBarOption).TransformPoint(new Point(0, 0));
            _currentContainerPosition = newOption;
        }

        /// <summary>
        /// Ends the docking window opened on release, allowing drags again, and clears the stored
        /// position if the panel ended up docked.
        /// </summary>
        private void ToolsOptionDockingCompleteEventHandler()
        {
            _toolsOptionDockingScheduled = false;

            if (_toolBarOption.ToolsOptionState() == LiquifyOptionContainer.State.Docked)
            {
                AppSettingsBridge.SetLiquifyToolOptionPosition(-1, -1);
            }
        }

        /// <summary>
        /// Animated: over 250 ms the boundary and inner rectangle shrink to toHeight and fade out;
        /// if the toolbar is still expanded (shadow height differs from _toolBarHeight) the shadow
        /// moves to the detached Top, the toolbar shrinks to its own height and the boundary
        /// follows under it. Otherwise the boundary is parked at docked Top + toolbar height - 4
        /// with zero height and opacity.
        /// </summary>
        private void HideDockBoundary(double toHeight, bool shouldAnimate)
        {
            _isShowDockBoundaryBegin = false;

            if (_isHideDockBoundaryBegin)
                return;

            if (shouldAnimate)
            {
                var storyboard = new Storyboard();

                AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, _dockLocationBoundary.ActualHeight, toHeight
                    , 250, _dockLocationBoundary, "UIElement.Height");

                AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, _innerRect.ActualHeight, toHeight
                    , 250, _innerRect, "UIElement.Height");

                AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, _dockLocationBoundary.Opacity, 0
                    , 250, _dockLocationBoundary, "(UIElement.Opacity)");

                if (_toolBarShadow.ActualHeight != _toolBarHeight)
                {
                    AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, Canvas.GetTop(_toolBarShadow), _toolbarTransientDetachedTop
                        , 250, this, "(LiquifyToolBarContainer.CanvasTop)");

                    AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, _liquifyToolBar.ActualHeight, _toolBarHeight
                        , 250, this, "(LiquifyToolBarContainer.ToolBarHeight)");

                    AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, Canvas.GetTop(_dockLocationBoundary), _toolbarTransientDetachedTop + _toolBarHeight
                    , 250, this, "LiquifyToolBarContainer.DockLocationCanvasTop");
                }

                // Set after Begin, so further hide requests return early until a show request
                // clears the flag.
                storyboard.Begin();
                _isHideDockBoundaryBegin = true;

            }
            else
            {
                Canvas.SetTop(_dockLocationBoundary, _toolbarTransientDockedTop + _toolBarHeight - kTransientModeOffset);
                _dockLocationBoundary.Height = 0;
                _dockLocationBoundary.Opacity = 0;
            }
        }

        /// <summary>
        /// Resets the boundary and inner rectangle to zero height, makes the boundary visible and
        /// grows both to toHeight over 250 ms, aligning panel and boundary to the side inset. The
        /// toolbar grows to _toolBarHeight + toHeight (400 + 200 = 600) while the shadow moves to
        /// the docked Top and the boundary sits 4 pixels under the toolbar.
        /// </summary>
        private void ShowDockBoundary(Point location, double toHeight)
        {
            _isHideDockBoundaryBegin = false;

            if (_isShowDockBoundaryBegin)
                return;

            var storyboard = new Storyboard();
            _dockLocationBoundary.Height = 0;
            _innerRect.Height = 0;
            _dockLocationBoundary.Opacity = 1;
            _dockLocationBoundary.Visibility = Visibility.Visible;

            AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, _dockLocationBoundary.ActualHeight, toHeight
                , 250, _dockLocationBoundary, "UIElement.Height");

            AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, _innerRect.ActualHeight, toHeight
               , 250, _innerRect, "UIElement.Height");

            // Animates opacity from 1 to 1, keeping the boundary fully visible for the
            // storyboard's duration.
            AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, 1, 1
                , 250, _dockLocationBoundary, "UIElement.Opacity");

            Canvas.SetLeft(_toolBarOption, _isLeftToolbar ? kTransientModeHorizontalOffset : -kTransientModeHorizontalOffset);
            Canvas.SetLeft(_dockLocationBoundary, _isLeftToolbar ? kTransientModeHorizontalOffset : -kTransientModeHorizontalOffset);

            var currenttoHeight = _toolBarHeight + toHeight;

            if (Math.Abs(_toolBarShadow.ActualHeight - currenttoHeight) >= 0)
            {
                AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, Canvas.GetTop(_dockLocationBoundary), _toolbarTransientDockedTop + _toolBarHeight - kTransientModeOffset
                , 250, this, "LiquifyToolBarContainer.DockLocationCanvasTop");

                AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, Canvas.GetTop(_toolBarShadow), _toolbarTransientDockedTop
                    , 250, this, "(LiquifyToolBarContainer.CanvasTop)");

                AnimationExtensions.AddNewDoubleAnimationToStoryboard(storyboard, _liquifyToolBar.ActualHeight, currenttoHeight
                    , 250, this, "(LiquifyToolBarContainer.ToolBarHeight)");
            }

            storyboard.Begin();
            _isShowDockBoundaryBegin = true;
        }

        /// <summary>
        /// Registers this view for learn lessons under its automation id, highlights the button for
        /// the document's current brush and attaches every handler that Unloaded removes. _header
        /// is fetched here, so header drags work only after load.
        /// </summary>
        void TransformToolBarViewLoaded(Object sender, RoutedEventArgs e)
        {
            LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(this), this);

            LiquifyToolType currentTool = _bridgeContainer.DocBridge((bridge) =>
            {
                return LiquifyCommandsBridge.SelectedBrushType(bridge);
            });
            // twirlCCW and pushRight highlight the twirl and pushLeft buttons.
            _liquifyToolBar.SetSelectedTool((int)LiquifyToolBarIdentifierFromToolType(currentTool));
            _liquifyToolBar.ToolBarToolClickedEvent += new EventHandler<ToolBarItem>(OnToolBarItemClicked);
            _toolBarOption.HighlightDockLocationEvent += HighlightDockLocationEventHandler;
            _toolBarOption.ToolsOptionDockingCompleteEvent += ToolsOptionDockingCompleteEventHandler;
            _toolBarOption.ToolsOptionDetachedByResolutionEvent += UpdateToolsOptionPosition;
            _toolBarOption.ToolsOptionContentChangeEvent += SetToolbarTopValue;
            _liquifyToolBar.LiquifyToolBarLoadedEvent += LoadToolsOptions;

            SetUpCoordinateOffset();
            
            // XamlRoot changes such as window resizes are handled by XamlRootPropertyChanged.
            XamlRoot.Changed += XamlRootPropertyChanged;

            _header = _toolBarOption.GetHeader();
            _liquifyToolBar.ToolbarTooltipOpenedEvent += ToolbarTooltipOpened;
            _header.PointerPressed += ToolBarOptionPointerPressed;
            _header.PointerMoved += ToolBarOptionPointerMoved;
            _header.PointerReleased += ToolBarOptionPointerReleased;
            _header.PointerCanceled += ToolBarOptionPointerReleased;
            _header.PointerCaptureLost += ToolBarOptionPointerReleased;

            ViewNotifications.Subscribe("LIQUIFY_TOOL_LIQUIFY_BRUSH_OPTION_LOADED_NOTIFICATION", SetLiquifyToolsPosition);
        }

        /// <summary>
        /// Centers the toolbar and docked options in the page height, gives the panel its dock Top
        /// and stretches the toolbar over both. It then lets the panel detach if the window is too
        /// short, refreshing it if so; a detached panel shrinks the toolbar back to its own height.
        /// Docked example: page 900, toolbar 400, options 200, top bar 48: shadow Top 126,
        /// ToolBarHeight 600.
        /// </summary>
        private void SetLiquifyToolsPosition()
        {
            if (_toolBarOption.ToolsOptionState() == LiquifyOptionContainer.State.Docked)
            {
                Canvas.SetTop(_toolBarShadow, (double)(XamlUtils.PageSize.Height / 2) - ((_toolBarHeight + _toolBarOption.ActualHeight) / 2) - _topBarHeight / 2);
                Canvas.SetTop(_toolBarOption, (XamlUtils.PageSize.Height / 2) + (_toolBarHeight /2) - (_toolBarOption.ActualHeight / 2) - _topBarHeight / 2 - kTransientModeOffset);
                Canvas.SetTop(_dockLocationBoundary, XamlUtils.PageSize.Height / 2 + (_toolBarHeight / 2) - (_toolBarOption.ActualHeight / 2) - kTransientModeOffset);
                _toolBarOption.SetUpToolOptionPosition(((((double)(XamlUtils.PageSize.Height) - _toolBarHeight - _toolBarOption.ActualHeight - _topBarHeight) / 2) + _toolBarHeight - kTransientModeOffset));
                SetValue(ToolBarHeightProperty, _toolBarHeight + _toolBarOption.ActualHeight);
            }
            else
            {
                Canvas.SetTop(_dockLocationBoundary, ((double)(XamlUtils.PageSize.Height) - _toolBarHeight - _toolBarOption.ActualHeight) / 2 - _topBarHeight + _toolBarHeight - kTransientModeOffset);
                _toolBarOption.SetUpToolOptionPosition((((double)(XamlUtils.PageSize.Height) - _toolBarHeight - _toolBarOption.ActualHeight - _topBarHeight) / 2) + _toolBarHeight);
            }
            
            if (_toolBarOption.DetachToolOptionsIfMaxWindowHeightSmall(null, null))
            {
                _toolBarOption.UpdateToolOptionsIfRepositioned();
            }
            
            if (_toolBarOption.ToolsOptionState() == LiquifyOptionContainer.State.Detached)
            {
                SetValue(ToolBarHeightProperty, _toolBarHeight);
            }
        }

        /// <summary>
        /// Reverses the Loaded wiring; _header is set once Loaded has run.
        /// </summary>
        void TransformToolBarViewUnloaded(Object sender, RoutedEventArgs e)
        {
            _liquifyToolBar.ToolBarToolClickedEvent -= new EventHandler<ToolBarItem>(OnToolBarItemClicked);
            _toolBarOption.HighlightDockLocationEvent -= HighlightDockLocationEventHandler;
            _toolBarOption.ToolsOptionDockingCompleteEvent -= ToolsOptionDockingCompleteEventHandler;
            XamlRoot.Changed -= XamlRootPropertyChanged;
            _liquifyToolBar.LiquifyToolBarLoadedEvent -= LoadToolsOptions;
            _liquifyToolBar.ToolbarTooltipOpenedEvent -= ToolbarTooltipOpened;
            _header.PointerPressed -= ToolBarOptionPointerPressed;
            _header.PointerMoved -= ToolBarOptionPointerMoved;
            _header.PointerReleased -= ToolBarOptionPointerReleased;
            _header.PointerCanceled -= ToolBarOptionPointerReleased;
            _header.PointerCaptureLost -= ToolBarOptionPointerReleased;
            _toolBarOption.ToolsOptionDetachedByResolutionEvent -= UpdateToolsOptionPosition;
            _toolBarOption.ToolsOptionContentChangeEvent -= SetToolbarTopValue;
            ViewNotifications.UnSubscribe("LIQUIFY_TOOL_LIQUIFY_BRUSH_OPTION_LOADED_NOTIFICATION", SetLiquifyToolsPosition);
        }

        /// <summary>
        /// Places a toolbar tooltip to the right when the toolbar is on the left, and to the left
        /// otherwise.
        /// </summary>
        private void ToolbarTooltipOpened(SpectrumTooltip toolbarTooltip)
        {
            if (_isLeftToolbar)
            {
                toolbarTooltip.Placement = Microsoft.UI.Xaml.Controls.Primitives.PlacementMode.Right;
            }
            else
            {
                toolbarTooltip.Placement = Microsoft.UI.Xaml.Controls.Primitives.PlacementMode.Left;
            }
        }

        /// <summary>
        /// Converts the item's integer identifier back to the enum and attempts the selection; the
        /// refresh notification is sent afterwards whether or not the selection was applied.
        /// </summary>
        private void OnToolBarItemClicked(object sender, ToolBarItem tool)
        {
            LiquifyToolBarItemIdentifier id = (LiquifyToolBarItemIdentifier)(tool.Identifier);
            WillSelectToolBarItemIdentifier(id, false);
            ViewNotifications.Notify("REFRESH_LIQUIFY_BRUSH_PANEL_AND_CONTROLS_NOTIFICATION");
        }

        /// <summary>
        /// Back button maps to Transform, every other item to Liquify. A change of tool is first
        /// checked with CanSelectTool, and a refusal is shown and ends here. Transform may be
        /// deferred to the dialog, or is switched and returns without touching the toolbar. Liquify
        /// switches the tool, showing errors without stopping, selects the brush, then highlights
        /// the button, broadcasts the press and records it for the dialog fallback.
        /// </summary>
        private void WillSelectToolBarItemIdentifier(LiquifyToolBarItemIdentifier toolBarItemId, bool selectionModeIsKeyAction = false)
        {
            ToolType toolType = ToolTypeFromItemIdentifier(toolBarItemId);

            ToolType selectedToolType = _bridgeContainer.ToolsBridge((bridge) =>
            {
                return bridge.SelectedToolType;
            });
            if (toolType != selectedToolType)
            {
                ErrorBridge error = _bridgeContainer.ToolsBridge((bridge) =>
                {
                    return bridge.CanSelectTool(toolType);
                });
                if (!error.NoError())
                {
                    ErrorPresenter.PresentError(error);
                    return;
                }
            }

            switch (toolType)
            {
                case ToolType.Transform:
                {
                    bool hasAdditionalEdit = _bridgeContainer.EditStateBridge((bridge) =>
                    {
                        return bridge.HasAdditionalEdit();
                    });
                    // With pending edits, the dialog is shown unless suppressed; the highlight and
                    // _prevToolBarIdentifier stay as they are and the dialog's answer decides what
                    // follows.
                    if (hasAdditionalEdit && !AppSettingsBridge.IsTransformPendingEditDialogSuppressed())
                    {
                        ShowPendingEditDialog(toolType, LiquifyToolTypeFromItemIdentifier(_prevToolBarIdentifier));
                        return;
                    }
                    ErrorBridge error = _bridgeContainer.ToolsBridge((bridge) =>
                    {
                        return bridge.SetSelectedToolType(toolType, CreateAnalyticsViewDataModel());
                    });
                    if (error != null)
                    {
                        ErrorPresenter.PresentError(error);
                        return;
                    }
                }
                return;

                case ToolType.Liquify:
                {
                    LiquifyToolType liquifyToolType = LiquifyToolTypeFromItemIdentifier(toolBarItemId);

                    ErrorBridge error = _bridgeContainer.ToolsBridge((bridge) =>
                    {
                        return bridge.SetSelectedToolType(toolType, CreateAnalyticsViewDataModel());
                    });
                    if (error != null)
                    {
                        ErrorPresenter.PresentError(error);
                    }

                    _bridgeContainer.DocBridge((bridge) =>
                    {
                        LiquifyCommandsBridge.SelectBrush(bridge, liquifyToolType);
                    });
                }
                break;

                default:
                    return;
            }

            _liquifyToolBar.SetSelectedTool((int)toolBarItemId);
            ViewNotifications.Notify(kLiquifyToolButtonPressNotification);
            _prevToolBarIdentifier = toolBarItemId;
        }

        /// <summary>
        /// Builds a commit-or-cancel dialog with a don't-show-again checkbox. Continue queues the
        /// switch to willSelectToolType on the dispatcher queue and presents any error; cancel
        /// re-highlights the button for fallbackToolType. A checked box suppresses the dialog for
        /// later clicks in both cases.
        /// </summary>
        private void ShowPendingEditDialog(ToolType willSelectToolType, LiquifyToolType fallbackToolType)
        {
            _pendingEditArtwork = new AlertDialogView();
            string optionTitle = LocalizationUtils.GetLocalizedString("GEM_DIALOG_COMMIT_LIQUIFY_TITLE");
            _pendingEditArtwork.InitializeLabels(optionTitle,
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_COMMIT_LIQUIFY_BODY"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_CONTINUE_TEXT"),
                LocalizationUtils.GetLocalizedString("GEM_DIALOG_CANCEL_TEXT"),
                string.Empty, false, false);
            _pendingEditArtwork.AddCheckbox(LocalizationUtils.GetLocalizedString("GEM_DIALOG_CROP_LAYERS_DONT_SHOW"));
            _pendingEditDialogConfirmHandler = async (bool shouldContinueTransform, bool isCheckboxChecked) =>
            {
                // Hiding first detaches this handler and clears _pendingEditArtwork before any
                // further work.
                HidePendingEditDialog();
                if (shouldContinueTransform)
                {
                    var dispatchedHandler = new DispatchedHandler(() =>
                    {
                        ErrorBridge error = _bridgeContainer.ToolsBridge((bridge) =>
                        {
                            return bridge.SetSelectedToolType(willSelectToolType, CreateAnalyticsViewDataModel());
                        });
                        if (!error.NoError())
                        {
                            ErrorPresenter.PresentError(error);
                        }
                    });
                    await new DispatcherQueueObject().EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal,
                        new FuncToExecute(() =>
                    {
                        dispatchedHandler();
                        return true;
                    }));
                }
                else
                {
                    LiquifyToolBarItemIdentifier toolBarItemId = LiquifyToolBarIdentifierFromToolType(fallbackToolType);
                    _liquifyToolBar.SetSelectedTool((int)toolBarItemId);
                }
                if (isCheckboxChecked)
                {
                    AppSettingsBridge.SetSuppressTransformPendingEditDialog();
                }
            };
            _pendingEditArtwork.DialogConfirmEvent += _pendingEditDialogConfirmHandler;
        }

        /// <summary>
        /// Detaches the confirm handler before hiding so it cannot run again, then drops the
        /// reference; with no dialog open it only sets the field to null.
        /// </summary>
        private void HidePendingEditDialog()
        {
            if (_pendingEditArtwork != null)
            {
                _pendingEditArtwork.DialogConfirmEvent -= _pendingEditDialogConfirmHandler;
            }
            _pendingEditArtwork?.HideDialog();
            _pendingEditArtwork = null;
        }

        /// <summary>
        /// twirl maps to twirlCW; backButton and any unlisted value fall back to warp.
        /// </summary>
        private LiquifyToolType LiquifyToolTypeFromItemIdentifier(LiquifyToolBarItemIdentifier toolBarItemId)
        {
            LiquifyToolType liquifyToolType = LiquifyToolType.warp;
            switch (toolBarItemId)
            {
                case LiquifyToolBarItemIdentifier.warp:
                    liquifyToolType = LiquifyToolType.warp;
                    break;
                case LiquifyToolBarItemIdentifier.reconstruct:
                    liquifyToolType = LiquifyToolType.reconstruct;
                    break;
                case LiquifyToolBarItemIdentifier.smooth:
                    liquifyToolType = LiquifyToolType.smooth;
                    break;
                case LiquifyToolBarItemIdentifier.twirl:
                    liquifyToolType = LiquifyToolType.twirlCW;
                    break;
                case LiquifyToolBarItemIdentifier.pucker:
                    liquifyToolType = LiquifyToolType.pucker;
                    break;
                case LiquifyToolBarItemIdentifier.bloat:
                    liquifyToolType = LiquifyToolType.bloat;
                    break;
                case LiquifyToolBarItemIdentifier.pushLeft:
                    liquifyToolType = LiquifyToolType.pushLeft;
                    break;
            }

            return liquifyToolType;
        }

        /// <summary>
        /// Inverse mapping, with both twirl directions on twirl and both push directions on
        /// pushLeft; unlisted values give warp. Round trip example: twirlCCW -&gt; twirl -&gt;
        /// twirlCW.
        /// </summary>
        private LiquifyToolBarItemIdentifier LiquifyToolBarIdentifierFromToolType(LiquifyToolType type)
        {
            LiquifyToolBarItemIdentifier liquifyToolBarItemId = LiquifyToolBarItemIdentifier.warp;
            switch (type)
            {
                case LiquifyToolType.warp:
                    liquifyToolBarItemId = LiquifyToolBarItemIdentifier.warp;
                    break;
                case LiquifyToolType.reconstruct:
                    liquifyToolBarItemId = LiquifyToolBarItemIdentifier.reconstruct;
                    break;
                case LiquifyToolType.smooth:
                    liquifyToolBarItemId = LiquifyToolBarItemIdentifier.smooth;
                    break;
                case LiquifyToolType.twirlCW:
                case LiquifyToolType.twirlCCW:
                    liquifyToolBarItemId = LiquifyToolBarItemIdentifier.twirl;
                    break;
                case LiquifyToolType.pucker:
                    liquifyToolBarItemId = LiquifyToolBarItemIdentifier.pucker;
                    break;
                case LiquifyToolType.bloat:
                    liquifyToolBarItemId = LiquifyToolBarItemIdentifier.bloat;
                    break;
                case LiquifyToolType.pushRight:
                case LiquifyToolType.pushLeft:
                    liquifyToolBarItemId = LiquifyToolBarItemIdentifier.pushLeft;
                    break;
            }

            return liquifyToolBarItemId;
        }

        /// <summary>
        /// Analytics payload for tool switches: a click in the transformation subcategory, canvas
        /// workflow, side-bar view.
        /// </summary>
        private static AnalyticsViewDataModel CreateAnalyticsViewDataModel()
        {
            var analyticsSubcategoryType = AnalyticsSubcategoryType.Transformation;
            var analyticsViewDataModel = new AnalyticsViewDataModel(AnalyticsEventType.Click, analyticsSubcategoryType,
                AnalyticsWorkflowType.Canvas)
            {
                UIViewType = AnalyticsUIViewType.SideBar
            };
            return analyticsViewDataModel;
        }

        /// <summary>
        /// Builds the eight items in enum order, back button first, so each item's list position
        /// equals its identifier value.
        /// </summary>
        private List<ToolBarItem> Tools()
        {
            List<ToolBarItem> tools = new List<ToolBarItem>();

            ToolBarItem backButton = CreateLiquifyTools(LiquifyToolBarItemIdentifier.backButton);
            tools.Add(backButton);

            ToolBarItem warpTool = CreateLiquifyTools(LiquifyToolBarItemIdentifier.warp);
            tools.Add(warpTool);

            ToolBarItem reconstructTool = CreateLiquifyTools(LiquifyToolBarItemIdentifier.reconstruct);
            tools.Add(reconstructTool);

            ToolBarItem smoothTool = CreateLiquifyTools(LiquifyToolBarItemIdentifier.smooth);
            tools.Add(smoothTool);

            ToolBarItem twirlTool = CreateLiquifyTools(LiquifyToolBarItemIdentifier.twirl);
            tools.Add(twirlTool);

            ToolBarItem puckerTool = CreateLiquifyTools(LiquifyToolBarItemIdentifier.pucker);
            tools.Add(puckerTool);

            ToolBarItem bloatTool = CreateLiquifyTools(LiquifyToolBarItemIdentifier.bloat);
            tools.Add(bloatTool);

            ToolBarItem pushLeftTool = CreateLiquifyTools(LiquifyToolBarItemIdentifier.pushLeft);
            tools.Add(pushLeftTool);

            return tools;
        }

        /// <summary>
        /// Fills the name, learn highlight id, icon and localized texts for one item. Tooltip,
        /// automation and label texts pass through the shared fields; the back button has an empty
        /// label, and hasPreferredLabel is false for every item.
        /// </summary>
        private ToolBarItem CreateLiquifyTools(LiquifyToolBarItemIdentifier liquifyToolIdentifier)
        {
            string automationName = string.Empty;
            string highlightId = string.Empty;
            string iconPath = string.Empty;
            bool hasPreferredLabel = false;

            switch (liquifyToolIdentifier)
            {
                case LiquifyToolBarItemIdentifier.backButton:
                    automationName = "Back";
                    highlightId = "GEMToolbarTransform";
                    iconPath = "Assets/Tools/chevron_back.png";
                    toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_BACK_TOOLTIP");
                    toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_BACK_AUTOMATION_NAME_LABEL");
                    toolbarLabel = string.Empty;
                    break;

                case LiquifyToolBarItemIdentifier.warp:
                    automationName = "Warp";
                    highlightId = "GEMLiquifyToolbarWarp";
                    iconPath = "Assets/Tools/S_WarpLiquify_22_N.png";
                    toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_WARP_TOOLTIP");
                    toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_WARP_AUTOMATION_NAME_LABEL");
                    toolbarLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_WARP_TOOL_LABEL");
                    break;

                case LiquifyToolBarItemIdentifier.reconstruct:
                    automationName = "Reconstruct";
                    highlightId = "GEMLiquifyToolbarReconstruct";
                    iconPath = "Assets/Tools/S_Reconstruct_22_N.png";
                    toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_RECONSTRUCT_TOOLTIP");
                    toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_RECONSTRUCT_AUTOMATION_NAME_LABEL");
                    toolbarLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_RECONSTRUCT_TOOL_LABEL");
                    break;

                case LiquifyToolBarItemIdentifier.smooth:
                    automationName = "Smooth";
                    highlightId = "GEMLiquifyToolbarSmooth";
                    iconPath = "Assets/Tools/S_Smooth_22_N.png";
                    toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_SMOOTH_TOOLTIP");
                    toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_SMOOTH_AUTOMATION_NAME_LABEL");
                    toolbarLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_SMOOTH_TOOL_LABEL");
                    break;

                case LiquifyToolBarItemIdentifier.twirl:
                    automationName = "Twirl";
                    highlightId = "GEMLiquifyToolbarTwirl";
                    iconPath = "Assets/Tools/S_Twirl_22_N.png";
                    toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_TWIRL_TOOLTIP");
                    toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_TWIRL_AUTOMATION_NAME_LABEL");
                    toolbarLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_TWIRL_TOOL_LABEL");
                    break;

                case LiquifyToolBarItemIdentifier.pucker:
                    automationName = "Pucker";
                    highlightId = "GEMLiquifyToolbarPucker";
                    iconPath = "Assets/Tools/S_Pucker_22_N.png";
                    toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_PUCKER_TOOLTIP");
                    toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_PUCKER_AUTOMATION_NAME_LABEL");
                    toolbarLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_PUCKER_TOOL_LABEL");
                    break;

                case LiquifyToolBarItemIdentifier.bloat:
                    automationName = "Bloat";
                    highlightId = "GEMLiquifyToolbarBloat";
                    iconPath = "Assets/Tools/S_Bloat_22_N.png";
                    toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_BLOAT_TOOLTIP");
                    toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_BLOAT_AUTOMATION_NAME_LABEL");
                    toolbarLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_BLOAT_TOOL_LABEL");
                    break;

                case LiquifyToolBarItemIdentifier.pushLeft:
                    automationName = "PushLeft";
                    highlightId = "GEMLiquifyToolbarPushLeft";
                    iconPath = "Assets/Tools/S_ShiftPixels_22_N.png";
                    toolbartooltipLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_PUSH_LEFT_TOOLTIP");
                    toolbarAutomationNameLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_PUSH_LEFT_AUTOMATION_NAME_LABEL");
                    toolbarLabel = LocalizationUtils.GetLocalizedString("GEM_LIQUIFY_PUSH_LEFT_TOOL_LABEL");
                    break;
            }

            return new ToolBarItem(automationName, (int)liquifyToolIdentifier, highlightId, iconPath, hasPreferredLabel, toolbartooltipLabel, toolbarAutomationNameLabel, toolbarLabel);
        }

        /// <summary>
        /// Only the back button leaves liquify: it maps to Transform, every other item to Liquify.
        /// </summary>
        private ToolType ToolTypeFromItemIdentifier(LiquifyToolBarItemIdentifier itemIdentifier)
        {
            ToolType toolType = ToolType.Liquify;
            if (itemIdentifier == LiquifyToolBarItemIdentifier.backButton)
            {
                toolType = ToolType.Transform;
            }
            else
            {
                toolType = ToolType.Liquify;
            }
            return toolType;
        }

        /// <summary>
        /// Transform gives backButton; Liquify and any other type give warp.
        /// </summary>
        private LiquifyToolBarItemIdentifier ToolBarItemIdentifierForToolType(ToolType toolType)
        {
            LiquifyToolBarItemIdentifier itemIdentifier = LiquifyToolBarItemIdentifier.warp;
            switch (toolType)
            {
                case ToolType.Transform:
                    itemIdentifier = LiquifyToolBarItemIdentifier.backButton;
                    break;
                case ToolType.Liquify:
                    itemIdentifier = LiquifyToolBarItemIdentifier.warp;
                    break;
            }
            return itemIdentifier;
        }
    }
}
