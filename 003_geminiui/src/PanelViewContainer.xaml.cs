/*
 * Wraps any FrameworkElement in a PanelView inside _hostGrid, sizes this Canvas and its three
 * decoration layers to that grid, and passes the panel's drag, close and content-update callbacks
 * on to handler properties set by the owner. Subscriptions to the PanelView and to the
 * toolbar-position notification are made in Loaded and removed in Unloaded, so callbacks flow only
 * while the container is loaded. SetUpViewInDockMode switches between the floating look (shadow
 * and outer border) and the docked look (inner border and docked rectangle). The CanvasTop and
 * CanvasLeft dependency properties forward new values to Canvas.SetTop and Canvas.SetLeft to
 * position the container.
 */
using System;
using CommunityToolkit.WinUI.UI.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;
using Panel = Microsoft.UI.Xaml.Controls.Panel;

namespace gemini_ui
{
    public sealed partial class PanelViewContainer : Canvas
    {
        /// <summary>
        /// A change calls Canvas.SetTop on this container, so setting 120.0 places it 120 units
        /// below the top of its parent Canvas; the default is 0.0.
        /// </summary>
        private static readonly DependencyProperty CanvasTopProperty =
            DependencyProperty.Register(nameof(CanvasTop), typeof(double), typeof(PanelViewContainer),
                new PropertyMetadata(0.0, CanvasTopPropertyChanged));
        /// <summary>
        /// Works like CanvasTop but calls Canvas.SetLeft, moving the container horizontally.
        /// </summary>
        private static readonly DependencyProperty CanvasLeftProperty =
            DependencyProperty.Register("CanvasLeft", typeof(double), typeof(PanelViewContainer),
                new PropertyMetadata(0.0, CanvasLeftPropertyChanged));

        private PanelView _panelView;
        /// <summary>
        /// Makes ShowCloseButton reach the PanelView at most once per container; nothing in this
        /// class sets it back to false.
        /// </summary>
        private bool _closeButtonShown = false;
        /// <summary>
        /// Extra height given to _border and _outerBorder beyond the grid's height: a 300-unit-tall
        /// grid gives 312-unit borders, while _innerBorder stays at 300.
        /// </summary>
        private const double kSpectrumOffset = 12;

        public double CanvasTop
        {
            get => (double)GetValue(CanvasTopProperty);
            set => SetValue(CanvasTopProperty, value);
        }

        public bool IsStoryBoardAnimationRequired { get; set; }

        /// <summary>
        /// Each handler property holds one delegate, replaced on assignment, and is invoked with a
        /// null-conditional call, so an unset handler silently drops that notification.
        /// </summary>
        public PanelViewContainerTranslationBeginHandler PanelViewContainerTranslationBeginEvent { get; set; }

        public PanelViewContainerTranslationHandler PanelViewContainerTranslationEvent { get; set; }

        public PanelViewContainerTranslationEndedHandler PanelViewContainerTranslationEndedEvent { get; set; }

        public PanelViewContainerDismissHandler PanelViewContainerDismissEvent { get; set; }

        public PanelViewContainerUpdatedHandler PanelViewContainerUpdatedEvent { get; set; }

        public PanelViewContainer(FrameworkElement internalView, bool isLeftToolbar)
        {
            InitializeComponent();
            _panelView = new PanelView(internalView);
            // PanelView events are wired in Loaded rather than here, so unloading and reloading
            // the container detaches and reattaches them.
            Loaded += PanelViewContainerLoaded;
            Unloaded += PanelViewContainerUnloaded;
            _hostGrid.Children.Add(_panelView);
            _hostGrid.Loaded += HostGridLoaded;
            _hostGrid.SizeChanged += HostGridSizeChanged;
            // All decoration layers start collapsed; none shows until SetUpViewInDockMode picks a
            // mode.
            _shadow.Visibility = Visibility.Collapsed;
            _outerBorder.Visibility = Visibility.Collapsed;
            _innerBorder.Visibility = Visibility.Collapsed;
            InitialiseBorderThicknessAsPerToolbarPosition(isLeftToolbar);
        }

        // Remove the reference to the main view, else navigation is not possible
        public void RemoveMainView()
        {
            // Only direct UserControl children of the PanelView have their Content cleared; other
            // children and deeper descendants are left as they are.
            foreach (var child in _panelView.Children)
            {
                if (child is UserControl control)
                    control.Content = null;
            }
        }

        public void PanelViewHeaderTapped()
        {
            _panelView.PanelViewHeaderTapped();
        }

        public void ChangeMaxHeightWithAnimation(double maxHeight, bool animated)
        {
            _panelView.ChangeMaxHeightWithAnimation(maxHeight, animated);
        }

        /// <summary>
        /// Forwards the value as the panel's minimum height, not its height.
        /// </summary>
        public void ChangeHeightWithAnimation(double minHeight, bool animated)
        {
            _panelView.ChangeMinHeightWithAnimation(minHeight, animated);
        }

        public void SavePanelState()
        {
            _panelView.SavePanelState();
        }

        public void ShowCloseButton()
        {
            if (_closeButtonShown)
                // close button is already shown, just return
                return;
            _panelView.ShowCloseButton();
            _closeButtonShown = true;
        }

        public void HideDraggableHandle()
        {
            _panelView.HideDraggableHandle();
        }

        public void EmphasizeEntireView()
        {
            this.EmphasizeElement(new AnimationAttributes(100, 1, 1.05));
        }

        public void SetUpViewInDockMode(bool isDocked)
        {
            // Docked shows the inner border and the docked rectangle and hides the shadow and
            // outer border; floating does the reverse.
            if (isDocked)
                HideShadow();
            else
                ShowShadow();
        }

        private static void CanvasTopPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // The cast holds because the property is registered on PanelViewContainer, so only
            // instances of it raise this callback.
            SetTop((PanelViewContainer)sender, (double)e.NewValue);
        }

        private static void CanvasLeftPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            SetLeft((PanelViewContainer)sender, (double)e.NewValue);
        }

        private void PanelViewContainerLoaded(object sender, RoutedEventArgs e)
        {
            // The notification payload goes to InitialiseBorderThicknessAsPerToolbarPosition,
            // which casts it to bool, so a publisher must send a bool or the cast throws.
            ViewNotifications.Subscribe("SWITCH_TOOLBAR_POSITION_NOTIFICATION", InitialiseBorderThicknessAsPerToolbarPosition);
            _panelView.PanelViewTranslationBeginEvent += HandleTranslationBeginOnPanelView;
            _panelView.PanelViewTranslatedEvent += HandleTranslationOnPanelView;
            _panelView.PanelViewTranslationEndedEvent += HandleTranslationEndedOnPanelView;
            _panelView.PanelViewCloseButtonTappedEvent += ClosePanelView;
            _panelView.PanelViewContentUpdatedEvent += UpdatePanelContainer;
        }

        private void PanelViewContainerUnloaded(object sender, RoutedEventArgs e)
        {
            ViewNotifications.UnSubscribe("SWITCH_TOOLBAR_POSITION_NOTIFICATION", InitialiseBorderThicknessAsPerToolbarPosition);
            _panelView.PanelViewTranslationBeginEvent -= HandleTranslationBeginOnPanelView;
            _panelView.PanelViewTranslatedEvent -= HandleTranslationOnPanelView;
            _panelView.PanelViewTranslationEndedEvent -= HandleTranslationEndedOnPanelView;
            _panelView.PanelViewCloseButtonTappedEvent -= ClosePanelView;
            _panelView.PanelViewContentUpdatedEvent -= UpdatePanelContainer;
        }

        private void ShowShadow()
        {
            _shadow.Visibility = Visibility.Visible;
            _outerBorder.Visibility = Visibility.Visible;
            _innerBorder.Visibility = Visibility.Collapsed;
            _panelView.ChangeDockedRectangleVisibility(Visibility.Collapsed);
        }

        private void HideShadow()
        {
            _shadow.Visibility = Visibility.Collapsed;
            _outerBorder.Visibility = Visibility.Collapsed;
            _innerBorder.Visibility = Visibility.Visible;
            _panelView.ChangeDockedRectangleVisibility(Visibility.Visible);
        }

        private void HandleTranslationBeginOnPanelView(Point startPoint)
        {
            // The PanelView's points are passed on unchanged, with this container as the first
            // argument, so one owner handler can tell several containers apart.
            PanelViewContainerTranslationBeginEvent?.Invoke(this, startPoint);
        }

        private void HandleTranslationOnPanelView(Point translation)
        {
            PanelViewContainerTranslationEvent?.Invoke(this, translation);
        }

        private void HandleTranslationEndedOnPanelView(Point finalPoint)
        {
            PanelViewContainerTranslationEndedEvent?.Invoke(this, finalPoint);
        }

        private void InitialiseBorderThicknessAsPerToolbarPosition(object isLeftToolbar)
        {
            // The edge next to the toolbar gets 1.5 and the other edges get 1: left toolbar
            // thickens the left edge, right toolbar the right edge.
            _innerBorder.BorderThickness = (bool)isLeftToolbar ?
                //left toolbar
                new Thickness(1.5, 1, 1, 1):
                //right toolbar
                new Thickness(1, 1 , 1.5, 1);
            
        }

        private void ClosePanelView()
        {
            // The dismiss handler always receives true from this path.
            PanelViewContainerDismissEvent?.Invoke(this, true);
        }

        private void UpdatePanelContainer()
        {
            PanelViewContainerUpdatedEvent?.Invoke(this);
        }

        private void HostGridLoaded(object sender, RoutedEventArgs e)
        {
            // Loaded gives the first sizing: the container and _innerBorder take the grid's actual
            // size, and _border and _outerBorder are kSpectrumOffset taller.
            Height = ((Grid)sender).ActualHeight;
            Width = ((Grid)sender).ActualWidth;
            _border.Height = ((Grid)sender).ActualHeight + kSpectrumOffset;
            _border.Width = ((Grid)sender).ActualWidth;

            _outerBorder.Height = ((Grid)sender).ActualHeight + kSpectrumOffset;
            _outerBorder.Width = ((Grid)sender).ActualWidth;

            _innerBorder.Height = ((Grid)sender).ActualHeight;
            _innerBorder.Width = ((Grid)sender).ActualWidth;
        }

        private void HostGridSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Repeats the Loaded sizing whenever the grid resizes, for example after a min- or
            // max-height change on the panel, so the container and borders stay in step with the
            // content.
            Height = ((Grid)sender).ActualHeight;
            Width = ((Grid)sender).ActualWidth;
            _border.Height = ((Grid)sender).ActualHeight + kSpectrumOffset;
            _border.Width = ((Grid)sender).ActualWidth;

            _outerBorder.Height = ((Grid)sender).ActualHeight + kSpectrumOffset;
            _outerBorder.Width = ((Grid)sender).ActualWidth;

            _innerBorder.Height = ((Grid)sender).ActualHeight;
            _innerBorder.Width = ((Grid)sender).ActualWidth;
        }
    }
}
