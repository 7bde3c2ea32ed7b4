/*
 * Hosts the selected tool's option view above a colour well and moves that panel between a docked
 * slot beside the toolbar and a floating position on a canvas. Position is kept in Canvas.Left and
 * Canvas.Top. Four private dependency properties act as animation targets, and their change
 * callbacks turn animated values into placeholder heights or into deltas added to those canvas
 * coordinates. Public methods let a caller clamp a moving panel, dock it, slide it clear of the
 * toolbar and restore a saved position, all sharing _currentState, the colour-well flags and the
 * _previousDiff counters. Bridge, XamlRoot and size handlers are attached in Loaded and detached
 * in Unloaded, so they only run while the panel is in the visual tree.
 */
using CommunityToolkit.WinUI.UI.Controls;
using gemini_ui;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using Windows.Graphics.Display;

namespace GeminiAppUICommon
{
    public sealed partial class ToolBarOptionContainer : RelativePanel
    {
        /// <summary>
        /// Key sent through ViewNotifications.Notify: true when floating options are faded out,
        /// false when they are shown again or docking begins.
        /// </summary>
        public const string kHideToolOptions = "HIDE_TOOLOPTIONS";

        /// <summary>
        /// Background used while floating; its source is looked up in the application resources
        /// when each instance is constructed.
        /// </summary>
        private Binding kFloatingBackgroundBinding = new Binding()
        {
            Path = new Microsoft.UI.Xaml.PropertyPath("SpectrumGray100Opacity95Brush"),
            Source = Application.Current.Resources["ThemeManager"]
        };
        /// <summary>
        /// Background used while docked; applied in Init and again at the start and end of docking.
        /// </summary>
        private Binding kDockedBackgroundBinding = new Binding()
        {
            Path = new Microsoft.UI.Xaml.PropertyPath("SpectrumGray200Brush"),
            Source = Application.Current.Resources["ThemeManager"]
        };

        /// <summary>
        /// Raised with the docked position, a highlight flag, a height and a flag that is true from
        /// bounds checks and false when docking completes.
        /// </summary>
        public event HighlightDockLocationHandler HighlightDockLocationEvent;
        /// <summary>
        /// Raised on every exit path of DockToolsOptionInToolBar, including the early returns that
        /// do not move the panel.
        /// </summary>
        public event ToolsOptionDockingCompleteHandler ToolsOptionDockingCompleteEvent;
        /// <summary>
        /// Raised on every SizeChanged of the panel, before the bottom-edge clamp.
        /// </summary>
        public event ToolsOptionSizeChangedHandler ToolsOptionSizeChangedEvent;
        /// <summary>
        /// Raised after DetachToolOptions or ToolOptionsRepositioned has placed the panel as
        /// floating.
        /// </summary>
        public event ToolsOptionDetachedByResolutionHandler ToolsOptionDetachedByResolutionEvent;
        /// <summary>
        /// Carries the height computed by SetToolOptionsHeight.
        /// </summary>
        public event ToolsOptionContentChangeHandler ToolsOptionContentChangeEvent;

        private bool _isColorWellVisible = false;
        /// <summary>
        /// Cleared on every tool change and set again in ShowHideToolOptions only for the colour
        /// tools; ShowColorWell does nothing while it is false.
        /// </summary>
        private bool _shouldShowColorWell = true;
        /// <summary>
        /// Static, so it is shared by every instance; while true,
        /// DetachToolOptionsIfMaxWindowHeightSmall leaves a docked panel docked even when it does
        /// not fit. Set when docking ends at a spot that does not fit and cleared when the panel
        /// leaves the dock zone under the same condition.
        /// </summary>
        private static bool keepToolBarOptionsDocked { get; set; }
        /// <summary>
        /// True while the selected tool's options are hidden; ShowHideToolOptions only reverses the
        /// hide when this is set.
        /// </summary>
        private bool _isHidden = false;
        private double _topBarHeight;
        private double _toolBarWidth;
        private double _taskBarWidth;
        private double _toolBarOptionWidth;
        private bool _inFullScreenMode;
        private bool _isToolBarExpanded;
        private bool _isLeftToolbar;
        private IOptionContent _optionContent;
        /// <summary>
        /// Page coordinates of the docked slot; Y includes the top bar, so Canvas.Top is this Y
        /// minus _topBarHeight.
        /// </summary>
        private Windows.Foundation.Point _dockingToolBarOptionsPosition;
        /// <summary>
        /// Page coordinates of the floating panel, Y including the top bar; read by
        /// ToolBarOptionSizeChanged and AdjustToolBarOptionPanelPosition.
        /// </summary>
        private Windows.Foundation.Point _currentContainerPosition;
        /// <summary>
        /// Set only by callers through SetNewCoordinates; HideColorWell reads its Y to decide
        /// whether the panel has room below.
        /// </summary>
        private Windows.Foundation.Point _newPositionCoordinates;
        private BridgeContainer _bridgeContainer;
        private ColorLibrariesBridge _colorLibrariesBridge;
        private ColorWellContainer _colorWell;
        private State _currentState = State.Docked;
        private double _translateX;
        private double _translateY;
        /// <summary>
        /// Horizontal offset applied by SlideLeftRightOfToolBar; while non-zero the next call
        /// slides the panel back instead of computing a new offset.
        /// </summary>
        private double _translationForToolBar;
        private double _heightBeforeAnimation;
        private double _yCoordinateBeforeAnimation;
        /// <summary>
        /// Last value seen by the CanvasLeft callback; only the change from it is added to
        /// Canvas.Left, so it must return to 0 after each animation because every animation starts
        /// again from 0.
        /// </summary>
        private double _previousDiff;
        /// <summary>
        /// Same bookkeeping as _previousDiff, for the ContainerTop animation.
        /// </summary>
        private double _previousDiffY;
        /// <summary>
        /// Last CanvasBelow value, used to work out how far Canvas.Top moves on each step of the
        /// hide animation.
        /// </summary>
        private double _colorWellHeightDuringAnimation;

        /// <summary>
        /// Allowed page X range for a floating panel, computed in SetUpPlacementCoordinates and
        /// enforced by CheckXBoundsAndUpdateUI and ToolBarOptionSizeChanged.
        /// </summary>
        private double _leftLimit;
        private double _rightLimit;
        //For getting proper coordinate in Docked mode.
        private double _coordinateOffset;

        /// <summary>
        /// Pixel nudge used for the docked margin, the full-screen docked Canvas.Left and the
        /// transient docked Y.
        /// </summary>
        private const int kTransientOffset = 4;
        /// <summary>
        /// This constant and the next are subtracted from the page height in MaxAppWindowHeight.
        /// </summary>
        private const double kWindowsTitlebarHeight = 32;
        private const double kWindowsTaskbarHeight = 40;
        private const double kDetachedOffset = 10;

        /// <summary>
        /// Guards against restarting a colour-well animation that is already running; ShowColorWell
        /// and HideColorWell each clear the other's flag, so a reversal can start while the
        /// opposite animation is still running.
        /// </summary>
        private bool _isShowColorWellAnimationRunning;
        private bool _isHideColorWellAnimationRunning;

        private double _tooloptionHeight = 0;
        private PanelManager _panelManager;

        /// <summary>
        /// _currentState is only ever set to Docked or Detached here; None is what ToolsOptionState
        /// reports while the options are hidden.
        /// </summary>
        public enum State
        {
            Docked,
            Detached,
            None
        }

        /// <summary>
        /// Animation target used when showing the colour well near the page bottom; the callback
        /// only copies the value into the placeholder height.
        /// </summary>
        private static readonly DependencyProperty CanvasTopProperty =
        DependencyProperty.Register("CanvasTop", typeof(double), typeof(ToolBarOptionContainer), new PropertyMetadata(0.0, CanvasTopPropertyChanged));

        /// <summary>
        /// Animation target for hiding the colour well near the page bottom: the placeholder
        /// shrinks and Canvas.Top moves down by the same amount, so the bottom edge stays put. From
        /// 60 to 50, y = 60 - 50 = 10, so the top moves down 10 as the height drops 10.
        /// </summary>
        private static readonly DependencyProperty CanvasBelowProperty =
        DependencyProperty.Register("CanvasBelow", typeof(double), typeof(ToolBarOptionContainer), new PropertyMetadata(0.0, CanvasBelowPropertyChanged));

        /// <summary>
        /// Animation target for horizontal moves. The callback adds only the change since
        /// _previousDiff, so values 0, 30, 60 move the panel by 30 twice rather than to 30 and 60.
        /// </summary>
        private static readonly DependencyProperty CanvasLeftProperty =
        DependencyProperty.Register("CanvasLeft", typeof(double), typeof(ToolBarOptionContainer), new PropertyMetadata(0.0, CanvasLeftPropertyChanged));

        /// <summary>
        /// Vertical counterpart of CanvasLeft, using _previousDiffY; animated by
        /// AdjustToolBarOptionPanelPosition.
        /// </summary>
        private static readonly DependencyProperty ContainerTopProperty =
        DependencyProperty.Register("ContainerTop", typeof(double), typeof(ToolBarOptionContainer), new PropertyMetadata(0.0, ContainerTopPropertyChanged));

        /// <summary>
        /// The panel starts docked. Loaded and Unloaded are hooked here so the bridge subscriptions
        /// follow the panel in and out of the visual tree.
        /// </summary>
        public ToolBarOptionContainer(BridgeContainer bridgeContainer, ColorLibrariesBridge colorLibrariesBridge, PanelManager panelManager)
        {
            InitializeComponent();

            this.Loaded += ToolBarOptionLoaded;
            this.Unloaded += ToolBarOptionUnloaded;

            _bridgeContainer = bridgeContainer;
            _colorLibrariesBridge = colorLibrariesBridge;

            // The toolbar side is read once here; OnToolBarPositionSwitched flips it afterwards
            // without reading settings again.
            _isLeftToolbar = AppSettingsBridge.IsLeftToolbar();
            _panelManager = panelManager;

            Init();
        }

        /// <summary>
        /// Sets the docked look, places the colour well inside its placeholder above the option
        /// area, and caches layout sizes from the panel's resources.
        /// </summary>
        private void Init()
        {
            // A docked panel shows no shadow; UpdateUIForFloatingMode sets 0.15 when the panel
            // floats.
            _dropShadow.ShadowOpacity = 0;

            _parentPanel.SetBinding(Panel.BackgroundProperty, kDockedBackgroundBinding);
            UpdateCurrentState(State.Docked);

            if (_colorWell == null)
            {
                _colorWell = new ColorWellContainer(_bridgeContainer, _colorLibrariesBridge, _panelManager, false);
            }

            // Alpha 0 makes the colour well's own background fully transparent, so the panel
            // background shows through.
            _colorWell.Background = new Microsoft.UI.Xaml.Media.SolidColorBrush(Windows.UI.Color.FromArgb(0, 255, 255, 255));
            _colorWellPlaceholder.Children.Add(_colorWell);
            // Keeps the colour well above the option area and centred horizontally within the
            // placeholder.
            RelativePanel.SetAbove(_colorWell, _toolBarOption);
            RelativePanel.SetAlignHorizontalCenterWithPanel(_colorWell, true);

            // These resources are unboxed straight to double, so they must be stored as doubles.
            _topBarHeight = (double)_res["TopBarHeight"];
            _toolBarWidth = (double)_res["ToolBarWidth"];
            _taskBarWidth = (double)_res["TaskBarWidth"];
            // Uses the declared Width rather than ActualWidth, so the value exists before the
            // first layout pass.
            _toolBarOptionWidth = this.Width;
        }

        /// <summary>
        /// Runs when the XamlRoot changes, for example on resize. The limits are recomputed first
        /// because the clamping in ToolBarOptionSizeChanged uses them, and only then is the height
        /// check that may detach a docked panel run.
        /// </summary>
        private void XamlRootPropertyChanged(Microsoft.UI.Xaml.XamlRoot sender, Microsoft.UI.Xaml.XamlRootChangedEventArgs args)
        {
            SetUpPlacementCoordinates();
            ToolBarOptionSizeChanged();
            DetachToolOptionsIfMaxWindowHeightSmall(null, null);
        }

        /// <summary>
        /// The option height is not recomputed while the show animation is still growing the
        /// placeholder. A floating panel whose bottom passes the page is lifted: with page height
        /// 800, top bar 48 and height 300, a top of 500 gives 848 &gt; 800, so the top becomes 452.
        /// </summary>
        private void ToolBarOptionContainerSizeChangedHandler(object sender, SizeChangedEventArgs e)
        {
            if (!_isShowColorWellAnimationRunning)
            {
                SetToolOptionsHeight();
            }

            ToolsOptionSizeChangedEvent?.Invoke();

            if (_currentState == State.Detached && Microsoft.UI.Xaml.Controls.Canvas.GetTop(this) + this.ActualHeight + _topBarHeight > XamlUtils.PageHeight)
            {
                Microsoft.UI.Xaml.Controls.Canvas.SetTop(this, XamlUtils.PageHeight - this.ActualHeight - _topBarHeight);
            }
        }

        /// <summary>
        /// The code treats page X as Canvas.Left + _coordinateOffset. For a right toolbar, canvas 0
        /// is at PageWidth - _toolBarWidth: with a width of 1200 and a toolbar of 60 the offset is
        /// 1140, so Canvas.Left -310 is page X 830. The task bar width narrows the range on the
        /// side opposite the toolbar.
        /// </summary>
        private void SetUpPlacementCoordinates()
        {
            if (_isLeftToolbar)
            {
                _leftLimit = 0;
                _rightLimit =
                    XamlUtils.PageWidth - _toolBarOptionWidth - _taskBarWidth;
                _coordinateOffset = 0;
            }
            else
            {
                _leftLimit = _taskBarWidth;
                _rightLimit = XamlUtils.PageWidth - _toolBarOptionWidth;
                _coordinateOffset = XamlUtils.PageWidth - _toolBarWidth;
            }

            // In full screen the task-bar margin is dropped, so the panel may reach that page
            // edge.
            if (_inFullScreenMode)
            {
                if (_isLeftToolbar)
                {
                    _rightLimit = XamlUtils.PageWidth - _toolBarOptionWidth;
                }
                else
                {
                    _leftLimit = 0;
                }
            }
        }

        /// <summary>
        /// Also publishes the docked flag to OptionViewFactory, which is static and so shared with
        /// any other user of that type.
        /// </summary>
        private void UpdateCurrentState(State currentState)
        {
            _currentState = currentState;
            OptionViewFactory.IsOptionDocked = currentState == State.Docked;
        }

        private static void CanvasTopPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolBarOptionContainer toolBarOptionContainer = (ToolBarOptionContainer)sender;
            toolBarOptionContainer._colorWellPlaceholder.Height = (double)e.NewValue;
        }

        private static void CanvasBelowPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolBarOptionContainer toolBarOptionContainer = (ToolBarOptionContainer)sender;
            var height = (double)e.NewValue;
            toolBarOptionContainer._colorWellPlaceholder.Height = height;

            var y = toolBarOptionContainer._colorWellHeightDuringAnimation - height;
            Microsoft.UI.Xaml.Controls.Canvas.SetTop(toolBarOptionContainer, Microsoft.UI.Xaml.Controls.Canvas.GetTop(toolBarOptionContainer) + y);
            toolBarOptionContainer._colorWellHeightDuringAnimation = height;
        }

        private static void CanvasLeftPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolBarOptionContainer toolBarOptionContainer = (ToolBarOptionContainer)sender;
            var difference = (double)e.NewValue - toolBarOptionContainer._previousDiff;
            toolBarOptionContainer._previousDiff = (double)e.NewValue;
            var x = Microsoft.UI.Xaml.Controls.Canvas.GetLeft(toolBarOptionContainer) + difference;
            Microsoft.UI.Xaml.Controls.Canvas.SetLeft(toolBarOptionContainer, x);
        }

        private static void ContainerTopPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ToolBarOptionContainer toolBarOptionContainer = (ToolBarOptionContainer)sender;
            var difference = (double)e.NewValue - toolBarOptionContainer._previousDiffY;
            toolBarOptionContainer._previousDiffY = (double)e.NewValue;
            var y = Microsoft.UI.Xaml.Controls.Canvas.GetTop(toolBarOptionContainer) + difference;
            Microsoft.UI.Xaml.Controls.Canvas.SetTop(toolBarOptionContainer, y);
        }

        /// <summary>
        /// Open while the panel is visible.
        /// </summary>
        public bool IsOpen
        {
            get => Visibility == Visibility.Visible;
            set => Visibility = value ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Stores the flag that InDockableLimit and DockToolsOptionInToolBar read in full screen,
        /// then recomputes the limits.
        /// </summary>
        public void SetIsToolbarExpanded(bool val)
        {
            this._isToolBarExpanded = val;
            SetUpPlacementCoordinates();
        }

        /// <summary>
        /// Mirrors the flag into OptionViewFactory and recomputes the limits, since full screen
        /// widens them.
        /// </summary>
        public void SetFullScreenMode(bool val)
        {
            this._inFullScreenMode = val;
            OptionViewFactory.InFullScreenMode = val;
            SetUpPlacementCoordinates();
        }

        /// <summary>
        /// None while the selected tool's options are hidden, else where the panel sits.
        /// </summary>
        public State ToolsOptionState()
        {
            return _isHidden ? State.None : _currentState;
        }

        /// <summary>
        /// Grid edit mode comes from the event; the tool and the motion-path state are read back
        /// from the bridges.
        /// </summary>
        private void GridEditModeChanged(bool isGridEditMode)
        {
            ShowHideToolOptions(
                _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType),
                isGridEditMode,
                _bridgeContainer.MotionBridge(bridge => bridge.MotionPathEnabled()));
        }

        private void MotionPathModeChanged()
        {
            ShowHideToolOptions(
                _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType),
                _bridgeContainer.GridViewBridge(bridge => bridge.IsGridInEditMode()),
                _bridgeContainer.MotionBridge(bridge => bridge.MotionPathEnabled()));
        }

        /// <summary>
        /// Clearing the flag first means the colour well is hidden unless the new tool is one of
        /// the colour tools listed in ShowHideToolOptions.
        /// </summary>
        private void SelectedToolChangedEventHandler(object sender, ToolArgs e)
        {
            _shouldShowColorWell = false;
            ShowHideToolOptions(
                e.Type,
                _bridgeContainer.GridViewBridge(bridge => bridge.IsGridInEditMode()),
                _bridgeContainer.MotionBridge(bridge => bridge.MotionPathEnabled()));
        }

        /// <summary>
        /// Returns true for Transform, Zoom, Emoji and AddOn, the tools whose options are hidden.
        /// </summary>
        private bool ShouldHideToolOptions(ToolType toolType)
        {
            bool shouldShowColorWell = false;
            if (toolType == ToolType.Transform ||
                toolType == ToolType.ZoomTool ||
                toolType == ToolType.EmojiTool ||
                toolType == ToolType.AddOn)
            {
                shouldShowColorWell = true;
            }

            return shouldShowColorWell;
        }

        /// <summary>
        /// Hides the options when the tool needs none, or when grid edit or motion-path mode is on,
        /// and shows them again otherwise. It then shows or hides the colour well for the tool.
        /// </summary>
        private void ShowHideToolOptions(ToolType toolType, bool isGridEditMode = false, bool isMotionPathMode = false)
        {
            if (ShouldHideToolOptions(toolType) || isGridEditMode || isMotionPathMode)
            {
                // Input is cut off at once, even when the panel is already hidden.
                _dropShadow.IsHitTestVisible = false;
                _dropShadow.IsEnabled = false;

                // A floating panel fades the shadow element from 1 to 0 over 250 and stays
                // Visible. Nothing runs if it was already hidden.
                if (_currentState != State.Docked && !_isHidden)
                {
                    ViewNotifications.Notify(kHideToolOptions, true);
                    var storyboard = new Storyboard();
                    storyboard.AddNewDoubleAnimationToStoryboard(1, 0, 250, _dropShadow, "UIElement.Opacity");
                    storyboard.Begin();
                }
                else if (_currentState == State.Docked && isMotionPathMode)
                {
                    Visibility = Visibility.Collapsed;
                }

                // The hide branch returns here, so the colour-well logic below only runs when the
                // options are visible.
                _isHidden = true;
                return;
            }
            else
            {
                // Shows again only when a hide happened earlier, using the same docked or floating
                // split as the hide.
                if (_isHidden)
                {
                    if (_currentState != State.Docked)
                    {
                        ViewNotifications.Notify(kHideToolOptions, false);
                        var storyboard = new Storyboard();
                        storyboard.AddNewDoubleAnimationToStoryboard(0, 1, 250, _dropShadow, "UIElement.Opacity");
                        storyboard.Begin();
                    }
                    else if (_currentState == State.Docked && Visibility == Visibility.Collapsed)
                    {
                        Visibility = Visibility.Visible;
                    }

                    _isHidden = false;
                    _dropShadow.IsHitTestVisible = true;
                    _dropShadow.IsEnabled = true;
                }
            }

            // Colour tools turn the flag back on and show the colour well without animation;
            // ShowColorWell still does nothing while the panel is docked.
            if (toolType == ToolType.PixelBrush ||
                toolType == ToolType.LiveBrush ||
                toolType == ToolType.PhotoFill ||
                toolType == ToolType.EmojiTool ||
                toolType == ToolType.VectorBrush)
            {
                _shouldShowColorWell = true;
                ShowColorWell(false);
            }

            if (!_shouldShowColorWell)
            {
                HideColorWell(false);
            }
        }

        /// <summary>
        /// Computes the height of the options alone and reports it through
        /// ToolsOptionContentChangeEvent.
        /// </summary>
        private void SetToolOptionsHeight()
        {
            if (_shouldShowColorWell)
            {
                if (_isColorWellVisible)
                {
                    // Subtracts the placeholder so the colour well is not counted in the reported
                    // height.
                    _tooloptionHeight = this.ActualHeight - _colorWellPlaceholder.ActualHeight;
                }
                else
                {
                    _tooloptionHeight = this.ActualHeight;
                }
            }
            else
            {
                _tooloptionHeight = this.ActualHeight;
            }

            // Heights above 200 are reduced by 48: 400 total with an 80 placeholder gives 320,
            // then 272.
            if (_tooloptionHeight > 200)
            {
                _tooloptionHeight -= 48;
            }

            ToolsOptionContentChangeEvent?.Invoke(_tooloptionHeight);
        }

        public Border GetHeader()
        {
            return _header;
        }

        /// <summary>
        /// Only stored; HideColorWell reads its Y to pick which hide animation to use.
        /// </summary>
        public void SetNewCoordinates(Windows.Foundation.Point newPosition)
        {
            _newPositionCoordinates = newPosition;
        }

        /// <summary>
        /// Expected in page coordinates with Y including the top bar, like the values set by
        /// DetachToolOptions.
        /// </summary>
        public void SetCurrentCoordinates(Windows.Foundation.Point currPos)
        {
            _currentContainerPosition = currPos;
        }

        /// <summary>
        /// Page height minus 72 for the title bar and task bar: a page of 700 leaves 628.
        /// </summary>
        private double MaxAppWindowHeight()
        {
            return XamlUtils.PageHeight - (kWindowsTitlebarHeight + kWindowsTaskbarHeight);
        }

        /// <summary>
        /// The docked position is captured first because CanToolbarOptionsFit reads it. A saved
        /// floating position is then applied, and the limits are computed before handlers are
        /// attached; Unloaded detaches the same set.
        /// </summary>
        private void ToolBarOptionLoaded(object sender, RoutedEventArgs e)
        {
            SetUpToolOptionPosition();
            DetachToolOptionsIfMaxWindowHeightSmall(null, null);
            UpdateToolOptionsIfRepositioned();
            SetUpPlacementCoordinates();
            _bridgeContainer.ToolsBridge(bridge => bridge.ToolChangedEvent += SelectedToolChangedEventHandler);
            _bridgeContainer.GridViewBridge(bridge => bridge.GridEditModeChangedEvent += GridEditModeChanged);
            _bridgeContainer.MotionBridge(bridge => bridge.MotionPathEnabledChanged += MotionPathModeChanged);
            this.XamlRoot.Changed += XamlRootPropertyChanged;
            this.SizeChanged += ToolBarOptionContainerSizeChangedHandler;
            // Registered under its automation id and removed under the same id in Unloaded.
            LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(this), this);
            SetToolOptionsHeight();

            // A docked panel never shows the colour well, so its input is disabled.
            if (_currentState == State.Docked)
            {
                _colorWell.IsEnabled = false;
            }

            _colorWell.ShowSecondaryColorOptionEvent += ColorWellHeightChanged;
        }

        /// <summary>
        /// Fits when the docked top plus the panel height stays within MaxAppWindowHeight: a Y of
        /// 400 and a height of 300 give 700 &gt; 628, so it does not fit.
        /// </summary>
        private bool CanToolbarOptionsFit()
        {
            return _dockingToolBarOptionsPosition.Y + this.ActualHeight <= MaxAppWindowHeight();
        }

        private void ToolBarOptionUnloaded(object sender, RoutedEventArgs e)
        {
            _bridgeContainer.ToolsBridge(bridge => bridge.ToolChangedEvent -= SelectedToolChangedEventHandler);
            _bridgeContainer.GridViewBridge(bridge => bridge.GridEditModeChangedEvent -= GridEditModeChanged);
            _bridgeContainer.MotionBridge(bridge => bridge.MotionPathEnabledChanged -= MotionPathModeChanged);
            this.XamlRoot.Changed -= XamlRootPropertyChanged;
            this.SizeChanged -= ToolBarOptionContainerSizeChangedHandler;
            LearnLessonElementReferencesManager.DeregisterElement(AutomationProperties.GetAutomationId(this));
            _colorWell.ShowSecondaryColorOptionEvent -= ColorWellHeightChanged;
        }

        /// <summary>
        /// Floats the panel 10 pixels from the toolbar and near the top. For a right toolbar
        /// Canvas.Left is negative because canvas 0 is the toolbar's left edge, while
        /// _currentContainerPosition keeps the page X.
        /// </summary>
        private void DetachToolOptions()
        {
            UpdateUIForFloatingMode();
            // Shows the colour well without animation; this only takes effect when the current
            // tool wants it.
            ShowColorWell(false);
            if (_inFullScreenMode)
            {
                this.Opacity = 1;
            }

            if (_isLeftToolbar)
            {
                Microsoft.UI.Xaml.Controls.Canvas.SetLeft(this, _toolBarWidth + kDetachedOffset);
                _currentContainerPosition.X = _toolBarWidth + kDetachedOffset;
            }
            else
            {
                Microsoft.UI.Xaml.Controls.Canvas.SetLeft(this, -(kDetachedOffset + this.ActualWidth));
                _currentContainerPosition.X = XamlUtils.PageWidth - _toolBarWidth - (kDetachedOffset + this.ActualWidth);
            }

            Microsoft.UI.Xaml.Controls.Canvas.SetTop(this, kDetachedOffset);
            // Page Y adds the top bar, because Canvas.Top is measured below it.
            _currentContainerPosition.Y = kDetachedOffset + _topBarHeight;
            ToolsOptionDetachedByResolutionEvent?.Invoke();
        }

        /// <summary>
        /// Restores the floating position saved in app settings. Both stored values are page
        /// coordinates and are converted to canvas coordinates here.
        /// </summary>
        private void ToolOptionsRepositioned()
        {
            UpdateUIForFloatingMode();
            ShowColorWell(false);

            double x;
            if (_isLeftToolbar)
            {
                // Left toolbar: a saved X past the right edge is pulled back so the whole panel
                // stays on the page.
                var maxValAllowed = XamlUtils.PageWidth - _taskBarWidth - _toolBarOptionWidth;
                x = AppSettingsBridge.ToolOptionXPosition();
                if (x > maxValAllowed)
                {
                    Microsoft.UI.Xaml.Controls.Canvas.SetLeft(this, maxValAllowed);
                    _currentContainerPosition.X = maxValAllowed;
                }
                else
                {
                    Microsoft.UI.Xaml.Controls.Canvas.SetLeft(this, x);
                    _currentContainerPosition.X = x;
                }
            }
            else
            {
                x = AppSettingsBridge.ToolOptionXPosition();
                // Right toolbar: page X 800 with width 1200 and toolbar 60 gives Canvas.Left
                // -(1200 - 800 - 60) = -340, which is 800 - 1140.
                Microsoft.UI.Xaml.Controls.Canvas.SetLeft(this, -(XamlUtils.PageWidth - x - _toolBarWidth));
                _currentContainerPosition.X = x;
            }

            double y = AppSettingsBridge.ToolOptionYPosition();
            Microsoft.UI.Xaml.Controls.Canvas.SetTop(this, y - _topBarHeight);
            _currentContainerPosition.Y = y;

            ToolsOptionDetachedByResolutionEvent?.Invoke();
        }

        /// <summary>
        /// The parameters are ignored, so internal calls pass null. Nothing happens while the panel
        /// is floating or while keepToolBarOptionsDocked holds it docked.
        /// </summary>
        public void DetachToolOptionsIfMaxWindowHeightSmall(DisplayInformation sender, object args)
        {
            if (!keepToolBarOptionsDocked && !CanToolbarOptionsFit() && _currentState == State.Docked)
            {
                DetachToolOptions();
            }
        }

        private void UpdateToolOptionsIfRepositioned()
        {
            // Both values -1 means no saved position; if only one is -1 the code continues.
            if (AppSettingsBridge.ToolOptionXPosition() == -1 && AppSettingsBridge.ToolOptionYPosition() == -1)
            {
                return;
            }

            var x = AppSettingsBridge.ToolOptionXPosition();
            // A saved X that lies over the toolbar is ignored and the panel stays docked.
            if (_isLeftToolbar && x < _toolBarWidth)
            {
                return;
            }
            else if (!_isLeftToolbar && (XamlUtils.PageWidth - x <= _toolBarWidth))
            {
                return;
            }

            ToolOptionsRepositioned();
        }

        /// <summary>
        /// With the default -1 it records the panel's current page position as the docked slot,
        /// with X forced to 0. Otherwise Y is the given value plus the top bar.
        /// </summary>
        public void SetUpToolOptionPosition(double yPosition = -1, bool isTransient = true)
        {
            if (yPosition == -1)
            {
                _dockingToolBarOptionsPosition = XamlUtils.GetCoordinatesWRTPage(this, new Windows.Foundation.Point());
                _dockingToolBarOptionsPosition.X = 0;
            }
            else
            {
                _dockingToolBarOptionsPosition.Y = yPosition + _topBarHeight;

                // Transient placement adds half the colour well height plus 8 when the well is
                // shown, then subtracts 4: y 100, top bar 48 and height 72 give 148 + 40 - 4 =
                // 184.
                if (isTransient)
                {
                    if (_isColorWellVisible)
                    {
                        _dockingToolBarOptionsPosition.Y += ((_colorWell.ContainerHeight + 8) / 2);
                    }

                    _dockingToolBarOptionsPosition.Y -= kTransientOffset;
                }
            }
        }

        /// <summary>
        /// Only flips the side and the limits; the panel is not moved here.
        /// </summary>
        public void OnToolBarPositionSwitched()
        {
            _isLeftToolbar = !_isLeftToolbar;
            SetUpPlacementCoordinates();
        }

        /// <summary>
        /// Animates a floating panel back into its slot. The completion event is raised even when
        /// it does not dock, so callers can rely on it.
        /// </summary>
        public void DockToolsOptionInToolBar()
        {
            // Nothing to do when already docked, or in full screen with the toolbar collapsed.
            if (_currentState == State.Docked || (_inFullScreenMode && !_isToolBarExpanded))
            {
                ToolsOptionDockingCompleteEvent?.Invoke();
                return;
            }

            ViewNotifications.Notify(kHideToolOptions, false);
            EventHandler<object> onCompleted = (object s, object e) =>
            {
                // Final step after the vertical animation: the move held in RenderTransform is
                // dropped and the same place is written to Canvas.Left and Canvas.Top, so later
                // canvas moves start from the docked spot.
                UpdateCurrentState(State.Docked);
                if (!CanToolbarOptionsFit())
                {
                    // Docking somewhere that does not fit sets the static hold, so the height
                    // check does not detach the panel again right away.
                    keepToolBarOptionsDocked = true;
                }

                this.RenderTransform = new Microsoft.UI.Xaml.Media.TranslateTransform();

                // Reset toolbar back to original margin space
                // To fix shifting of toolbar after selecting transform
                if (_inFullScreenMode && _isToolBarExpanded)
                {
                    Microsoft.UI.Xaml.Controls.Canvas.SetLeft(this, _isLeftToolbar ? kTransientOffset : -kTransientOffset);
                }
                else
                {
                    Microsoft.UI.Xaml.Controls.Canvas.SetLeft(this, _dockingToolBarOptionsPosition.X);
                }

                Microsoft.UI.Xaml.Controls.Canvas.SetTop(this, _dockingToolBarOptionsPosition.Y - _topBarHeight);

                if (_currentState != State.Detached)
                {
                    _parentPanel.SetBinding(Panel.BackgroundProperty, kDockedBackgroundBinding);
                    this.Margin = new Thickness(kTransientOffset, 0, 0, 0);
                    HideColorWell(false);
                }

                HighlightDockLocationEvent?.Invoke(_dockingToolBarOptionsPosition, false, 0, false);
                ToolsOptionDockingCompleteEvent?.Invoke();
            };

            // Docking only happens when the current page X is inside the dock zone; otherwise the
            // state stays Detached and completion is reported without moving.
            var currentX = XamlUtils.GetCoordinatesWRTPage(this, new Windows.Foundation.Point()).X;
            if (InDockableLimit(currentX))
            {
                // The translations are taken from page coordinates. Only the vertical storyboard
                // gets the completion handler, and both run for 250.
                Storyboard toolBarStoryboard = this.RenderTransform.AnimateDoubleProperty("X", 0,
                    _dockingToolBarOptionsPosition.X - currentX + _coordinateOffset, 250, null);
                Storyboard containerStoryBoard = this.RenderTransform.AnimateDoubleProperty("Y", 0,
                    _dockingToolBarOptionsPosition.Y - XamlUtils.GetCoordinatesWRTPage(this, new Windows.Foundation.Point()).Y, 250, null);
                // set "Completed" event for ToolBarOptionContainer storyboard
                containerStoryBoard.Completed += onCompleted;
                toolBarStoryboard.Begin();
                containerStoryBoard.Begin();

                // The docked background and zero shadow apply as soon as the animation starts, not
                // when it ends.
                _parentPanel.SetBinding(Panel.BackgroundProperty, kDockedBackgroundBinding);
                _dropShadow.ShadowOpacity = 0;
            }
            else
            {
                ToolsOptionDockingCompleteEvent?.Invoke();
            }
        }

        /// <summary>
        /// Highlights the dock slot while the X is inside the dock zone, then clamps the X to the
        /// limits. It returns false after snapping, for example an X of 40 with a left limit of 60
        /// sets 60.
        /// </summary>
        public bool CheckXBoundsAndUpdateUI(double newXCoordinate)
        {
            // Update UI
            if (InDockableLimit(newXCoordinate))
            {
                HighlightDockLocationEvent?.Invoke(_dockingToolBarOptionsPosition, true, _tooloptionHeight, true);
                // The colour well collapses with animation while over the dock zone and comes back
                // when the panel leaves it.
                HideColorWell(true);
            }
            else
            {
                HighlightDockLocationEvent?.Invoke(_dockingToolBarOptionsPosition, false, 0, true);
                if (!CanToolbarOptionsFit())
                {
                    keepToolBarOptionsDocked = false;
                }

                ShowColorWell(true);
            }

            // New X Coordinate is out of bounds
            if (newXCoordinate < _leftLimit)
            {
                SetXCoordinate(_leftLimit);
                return false;
            }
            else if (newXCoordinate > _rightLimit)
            {
                SetXCoordinate(_rightLimit);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Converts a page X to Canvas.Left: with an offset of 1140, a page X of 830 becomes -310.
        /// </summary>
        public void SetXCoordinate(double coordinate)
        {
            Microsoft.UI.Xaml.Controls.Canvas.SetLeft(this, coordinate - _coordinateOffset);
        }

        /// <summary>
        /// For a right toolbar the zone starts _toolBarWidth before _rightLimit: width 1200, panel
        /// 300 and toolbar 60 give X &gt; 840. For a left toolbar the X is compared with the colour
        /// well height plus a margin. In full screen with the toolbar collapsed it is never
        /// dockable.
        /// </summary>
        private bool InDockableLimit(double newXCoordinate)
        {
            if (_inFullScreenMode && _isToolBarExpanded)
            {
                if (!_isLeftToolbar)
                {
                    return (newXCoordinate > _rightLimit - _toolBarWidth - kTransientOffset);
                }
                else
                {
                    return (newXCoordinate < _colorWell.ContainerHeight + 12);
                }
            }
            else if (!_inFullScreenMode)
            {
                if (!_isLeftToolbar)
                {
                    return (newXCoordinate > _rightLimit - _toolBarWidth);
                }
                else
                {
                    return (newXCoordinate < _colorWell.ContainerHeight + 8);
                }
            }

            return false;
        }

        /// <summary>
        /// Takes a Canvas.Top value. In full screen the top bar area is usable, so the top may go
        /// as far as -_topBarHeight. The bottom limit is the page height minus the top bar: page
        /// 800, top bar 48 and height 300 allow at most 452.
        /// </summary>
        public bool CheckYBounds(double newYCoordinate)
        {
            var height = this.ActualHeight;
            if (_inFullScreenMode)
            {
                if (newYCoordinate + _topBarHeight < 0)
                {
                    Microsoft.UI.Xaml.Controls.Canvas.SetTop(this, -_topBarHeight);
                    return false;
                }
                else if (newYCoordinate + height > XamlUtils.PageHeight - _topBarHeight)
                {
                    Microsoft.UI.Xaml.Controls.Canvas.SetTop(this, XamlUtils.PageHeight - _topBarHeight - height);
                    return false;
                }
            }
            else
            {
                if (newYCoordinate < 0)
                {
                    Microsoft.UI.Xaml.Controls.Canvas.SetTop(this, 0);
                    return false;
                }
                else if (newYCoordinate + height > XamlUtils.PageHeight - _topBarHeight)
                {
                    Microsoft.UI.Xaml.Controls.Canvas.SetTop(this, XamlUtils.PageHeight - _topBarHeight - height);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Works as a toggle: while an offset is applied it animates back and clears it; otherwise
        /// it works out how far the panel overlaps the toolbar and moves it clear by that much.
        /// </summary>
        public void SlideLeftRightOfToolBar(double toolBarWidth, bool isLeftToolBar)
        {
            if (_translationForToolBar != 0)
            {
                EventHandler<object> onAnimationCompletedNow = (object sender, object a) =>
                {
                    _translationForToolBar = 0;
                    _previousDiff = 0;
                };
                // Reverse slide: CanvasLeft runs from 0 to minus the offset, and _previousDiff was
                // reset by the forward completion, so the deltas start from zero.
                Storyboard storyboardNow = this.AnimateDoubleProperty("(ToolBarOptionContainer.CanvasLeft)", 0, -_translationForToolBar, 150);

                storyboardNow.Completed += onAnimationCompletedNow;
                storyboardNow.Begin();

                return;
            }

            var currentPos = XamlUtils.GetCoordinatesWRTPage(this, new Windows.Foundation.Point());

            EventHandler<object> onAnimationCompleted = (object sender, object a) =>
            {
                _previousDiff = 0;
            };
            if (isLeftToolBar)
            {
                // Left toolbar: an X of 20 with a toolbar of 60 gives an offset of 40 to the
                // right. With no overlap the offset stays 0 and the animation moves nothing.
                if (currentPos.X < toolBarWidth)
                {
                    _translationForToolBar = toolBarWidth - currentPos.X;
                }
            }
            else
            {
                // Overlap on the right-toolbar side is computed against page width minus toolbar
                // width, so the translation is negative and moves the panel left.
                if (currentPos.X + _toolBarOptionWidth > XamlUtils.PageWidth - toolBarWidth)
                {
                    _translationForToolBar = XamlUtils.PageWidth - toolBarWidth - (currentPos.X + _toolBarOptionWidth);
                }
            }

            Storyboard storyboard = this.AnimateDoubleProperty("(ToolBarOptionContainer.CanvasLeft)", 0, _translationForToolBar, 150);
            storyboard.Completed += onAnimationCompleted;
            storyboard.Begin();
        }

        /// <summary>
        /// Adds a CanvasLeft animation to the caller's storyboard without starting it; the callback
        /// applies changes relative to _previousDiff.
        /// </summary>
        public void AnimationForEnterExitFullScreen(Storyboard s, double from, double to,
            double animationDuration)
        {
            s.AddNewDoubleAnimationToStoryboard(from, to, animationDuration, this, "(ToolBarOptionContainer.CanvasLeft)");
        }

        /// <summary>
        /// Shows the colour well unless it is already visible, unwanted, docked or already
        /// appearing. Setting _isColorWellVisible and enabling the well wait until the animation
        /// ends.
        /// </summary>
        private void ShowColorWell(bool shouldAnimate)
        {
            _isHideColorWellAnimationRunning = false;
            if (_isColorWellVisible || !_shouldShowColorWell || _currentState == State.Docked || _isShowColorWellAnimationRunning)
            {
                return;
            }

            if (shouldAnimate)
            {
                var toolBarOptionPositionRelativeToWindow = XamlUtils.GetCoordinatesWRTPage(this, new Windows.Foundation.Point());

                var storyboard = _colorWellPlaceholder.AnimateDoubleProperty("UIElement.Height", _colorWellPlaceholder.ActualHeight, _colorWell.ContainerHeight);

                // Near the page bottom the CanvasTop animation grows the placeholder, and the
                // SizeChanged handler lifts Canvas.Top so the floating panel stays on the page.
                if (toolBarOptionPositionRelativeToWindow.Y + this.ActualHeight + _topBarHeight > XamlUtils.PageHeight)
                {
                    _heightBeforeAnimation = this.ActualHeight;
                    _yCoordinateBeforeAnimation = toolBarOptionPositionRelativeToWindow.Y;

                    EventHandler<object> onAnimationCompleted = (object s, object a) =>
                    {
                        _previousDiff = 0;
                        _yCoordinateBeforeAnimation = 0;
                        _heightBeforeAnimation = 0;
                        _isShowColorWellAnimationRunning = false;
                        _isColorWellVisible = true;
                        _colorWell.IsEnabled = true;
                    };

                    var secondaryStoryboard = this.AnimateDoubleProperty("(ToolBarOptionContainer.CanvasTop)", 0, _colorWell.ContainerHeight);
                    secondaryStoryboard.Completed += onAnimationCompleted;
                    secondaryStoryboard.Begin();
                    _isShowColorWellAnimationRunning = true;
                    return;
                }

                EventHandler<object> onAnimationCompleteStoryboardOne = (object s, object e) =>
                {
                    _isShowColorWellAnimationRunning = false;
                    _isColorWellVisible = true;
                    _colorWell.IsEnabled = true;
                };

                storyboard.Completed += onAnimationCompleteStoryboardOne;
                storyboard.Begin();
                _isShowColorWellAnimationRunning = true;
            }
            else
            {
                // Without animation the placeholder jumps straight to the well height plus 8.
                _isShowColorWellAnimationRunning = false;
                _colorWellPlaceholder.Height = _colorWell.ContainerHeight + 8;
                _isColorWellVisible = true;
                _colorWell.IsEnabled = true;
            }
        }

        /// <summary>
        /// The docked slot moves down or up by the background button height as the secondary colour
        /// option opens or closes.
        /// </summary>
        private void ColorWellHeightChanged(bool showSecondaryColorOption)
        {
            if (showSecondaryColorOption)
            {
                _dockingToolBarOptionsPosition.Y += _colorWell.BackgroundColorButtonHeight;
            }
            else
            {
                _dockingToolBarOptionsPosition.Y -= _colorWell.BackgroundColorButtonHeight;
            }

            SetToolOptionsHeight();

            if (_isColorWellVisible)
            {
                var storyboard = _colorWellPlaceholder.AnimateDoubleProperty("UIElement.Height", _colorWellPlaceholder.ActualHeight, _colorWell.ContainerHeight);
                storyboard.Begin();
            }

            // A docked panel slides to the new slot through RenderTransform, and the result is
            // then written to Canvas.Top with the transform reset, as docking does.
            if (_currentState == State.Docked)
            {
                EventHandler<object> onAnimationCompleteStoryboardOne = (object s, object e) =>
                {
                    this.RenderTransform = new Microsoft.UI.Xaml.Media.TranslateTransform();
                    Microsoft.UI.Xaml.Controls.Canvas.SetTop(this, _dockingToolBarOptionsPosition.Y - _topBarHeight);
                };
                var currentPosition = XamlUtils.GetCoordinatesWRTPage(this, new Windows.Foundation.Point());
                Storyboard storyboard = this.RenderTransform.AnimateDoubleProperty("Y", 0,
                    _dockingToolBarOptionsPosition.Y - currentPosition.Y, 250, null);
                // set "Completed" event for ToolBarOptionContainer storyboard
                storyboard.Completed += onAnimationCompleteStoryboardOne;
                storyboard.Begin();

                return;
            }
        }

        /// <summary>
        /// Hides the colour well. With animation, the completion shows the well again without
        /// animation if the panel has meanwhile left the dock zone.
        /// </summary>
        private void HideColorWell(bool shouldAnimate)
        {
            _isShowColorWellAnimationRunning = false;
            if (!_isColorWellVisible || _isHideColorWellAnimationRunning)
            {
                return;
            }

            if (shouldAnimate)
            {
                EventHandler<object> onAnimationCompleted = (object s, object a) =>
                {
                    _isColorWellVisible = false;
                    _colorWell.IsEnabled = false;
                    _isHideColorWellAnimationRunning = false;
                    _colorWellPlaceholder.Height = 0;
                    var currentPosition = XamlUtils.GetCoordinatesWRTPage(this, new Windows.Foundation.Point());
                    if (!InDockableLimit(currentPosition.X))
                    {
                        ShowColorWell(false);
                    }
                };

                // With room below, only the placeholder shrinks; otherwise CanvasBelow shrinks it
                // while moving the top down so the bottom edge does not move.
                if (_newPositionCoordinates.Y + this.ActualHeight + _topBarHeight < XamlUtils.PageHeight)
                {
                    Storyboard storyboardOne = _colorWellPlaceholder.AnimateDoubleProperty("UIElement.Height", _colorWellPlaceholder.ActualHeight, 0);
                    storyboardOne.Completed += onAnimationCompleted;
                    storyboardOne.Begin();
                    _isHideColorWellAnimationRunning = true;
                    return;
                }

                _colorWellHeightDuringAnimation = _colorWellPlaceholder.ActualHeight;
                EventHandler<object> onHideColorWellAnimationCompleted = (object s, object a) =>
                {
                    _previousDiff = 0;
                    _isColorWellVisible = false;
                    _colorWell.IsEnabled = false;
                    _isHideColorWellAnimationRunning = false;
                    _colorWellHeightDuringAnimation = 0;
                    _colorWellPlaceholder.Height = 0;
                    var currentPosition = XamlUtils.GetCoordinatesWRTPage(this, new Windows.Foundation.Point());
                    if (!InDockableLimit(currentPosition.X))
                    {
                        ShowColorWell(false);
                    }
                };

                Storyboard storyboard = this.AnimateDoubleProperty("(ToolBarOptionContainer.CanvasBelow)", _colorWellPlaceholder.ActualHeight, 0);
                storyboard.Completed += onHideColorWellAnimationCompleted;
                storyboard.Begin();
                _isHideColorWellAnimationRunning = true;
            }
            else
            {
                // Without animation the well collapses at once.
                _isHideColorWellAnimationRunning = false;
                _colorWellPlaceholder.Height = 0;
                _isColorWellVisible = false;
                _colorWell.IsEnabled = false;
            }
        }

        /// <summary>
        /// Switches to the floating look and state. Slide tracking is reset because any previous
        /// offset no longer applies, and the docked left margin of 4 is removed.
        /// </summary>
        public void UpdateUIForFloatingMode()
        {
            _dropShadow.ShadowOpacity = 0.15;
            UpdateCurrentState(State.Detached);

            _parentPanel.SetBinding(Panel.BackgroundProperty, kFloatingBackgroundBinding);
            _translationForToolBar = 0;
            _previousDiff = 0;

            this.Margin = new Thickness(0, 0, 0, 0);
        }

        /// <summary>
        /// Adds animations to the caller's storyboard, without starting it, that move the panel
        /// clear of the toolbar on the left, the task bar on the right and the top bar. The
        /// completion handler adds the moves to _currentContainerPosition: an X of 30 with a
        /// toolbar of 60 moves 30 to the right.
        /// </summary>
        public void AdjustToolBarOptionPanelPosition(Storyboard storyboard)
        {
            _translationForToolBar = 0;
            if (_currentContainerPosition.X < _toolBarWidth)
            {
                _translateX = _toolBarWidth - _currentContainerPosition.X;
            }
            else if (_currentContainerPosition.X + this.ActualWidth > XamlUtils.PageWidth - _taskBarWidth)
            {
                _translateX = XamlUtils.PageWidth - _taskBarWidth - this.ActualWidth - _currentContainerPosition.X;
            }

            if (_currentContainerPosition.Y < _topBarHeight)
            {
                _translateY = _topBarHeight - _currentContainerPosition.Y;
            }
            EventHandler<object> onCompleted = (object s, object e) =>
            {
                _currentContainerPosition.X += _translateX;
                _currentContainerPosition.Y += _translateY;
                _translateX = 0;
                _translateY = 0;
                _previousDiff = 0;
                _previousDiffY = 0;
            };

            storyboard.AddNewDoubleAnimationToStoryboard(0, _translateY, 200, this, "(ToolBarOptionContainer.ContainerTop)");
            storyboard.AddNewDoubleAnimationToStoryboard(0, _translateX, 200, this, "(ToolBarOptionContainer.CanvasLeft)");
            storyboard.Completed += onCompleted;
        }

        /// <summary>
        /// Replaces the option view shown in the panel. The old view is removed before the new one
        /// is added, so only one view is a child at a time.
        /// </summary>
        public void SetOptionContent(IOptionContent newContent)
        {
            ToolType toolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
            if (_currentState == State.Docked)
            {
                if (newContent == null)
                {
                    _dropShadow.Visibility = Visibility.Collapsed;
                }
                else
                {
                    _dropShadow.Visibility = Visibility.Visible;
                }
            }
            else if (_currentState == State.Detached && newContent != null)
            {
                _dropShadow.Visibility = Visibility.Visible;
            }
            else if (_currentState == State.Detached && newContent == null)
            {
                ShowHideToolOptions(toolType, false, false);
                return;
            }

            if (newContent != null && _optionContent != null)
            {
                // For fill and shape tools, a new view of the same type and the same wand mode as
                // the one already shown is not added again.
                if (toolType == ToolType.PhotoFill || toolType == ToolType.Shape)
                {
                    ShowHideToolOptions(toolType, false, false);
                    if (newContent.GetType() == _optionContent.GetType()
                        && (newContent as FillOptionContainer).isWand() == (_optionContent as FillOptionContainer).isWand()
                        && _toolBarOption.Children.Contains(_optionContent.GetViewContent()))
                    {
                        return;
                    }
                }
            }
            // For AddOn the old view is removed and nothing replaces it; the new content is not
            // kept.
            if (newContent != null && _optionContent != null && toolType == ToolType.AddOn)
            {
                _toolBarOption.Children.Remove(_optionContent.GetViewContent());
                _optionContent = null;
                return;
            }
            if (_optionContent != null)
            {
                _toolBarOption.Children.Remove(_optionContent.GetViewContent());
            }

            if (newContent != null)
            {
                var content = newContent.GetViewContent();
                _toolBarOption.Children.Add(content);
                RelativePanel.SetAlignHorizontalCenterWithPanel(content, true);
            }

            _optionContent = newContent;
            // Any exception thrown while forcing layout is ignored, so the content swap still
            // counts as done.
            try
            {
                this.UpdateLayout();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clamps a floating panel into the current limits after a resize and rewrites its canvas
        /// position; a docked panel is not moved. For a right toolbar the right limit is reduced by
        /// the toolbar width.
        /// </summary>
        private void ToolBarOptionSizeChanged()
        {
            if (_currentState == State.Detached)
            {
                var rightLimitToUse = (_isLeftToolbar) ? _rightLimit : _rightLimit - _toolBarWidth;
                if (_currentContainerPosition.X > rightLimitToUse)
                {
                    SetXCoordinate(rightLimitToUse);
                }
                else if (_currentContainerPosition.X < _leftLimit)
                {
                    SetXCoordinate(_leftLimit);
                }
                else
                {
                    SetXCoordinate(_currentContainerPosition.X);
                }

                // Page Y is compared with the page height minus the panel height; when it is past
                // that, the bottom is placed at the page edge below the top bar.
                if (_currentContainerPosition.Y > XamlUtils.PageHeight - this.ActualHeight)
                {
                    Microsoft.UI.Xaml.Controls.Canvas.SetTop(this, XamlUtils.PageHeight - this.ActualHeight - _topBarHeight);
                }
                else
                {
                    Microsoft.UI.Xaml.Controls.Canvas.SetTop(this, _currentContainerPosition.Y - _topBarHeight);
                }
            }
        }

        /// <summary>
        /// Supplies the app's custom automation peer for this panel.
        /// </summary>
        protected override Microsoft.UI.Xaml.Automation.Peers.AutomationPeer OnCreateAutomationPeer()
        {
            return new AutomationPeerForCustomControls(this);
        }
    }
}
