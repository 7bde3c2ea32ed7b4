/*
 * Hosts a toolbar (with a color well inserted into it), a draggable tool options panel and a
 * dock-location boundary on one canvas, and keeps them positioned. Pointer handlers on the panel's
 * header drive a drag: press captures the pointer and records start positions, move shifts the
 * panel once it passes a small threshold, and release asks the panel to dock and saves its
 * position to app settings. Dock-boundary show and hide run 250 ms storyboards, guarded by a pair
 * of flags so each transition starts once. In transient mode those storyboards also animate
 * properties on this container, and the static change callbacks copy the animated values onto the
 * shadow, toolbar and boundary. LoadToolsOptions restores the saved tool selection and must run
 * before the panel is part of the canvas; XamlRoot changes re-centre the popups and the transient
 * layout.
 */
using System;
using System.Runtime.CompilerServices;
using Windows.Foundation;
using Windows.Storage;
using gemini_ui;
using gemini_ui.tool_bar;
using gemini_uwp_bridge;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;

namespace GeminiAppUICommon
{
    public sealed partial class ToolBarContainer : Canvas, IComponentConnector
    {
        
        public const string kShowEyedropperEvent = "SHOW_EYEDROPPER_EVENT";

        public const string kHideEyedropperEvent = "HIDE_EYEDROPPER_EVENT";

        public const string kDeactivateAllGestures = "DEACTIVATE_ALL_GESTURES";

        public const int kCanvasBorderThickness = 1;

        /// <summary>
        /// Read once at construction; ShowDockBoundary uses this cached value, while
        /// XamlRootPropertyChanged asks AppSettingsBridge again for the side.
        /// </summary>
        private bool _isLeftToolbar = AppSettingsBridge.IsLeftToolbar();

        private Border _header;

        /// <summary>
        /// Zero means no drag is in progress: a press only starts a drag while this is zero, and
        /// release sets it back to zero.
        /// </summary>
        private uint _pointerID;

        /// <summary>
        /// Pointer position at press, relative to the XamlRoot content, used as the origin of every
        /// move delta.
        /// </summary>
        private Point _startPointerPosition;

        /// <summary>
        /// Panel position in page coordinates at press and after release, so its Y still includes
        /// the top bar height.
        /// </summary>
        private Point _currentContainerPosition;

        private Point _newPositionCoordinates;

        private ToolBar _toolBar;

        private ToolBarOptionContainer _toolBarOption;

        /// <summary>The tool options panel beside the toolbar.</summary>
        private ToolBarOptionContainer ToolOptionDrawer => _toolBarOption;

        /// <summary>Set when a placed image leaves the transform tool selected.</summary>
        public bool ShowEditableTextPlacementHelpText { get; set; }

        private BridgeContainer _bridgeContainer;

        private PanelManager _panelManager;

        private GeminiPopup _selectionsToolsGeminiPopup;

        private GeminiPopup _imageImportPopup;

        private AppPopup _shapeHudBarPopup;

        private AppPopup _lassoBarPopup;

        private LassoBarContainer _lassoBarContainer;

        private ShapesHudBarContainer _shapeHudBarContainer;

        private Dialog _imageLoadingProgressSpinner;

        private DebounceDispatcher _shapeHudBarDebouncer;

        private DebounceDispatcher _lassoBarDebouncer;

        private DebounceDispatcher _toolBarToolsDebouncer;

        private ColorWellContainer _colorWellContainer;

        private AlertDialogView _colorPaletteDialog;

        private Dialog _colorPaletteGenerationProgressSpinner;

        /// <summary>
        /// Mirrors the last shouldHighlight passed to HighlightDockLocationEventHandler.
        /// </summary>
        private bool _dockBoundaryState;

        /// <summary>
        /// Subtracted from every X written by SetToolbarOptionXCoordinate.
        /// </summary>
        private double _xCoordinateOffset;

        private double _toolBarWidth;

        private double _topBarHeight;

        private bool _isTransient;

        private bool _isMinimized;

        private bool _wasInTransfromMode;

        private bool _wasSelectionTool;

        private bool _toolHeightAnimationScheduled;

        private bool _toolsOptionDockingScheduled;

        /// <summary>
        /// Pixels the panel must travel on either axis from its pressed position before a move
        /// starts repositioning it.
        /// </summary>
        private const double kDockBoundaryThreshold = 5.0;

        private const double kTransientModeOffset = 4.0;

        private double _toolBarHeight;

        private double _popupHorizontalOffset;

        private PopupAnimation _popupAnimation;

        /// <summary>
        /// Shadow top that the hide storyboard returns to when the panel is not docked in transient
        /// mode.
        /// </summary>
        private double _toolbarTransientDetachedTop;

        /// <summary>
        /// Shadow top that the show storyboard moves to while a dock is being previewed in
        /// transient mode.
        /// </summary>
        private double _toolbarTransientDockedTop;

        /// <summary>
        /// The show and hide flags make each storyboard start once per transition; each method
        /// clears the other method's flag so the opposite transition can run next.
        /// </summary>
        private bool _isShowDockBoundaryBegin;

        private bool _isHideDockBoundaryBegin;

        private bool _cancelledDebouncerOnSave;

        private const ushort kWDDMVersion = 26;

        private const ushort kDirectxVersion = 20;

        private const ushort kDriverBaseline = 100;

        private const ushort kBuildNumber = 7212;

        private Action<bool, FrameworkElement> ShouldCreateInternalViewInstanceEvent;

        private MotionPathTransformDialog _motionPathTransformDialog;

        private Dialog _customDialog;

        private StorageFile _temporaryFile;

        private Rectangle _scrimPopupContentRectangle;

        private AppPopup _scrimPopup;

        private string toolbartooltipLabel = string.Empty;

        private string toolbarAutomationNameLabel = string.Empty;

        private string toolbarLabel = string.Empty;

        private bool _isUserInteractionStarted;

        /// <summary>
        /// Pulls TopBarHeight and TaskBarWidth out of the shared resource dictionary (the casts
        /// throw if those entries are not doubles), creates three 0.1-interval debouncers, builds
        /// the toolbar and inserts the color well as its second child. The options container is
        /// only stored here; LoadToolsOptions adds it to the canvas.
        /// </summary>
        public ToolBarContainer(BridgeContainer bridgeContainer, ColorLibrariesBridge colorLibrariesBridge, ToolBarOptionContainer toolBarContainerOption, PanelManager panelManager)
        {
            // Must come first so the named XAML elements such as _hostGrid exist before they are
            // used below.
            InitializeComponent(); //IComponentConnector.InitializeComponent
            ResourceDictionary resourceDictionary = new ResourceDictionary();
            Application.LoadComponent(resourceDictionary, new Uri("ms-appx:///gemini_ui/src/util/AppLevelResources.xaml"));
            _topBarHeight = (double)resourceDictionary["TopBarHeight"];
            _toolBarWidth = (double)resourceDictionary["TaskBarWidth"];
            _bridgeContainer = bridgeContainer;
            _panelManager = panelManager;
            _shapeHudBarDebouncer = new DebounceDispatcher(0.1, UpdateShapesHudBarInternal);
            _lassoBarDebouncer = new DebounceDispatcher(0.1, UpdateLassoBarStateInternal);
            _toolBarToolsDebouncer = new DebounceDispatcher(0.1, UpdateToolsViewStateInternal);
            Loaded += ToolBarViewLoaded;
            Unloaded += ToolBarViewUnloaded;
            _toolBar = new ToolBar(Tools());
            _toolBar.VerticalAlignment = VerticalAlignment.Stretch;
            _hostGrid.Children.Add(_toolBar);
            _colorWellContainer = new ColorWellContainer(_bridgeContainer, colorLibrariesBridge, _panelManager, animate: true);
            _colorWellContainer.Margin = new Thickness(0.0, 4.0, 0.0, 10.0);
            _toolBar.Children.Insert(1, _colorWellContainer);
            _toolBarOption = toolBarContainerOption;
        }

        /// <summary>
        /// Starts a drag only when no pointer is tracked, the header took capture and no docking is
        /// pending; the &amp;&amp; order means capture is not even attempted while another pointer
        /// is tracked.
        /// </summary>
        private void ToolBarOptionPointerPressed(object sender, PointerRoutedEventArgs e)
        {
            if (_pointerID == 0 && _header.CapturePointer(e.Pointer) && !_toolsOptionDockingScheduled)
            {
                _isUserInteractionStarted = true;
                _pointerID = e.Pointer.PointerId;
                Point coordinatesWRTPage = XamlUtils.GetCoordinatesWRTPage(_toolBarOption);
                _currentContainerPosition = coordinatesWRTPage;
                _toolBarOption.SetCurrentCoordinates(_currentContainerPosition);
                _startPointerPosition = e.GetCurrentPoint(_toolBarOption.XamlRoot.Content).Position;
                // Hit testing on the panel stays off for the whole drag and is restored on
                // release.
                _toolBarOption.IsHitTestVisible = false;
            }
        }

        private void ToolBarOptionPointerMoved(object sender, PointerRoutedEventArgs e)
        {
            if (_pointerID != e.Pointer.PointerId)
            {
                return;
            }
            Point position = e.GetCurrentPoint(_toolBarOption.XamlRoot.Content).Position;
            // Adds the pointer delta to the press position and subtracts the top bar to get canvas
            // Y. Example: press position (100, 150), start pointer (120, 160), current (150, 170),
            // top bar 48 gives (130, 112).
            _newPositionCoordinates = new Point(_currentContainerPosition.X + position.X - _startPointerPosition.X, _currentContainerPosition.Y + position.Y - _startPointerPosition.Y - _topBarHeight);
            // Compared with the press position, not the previous move, so with the example above X
            // differs by 30 and the panel moves; once past 5 pixels every later move updates it.
            if (Math.Abs(_currentContainerPosition.X - _newPositionCoordinates.X) > kDockBoundaryThreshold || Math.Abs(_currentContainerPosition.Y - _topBarHeight - _newPositionCoordinates.Y) > kDockBoundaryThreshold)
            {
                _toolBarOption.UpdateUIForFloatingMode();
                // Each axis is applied only if the panel accepts it, but the new coordinates are
                // recorded either way.
                if (_toolBarOption.CheckYBounds(_newPositionCoordinates.Y))
                {
                    Canvas.SetTop(_toolBarOption, _newPositionCoordinates.Y);
                }
                if (_toolBarOption.CheckXBoundsAndUpdateUI(_newPositionCoordinates.X))
                {
                    SetToolbarOptionXCoordinate(_newPositionCoordinates.X);
                }
                _toolBarOption.SetNewCoordinates(_newPositionCoordinates);
            }
        }

        /// <summary>
        /// Ignores releases from any pointer other than the one that began the drag.
        /// </summary>
        private void ToolBarOptionPointerReleased(object sender, PointerRoutedEventArgs e)
        {
            if (_pointerID != e.Pointer.PointerId)
            {
                return;
            }
            Point coordinatesWRTPage = XamlUtils.GetCoordinatesWRTPage(_toolBarOption);
            _currentContainerPosition = coordinatesWRTPage;
            _toolBarOption.SetCurrentCoordinates(_currentContainerPosition);
            _header.ReleasePointerCapture(e.Pointer);
            _pointerID = 0u;
            _toolBarOption.IsHitTestVisible = true;
            _toolsOptionDockingScheduled = true;
            // Docking is requested before the state is read, so the saved position reflects
            // whether the panel ended up detached; (-1, -1) is stored when it is not.
            _toolBarOption.DockToolsOptionInToolBar();
            if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Detached)
            {
                AppSettingsBridge.SetToolOptionPosition(coordinatesWRTPage.X, coordinatesWRTPage.Y);
            }
            else
            {
                AppSettingsBridge.SetToolOptionPosition(-1.0, -1.0);
            }
        }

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
        }

        /// <summary>
        /// Clears the show flag, then returns early if a hide storyboard has already started. The
        /// animated path shrinks the boundary to toHeight and fades it out; the immediate path
        /// repositions it and zeroes height and opacity without setting the hide flag, so repeated
        /// immediate calls apply again.
        /// </summary>
        private void HideDockBoundary(double toHeight, bool shouldAnimate)
        {
            _isShowDockBoundaryBegin = false;
            if (_isHideDockBoundaryBegin)
            {
                return;
            }
            if (shouldAnimate)
            {
                Storyboard storyboard = new Storyboard();
                storyboard.AddNewDoubleAnimationToStoryboard(_dockLocationBoundary.ActualHeight, toHeight, 250.0, _dockLocationBoundary, "UIElement.Height");
                storyboard.AddNewDoubleAnimationToStoryboard(_innerRect.ActualHeight, toHeight, 250.0, _innerRect, "UIElement.Height");
                storyboard.AddNewDoubleAnimationToStoryboard(_dockLocationBoundary.Opacity, 0.0, 250.0, _dockLocationBoundary, "(UIElement.Opacity)");
                // In transient, non-minimized mode a shadow taller than _toolBarHeight means a
                // dock preview grew it, so the shadow top, toolbar height and boundary top are
                // animated back to the detached layout.
                if (_isTransient && !_isMinimized)
                {
                    double actualHeight = _toolBarShadow.ActualHeight;
                    if (actualHeight != _toolBarHeight)
                    {
                        // Animations target properties on this container; the static callbacks at
                        // the end of the class forward each value to the real element.
                        storyboard.AddNewDoubleAnimationToStoryboard(Canvas.GetTop(_toolBarShadow), _toolbarTransientDetachedTop, 250.0, this, "(ToolBarContainer.CanvasTop)");
                        storyboard.AddNewDoubleAnimationToStoryboard(_toolBar.ActualHeight, _toolBarHeight, 250.0, this, "(ToolBarContainer.ToolBarHeight)");
                        storyboard.AddNewDoubleAnimationToStoryboard(Canvas.GetTop(_dockLocationBoundary), _toolbarTransientDetachedTop + _toolBarHeight, 250.0, this, "ToolBarContainer.DockLocationCanvasTop");
                    }
                }
                storyboard.Begin();
                _isHideDockBoundaryBegin = true;
            }
            else
            {
                if (_isTransient && !_isMinimized)
                {
                    // The transient-mode offset makes the boundary overlap the bottom
                    // edge of the floating toolbar.
                    Canvas.SetTop(_dockLocationBoundary, _toolbarTransientDockedTop + _toolBarHeight - kTransientModeOffset);
                }
                else
                {
                    Canvas.SetTop(_dockLocationBoundary, _toolBarHeight);
                }
                _dockLocationBoundary.Height = 0.0;
                _dockLocationBoundary.Opacity = 0.0;
            }
        }

        /// <summary>
        /// Runs only when no show storyboard is already active. Height is reset to zero and opacity
        /// to one first so the boundary grows in from nothing.
        /// </summary>
        private void ShowDockBoundary(Point location, double toHeight)
        {
            _isHideDockBoundaryBegin = false;
            if (!_isShowDockBoundaryBegin)
            {
                Storyboard storyboard = new Storyboard();
                // On completion the boundary jumps to the requested location, shifted up by the
                // top bar height, but only outside transient mode; transient placement is handled
                // by the animations below.
                EventHandler<object> handler = delegate
                {
                    if (!_isTransient)
                    {
                        Canvas.SetLeft(_dockLocationBoundary, location.X);
                        Canvas.SetTop(_dockLocationBoundary, location.Y - _topBarHeight);
                    }
                };
                _dockLocationBoundary.Height = 0.0;
                _innerRect.Height = 0.0;
                _dockLocationBoundary.Opacity = 1.0;
                _dockLocationBoundary.Visibility = Visibility.Visible;
                storyboard.AddNewDoubleAnimationToStoryboard(_dockLocationBoundary.ActualHeight, toHeight, 250.0, _dockLocationBoundary, "UIElement.Height");
                storyboard.AddNewDoubleAnimationToStoryboard(_innerRect.ActualHeight, toHeight, 250.0, _innerRect, "UIElement.Height");
                storyboard.AddNewDoubleAnimationToStoryboard(1.0, 1.0, 250.0, _dockLocationBoundary, "UIElement.Opacity");
                storyboard.Completed += handler;
                if (_isTransient && !_isMinimized)
                {
                    Canvas.SetLeft(_dockLocationBoundary, _isLeftToolbar ? kLeftToolbarOffset : kRightToolbarOffset);
                }
                else
                {
                    Canvas.SetLeft(_dockLocationBoundary, 0.0);
                }
                // The transient branch lengthens the toolbar by toHeight and moves the shadow to
                // its docked top, with the boundary placed just under the toolbar using the
                // transient offset.
                if (_isTransient && !_isMinimized && Math.Abs(_toolBarShadow.ActualHeight - (_toolBarHeight + toHeight)) >= 0.0)
                {
                    storyboard.AddNewDoubleAnimationToStoryboard(Canvas.GetTop(_dockLocationBoundary), _toolbarTransientDockedTop + _toolBarHeight - kTransientModeOffset, 250.0, this, "ToolBarContainer.DockLocationCanvasTop");
                    storyboard.AddNewDoubleAnimationToStoryboard(Canvas.GetTop(_toolBarShadow), _toolbarTransientDockedTop, 250.0, this, "(ToolBarContainer.CanvasTop)");
                    storyboard.AddNewDoubleAnimationToStoryboard(_toolBar.ActualHeight, _toolBarHeight + toHeight, 250.0, this, "(ToolBarContainer.ToolBarHeight)");
                }
                storyboard.Begin();
                _isShowDockBoundaryBegin = true;
            }
        }

        /// <summary>
        /// Converts a page X into canvas left by removing the stored offset.
        /// </summary>
        private void SetToolbarOptionXCoordinate(double coordinate)
        {
            Canvas.SetLeft(_toolBarOption, coordinate - _xCoordinateOffset);
        }

        /// <summary>
        /// Restores the tool group and tool index saved in document view state. An out-of-range
        /// group falls back to 0, e.g. saved group 7 with 5 groups gives 0; a tool index at or past
        /// the group's tool count falls back to 0. A saved smudge brush on a device without that
        /// feature resets to group 0, tool 0 and type None.
        /// </summary>
        public void LoadToolsOptions()
        {
            (long toolGroupIndex, long toolIndex) tuple = _bridgeContainer.DocumentViewStateBridge<(long, long)>((DocumentViewStateBridge bridge) => (bridge.toolGroupIndex(), bridge.toolIndex()));
            long groupIndex = tuple.toolGroupIndex;
            long toolIndex = tuple.toolIndex;
            int toolGroupCount = _bridgeContainer.ToolsBridge((ToolsBridge bridge) => bridge.NumToolGroups());
            if (groupIndex < 0 || groupIndex >= toolGroupCount)
            {
                groupIndex = 0L;
            }
            ToolGroupBridge toolGroupBridge = _bridgeContainer.ToolsBridge((ToolsBridge bridge) => bridge.ToolGroupAtIndex((int)groupIndex));
            if (toolIndex >= toolGroupBridge.NumTools())
            {
                toolIndex = 0L;
            }
            ToolType toolType = toolGroupBridge.ToolAtIndex((int)toolIndex).Type();
            if (toolType == ToolType.SmudgeBrush && !FeatureAvailabilityBridge.EnableSmudgeBrushInARM64())
            {
                groupIndex = 0L;
                toolIndex = 0L;
                toolType = ToolType.None;
            }
            // Only tool types in this list (Lasso only when usable) are selected and have their
            // indices written back; any other type just gets UpdateToolOptions with None and then
            // SmudgeBrush, leaving the saved selection untouched.
            if ((toolType != ToolType.Lasso || !_bridgeContainer.ToolsBridge((ToolsBridge bridge) => bridge.CanUseTool(ToolType.Lasso))) && toolType != ToolType.Eyedropper && toolType != ToolType.Text && toolType != ToolType.SmudgeBrush && toolType != ToolType.Pen && toolType != ToolType.Shape && toolType != ToolType.Line && toolType != ToolType.Curve && toolType != ToolType.Path && toolType != ToolType.Eraser && toolType != ToolType.Bucket)
            {
                UpdateToolOptions(ToolType.None);
                UpdateToolOptions(ToolType.SmudgeBrush);
            }
            else
            {
                WillSelectToolType(toolType, false);
                UpdateToolOptions(toolType);
                _bridgeContainer.DocumentViewStateBridge(delegate (DocumentViewStateBridge bridge)
                {
                    bridge.SetSelectedToolIndex(groupIndex, toolIndex);
                });
            }
            // The panel and the boundary start directly under the toolbar, so the toolbar's
            // ActualHeight must already be laid out for this placement to be correct.
            Children.Add(_toolBarOption);
            Canvas.SetTop(_toolBarOption, _toolBar.ActualHeight);
            Canvas.SetTop(_dockLocationBoundary, _toolBar.ActualHeight);
        }

        /// <summary>
        /// Recomputes placement after the window changes. The lasso and shape bars are centred at
        /// the bottom: page width 1200 and bar width 400 give a horizontal offset of 400.
        /// </summary>
        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            Size pageSize = XamlUtils.PageSize;
            if (_lassoBarContainer != null && _lassoBarPopup != null)
            {
                _lassoBarPopup.HorizontalOffset = (pageSize.Width - _lassoBarContainer.ActualWidth) / 2.0;
                _lassoBarPopup.VerticalOffset = pageSize.Height - _lassoBarContainer.ActualHeight;
            }
            if (_shapeHudBarContainer != null && _shapeHudBarPopup != null)
            {
                _shapeHudBarPopup.HorizontalOffset = (pageSize.Width - _shapeHudBarContainer.ActualWidth) / 2.0;
                _shapeHudBarPopup.VerticalOffset = pageSize.Height - _shapeHudBarContainer.ActualHeight;
            }
            _canvasBorder.Height = pageSize.Height;
            SetUpCoordinateOffset();
            SetToolbarTopValue(_toolBarOption.ActualHeight);
            if (_isTransient)
            {
                if (AppSettingsBridge.IsLeftToolbar())
                {
                    Canvas.SetLeft(_toolBarShadow, kLeftToolbarOffset);
                }
                else
                {
                    Canvas.SetLeft(_toolBarShadow, kRightToolbarOffset);
                }
                // ActualWidth stands in for the toolbar's size when centring: minimized, it
                // centres one width; otherwise it centres the toolbar plus, when docked, the
                // options panel.
                if (_isMinimized)
                {
                    Canvas.SetTop(_toolBarShadow, (pageSize.Height - ActualWidth) / 2.0);
                }
                else if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Docked)
                {
                    // Example with page height 900, ActualWidth 50, toolbar height 400 and options
                    // height 200: (900 - 100) / 2 - (400 + 200 - 50) / 2 = 400 - 275 = 125.
                    Canvas.SetTop(_toolBarShadow, (pageSize.Height - (2.0 * ActualWidth)) / 2.0 - (_toolBarHeight + _toolBarOption.ActualHeight - ActualWidth) / 2.0);
                }
                else
                {
                    Canvas.SetTop(_toolBarShadow, (pageSize.Height - (2.0 * ActualWidth)) / 2.0 - (_toolBarHeight - ActualWidth) / 2.0);
                }
                if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Docked)
                {
                    // Puts the docked panel and boundary just below the toolbar within the centred
                    // stack; with the numbers above and a top bar of 48: (900 - 400 - 200 - 48) /
                    // 2 + 400 - 4 = 522.
                    Canvas.SetTop(_toolBarOption, (pageSize.Height - _toolBarHeight - _toolBarOption.ActualHeight - _topBarHeight) / 2.0 + _toolBarHeight - kTransientModeOffset);
                    Canvas.SetTop(_dockLocationBoundary, (pageSize.Height - _toolBarHeight - _toolBarOption.ActualHeight - _topBarHeight) / 2.0 + _toolBarHeight - kTransientModeOffset);
                    _toolBarOption.SetUpToolOptionPosition((pageSize.Height - _toolBarHeight - _toolBarOption.ActualHeight - _topBarHeight) / 2.0 + _toolBarHeight - kTransientModeOffset, true);
                }
                else
                {
                    Canvas.SetTop(_dockLocationBoundary, (pageSize.Height - _toolBarHeight - _toolBarOption.ActualHeight) / 2.0 - _topBarHeight + _toolBarHeight - kTransientModeOffset);
                    _toolBarOption.SetUpToolOptionPosition((pageSize.Height - _toolBarHeight - _toolBarOption.ActualHeight - _topBarHeight) / 2.0 + _toolBarHeight, true);
                }
            }
            // Persists the panel position the same way a drag release does, so a resize keeps the
            // saved position in step.
            Point coordinatesWRTPage = XamlUtils.GetCoordinatesWRTPage(_toolBarOption);
            if (_toolBarOption.ToolsOptionState() == ToolBarOptionContainer.State.Detached)
            {
                AppSettingsBridge.SetToolOptionPosition(coordinatesWRTPage.X, coordinatesWRTPage.Y);
            }
            else
            {
                AppSettingsBridge.SetToolOptionPosition(-1.0, -1.0);
            }
            if (_scrimPopupContentRectangle != null)
            {
                _scrimPopupContentRectangle.Width = XamlUtils.PageWidth;
                _scrimPopupContentRectangle.Height = XamlUtils.PageHeight;
            }
        }

        /// <summary>
        /// The static callbacks below cast the sender to a concrete type and throw if a different
        /// object raises them; each copies the new value onto one element.
        /// </summary>
        private static void CanvasTopPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolBarContainer toolBarContainer = (ToolBarContainer)sender;
            Canvas.SetTop(toolBarContainer._toolBarShadow, (double)e.NewValue);
        }

        private static void ToolBarHeightChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolBarContainer toolBarContainer = (ToolBarContainer)sender;
            toolBarContainer._toolBar.Height = (double)e.NewValue;
        }

        private static void CanvasLeftPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolBarContainer toolBarContainer = (ToolBarContainer)sender;
            Canvas.SetLeft(toolBarContainer._toolBarShadow, (double)e.NewValue);
        }

        private static void DockLocationCanvasTopPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolBarContainer toolBarContainer = (ToolBarContainer)sender;
            Canvas.SetTop(toolBarContainer._dockLocationBoundary, (double)e.NewValue);
        }

        /// <summary>
        /// Here the sender is the options container itself, and the value becomes its own canvas
        /// top.
        /// </summary>
        private static void ToolBarOptionHeightPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolBarOptionContainer toolBarOptionContainer = (ToolBarOptionContainer)sender;
            Canvas.SetTop(toolBarOptionContainer, (double)e.NewValue);
        }
    }
}
