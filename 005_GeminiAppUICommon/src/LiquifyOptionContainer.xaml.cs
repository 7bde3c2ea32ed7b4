/*
 * Hosts the Liquify tool's option panel inside a Canvas, either docked beside the toolbar or
 * detached as a floating panel with a shadow and a translucent background. Positions are kept in
 * page coordinates in _currentContainerPosition and _dockingToolBarOptionsPosition, then turned
 * into Canvas offsets by subtracting _topBarHeight vertically and _coordinateOffset horizontally.
 * For a right-hand toolbar, the horizontal origin is the toolbar's left edge, so Canvas.Left is
 * often negative. Drag code calls CheckXBoundsAndUpdateUI and CheckYBounds to clamp moves and
 * raise dock highlighting, and DockToolsOptionInToolBar to animate back into place. Window changes
 * re-run the limits, re-clamp a floating panel and may force a detach when the docked panel no
 * longer fits.
 */
using gemini_ui;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;
using Windows.Foundation;
using CommunityToolkit.WinUI.UI.Controls;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Graphics.Display;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;

namespace GeminiAppUICommon
{
    public sealed partial class LiquifyOptionContainer : RelativePanel
    {
        /// <summary>
        /// Notification name sent with false at the start of every dock request.
        /// </summary>
        public const string kHideToolOptions = "HIDE_TOOLOPTIONS";

        /// <summary>
        /// Layout sizes: the two bar sizes come from the _res resources in Init, and the option
        /// width is the panel's own Width at construction.
        /// </summary>
        private double _topBarHeight, 
                       _toolBarWidth,
                       _toolBarOptionWidth;

        private IOptionContent _optionContent;

        /// <summary>
        /// Page-space points: the spot the panel docks to, where the floating panel currently sits
        /// (Y includes the top bar), and the value last given to SetNewCoordinates.
        /// </summary>
        private Point _dockingToolBarOptionsPosition, _currentContainerPosition, _newPositionCoordinates;
        private BridgeContainer _bridgeContainer;
        public enum State { Docked, Detached }
        private State _currentState = LiquifyOptionContainer.State.Docked;

        /// <summary>
        /// Changing this value copies it into the inner _toolBarOption panel's Height rather than
        /// into a Canvas position.
        /// </summary>
        private static readonly DependencyProperty CanvasTopProperty =
                                    DependencyProperty.Register("CanvasTop", typeof(double),
                                    typeof(LiquifyOptionContainer), new PropertyMetadata(0d, CanvasTopPropertyChanged));

        /// <summary>
        /// Animatable horizontal nudge: each change moves Canvas.Left by the difference from the
        /// previous value, tracked in _previousDiff. Example: values 0, 5 and 12 move the panel by
        /// +5 and then +7.
        /// </summary>
        private static readonly DependencyProperty CanvasLeftProperty =
                                    DependencyProperty.Register("CanvasLeft", typeof(double), typeof(LiquifyOptionContainer),
                                    new PropertyMetadata(0d, CanvasLeftPropertyChanged)); 
        
        /// <summary>
        /// Vertical counterpart of CanvasLeft, applying value deltas to Canvas.Top and tracking
        /// them in _previousDiffY.
        /// </summary>
        private static readonly DependencyProperty ContainerTopProperty =
                                    DependencyProperty.Register("ContainerTop", typeof(double), typeof(LiquifyOptionContainer),
                                    new PropertyMetadata(0d, ContainerTopPropertyChanged));

        /// <summary>
        /// _leftLimit and _rightLimit bound the panel's left edge in page space, and
        /// _coordinateOffset converts a page X into Canvas.Left; SetUpPlacementCoordinates sets all
        /// three.
        /// </summary>
        private double _previousDiff = 0, _previousDiffY = 0, _leftLimit, _rightLimit, _coordinateOffset;
        /// <summary>
        /// Both window-chrome heights are subtracted from the page height in MaxAppWindowHeight to
        /// get the usable height.
        /// </summary>
        private const double kWindowsTitlebarHeight = 32.0;
        private const double kWindowsTaskbarHeight = 40.0;
        /// <summary>
        /// Static, so every instance shares it: true means the user docked a panel that does not
        /// fit, which blocks the automatic detach until a drag leaves the dock area.
        /// </summary>
        private static bool keepToolBarOptionsDocked { get; set; } = false;
        /// <summary>
        /// Height reported to ToolsOptionContentChangeEvent listeners and passed along with the
        /// dock highlight.
        /// </summary>
        private double _tooloptionHeight = 0;

        // Large enough so that a clear margin exists between Darkroom and this container,
        // but not *so* large that an unclear margin exists 
        private const double kDetachedOffset = 10.0;
        // The offset needs to be small, as we don't want the user to be too worried about
        // missing the tool bar area while dragging.
        private const double kTransientOffset = 4.0;
        // The pre-pended offset used when docked
        private const double kTransientModeHorizontalOffset = kDetachedOffset;
        /// <summary>
        /// Both brush bindings read the ThemeManager resource when the instance is built; the
        /// floating brush is applied when detached and the docked brush when docked.
        /// </summary>
        private Binding kFloatingBackgroundBinding = new Binding()
        {
            Path = new PropertyPath("SpectrumGray100Opacity95Brush"),
            Source = Application.Current.Resources["ThemeManager"],
        };

        private Binding kDockedBackgroundBinding = new Binding()
        {
            Path = new PropertyPath("SpectrumGray200Brush"),
            Source = Application.Current.Resources["ThemeManager"],
        };

        /// <summary>
        /// Toolbar side is read once here and afterwards only flipped by OnToolBarPositionSwitched.
        /// </summary>
        private bool _isLeftToolbar = AppSettingsBridge.IsLeftToolbar();
        /// <summary>
        /// Rectangle from SetDockableLimit; InDockableLimit requires the panel's top or bottom
        /// edge, at x = 0, to lie inside it.
        /// </summary>
        private Rect _parentDockableBounds;

        public event HighlightDockLocationHandlerLiquify HighlightDockLocationEvent;
        public event ToolsOptionDockingCompleteHandlerLiquify ToolsOptionDockingCompleteEvent;
        public event ToolsOptionDetachedByResolutionHandlerLiquify ToolsOptionDetachedByResolutionEvent;
        public event ToolsOptionContentChangeHandlerLiquify ToolsOptionContentChangeEvent;

        /// <summary>
        /// Init must run after InitializeComponent because it touches _dropShadow, _parentPanel and
        /// _res.
        /// </summary>
        public LiquifyOptionContainer(BridgeContainer bridgeContainer) {
            InitializeComponent();
            Loaded += ToolBarOptionLoaded;
            Unloaded += ToolBarOptionUnloaded;
            _bridgeContainer = bridgeContainer;
            Init();
        }

        /// <summary>
        /// Starts in the docked look with no shadow and caches the bar sizes. Width must already
        /// hold the XAML width, because _toolBarOptionWidth drives the right limit.
        /// </summary>
        private void Init() {
            _dropShadow.ShadowOpacity = 0;
            _parentPanel.SetBinding(Panel.BackgroundProperty, kDockedBackgroundBinding);
            UpdateCurrentState(State.Docked);
            _topBarHeight = (double)_res["TopBarHeight"];
            _toolBarWidth = (double)_res["ToolBarWidth"];
            _toolBarOptionWidth = Width;
        }

        /// <summary>
        /// After a window or scale change, limits are recomputed first so that the re-clamp and the
        /// fit check use the new page size.
        /// </summary>
        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            SetUpPlacementCoordinates();
            ToolBarOptionSizeChanged();
            DetachToolOptionsIfMaxWindowHeightSmall(null, null);
        }

        /// <summary>
        /// Example: page width 1000, option width 250 and toolbar width 48 give _rightLimit 750. A
        /// right toolbar then gets _coordinateOffset 952, so SetXCoordinate(750) writes Canvas.Left
        /// = -202.
        /// </summary>
        private void SetUpPlacementCoordinates() {
            _leftLimit = 0;
            _rightLimit = XamlUtils.PageWidth - _toolBarOptionWidth;
            if (_isLeftToolbar) {
                _coordinateOffset = 0;
            } else {
                _coordinateOffset = XamlUtils.PageWidth - _toolBarWidth;
            }
        }

        /// <summary>
        /// Keeps OptionViewFactory.IsOptionDocked in step with the local state; every state change
        /// goes through here.
        /// </summary>
        private void UpdateCurrentState(State currentState) {
            _currentState = currentState;
            OptionViewFactory.IsOptionDocked = (currentState == LiquifyOptionContainer.State.Docked);
        }

        private static void CanvasTopPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
            ((LiquifyOptionContainer)sender)._toolBarOption.Height = (double)e.NewValue;
        }
        
        private static void CanvasLeftPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
            LiquifyOptionContainer optionContainer = (LiquifyOptionContainer)sender;
            // Only the difference between successive values is applied, so the property can be
            // animated without knowing the current Canvas.Left.
            double diff = (double)e.NewValue - optionContainer._previousDiff;
            optionContainer._previousDiff = (double)e.NewValue;
            Canvas.SetLeft(optionContainer, Canvas.GetLeft(optionContainer) + diff);
        }

        private static void ContainerTopPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            LiquifyOptionContainer optionContainer = (LiquifyOptionContainer)sender;
            double diff = ((double)e.NewValue) - optionContainer._previousDiffY;
            optionContainer._previousDiffY = (double)e.NewValue;
            Canvas.SetTop(optionContainer, Canvas.GetTop(optionContainer) + diff);
        }

        public State ToolsOptionState() {
            return _currentState;
        }

        /// <summary>
        /// Example: ActualHeight 500 reports 452, while 150 (or exactly 200) is reported unchanged.
        /// </summary>
        private void SetToolOptionsHeight()
        {
            _tooloptionHeight = ActualHeight;
            if (_tooloptionHeight>200)
            {
                _tooloptionHeight -= 48;
            }
            ToolsOptionContentChangeEvent?.Invoke(_tooloptionHeight);

        }

        public Border GetHeader() {
            return _header;
        }

        public void SetNewCoordinates(Point newPosition) {
            _newPositionCoordinates = newPosition;
        }

        public void SetCurrentCoordinates(Point currPos) {
            _currentContainerPosition = currPos;
        }

        /// <summary>
        /// Example: page height 800 leaves 800 - (40 + 32) = 728.
        /// </summary>
        private double MaxAppWindowHeight() {
            return XamlUtils.PageHeight - (kWindowsTaskbarHeight + kWindowsTitlebarHeight);
        }

        /// <summary>
        /// Registers for XamlRoot changes, the automation-id lookup and the brush-option-loaded
        /// notification; ToolBarOptionUnloaded undoes each one so reloading does not duplicate
        /// them.
        /// </summary>
        private void ToolBarOptionLoaded( object sender, RoutedEventArgs e) {
            SetUpPlacementCoordinates();
            this.XamlRoot.Changed += XamlRootPropertyChanged;
            LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(this), this);
            SetToolOptionsHeight();
            ViewNotifications.Subscribe("LIQUIFY_TOOL_LIQUIFY_BRUSH_OPTION_LOADED_NOTIFICATION",
                                            SetToolOptionsHeight);
        }

        /// <summary>
        /// Uses the stored dock Y and the current height. Example: dock Y 300 plus height 500 gives
        /// 800, which exceeds 728, so the panel does not fit.
        /// </summary>
        private bool CanToolbarOptionsFit() {
            return (_dockingToolBarOptionsPosition.Y + ActualHeight) <= MaxAppWindowHeight();
        }

        private void ToolBarOptionUnloaded(object sender, RoutedEventArgs e) {
            XamlRoot.Changed -= XamlRootPropertyChanged;
            LearnLessonElementReferencesManager.DeregisterElement(AutomationProperties.GetAutomationId(this));
            ViewNotifications.UnSubscribe("LIQUIFY_TOOL_LIQUIFY_BRUSH_OPTION_LOADED_NOTIFICATION",
                                            SetToolOptionsHeight);
        }

        /// <summary>
        /// Forced detach used when the docked panel is too tall: it moves to the top of the canvas,
        /// 10 units clear of the toolbar.
        /// </summary>
        private void DetachToolOptions(){
            UpdateUIForFloatingMode();

            if(_isLeftToolbar){
                Canvas.SetLeft(this, _toolBarWidth + kDetachedOffset);
                _currentContainerPosition.X = _toolBarWidth + kDetachedOffset;
            }
            else{
                // For a right toolbar the Canvas origin is the toolbar's left edge, so a negative
                // left places the panel's right edge 10 units before the toolbar. The page-space X
                // below is the same spot measured from the page's left.
                Canvas.SetLeft(this, -(kDetachedOffset + ActualWidth));
                _currentContainerPosition.X = XamlUtils.PageWidth - _toolBarWidth - (kDetachedOffset + ActualWidth);
            }

            Canvas.SetTop(this, kDetachedOffset);
            _currentContainerPosition.Y = kDetachedOffset + _topBarHeight;
            ToolsOptionDetachedByResolutionEvent?.Invoke();
        }
        
        /// <summary>
        /// Restores a floating position saved in AppSettingsBridge. A left toolbar keeps the
        /// panel's left edge at or below page width minus option width.
        /// </summary>
        private void ToolOptionsRepositioned()
        {
            UpdateUIForFloatingMode();
            double currentXPosition = AppSettingsBridge.LiquifyToolOptionXPosition();
            
            if(_isLeftToolbar){
                double xLimit =  XamlUtils.PageWidth - _toolBarOptionWidth;
                if(currentXPosition > xLimit){
                    Canvas.SetLeft(this, xLimit);
                    _currentContainerPosition.X = xLimit;
                }
                else{
                    Canvas.SetLeft(this, currentXPosition);
                    _currentContainerPosition.X = currentXPosition;
                }
            }
            else{
                // Converts the saved page X to the right-toolbar Canvas origin: -(PageWidth - X -
                // toolBarWidth) equals X - _coordinateOffset.
                Canvas.SetLeft(this, -(XamlUtils.PageWidth - currentXPosition - _toolBarWidth));
                _currentContainerPosition.X = currentXPosition;
            }

            double currentYPosition = AppSettingsBridge.LiquifyToolOptionYPosition();
            Canvas.SetTop(this, currentYPosition - _topBarHeight);
            _currentContainerPosition.Y = currentYPosition;
            ToolsOptionDetachedByResolutionEvent?.Invoke();
        }

        /// <summary>
        /// Matches a DisplayInformation event signature but ignores both arguments. It detaches
        /// only when the panel is docked, does not fit, and the user has not pinned it docked;
        /// returns whether it detached.
        /// </summary>
        public bool DetachToolOptionsIfMaxWindowHeightSmall(DisplayInformation sender, object args)
        {
            if(!keepToolBarOptionsDocked && !CanToolbarOptionsFit() && (_currentState == LiquifyOptionContainer.State.Docked)){
                DetachToolOptions();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both saved coordinates at -1 mean no saved floating position. Example: page width 1000,
        /// toolbar 48 and saved X 960 leave 40 &lt;= 48, so a position overlapping a right toolbar
        /// is ignored.
        /// </summary>
        public void UpdateToolOptionsIfRepositioned()
        {
            if(AppSettingsBridge.LiquifyToolOptionXPosition() == -1 && AppSettingsBridge.LiquifyToolOptionYPosition() == -1){
                return;
            }

            double currentXPosition = AppSettingsBridge.LiquifyToolOptionXPosition();
            if(_isLeftToolbar){
                if(currentXPosition < _toolBarWidth){
                   return;
                }
            }
            else if(XamlUtils.PageWidth - currentXPosition <= _toolBarWidth){
                   return;
            }

            ToolOptionsRepositioned();
        }

        /// <summary>
        /// With no argument it records the panel's current page position and pins X to
        /// kTransientOffset. Otherwise it sets only Y, converting the given canvas Y to page space
        /// and raising it by kTransientOffset.
        /// </summary>
        public void SetUpToolOptionPosition(double yPosition = -1) {
            if (yPosition == -1) {
                // Store where the tools bar position is when a tool is selected
                var pos = XamlUtils.GetCoordinatesWRTPage(this, default);
                _dockingToolBarOptionsPosition = pos;
                _dockingToolBarOptionsPosition.X = kTransientOffset;
            }
            else {
                _dockingToolBarOptionsPosition.Y = yPosition + _topBarHeight;
                _dockingToolBarOptionsPosition.Y -= kTransientOffset;
            }
        }

        /// <summary>
        /// Flips the side and recomputes the limits and offset that depend on it.
        /// </summary>
        public void OnToolBarPositionSwitched() {
            _isLeftToolbar = !_isLeftToolbar;
            SetUpPlacementCoordinates();
        }

        public void DockToolsOptionInToolBar() {
            ViewNotifications.Notify(kHideToolOptions, false);
            // Runs when the vertical animation finishes. It swaps in a fresh TranslateTransform to
            // drop the animated offset and writes the final docked Canvas position in its place,
            // so the panel does not move twice.
            EventHandler<object> handleCompleted = (s, e) =>
            {
                UpdateCurrentState(LiquifyOptionContainer.State.Docked);

                if (!CanToolbarOptionsFit())
                {
                    // Remembers that the user docked a panel too tall for the window, so the next
                    // auto-detach check leaves it docked.
                    keepToolBarOptionsDocked = true;
                }
                RenderTransform = new TranslateTransform();
                
                Canvas.SetLeft(this, _isLeftToolbar ? kTransientModeHorizontalOffset : -kTransientModeHorizontalOffset);
                Canvas.SetTop(this, _dockingToolBarOptionsPosition.Y - _topBarHeight);
                if (_currentState != LiquifyOptionContainer.State.Detached)
                {
                    _parentPanel.SetBinding(Panel.BackgroundProperty, kDockedBackgroundBinding);
                    Margin = new Thickness(kTransientOffset + 6, 0, 0, 0);
                }
                HighlightDockLocationEvent?.Invoke(_dockingToolBarOptionsPosition, false, 0, false);
                ToolsOptionDockingCompleteEvent?.Invoke();
            };

            var pos = XamlUtils.GetCoordinatesWRTPage(this, default);
            // Docks only when the current position is near the toolbar; otherwise listeners are
            // told the dock finished and the panel stays where it is.
            if(InDockableLimit(pos.X, pos.Y- _topBarHeight)){
                // Each animation runs from 0 to the page-space distance to the dock spot, with 250
                // as the duration argument. _coordinateOffset accounts for the right-toolbar
                // Canvas origin.
                var funcAnim = RenderTransform.AnimateDoubleProperty("X", 0, _dockingToolBarOptionsPosition.X - pos.X + _coordinateOffset, 250);
                var funcAnim2 = RenderTransform.AnimateDoubleProperty("Y", 0, _dockingToolBarOptionsPosition.Y - pos.Y, 250);
                funcAnim2.Completed += handleCompleted;
                funcAnim.Begin();
                funcAnim2.Begin();

                _parentPanel.SetBinding(Panel.BackgroundProperty, kDockedBackgroundBinding);
                _dropShadow.ShadowOpacity = 0;
            }
            else{
                ToolsOptionDockingCompleteEvent?.Invoke();
            }
        }

        /// <summary>
        /// Called while dragging. It raises the dock highlight, with the option height, when the
        /// point is in the dock zone, and clears it otherwise. It then clamps X to [_leftLimit,
        /// _rightLimit] and returns false when it had to clamp.
        /// </summary>
        public bool CheckXBoundsAndUpdateUI(double newXCoordinate, double newYCoordinate)
        {
            if (InDockableLimit(newXCoordinate, newYCoordinate))
            {
                 HighlightDockLocationEvent?.Invoke(_dockingToolBarOptionsPosition, true, _tooloptionHeight, true);
            }
            else
            {
                HighlightDockLocationEvent?.Invoke(_dockingToolBarOptionsPosition, false, 0, true);
                // Dragging out of the dock zone re-arms the automatic detach for a panel that does
                // not fit.
                if (!CanToolbarOptionsFit())
                {
                    keepToolBarOptionsDocked = false;
                }
            }

            if(newXCoordinate < _leftLimit){
                SetXCoordinate(_leftLimit);
                return false;
            }

            if(newXCoordinate > _rightLimit){
                SetXCoordinate(_rightLimit);
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Takes a page-space X; subtracting _coordinateOffset gives the Canvas.Left for either
        /// toolbar side.
        /// </summary>
        public void SetXCoordinate(double coordinate){
            Canvas.SetLeft(this, coordinate - _coordinateOffset);
        }

        /// <summary>
        /// The vertical test checks only x = 0, so the parent bounds must span that column.
        /// Horizontally, with the numbers above, a left toolbar docks below X 52 and a right
        /// toolbar docks above 750 - 48 - 4 = 698.
        /// </summary>
        private bool InDockableLimit(double newXCoordinate, double newYCoordinate){
             var point1 = new Point(0, newYCoordinate);
             var point2 = new Point(0, newYCoordinate + ActualHeight);

            if(!(_parentDockableBounds.Contains(point1) || _parentDockableBounds.Contains(point2))){
                return false;
            }

            if(!_isLeftToolbar){
                return newXCoordinate > _rightLimit - _toolBarWidth - kTransientOffset ;
            }

            return newXCoordinate < _toolBarWidth + kTransientOffset;
        }

        /// <summary>
        /// Clamps the canvas Y so the panel stays between the canvas top and the page bottom less
        /// the top bar; returns false when clamped.
        /// </summary>
        public bool CheckYBounds(double newYCoordinate)
        {
            if (newYCoordinate < 0)
            {
                Canvas.SetTop(this, 0);
                return false;
            }
            else if (newYCoordinate + ActualHeight > XamlUtils.PageHeight - _topBarHeight )
            {
                Canvas.SetTop(this, XamlUtils.PageHeight - _topBarHeight - ActualHeight);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resetting _previousDiff makes the next CanvasLeft animation start its deltas from zero.
        /// The margin is cleared because docking adds a left margin.
        /// </summary>
        public void UpdateUIForFloatingMode() {
            _dropShadow.ShadowOpacity = 0.15;
            UpdateCurrentState(State.Detached);
            _parentPanel.SetBinding(Panel.BackgroundProperty, kFloatingBackgroundBinding);
            _previousDiff = 0;
            Margin = new Thickness(0, 0, 0, 0);
        }

        /// <summary>
        /// Swaps the hosted view. In the detached state, null content leaves the shadow's
        /// visibility as it was.
        /// </summary>
        public void SetOptionContent(IOptionContent newContent) {

            var toolSelected = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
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
            
            if (_optionContent != null)
            {
                // The old view must be removed before the new one is added, or both would stay in
                // _toolBarOption.
                _toolBarOption.Children.Remove(_optionContent.GetViewContent());
            }
            if (newContent != null)
            {
                var newOptionContainer = newContent.GetViewContent();
                _toolBarOption.Children.Add(newOptionContainer);
                RelativePanel.SetAlignHorizontalCenterWithPanel(newOptionContainer, true);
            }

            _optionContent = newContent;
            // Forces layout now so ActualHeight reflects the new content before callers measure
            // it.
            UpdateLayout();
        }

        /// <summary>
        /// Re-clamps only a floating panel. A right toolbar reduces the right limit by its width so
        /// the panel cannot cover it. Clamping sets Canvas values only and leaves
        /// _currentContainerPosition unchanged.
        /// </summary>
        private void ToolBarOptionSizeChanged()
        {
            if (_currentState == LiquifyOptionContainer.State.Detached)
            {
                double newRightLimit = (_isLeftToolbar ? _rightLimit : _rightLimit - _toolBarWidth);
                if (_currentContainerPosition.X > newRightLimit)
                {
                    SetXCoordinate(newRightLimit);
                }
                else if (_currentContainerPosition.X < _leftLimit)
                {
                    SetXCoordinate(_leftLimit);
                }
                else
                {
                    SetXCoordinate(_currentContainerPosition.X);
                }

                // Example: page height 800, panel height 500 and stored Y 350: 350 exceeds 300, so
                // the panel is pinned with its bottom at the page bottom.
                if (_currentContainerPosition.Y > XamlUtils.PageHeight - ActualHeight)
                {
                    // Subtract _topBarHeight as this is the point wrt Picadilly Content Panel. Canvas Top is one coordinate lower than the header.
                    Canvas.SetTop(this, XamlUtils.PageHeight - ActualHeight - _topBarHeight);
                }
                else
                {
                    Canvas.SetTop(this, _currentContainerPosition.Y - _topBarHeight);
                }
            }
        }

        /// <summary>
        /// Uses the shared custom-control peer so automation tools can reach this panel.
        /// </summary>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new AutomationPeerForCustomControls(this);
        }

        //To limit the dock limit of liquify toolprops container to the boundaries of the parent
        public void SetDockableLimit(Rect parentDockableBounds)
        {
            // Replaces the bounds used by every later InDockableLimit check.
            _parentDockableBounds = parentDockableBounds;
        }
    }
}
