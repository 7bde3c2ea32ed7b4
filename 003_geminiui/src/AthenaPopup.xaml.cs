using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Utils.Enums;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using Windows.Foundation;
using Windows.Graphics.Printing;
using System.Linq;
using Windows.UI.Input;
using Windows.System;

namespace gemini_ui {
    public sealed partial class AthenaPopup : UserControl {
        // Store a reference to the animation story board.
        private Storyboard _animationStoryboard;

        // Reference: https://github.com/microsoft/microsoft-ui-xaml/blob/v2.8.0/src/controls/dev/AnimatedIcon/Animation.cpp#L26
        // This is an inherent property of the Microsoft WinUI framework. The offset added may not be exactly
        // 4 pixels. It is the dimension of the outer dark grey outline around each popup element.
        // Values measured using Figma:
        // Moment Casting Pop-up - Mini variant
        //      Popup height measured 83.99999618530273, 
        //      Popup Vertical offset 15.999999046325684
        //      The total height adjustment is 4
        private const double _popupExtraMarginHeight = 4.0;
        private const double _popupExtraMarginWidth = 4.0;
        private double _spectrumPopoverMarginWidth = 2.0;
        private double _spectrumPopoverMarginHeight = 12.0;

        // If the height of the popup content is animated after ShowOpenAnimation, height change notification is 
        // posted on the UI thread. PopupContentSizeChanged event comes after the method has exited. As a result 
        // size event adjusts the vertical offset after AdjustPopupContentAlignment executes. Set the flag to 
        // true to regenerate offset again.
        private Boolean _shouldResetOffset = false;

        private Boolean _shouldShowCornerRadius = false;
        private double _topBarOffset = 0.0;
        private double _taskBarOffset = 0.0;
        private Boolean _isTransparent = false;

        // Represents the space that the popup view is allowed to expand into. 
        private Rect _permissibleBounds;

        private double _preserveVerticalOffset = Double.NaN;
        private double _preserveHorizontalOffset = Double.NaN;

        private const double kShowCornerRadius = 4.0;
        private const double kDontShowCornerRadius = 0.0;

        private const double kAnimationMagnitutde = 200.0;
        private int _animationDirectionHorizontal = 0;
        private int _animationDirectionVertical = 0;
        private SpectrumPopover.SpectrumPopoverAnimation _showPopupAnimation;
        private FrameworkElement _mainContent;
        private PopupAnimation _popupAnimation;

        // This variable represents offset of Popover's main content relative to the target.
        // Value can be changed via adding offset property for Spectrum Popover. 
        // If offset property from Spectrum Popover is directly used, translation animation 
        // absorbs the offset into final rendering coordinates.
        private double _verticalOffset = 0.0;
        private double _verticalAlignmentOffset = 0.0;
        private double _horizontalOffset = 0.0;
        private double _horizontalAlignmentOffset = 0.0;

        private Control _pivotFocusElement = null;


        ///////////////////////// Public Dependency Properties : Accessors ////////////////////////////

        static readonly DependencyProperty PopupVerticalOffsetProperty =
            DependencyProperty.Register("PopupVerticalOffset", typeof(double), typeof(AthenaPopup),
                new PropertyMetadata(0.0, PopupVerticalOffsetPropertyChanged));

        static readonly DependencyProperty PopupHeightProperty =
            DependencyProperty.Register("PopupHeight", typeof(double), typeof(AthenaPopup),
                new PropertyMetadata(0.0, PopupHeightPropertyChanged));

        public event EventHandler<RoutedEventArgs> Closed;
        public event SwitchHandler SwitchEvent;

        /// <summary>
        /// The dependency property forwards to VerticalOffset, so the first value set this way
        /// becomes the preserved offset.
        /// </summary>
        static private void PopupVerticalOffsetPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
            AthenaPopup view = (AthenaPopup)sender;
            view.VerticalOffset = (double)e.NewValue;
        }

        static private void PopupHeightPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e) {
            AthenaPopup view = (AthenaPopup)sender;
            // PopupContent must be set before this property changes, or the null content throws.
            view.PopupContent.Height = (double)e.NewValue;
        }

        public PopupVerticalAlignment PopupVerticalAlignment { get; set; }
        public PopupHorizontalAlignment PopupHorizontalAlignment { get; set; }

        // Use HitTestVisible to capture pointer event for the whole popup view
        // Setting this to true blocks all the interaction from the underlying controls
        public bool HitTestVisible {
            get {
                return _popup.IsHitTestVisible;
            }
            set {
                _popup.IsHitTestVisible = value;
            }
        }

        public AthenaPopup(Control pivotFocusElement = null, SpectrumPopover.SpectrumPopoverAnimation showPopupAnimation = SpectrumPopover.SpectrumPopoverAnimation.SlidingAndOpacity) {
            _showPopupAnimation = showPopupAnimation;

            this.InitializeComponent();

            // Set Animation style
            _popup.EnableAnimation = _showPopupAnimation;

            // With the resource values this gives a top bar offset of 48 + 4 = 52 and a task bar
            // offset of 48. The permissible area then starts at y = 52 and is PageWidth - 48 wide
            // and PageHeight - 52 high.
            _topBarOffset = (double)_resource["TopBarHeight"] + _popupExtraMarginHeight;
            _taskBarOffset = (double)_resource["TaskBarWidth"];
            // These default bounds are read from XamlUtils once, at construction.
            // SetPermissibleBounds replaces them.
            _permissibleBounds = new Rect(0, _topBarOffset, XamlUtils.PageWidth - _taskBarOffset,
                XamlUtils.PageHeight - _topBarOffset);

            _popupAnimation = PopupAnimation.NoAnimation;
            _popup.XamlRoot = XamlUtils.RootElement;
            _pivotFocusElement = pivotFocusElement;
        }

        /// <summary>
        /// Escape only moves focus to the pivot element. The key event is not marked handled.
        /// </summary>
        private void RootElementPreviewKeyDown(object sender, KeyRoutedEventArgs e) {
            if (_pivotFocusElement != null && (e.Key == VirtualKey.Escape)) {
                _pivotFocusElement.Focus(FocusState.Programmatic);
            }
        }

        /// <summary>
        /// Clearing the pivot element turns off Escape focus return until a new element is set.
        /// </summary>
        private void SetPivotElementFocus() {
            _pivotFocusElement = null;
        }

        public bool SetTransparentStyle {
            get {
                return _isTransparent;
            }
            set {
                if (value) {
                    _popup.Background = new SolidColorBrush(Microsoft.UI.Colors.Transparent);
                    _popup.BorderThickness = new Thickness(0);
                    SetShadowVisibility = Visibility.Collapsed;
                    // The margins are used in every alignment calculation, so the transparent
                    // style shifts placement as well as appearance. Setting the property to false
                    // leaves these values and the brush unchanged.
                    _spectrumPopoverMarginWidth = 0.0;
                    _spectrumPopoverMarginHeight = 0.0;
                } 

                _isTransparent = value;
            }
        }

        public PopupAnimation PopupAnimation {
            get {
                return _popupAnimation;
            }
            set {
                _popupAnimation = value;
                switch (value) {
                    // Only these four values change the directions. Any other value keeps the
                    // previous direction numbers.
                    case PopupAnimation.LeftToRight:
                        _animationDirectionHorizontal = -1;
                        _animationDirectionVertical = 0;
                        break;
                    case PopupAnimation.RightToLeft:
                        _animationDirectionHorizontal = 1;
                        _animationDirectionVertical = 0;
                        break;
                    case PopupAnimation.TopToBottom:
                        _animationDirectionVertical = -1;
                        _animationDirectionHorizontal = 0;
                        break;
                    case PopupAnimation.BottomToTop:
                        _animationDirectionVertical = 1;
                        _animationDirectionHorizontal = 0;
                        break;
                }
            }
        }

        // Enables/disables the shadow (on some platforms) around the popup (layer to be changed from Background to Root)
        public Visibility SetShadowVisibility {
            get {
                return SpectrumPopoverProperties.GetShadowVisibility(_popup);
            }
            set {
                SpectrumPopoverProperties.SetShadowVisibility(_popup, value);
            }
        }

        public FrameworkElement PopupContent {
            get {
                return _mainContent;
            }
            set {
                _mainContent = value;

                // Add a transparent panel as a background view so that all the events are consumed 
                // (event listeners in underlying controls won't be able to recieve those events). 
                _popup.Content = AddDummyViewToPopup();

                // Attach events
                // Main content loaded
                value.Loaded += PopupContentLoaded;
                value.Unloaded += PopupContentUnloaded;

                // Length of popup height/width could be changed after loaded 
                // (eg: multiple people have different length of name)
                value.SizeChanged += PopupContentSizeChanged;
            }
        }

        public FrameworkElement PlacementTarget {
            get {
                return SpectrumPopoverProperties.GetPlacementTarget(_popup);
            }
            set {
                SpectrumPopoverProperties.SetPlacementTarget(_popup, value);
            }
        }

        public double HorizontalOffset {
            get {
                return _horizontalOffset;
            }
            set {
                _horizontalOffset = value;
                // Only the first offset set while the preserved value is NaN is kept. The overflow
                // branches add or subtract it so that the caller's own offset survives a flip.
                if (Double.IsNaN(_preserveHorizontalOffset)) {
                    _preserveHorizontalOffset = value;
                }
                SpectrumPopoverProperties.SetHorizontalOffset(_popup, value + _horizontalAlignmentOffset);
                // The pop-in start offset is 200 times the direction: LeftToRight gives -200,
                // RightToLeft gives 200, and a vertical animation gives 0.
                SpectrumPopoverProperties.SetPopInAnimationHorizontalOffset(_popup, kAnimationMagnitutde * _animationDirectionHorizontal);
            }
        }

        public double AdjustmentToHorizontalOffset { get; set; }

        public double VerticalOffset {
            get {
                return _verticalOffset;
            }
            set {
                _verticalOffset = value;
                // The first vertical offset is remembered until the popup closes, when
                // AthenaPopupViewClosed resets it to NaN.
                if (Double.IsNaN(_preserveVerticalOffset)) {
                    _preserveVerticalOffset = value;
                }

                // The popover receives the sum of the user offset, the alignment offset and the
                // title bar offset. The latter is nonzero only when there is no placement target.
                SpectrumPopoverProperties.SetVerticalOffset(_popup, value + _verticalAlignmentOffset + GetTitleBarOffset());

                // WorkaROund for animation, view gets snapped to a position 15px (kAnimationMagnitutde * 0.075) further away from anchor because of a bug in Microsoft.UI.XAML.
                // https://microsoft.visualstudio.com/OS/_workitems/edit/43336186/
                SpectrumPopoverProperties.SetPopInAnimationVerticalOffset(_popup, kAnimationMagnitutde * _animationDirectionVertical );
            }
        }

        // Do not dismiss the popup when the pointer hits outside
        public bool LightDismissalOption {
            get {
                return SpectrumPopoverProperties.GetIsLightDismissEnabled(_popup);
            }
            set {
                SpectrumPopoverProperties.SetIsLightDismissEnabled(_popup, value);
            }
        }

        public PopupPlacementMode PlacementMode {
            get {
                return ToPopupPlacementMode(SpectrumPopoverProperties.GetPlacementMode(_popup));
            }
            set {
                SpectrumPopoverProperties.SetPlacementMode(_popup, ToSpectrumPlacementMode(value));
            }
        }

        public bool ShowCornerRadius {
            get {
                return _shouldShowCornerRadius;
            }
            set {
                // Set corner radius for Spectrum Popover first
                _shouldShowCornerRadius = value;
                SpectrumPopoverProperties.SetCornerRadius(_popup, value ? new CornerRadius(kShowCornerRadius) : new CornerRadius(kDontShowCornerRadius));
            }
        }

        // Memebers used only for alignment 
        private double VerticalAlignmentOffset {
            get {
                return _verticalAlignmentOffset;
            }
            set {
                _verticalAlignmentOffset = value;
                // This setter and VerticalOffset both write the same combined sum, so either can
                // change without losing the other part.
                SpectrumPopoverProperties.SetVerticalOffset(_popup, value + _verticalOffset + GetTitleBarOffset());

                // WorkaROund for animation, view gets snapped to a position 15px (kAnimationMagnitutde * 0.075) further away from anchor because of a bug in Microsoft.UI.XAML.
                // https://microsoft.visualstudio.com/OS/_workitems/edit/43336186/
                SpectrumPopoverProperties.SetPopInAnimationVerticalOffset(_popup, kAnimationMagnitutde * _animationDirectionVertical); 
            }
        }

        // Horizonal : side-by-side
        private double HorizontalAlignmentOffset {
            get {
                return _horizontalAlignmentOffset;
            }
            set {
                _horizontalAlignmentOffset = value;
                // This goes through HorizontalOffset, so the user offset is always included in the
                // value the popover receives.
                SpectrumPopoverProperties.SetHorizontalOffset(_popup, value + HorizontalOffset);
                SpectrumPopoverProperties.SetPopInAnimationHorizontalOffset(_popup, kAnimationMagnitutde * _animationDirectionHorizontal);
            }
        }

        public Control PivotFocusElement {
            get {
                return _pivotFocusElement;
            }
            set {
                _pivotFocusElement = value;
            }
        }

        public void SetPermissibleBounds(Rect rect) {
            _permissibleBounds = rect;
        }

        public Rect getPermissibleBounds() {
            return _permissibleBounds;
        }

        public void ShowAt(FrameworkElement placementTarget) {

            PlacementTarget = placementTarget;

            // Corner radius gets overridden when set before because it is re-evaluated during the popover mesurements while it is being shown (ExtendEdges function changes it).
            // Set corner radius again at the time the show animation is started
            SpectrumPopoverProperties.SetCornerRadius(_popup, _shouldShowCornerRadius ? new CornerRadius(kShowCornerRadius) : new CornerRadius(kDontShowCornerRadius));

            // Attach the view closed event after the popover is shown
            _popup.Closed += AthenaPopupViewClosed;
            if (PopupContent != null) {
                PopupContent.Loaded -= PopupContentLoaded;
                PopupContent.Loaded += PopupContentLoaded;
                PopupContent.SizeChanged -= PopupContentSizeChanged;
                PopupContent.SizeChanged += PopupContentSizeChanged;
            }

            // Applying template triggers ControlTemplate::OnApplyTemplate() in SpectrumPopover
            // which calls UpdateVisualStateToShow. Hence updating the visual state hooks up the animation storyboard.
            _popup.ApplyTemplate();

            // Checking if animation flag is enabled. PopOver always checks the flag and applies animation accordingly.
            // Here we are trying to infer if Dismissal animation has been completed and eventually remove the dummy view over popup.
            if (_showPopupAnimation.HasFlag(SpectrumPopover.SpectrumPopoverAnimation.SlidingAndOpacity)) {

                // We need to store storyboard to perform some operations after animation has been completed. 
                _animationStoryboard = _popup.GetStoryboard();
                _animationStoryboard.Completed += AnimationCompleted;
            } else {
                // When Animation is disabled explicitly on Spectrum, dismissal animation may not be played. 
                // (Most probably it's played). Hence w need to remove refernce of dummy view.
                AnimationCompleted(null, null);
            }

            // Show popover content
            SpectrumPopoverProperties.SetIsOpen(_popup, true);
        }

        public void Hide() {
            SpectrumPopoverProperties.SetIsOpen(_popup, false);
        }

        // Pop Up component internally uses PopupContentSizeChanged event to register event.
        public void AdjustPosition() {
            AdjustPopupContentAlignment();
        }

        public void ResetAlignmentOffsets() {
            // Alignment offsets are zeroed only when there is no placement target. With a target,
            // each switch case below overwrites them anyway.
            if (PlacementTarget == null) {
                VerticalAlignmentOffset = 0;
                HorizontalAlignmentOffset = 0;
            }
        }

        private void AnimationCompleted(object sender, object e) {
            RemoveDummyViewClick();

            // Unlisten the event because we don't want the timeline to go back to previous state.
            if (_animationStoryboard != null) {
                _animationStoryboard.Completed -= AnimationCompleted;
            }
        }

        // All items over the main content does not consume touch/mouse events coming
        // from underlying controls. Use a dummy view to override the preexisting behavior
        // and consume the event. Since we don't want to block the backdrop view from receiving
        // events, we added a relative panel along with dummy view so that backdrop view takes 100% height 
        private FrameworkElement AddDummyViewToPopup() {

            RelativePanel relativePanel = new RelativePanel() {
                Children = { _mainContent }
            };

            RelativePanel dummyView = new RelativePanel();
            SolidColorBrush solidColorBrush = new SolidColorBrush(Microsoft.UI.Colors.Transparent);
            dummyView.Background = solidColorBrush;
            // Marking presses handled stops them from reaching controls under the popup while the
            // panel can be hit.
            dummyView.PointerPressed += DummyViewPointerPressed;
        
            // for overflow menu, height is set later
            RelativePanel.SetAlignTopWithPanel(dummyView, true);
            RelativePanel.SetAlignBottomWithPanel(dummyView, true);
            RelativePanel.SetAlignRightWithPanel(dummyView, true);
            RelativePanel.SetAlignLeftWithPanel(dummyView, true);

            relativePanel.Children.Add(dummyView);

            return relativePanel;
        }

        private void RemoveDummyViewClick() {
            // Index 1 is the transparent panel because AddDummyViewToPopup adds the main content
            // first and the panel second. This only works while _popup.Content is the
            // RelativePanel built there.
            FrameworkElement dummyView = (((_popup.Content as RelativePanel)?.Children)[1] as FrameworkElement);
            // Turning off hit testing lets pointer input reach the content again once the open
            // animation has finished.
            dummyView.IsHitTestVisible = false;
            dummyView.PointerPressed -= DummyViewPointerPressed;
        }

        private void DummyViewPointerPressed(object sender, PointerRoutedEventArgs e) {
            e.Handled = true;
        }

        private void PopupContentLoaded(object sender, RoutedEventArgs e) {
            // Key and notification handlers are attached on every load and removed on unload or
            // close.
            XamlUtils.WindowContent.PreviewKeyDown += RootElementPreviewKeyDown;
            
            ViewNotifications.Subscribe("SET_POPUP_PIVOT_FOCUS_ELEMENT_NOTIFICATION", SetPivotElementFocus);
            AdjustPopupContentAlignment();
        }

        private void PopupContentUnloaded(object sender, RoutedEventArgs e) {
            XamlUtils.WindowContent.PreviewKeyDown -= RootElementPreviewKeyDown;

            ViewNotifications.UnSubscribe("SET_POPUP_PIVOT_FOCUS_ELEMENT_NOTIFICATION", SetPivotElementFocus);
        }

        private void PopupContentSizeChanged(object sender, SizeChangedEventArgs e) {
            // The flag must be set before realigning. This makes VerticalRealignmentNotNeeded
            // force one pass, and in the Bottom case it restores the first recorded vertical
            // offset before the overflow check runs.
            _shouldResetOffset = true;
            AdjustPopupContentAlignment();
        }

        private void AdjustPopupContentAlignment() {

            // This sets offsets to zero every time the popup is adjusted. 
            // Offsets are free dimension added to position the popup and we delibarately ignore them in the situation when view is not properly aligned.
            ResetAlignmentOffsets();

            // A targetless popup keeps its explicit offsets plus the title bar height and is only
            // animated.
            if (PlacementTarget == null) {
                _popup.ShowOpenAnimation();
                return;
            }

            // Adjust Vertical Offset
            switch (PopupVerticalAlignment) {
                case PopupVerticalAlignment.Top:
                    // With content height 100 and the default margins, the offset is -(100 + 4 +
                    // 12) = -116, placing the popup above the target.
                    VerticalAlignmentOffset = -PopupContent.ActualHeight - _popupExtraMarginHeight - _spectrumPopoverMarginHeight;
                    AdjustPopupVerticalAlignmentIfNeeded();
                    break;
                case PopupVerticalAlignment.Center:
                    // With content height 100 and target height 40, the offset is (-100 - 12 + 40)
                    // / 2 = -36, centring the popup on the target.
                    VerticalAlignmentOffset = (-PopupContent.ActualHeight - _spectrumPopoverMarginHeight + PlacementTarget.ActualHeight) / 2;
                    AdjustPopupVerticalAlignmentIfNeeded();
                    break;
                case PopupVerticalAlignment.Bottom:
                    VerticalAlignmentOffset = PlacementTarget.ActualHeight + _popupExtraMarginHeight;
                    AdjustPopupVerticalAlignmentIfNeeded();
                    break;
                case PopupVerticalAlignment.Leading:
                    VerticalAlignmentOffset = 0.0;
                    AdjustPopupVerticalAlignmentIfNeeded();
                    break;
                case PopupVerticalAlignment.Trailing:
                    // This aligns the popup bottom with the target bottom. Content 100 and target
                    // 40 give -(100 + 12 + 4 - 40) = -76.
                    VerticalAlignmentOffset = -(PopupContent.ActualHeight + _spectrumPopoverMarginHeight + _popupExtraMarginHeight - PlacementTarget.ActualHeight);
                    AdjustPopupVerticalAlignmentIfNeeded();
                    break;
                default: // Stretch
                    VerticalAlignmentOffset = 0.0;
                    break;
            }

            // Adjust Horizontal Offset
            switch (PopupHorizontalAlignment) {
                case PopupHorizontalAlignment.Left:
                    // With content width 200 and target width 30, the offset is -200 - 30 - 4 - 2
                    // = -236.
                    HorizontalAlignmentOffset = -PopupContent.ActualWidth - PlacementTarget.ActualWidth - _popupExtraMarginWidth - _spectrumPopoverMarginWidth;
                    AdjustPopupHorizontalAlignmentIfNeeded();
                    break;
                case PopupHorizontalAlignment.Center:
                    // With content width 200 and target width 30, the offset is (-200 - 2 - 30) /
                    // 2 = -116.
                    HorizontalAlignmentOffset = (-PopupContent.ActualWidth - _spectrumPopoverMarginWidth - PlacementTarget.ActualWidth) / 2;
                    AdjustPopupHorizontalAlignmentIfNeeded();
                    break;
                case PopupHorizontalAlignment.Right:
                    HorizontalAlignmentOffset = _popupExtraMarginWidth;
                    AdjustPopupHorizontalAlignmentIfNeeded();
                    break;
                case PopupHorizontalAlignment.Trailing:
                    HorizontalAlignmentOffset = -PopupContent.ActualWidth - _spectrumPopoverMarginWidth;
                    AdjustPopupHorizontalAlignmentIfNeeded();
                    break;
                case PopupHorizontalAlignment.Leading:
                    HorizontalAlignmentOffset = -PlacementTarget.ActualWidth;
                    AdjustPopupHorizontalAlignmentIfNeeded();
                    break;
                default: // Stretch
                    HorizontalAlignmentOffset = 0.0;
                    break;
            }

            // The open animation always runs after both offsets are final, so it starts from the
            // corrected position.
            _popup.ShowOpenAnimation();
        }

        private void AdjustPopupVerticalAlignmentIfNeeded() {
            // Coordinates we are caring about correspond to CoreWindow.
            Windows.Foundation.Point anchorCoords = XamlUtils.GetCoordinatesWRTPage(PlacementTarget, new Windows.Foundation.Point(0,0));
            double permissibleTopForView = _permissibleBounds.Top;
            // The flag is copied before VerticalRealignmentNotNeeded clears it, so the Bottom case
            // can still tell that a size change triggered this pass.
            Boolean shouldResetOffset = _shouldResetOffset;

            if (VerticalRealignmentNotNeeded(anchorCoords.Y))
            {
                return;
            }

            var pageHeight = _permissibleBounds.Height; // available height for pop up view below topbar

            switch (PopupVerticalAlignment) {
            case PopupVerticalAlignment.Top: {
                /* First see if we can align it above the anchor */
                double viewTop = PopupContent.ActualHeight + _popupExtraMarginHeight + _spectrumPopoverMarginHeight;

                // If not, realign just below the anchor
                if ((anchorCoords.Y - viewTop) < permissibleTopForView) {
                    // bottom of the view
                    double bottomScreenCoordPlusVerOffset = (anchorCoords.Y + PlacementTarget.ActualHeight);

                    // how far below the anchor point we need to shift the pop below
                    // if this value is below 0 should mean it fitts
                    double shiftBelow = permissibleTopForView - bottomScreenCoordPlusVerOffset;
                    double shiftBy = shiftBelow > 0 ? shiftBelow : 0;

                    // Base Popup Top = PopupContent.ActualHeight + _popupExtraMarginWidth + _spectrumPopoverMarginWidth
                    // From the base set the offset: Base Popup Top(negative value) + Shift View Below Amount + Height Of Anchor Component + Spacing
                    double setTopPopupByY = viewTop + shiftBy + PlacementTarget.ActualHeight + _popupExtraMarginHeight;
            
                    VerticalOffset = setTopPopupByY;
                }
                break;
            }
            case PopupVerticalAlignment.Center:
                // Content no taller than the target extends no further than the target, so it is
                // left where it is.
                if (PopupContent.ActualHeight <= PlacementTarget.ActualHeight) {
                    break;
                }
                /* First see if we can align it at center (as indicated in the break condition above) */
                double viewCenter = (PopupContent.ActualHeight + _spectrumPopoverMarginHeight - PlacementTarget.ActualHeight) / 2;
                if (anchorCoords.Y - viewCenter - permissibleTopForView < 0) {
                    // we need to shift this amount
                    VerticalOffset = -1 * (anchorCoords.Y - viewCenter - permissibleTopForView);
                    break;
                }
                if (anchorCoords.Y + PlacementTarget.ActualHeight + viewCenter + _popupExtraMarginHeight > pageHeight + permissibleTopForView) {
                    // we need to shift this much amount
                    VerticalOffset = (-1 * (anchorCoords.Y + PlacementTarget.ActualHeight + viewCenter + _popupExtraMarginHeight - (pageHeight + permissibleTopForView)));
                    break;
                }
                break;
            case PopupVerticalAlignment.Bottom: {
                /* First see if we can align it below the anchor */
                double viewTop = PopupContent.ActualHeight + _popupExtraMarginHeight + _spectrumPopoverMarginHeight;
                if (shouldResetOffset && !Double.IsNaN(_preserveVerticalOffset)) {
                    VerticalOffset = _preserveVerticalOffset;
                }

                if (anchorCoords.Y + viewTop + PlacementTarget.ActualHeight > _permissibleBounds.Bottom) {
                    // This flips the popup above the anchor. Subtracting the preserved offset
                    // keeps the caller's own offset from being applied on the wrong side.
                    if (Double.IsNaN(_preserveVerticalOffset)) {
                        _preserveVerticalOffset = 0.0;
                    }
                    VerticalOffset = -viewTop - PlacementTarget.ActualHeight - _popupExtraMarginHeight - _preserveVerticalOffset;
                }
                break;
            }
            case PopupVerticalAlignment.Leading: {
                /* We would like view top aligned to anchor top and/or top of permissible bounds */
                double viewTop = PopupContent.ActualHeight + _spectrumPopoverMarginHeight;
                if (Double.IsNaN(_preserveVerticalOffset)) {
                    _preserveVerticalOffset = 0.0;
                }

                // Anchor is outside top most visible bound
                if (anchorCoords.Y < _permissibleBounds.Top + _popupExtraMarginHeight) {
                    // The anchor is above the permissible top, so the popup is pushed down by the
                    // margin on top of the caller's offset.
                    VerticalOffset = _popupExtraMarginHeight + _preserveVerticalOffset;
                }

                // Bottom of view is outside bottom most visible bound
                if (anchorCoords.Y + viewTop + _popupExtraMarginHeight > _permissibleBounds.Bottom) {
                    // This runs after the top check, so when both conditions hold the bottom
                    // correction wins.
                    VerticalOffset = -(anchorCoords.Y + viewTop + _popupExtraMarginHeight - _permissibleBounds.Bottom) + _preserveVerticalOffset;
                }
                break;
            }
            default:
                break;
            }
        }

        private bool VerticalRealignmentNotNeeded(double anchorY)
        {
            // The flag is consumed here, so a single size change forces exactly one realignment.
            // Later calls go back to the bounds test.
            if (_shouldResetOffset)
            {
                _shouldResetOffset = false;
                return false;
            }

            // This is the popup top in page coordinates: anchor Y plus the alignment offset plus
            // the user offset. With anchor 300, alignment -116 and offset 0, the top is 184.
            double viewTop = anchorY + VerticalAlignmentOffset + VerticalOffset;
            bool isViewBelowTopMostBounds = viewTop + PopupContent.ActualHeight <= _permissibleBounds.Height;
            bool isViewAboveBottomMostBounds = viewTop >= _permissibleBounds.Top;

            // Realignment is skipped only when the top is at or below _permissibleBounds.Top and
            // the top plus the content height is within _permissibleBounds.Height.
            return isViewBelowTopMostBounds && isViewAboveBottomMostBounds;
        }

        private void AdjustPopupHorizontalAlignmentIfNeeded() {
            // This is the right edge of the allowed area. With default bounds it is PageWidth -
            // 48.
            double rightMostPoint = _permissibleBounds.X + _permissibleBounds.Width;
            double viewLeft;
            Windows.Foundation.Point anchorCoords = XamlUtils.GetCoordinatesWRTPage(PlacementTarget, new Windows.Foundation.Point(0,0));

            switch (PopupHorizontalAlignment) {
            case PopupHorizontalAlignment.Left:
                /* First see if we can align it to the left anchor */
                viewLeft = PopupContent.ActualWidth + _spectrumPopoverMarginWidth + _popupExtraMarginWidth;

                // If not, realign to right-end of topbar
                if (anchorCoords.X - viewLeft < _taskBarOffset + _popupExtraMarginWidth)
                {
                    // SwitchEvent fires whenever the popup leaves its requested side, so listeners
                    // can react to the new side.
                    SwitchEvent?.Invoke();
                    double setVerticalOverlapTotal = PlacementTarget.ActualWidth + viewLeft + _popupExtraMarginWidth;

                    // If the right side has no room either, the popup is pinned to the right edge
                    // instead.
                    if (anchorCoords.X + PlacementTarget.ActualWidth + viewLeft > rightMostPoint - _popupExtraMarginWidth)
                    {
                        HorizontalAlignmentOffset = _popupExtraMarginWidth;
                        HorizontalOffset = -(anchorCoords.X + PlacementTarget.ActualWidth + viewLeft - (rightMostPoint - _popupExtraMarginWidth));
                    }
                    else
                    {
                        HorizontalOffset = setVerticalOverlapTotal;
                    }
                }
                break;
            case PopupHorizontalAlignment.Center:
                /* First see if we can align it to the left anchor */
                viewLeft = (PopupContent.ActualWidth + _spectrumPopoverMarginWidth - PlacementTarget.ActualWidth) / 2;

                // let's first see if right end doesn't go off
                if (anchorCoords.X + PlacementTarget.ActualWidth + viewLeft > rightMostPoint - _popupExtraMarginWidth) {
                    // it is going off, hence we need to shift this amount
                    double rightEndOverlappedWith = anchorCoords.X + PlacementTarget.ActualWidth + viewLeft - (rightMostPoint - _popupExtraMarginWidth);
                    
                    //see if the shift causes left end to go off
                    if (anchorCoords.X - (PopupContent.ActualWidth - viewLeft) < rightEndOverlappedWith)
                    {
                        HorizontalOffset = -(anchorCoords.X - (PopupContent.ActualWidth - viewLeft));
                    }
                    else
                    {
                        // shift rightEndOverlappedWith amount
                        HorizontalOffset = -rightEndOverlappedWith;
                    }
                } else if (anchorCoords.X - viewLeft < (_taskBarOffset+_popupExtraMarginWidth)) {

                    // left end is going off let's shift
                    double leftEndOverlappedWith = -(anchorCoords.X - viewLeft - (_taskBarOffset + _popupExtraMarginWidth));
                    HorizontalOffset = leftEndOverlappedWith;
                }
                break;
            case PopupHorizontalAlignment.Right:
                /* First see if we can align it to the right anchor */
                viewLeft = PopupContent.ActualWidth + _popupExtraMarginWidth + _spectrumPopoverMarginWidth;
                
                // There is no room on the right, so the popup switches to the left of the anchor.
                if (anchorCoords.X + viewLeft + PlacementTarget.ActualWidth > rightMostPoint - _popupExtraMarginWidth) {
                    SwitchEvent?.Invoke();

                    double maxWidthPlacementTarget = viewLeft + PlacementTarget.ActualWidth + _popupExtraMarginWidth;
                    
                    // If not, realign to text or thumbnail anchor
                    if (anchorCoords.X - viewLeft < _taskBarOffset + _popupExtraMarginWidth)
                    {
                        HorizontalAlignmentOffset = -(PlacementTarget.ActualWidth + viewLeft);
                        HorizontalOffset = -(anchorCoords.X - viewLeft - (_taskBarOffset + _popupExtraMarginWidth));
                    }
                    else 
                    {
                        HorizontalOffset = -maxWidthPlacementTarget;
                    }
                }
                break;
            case PopupHorizontalAlignment.Trailing:
                
                viewLeft = PopupContent.ActualWidth + _spectrumPopoverMarginWidth - PlacementTarget.ActualWidth;
                
                // The popup would pass the left limit, so it is placed starting at the target's
                // left edge.
                if (anchorCoords.X - viewLeft < _taskBarOffset + _popupExtraMarginWidth) {
                    HorizontalAlignmentOffset = 0;
                    HorizontalOffset = -PlacementTarget.ActualWidth;
                    SwitchEvent?.Invoke();
                }
                break;

            case PopupHorizontalAlignment.Leading:   
                /* First see if we can align it to the left anchor */
                viewLeft = PopupContent.ActualWidth + _spectrumPopoverMarginWidth - PlacementTarget.ActualWidth;

                // let's first see if right end is getting cut off
                if (anchorCoords.X + PlacementTarget.ActualWidth + viewLeft > rightMostPoint - _popupExtraMarginWidth)
                {
                    HorizontalAlignmentOffset = 0;
                    // it is being cut off, hence shift by popup view width
                    if (Double.IsNaN(_preserveHorizontalOffset)) {
                        _preserveHorizontalOffset = 0.0;
                    }
                    HorizontalOffset = -PopupContent.ActualWidth - _spectrumPopoverMarginWidth - _preserveHorizontalOffset;
                    SwitchEvent?.Invoke();
                }
                break;

            default: // Stretch  - Not handled
                break;
            }
        }

        /// <summary>
        /// Without a target the offsets are relative to the window, so they are moved below the
        /// title bar.
        /// </summary>
        private double GetTitleBarOffset() {
            if (PlacementTarget == null) {
                return XamlUtils.TitleBarHeight;
            } else {
                return 0.0;
            }
        }

        private void AthenaPopupViewClosed(object sender, RoutedEventArgs e) {

            // Clearing this lets the next show record a new base vertical offset.
            _preserveVerticalOffset = Double.NaN;

            Closed?.Invoke(sender, e);
            // Handlers are removed so that reopening, which attaches them again, does not call
            // them twice.
            _popup.Closed -= AthenaPopupViewClosed;
            PopupContent.Loaded -= PopupContentLoaded;
            PopupContent.SizeChanged -= PopupContentSizeChanged;
            XamlUtils.WindowContent.PreviewKeyDown -= RootElementPreviewKeyDown;

            ViewNotifications.UnSubscribe("SET_POPUP_PIVOT_FOCUS_ELEMENT_NOTIFICATION", SetPivotElementFocus);
        }

        /// <summary>
        /// Any unmapped mode falls back to Right in both directions.
        /// </summary>
        private PopupPlacementMode ToPopupPlacementMode(Adobe.SpectrumComponents.Utils.Enums.SpectrumPlacementMode mode) {
            switch (mode) {
                case SpectrumPlacementMode.Left:
                    return PopupPlacementMode.Left;
                case SpectrumPlacementMode.Right:
                    return PopupPlacementMode.Right;
                case SpectrumPlacementMode.Top:
                    return PopupPlacementMode.Top;
                case SpectrumPlacementMode.Bottom: 
                    return PopupPlacementMode.Bottom;
                default:
                    return PopupPlacementMode.Right;
            }
        }
        private SpectrumPlacementMode ToSpectrumPlacementMode(PopupPlacementMode mode) {
            switch (mode) {
                case PopupPlacementMode.Left:
                    return SpectrumPlacementMode.Left;
                case PopupPlacementMode.Right:
                    return SpectrumPlacementMode.Right;
                case PopupPlacementMode.Top:
                    return SpectrumPlacementMode.Top;
                case PopupPlacementMode.Bottom:
                    return SpectrumPlacementMode.Bottom;
                default:
                    return SpectrumPlacementMode.Right;
            }
        }

    }
}
