/*
 * A relative panel that hosts a given content element below a header bar, turns pointer drags on
 * the header into translation events, and relays header, more-menu, height and save requests to
 * the content when it implements IPanelViewDelegate. The constructor places the content. Loaded
 * subscribes to the delegate's events and builds the header, and Unloaded removes the same
 * subscriptions. Height changes go through two dependency properties so they can be animated, and
 * their change callbacks push each value on to the content. The three pointer handlers share the
 * drag state and act only for the pointer that started the drag.
 */
using System.Numerics;
using Windows.Foundation;
using Adobe.SpectrumComponents.Controls;
using CommunityToolkit.WinUI.UI.Animations;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Hosting;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

using Microsoft.UI.Xaml.Media.Animation;

namespace gemini_ui;

public sealed partial class PanelView : RelativePanel {

    // Starting point of pointer capturing
    struct PointerProperties 
    {
        /// <summary>
        /// Pointer position at press time, relative to the window's root content; the move and
        /// release handlers report offsets from this point.
        /// </summary>
        public Point StartPoint;
        /// <summary>
        /// Only events from this pointer can continue or end the current drag.
        /// </summary>
        public uint PointerID;
    };

    private PointerProperties _pointerInAction;
    /// <summary>
    /// True from a captured press until the matching release, which stops a second pointer from
    /// restarting a drag already in progress.
    /// </summary>
    private bool _isPressed = false;
    private Point _translation;
    private FrameworkElement _mainView;
    private const double _changeHeightAnimationTime = 200;
    /// <summary>
    /// Subtracted together with the header height so that the content plus the panel's own chrome
    /// fits the requested total height.
    /// </summary>
    private const double kDockedRectangleHeight = 6;

    public PanelViewTranslationBeginHandler? PanelViewTranslationBeginEvent { get; set; }
    public PanelViewTranslatedHandler? PanelViewTranslatedEvent { get; set; }
    public PanelViewTranslationEndedHandler? PanelViewTranslationEndedEvent { get; set; }
    public PanelViewCloseButtonTappedHandler? PanelViewCloseButtonTappedEvent { get; set; }
    public PanelViewContentUpdatedHandler? PanelViewContentUpdatedEvent { get; set; }

    /// <summary>
    /// Backed by a dependency property so a storyboard can animate it; each change is copied to the
    /// content's MinHeight by the change callback.
    /// </summary>
    public double MainViewMinHeight {
        get => (double)GetValue(MainViewMinHeightProperty);
        set { SetValue(MainViewMinHeightProperty, value);}
    }

    /// <summary>
    /// Backed by a dependency property so a storyboard can animate it; the change callback routes
    /// each value to the content.
    /// </summary>
    public double MainViewMaxHeight {
        get => (double)GetValue(MainViewMaxHeightProperty);
        set { SetValue(MainViewMaxHeightProperty, value); }
    }

    public PanelView(FrameworkElement mainView) {
        this.InitializeComponent();
        this.SetUpMainView(mainView);

        this.Loaded += PanelViewLoaded;
        this.Unloaded += PanelViewUnloaded;
    }

    /// <summary>
    /// Mirrors PanelViewLoaded, so reloading the panel does not attach the handlers twice.
    /// </summary>
    private void PanelViewUnloaded(object sender, RoutedEventArgs e) {
        if (_mainView is IPanelViewDelegate panelViewDelegate) {

            // unsubscribed event
            panelViewDelegate.UpdateHeaderEvent -= UpdateHeader;
            panelViewDelegate.PanelContentUpdatedEvent -= PanelContentUpdated;
            _moreMenuButton.ActionClick -= OnMoreMenuButtonClick;
        }
    }

    private void PanelViewLoaded(object sender, RoutedEventArgs e) {
        if (_mainView is IPanelViewDelegate panelViewDelegate) {
            // suscribed event
            panelViewDelegate.UpdateHeaderEvent += UpdateHeader;
            panelViewDelegate.PanelContentUpdatedEvent += PanelContentUpdated;

            // Init other property updated panel
            this.UpdateHeader();
            _moreMenuButton.ActionClick += OnMoreMenuButtonClick;
        }
    }

    private void SetUpMainView(FrameworkElement mainView) {
        _mainView = mainView;
        _mainViewHost.Content = null;
        _mainViewHost.Content = mainView;
    
        // Anchors the host under the header and stretches it to the panel's left, right and bottom
        // edges, so the content fills the remaining space.
        RelativePanel.SetBelow(_mainViewHost, _headerBar);
        RelativePanel.SetAlignLeftWithPanel(_mainViewHost, true);
        RelativePanel.SetAlignRightWithPanel(_mainViewHost, true);
        RelativePanel.SetAlignBottomWithPanel(_mainViewHost, true);

        // InternalViewLoaded detaches itself, so this initial height is applied on the first load
        // only.
        mainView.Loaded += InternalViewLoaded;
    }

    private void InternalViewLoaded(object sender, RoutedEventArgs e) {
        this._mainView.Loaded -= this.InternalViewLoaded;
        // For example, a page height of 1000 passes 850; the header height and the 6-unit docked
        // rectangle are then subtracted, and the result is applied without animation.
        this.ChangeMaxHeightWithAnimation(XamlUtils.PageHeight * 0.85, false);
    }

    private static readonly DependencyProperty MainViewMinHeightProperty =
        DependencyProperty.Register(nameof(PanelView.MainViewMinHeight), typeof(double), 
            typeof(PanelView), new PropertyMetadata(0.0, new PropertyChangedCallback(MainViewMinHeightPropertyChanged)));

    private static void MainViewMinHeightPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
        PanelView panelView = (PanelView)sender;
        // Relies on _mainView, which the constructor assigns before any caller can set the
        // property.
        panelView._mainView.MinHeight = (double)e.NewValue;
    }

    private static readonly DependencyProperty MainViewMaxHeightProperty =
        DependencyProperty.Register(nameof(PanelView.MainViewMaxHeight), typeof(double), 
            typeof(PanelView), new PropertyMetadata(0.0, new PropertyChangedCallback(MainViewMaxHeightPropertyChanged)));

    private static void MainViewMaxHeightPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
        PanelView panelView = (PanelView)sender;
        FrameworkElement mainView = panelView._mainView;
        // Delegate content receives the height through SetMaxHeightForView instead of MaxHeight,
        // the same rule as the unanimated branch of ChangeMaxHeightWithAnimation.
        if (mainView is IPanelViewDelegate panelViewDelegate) {
            panelViewDelegate.SetMaxHeightForView((double)e.NewValue);
            return;
        }
        mainView.MaxHeight = (double)e.NewValue;
    }

    #region Update Header and more menu button
    private void UpdateHeader() {
        if (_mainView is IPanelViewDelegate panelViewDelegate) {
            var headerText = panelViewDelegate.GetHeaderText();
            // An empty title hides the whole header bar, including its drag area and buttons; a
            // later non-empty title shows it again here.
            if (string.IsNullOrEmpty(headerText)) {
                this._headerBar.Visibility = Visibility.Collapsed;
            } else {
                this._headerBar.Visibility = Visibility.Visible;
                // Update header text
                _headerTextBlock.Text = headerText;
            }

            // Setup more menu button
            var options = panelViewDelegate.MoreMenuOptionTitles();
            // A null list hides and disables the menu, but an empty non-null list still shows the
            // button, with an empty menu.
            if (options != null) {
                _moreMenuButton.Visibility = Visibility.Visible;
                _moreMenuButton.IsEnabled = true;

                // Setup options
                _morePopoverMenu.Items.Clear();
                foreach (var option in options) {
                    var moreMenuItem = new SpectrumSelectorListViewItem() { Content = option };
                    _morePopoverMenu.Items.Add(moreMenuItem);
                }
                _morePopoverMenu.IsEnabled = true;
            } else {
                _moreMenuButton.Visibility = Visibility.Collapsed;
                _moreMenuButton.IsEnabled = false;
                _morePopoverMenu.IsEnabled = false;
            }
        }
    }

    private void PanelContentUpdated() {
        // Relays the content's update notice to the panel's own subscriber.
        this.PanelViewContentUpdatedEvent?.Invoke();
    }
    #endregion // Update Header and more menu button

    public void ChangeDockedRectangleVisibility(Visibility visibility) {
        _dockedRectangle.Visibility = visibility;
    }

    public void PanelViewHeaderTapped() {
        (_mainView as IPanelViewDelegate)!.PanelViewHeaderTapped();
    }

    #region Handle Animation for height and position changed
    /// <summary>
    /// Example: maxHeight 800 with a header ActualHeight of 40 gives 800 - 46 = 754. ActualHeight
    /// is 0 when the header is collapsed or not yet laid out. The animated path starts from the
    /// content's current ActualHeight and goes through MainViewMaxHeight, whose callback applies
    /// the same delegate-or-MaxHeight rule.
    /// </summary>
    public void ChangeMaxHeightWithAnimation(double maxHeight, bool animated) {

        var subHeight = _headerBar.ActualHeight + kDockedRectangleHeight;
        var newMaxHeight = maxHeight - subHeight;

        if (newMaxHeight < 0) {
            newMaxHeight = 0;
        }

        if (animated) {
            var animation = this.AnimateDoubleProperty("(PanelView.MainViewMaxHeight)", _mainView.ActualHeight, newMaxHeight, _changeHeightAnimationTime);
            animation.Begin();
        } else {
            if (_mainView is IPanelViewDelegate panelViewDelegate) {
                panelViewDelegate.SetMaxHeightForView(newMaxHeight);
            } else {
                _mainView.MaxHeight = newMaxHeight;
            }
        }
    }

    public void ChangeMinHeightWithAnimation(double height, bool animated) {
        // Takes the header height from the HeaderBarHeight resource rather than from layout, so
        // that resource must hold a double.
        var subHeight = (double)this.Resources["HeaderBarHeight"] + kDockedRectangleHeight;
        var newMinHeight = height - subHeight;

        if (newMinHeight < 0) {
            newMinHeight = 0;
        }

        // Animates MainViewMinHeight, whose callback writes each frame to the content's MinHeight.
        if (animated) {
            var animation = this.AnimateDoubleProperty("(PanelView.MainViewMinHeight)", _mainView.ActualHeight, newMinHeight, _changeHeightAnimationTime);
            animation.Begin();
        } else {
            _mainView.MinHeight = newMinHeight;
        }
    }

    public void SavePanelState() {
        if (_mainView is IPanelViewDelegate panelViewDelegate) {
            panelViewDelegate.SavePanelState();
        }
    }
    #endregion

    public void ShowCloseButton() {
        _closeButton.Visibility = Visibility.Visible;
        _closeButtonImage.Visibility = Visibility.Visible;
    }

    public void HideDraggableHandle() {
        _rectangleBar.Visibility = Visibility.Collapsed;
        // With the handle collapsed, the header is fixed at 45.
        _headerBar.Height = 45;
    }

    #region PointerEvent
    // Handle the first click when put panel in floatingscene
    private void HeaderBarPointerPressed(object sender, PointerRoutedEventArgs e) {
        if (!_isPressed && ((RelativePanel)sender).CapturePointer(e.Pointer)) {
            _isPressed = true;
           
            // Positions are taken relative to the window's root content, so the offsets stay in
            // one frame even while the panel itself moves.
            _pointerInAction.StartPoint = e.GetCurrentPoint(((RelativePanel)sender).XamlRoot.Content).Position;
            _pointerInAction.PointerID = e.Pointer.PointerId;
            PanelViewTranslationBeginEvent?.Invoke(new Point(0,0));
        }
    }

    private void HeaderBarPointerMoved(object sender, PointerRoutedEventArgs e) {
        if (_isPressed && _pointerInAction.PointerID == e.Pointer.PointerId) {
            var point = e.GetCurrentPoint(((RelativePanel)sender).XamlRoot.Content).Position;
            // Example: a start of (100, 50) and a current point of (130, 40) give a translation of
            // (30, -10).
            var px = point.X - _pointerInAction.StartPoint.X;
            var py = point.Y - _pointerInAction.StartPoint.Y;
            _translation = new Point(px, py);
            PanelViewTranslatedEvent?.Invoke(_translation);
        }
    }

    private void HeaderBarPointerReleased(object sender, PointerRoutedEventArgs e) {
        if (_isPressed && _pointerInAction.PointerID == e.Pointer.PointerId) {
            _isPressed = false;
            var point = e.GetCurrentPoint(((RelativePanel)sender).XamlRoot.Content).Position;
            var px = point.X - _pointerInAction.StartPoint.X;
            var py = point.Y - _pointerInAction.StartPoint.Y;
            // The final offset is recomputed from the release point before the capture is released
            // and the end event is raised.
            _translation = new Point(px, py);       
  
            ((RelativePanel)sender).ReleasePointerCapture(e.Pointer);
            PanelViewTranslationEndedEvent?.Invoke(_translation);
        }
    }
    #endregion // Pointer Event

    #region More menu button
    private void OnMoreMenuButtonClick(object sender, RoutedEventArgs e) {
        // Resetting to -1 lets a second pick of the same item raise SelectionChanged again; that
        // reset itself returns early in OnMoreMenuSelectionChanged.
        _morePopoverMenu.SelectedIndex = -1;
        this._moreMenuButton.IsChecked = true;
        // Attached on each opening and removed when it fires, so the uncheck runs once per
        // opening.
        this._morePopoverMenu.Closed += OnMorePopOverMenuClosed;
        SpectrumPopoverProperties.SetIsOpen(_morePopoverMenu, true);
    }

    private void OnMorePopOverMenuClosed(object sender, RoutedEventArgs e) {
        this._morePopoverMenu.Closed -= OnMorePopOverMenuClosed;
        this._moreMenuButton.IsChecked = false;
    }

    // Close Panel when clicked and panel is handling detach condition
    private void OnMoreMenuSelectionChanged(object sender, SelectionChangedEventArgs e) {
        if (_morePopoverMenu.SelectedIndex < 0) {
            return;
        }
        var isCloseWhileTapped = false;
        if (_mainView is IPanelViewDelegate panelViewDelegate) {
            // Call delegate to handle time to close panel when tapped
            isCloseWhileTapped = panelViewDelegate.SelectedMoreMenuOptionAtIndex(_morePopoverMenu.SelectedIndex);
        }
        SpectrumPopoverProperties.SetIsOpen(_morePopoverMenu, false);

        if (isCloseWhileTapped == true) {
            this.PanelViewCloseButtonTappedEvent?.Invoke();
        }
    }
    #endregion

    #region Close Panel
    private void CloseButtonTapped(object sender, RoutedEventArgs e) 
    {
        this.PanelViewCloseButtonTappedEvent?.Invoke();
    }
    #endregion

}
