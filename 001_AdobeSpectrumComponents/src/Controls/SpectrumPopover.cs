/*
 * Hosts its content in a Popup taken from the control template and positions that popup next to a
 * placement target, switching sides when the preferred side lacks room. Attached properties on
 * SpectrumPopoverProperties supply the open state, target, placement mode and offsets; each change
 * reaches OnPopoverPropertiesChanged, which calls PositionPopup to sync the popup's IsOpen,
 * measure target and popup, choose a side and write the popup offsets. Theme and scale events
 * reset the background and border brushes and redraw the shadow, but a system theme change sets a
 * flag that makes the next theme callback skip the brush reset. The popup's Opened and Closed
 * events are re-raised through weak-event wrappers. OnApplyTemplate has to run first, because a
 * null rootPopup turns positioning and property handling into no-ops.
 */
using Microsoft.UI;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Adobe.SpectrumComponents.Interfaces;
using System;
using Windows.UI;

namespace Adobe.SpectrumComponents.Controls
{
    using Microsoft.UI.Xaml.Automation;
    using Microsoft.UI.Xaml.Media.Animation;
    using System;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Adobe.SpectrumComponents.Utils.Enums;
    using System.Numerics;
    using Adobe.SpectrumComponents.Utils.Helpers;
    using Adobe.SpectrumComponents.Utils;
    using Windows.Foundation;

    public sealed class SpectrumPopover : ContentControl, ISpectrumPopover
    {

        /// <summary>
        /// Backing store for Closed: the event accessors add and remove handlers through this
        /// wrapper, and OnPopupClosed raises it.
        /// </summary>
        private SpectrumWeakEvent<EventHandler<RoutedEventArgs>> _closed = new SpectrumWeakEvent<EventHandler<RoutedEventArgs>>();
        public event EventHandler<RoutedEventArgs> Closed { add { _closed.AddHandler(value); } remove { _closed.RemoveHandler(value); } }

        private SpectrumWeakEvent<EventHandler<RoutedEventArgs>> _opened = new SpectrumWeakEvent<EventHandler<RoutedEventArgs>>();
        public event EventHandler<RoutedEventArgs> Opened { add { _opened.AddHandler(value); } remove { _opened.RemoveHandler(value); } }

        /// <summary>
        /// Template part names; GetTemplateChild returns null for a name the template lacks, and
        /// the matching field then stays null.
        /// </summary>
        const string PartRootPopup = "RootPopup";
        const string PartShadowRectangle = "ShadowHost";
        const string PartAnimation = "PopInAnimation";
        const string PartStoryboard = "PopInStoryboard";

        [Flags]
        public enum SpectrumPopoverAnimation
        {
            None = 0,
            OpacityOnly = 1,
            SlidingAndOpacity = 2,
            Stretch = 3,
            Cascade = 4,
            Deck = 5,
            Delayed = 6,
            OpenRight = 7,
            Quiet = 8,
            Scale = 9,
            Spectrum = 10,
            Subtle = 11,
            Zoom = 12,
        }

        /// <summary>
        /// With None, ShowOpenAnimation and ShowCloseAnimation skip their visual state changes.
        /// </summary>
        public SpectrumPopoverAnimation EnableAnimation { get; set; } = SpectrumPopoverAnimation.SlidingAndOpacity;

        /// <summary>
        /// The target's top-left corner relative to this control's own origin, computed in
        /// PositionPopup and used as the base for every placement.
        /// </summary>
        private Point popupPosition;

        /// <summary>
        /// The target's top-left corner in root content coordinates; the IsSpaceAvailable checks
        /// measure free space from it.
        /// </summary>
        private Point parentPosition;

        /// <summary>
        /// The target's size, taken from ActualWidth/ActualHeight or from DesiredSize when the
        /// actual value is still about zero.
        /// </summary>
        private Size parentSize;

        /// <summary>
        /// The horizontal and vertical offset attached properties, used as the gap between target
        /// and popup.
        /// </summary>
        private Point popupOffset;

        private PopInThemeAnimation animation;

        private Storyboard storyboard;

        private Popup rootPopup;

        private Microsoft.UI.Xaml.Controls.Grid shadowHost;

        /// <summary>
        /// Set by OnSystemThemeChanged and cleared at the end of OnThemeChanged, so it affects only
        /// one theme callback.
        /// </summary>
        private bool isSystemthemeChanged;

        public SpectrumPopover()
        {
            DefaultStyleKey = typeof(SpectrumPopover);
            // ScaleChanged shares the ThemeChanged handler, so a scale change also resets brushes
            // and redraws the shadow.
            SpectrumThemeManager.ThemeChanged += OnThemeChanged;
            SpectrumThemeManager.SystemThemeChanged += OnSystemThemeChanged;
            SpectrumThemeManager.ScaleChanged += OnThemeChanged;
        }

        private void OnSystemThemeChanged(object sender, SpectrumThemeChangedEventArgs e)
        {
            this.isSystemthemeChanged = true;
        }

        /// <summary>
        /// A non-transparent background is replaced with the themed default on each theme change,
        /// while a transparent one is kept; a Background that is not a SolidColorBrush is replaced too.
        /// </summary>
        private void OnThemeChanged(object sender, RoutedEventArgs e)
        {
            // After a system theme change the brushes are left as they are, but the shadow is
            // still redrawn and the flag is reset below.
            if (!this.isSystemthemeChanged)
            {
                if (this.Background == null)
                {
                    this.SetValue(Control.BackgroundProperty, SpectrumResourceProvider.GetValue("SpectrumPopoverDefaultBackgroundColor") as SolidColorBrush);
                }
                else if ((this.Background as SolidColorBrush)?.Color != Microsoft.UI.Colors.Transparent)
                {
                    this.SetValue(Control.BackgroundProperty, SpectrumResourceProvider.GetValue("SpectrumPopoverDefaultBackgroundColor") as SolidColorBrush);
                }

                // The border brush is reset whenever this branch runs, whatever the background
                // was.
                this.SetValue(Control.BorderBrushProperty, SpectrumResourceProvider.GetValue("SpectrumPopoverDefaultBorderColor") as SolidColorBrush);
            }

            this.UpdateShadow();
            this.isSystemthemeChanged = false;
        }

        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            this.rootPopup = GetTemplateChild(PartRootPopup) as Popup;
            this.shadowHost = GetTemplateChild(PartShadowRectangle) as Microsoft.UI.Xaml.Controls.Grid;
            this.animation = GetTemplateChild(PartAnimation) as PopInThemeAnimation;
            this.storyboard = GetTemplateChild(PartStoryboard) as Storyboard;
            if (rootPopup != null)
            {
                // Removing the handlers first means that applying the template again with the same
                // Popup instance does not attach them twice, which would raise Opened and Closed
                // twice.
                rootPopup.Opened -= OnPopupOpened;
                rootPopup.Closed -= OnPopupClosed;

                rootPopup.Opened += OnPopupOpened;
                rootPopup.Closed += OnPopupClosed;
            }

            // The shadow is drawn once the template parts are resolved; UpdateShadow returns early
            // if the shadow host is missing.
            UpdateShadow();
        }

        private void OnPopupClosed(object sender, object e)
        {
            _closed?.Raise(this,new RoutedEventArgs());
            // Keeps the IsOpen attached property in step with the popup after it has closed.
            SpectrumPopoverProperties.SetIsOpen(this, false);
        }

        /// <summary>
        /// Moves to the template's "Opened" visual state with transitions. The call does nothing
        /// unless the template defines that state.
        /// </summary>
        public void ShowOpenAnimation()
        {
            if (this.EnableAnimation != SpectrumPopoverAnimation.None)
            {
                VisualStateManager.GoToState(this, "Opened", true);
            }
        }

        /// <summary>
        /// The closing counterpart of ShowOpenAnimation, using the "Closed" visual state.
        /// </summary>
        public void ShowCloseAnimation()
        {
            if (this.EnableAnimation != SpectrumPopoverAnimation.None)
            {
                VisualStateManager.GoToState(this, "Closed", true);
            }
        }

        /// <summary>
        /// Returns null before the template is applied or when the template has no PopInStoryboard
        /// part.
        /// </summary>
        public Storyboard GetStoryboard()
        {
            return this.storyboard;
        }

        private void OnPopupOpened(object sender, object e)
        {
            _opened?.Raise(this,new RoutedEventArgs());
        }

        /// <summary>
        /// Takes the name of the attached property that changed. It does nothing until the template
        /// has supplied rootPopup.
        /// </summary>
        void ISpectrumPopover.OnPopoverPropertiesChanged(string property)
        {
            if (this.rootPopup == null)
            {
                return;
            }

            // When the placement target is cleared, the popup's current offsets are written
            // through the internal offset setters before repositioning.
            if(property == "PlacementTargetProperty" && SpectrumPopoverProperties.GetPlacementTarget(this) == null)
            {
                SpectrumPopoverProperties.SetHorizontalOffsetInternal(this, rootPopup.HorizontalOffset);
                SpectrumPopoverProperties.SetVerticalOffsetInternal(this, rootPopup.VerticalOffset);
            }

            PositionPopup();
        }

        /// <summary>
        /// Redraws the drop shadow at the popup's current actual size. Nothing is drawn when there
        /// is no shadow host or the shadow visibility property is Collapsed.
        /// </summary>
        private void UpdateShadow()
        {
            if (shadowHost == null || SpectrumPopoverProperties.GetShadowVisibility(this) == Visibility.Collapsed)
            {
                return;
            }

            // The unboxing cast requires this resource to be a boxed double.
            var opacity = (double)SpectrumResourceProvider.GetValue("SpectrumDropShadowOpacity");

            // Blur, colour and offset are fixed (blur 5, opaque black, no offset); only the
            // opacity comes from resources.
            var shadowParam = new SpectrumShadowParams
            {
                Size = new Vector2((float)rootPopup.ActualWidth, (float)rootPopup.ActualHeight),
                Opacity = (float)opacity,
                BlurRadius = 5,
                Color = Windows.UI.Color.FromArgb(255, 0, 0, 0),
                Offset = new Vector3(0, 0, 0)

            };

            SpectrumUIHelper.DrawShadow(this.shadowHost, shadowParam);
        }

        /// <summary>
        /// Tries the preferred vertical side first, then the other one, and returns Default when
        /// neither fits. For example, with Top preferred and no room above but room below, the
        /// result is Bottom.
        /// </summary>
        private SpectrumPlacementMode TopOrBottom(SpectrumPlacementMode prefferedMode)
        {
            if (prefferedMode == SpectrumPlacementMode.Top)
            {
                return IsSpaceAvailableTop() ? SpectrumPlacementMode.Top : (IsSpaceAvailableBottom() ? SpectrumPlacementMode.Bottom : SpectrumPlacementMode.Default);
            }
            else
            {
                return IsSpaceAvailableBottom() ? SpectrumPlacementMode.Bottom : (IsSpaceAvailableTop() ? SpectrumPlacementMode.Top : SpectrumPlacementMode.Default);
            }
        }

        /// <summary>
        /// The horizontal counterpart of TopOrBottom: preferred side, then the opposite side, then
        /// Default.
        /// </summary>
        private SpectrumPlacementMode LeftOrRight(SpectrumPlacementMode prefferedMode)
        {
            SpectrumPlacementMode placeMode = SpectrumPlacementMode.Default;

            if (prefferedMode == SpectrumPlacementMode.Left)
            {
                placeMode = IsSpaceAvailableLeft() ? SpectrumPlacementMode.Left : (IsSpaceAvailableRight() ? SpectrumPlacementMode.Right : SpectrumPlacementMode.Default);
            }
            else
            {
                placeMode = IsSpaceAvailableRight() ? SpectrumPlacementMode.Right : (IsSpaceAvailableLeft() ? SpectrumPlacementMode.Left : SpectrumPlacementMode.Default);
            }

            return placeMode;
        }

        /// <summary>
        /// Used only when dynamic placement is on. A horizontal preference that fits neither side
        /// falls back to TopOrBottom preferring Top, and a vertical one falls back to LeftOrRight
        /// preferring Left. The result is Default when nothing fits, and any other preferred mode
        /// is returned unchanged. Example: Right is preferred, neither horizontal side fits, there
        /// is room above, so the result is Top.
        /// </summary>
        private SpectrumPlacementMode UpdatePositionIfNeeded()
        {
            var preferredPlacementMode = SpectrumPopoverProperties.GetPlacementMode(this);
            var newPlacementMode = preferredPlacementMode;

            switch (preferredPlacementMode)
            {
                case SpectrumPlacementMode.Left:
                    newPlacementMode = LeftOrRight(SpectrumPlacementMode.Left);
                    if(newPlacementMode == SpectrumPlacementMode.Default)
                    {
                        return TopOrBottom(SpectrumPlacementMode.Top);
                    }

                    break;
                case SpectrumPlacementMode.Right:
                    newPlacementMode = LeftOrRight(SpectrumPlacementMode.Right);
                    if (newPlacementMode == SpectrumPlacementMode.Default)
                    {
                        return TopOrBottom(SpectrumPlacementMode.Top);
                    }

                    break;
                case SpectrumPlacementMode.Bottom:
                    newPlacementMode = TopOrBottom(SpectrumPlacementMode.Bottom);
                    if (newPlacementMode == SpectrumPlacementMode.Default)
                    {
                        return LeftOrRight(SpectrumPlacementMode.Left);
                    }

                    break;
                case SpectrumPlacementMode.Top:
                    newPlacementMode = TopOrBottom(SpectrumPlacementMode.Top);
                    if (newPlacementMode == SpectrumPlacementMode.Default)
                    {
                        return LeftOrRight(SpectrumPlacementMode.Left);
                    }

                    break;
                default:
                    break;
            }

            return newPlacementMode;
        }

        /// <summary>
        /// Reads the fields filled in by PositionPopup. Example: target Y 300, height 40, offset 8,
        /// popup height 200 and root height 600 give 548 &lt; 600, so true. The root height comes
        /// from XamlRoot, or from the window bounds when XamlRoot is null.
        /// </summary>
        private bool IsSpaceAvailableBottom()
        {
            var height = this.XamlRoot == null ? Window.Current.Bounds.Height : this.XamlRoot.Size.Height;
            if (parentPosition.Y + parentSize.Height + popupOffset.Y + rootPopup.Child.DesiredSize.Height < height)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The room above the target must be strictly greater than offset plus popup height.
        /// Example: Y 150 against 8 + 200 = 208 gives false.
        /// </summary>
        private bool IsSpaceAvailableTop()
        {
            if (parentPosition.Y > popupOffset.Y + rootPopup.Child.DesiredSize.Height)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same test as IsSpaceAvailableBottom along X, using the root width.
        /// </summary>
        private bool IsSpaceAvailableRight()
        {
            var width = this.XamlRoot == null ? Window.Current.Bounds.Width : this.XamlRoot.Size.Width;
            if (parentPosition.X + parentSize.Width + popupOffset.X + rootPopup.Child.DesiredSize.Width < width)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// Same test as IsSpaceAvailableTop along X: the room to the left must exceed offset plus
        /// popup width.
        /// </summary>
        private bool IsSpaceAvailableLeft()
        {
            if (parentPosition.X > popupOffset.X + rootPopup.Child.DesiredSize.Width)
            {
                return true;
            }

            return false;
        }

        public void PositionPopup()
        {
            if(rootPopup == null)
            {
                return;
            }

            // The popup's open state follows the attached IsOpen on every call; when it is false
            // neither branch below runs and the offsets are left alone.
            rootPopup.IsOpen = SpectrumPopoverProperties.GetIsOpen(this);
            var parent = SpectrumPopoverProperties.GetPlacementTarget(this);

            // Without a placement target, the offset properties are used directly as the popup's
            // offsets.
            if (SpectrumPopoverProperties.GetIsOpen(this) && parent == null)
            {
                rootPopup.HorizontalOffset = SpectrumPopoverProperties.GetHorizontalOffset(this);
                rootPopup.VerticalOffset = SpectrumPopoverProperties.GetVerticalOffset(this);
                return;
            }

            if (SpectrumPopoverProperties.GetIsOpen(this) && parent != null)
            {
                var xamlRoot = this.XamlRoot == null ? Window.Current.Content : this.XamlRoot.Content;
                // Popup offsets are measured from where the popup sits in the tree, inside this
                // control, so the target's root position is shifted by this control's root
                // position. Example: target (200,100) and control (50,20) give popupPosition
                // (150,80).
                GeneralTransform elementTransform = parent.TransformToVisual(xamlRoot);
                parentPosition = elementTransform.TransformPoint(new Point(0, 0));

                elementTransform = this.TransformToVisual(xamlRoot);
                Point snappedPoint = elementTransform.TransformPoint(new Point(0, 0));
                popupPosition = new Point(parentPosition.X - snappedPoint.X, parentPosition.Y - snappedPoint.Y);

                popupOffset.X = SpectrumPopoverProperties.GetHorizontalOffset(this);
                popupOffset.Y = SpectrumPopoverProperties.GetVerticalOffset(this);

                // An ActualWidth/ActualHeight within 0.001 of zero means the target is not yet
                // arranged, so its DesiredSize is used instead.
                parentSize.Width = (SpectrumNumberUtilities.IsApproximately(parent.ActualWidth, 0, 0.001F) ? parent.DesiredSize.Width : parent.ActualWidth);
                parentSize.Height = (SpectrumNumberUtilities.IsApproximately(parent.ActualHeight, 0, 0.001F) ? parent.DesiredSize.Height : parent.ActualHeight);

                // Forces a layout pass so that Child.DesiredSize is current for the space checks
                // and for the Left and Top arithmetic below.
                this.rootPopup.UpdateLayout();
                var desiredHeight = this.rootPopup.Child.DesiredSize.Height;

                var popupWidth = this.rootPopup.Child.DesiredSize.Width;

                var preferredPlacementMode = SpectrumPopoverProperties.GetPlacementMode(this);
                var dynamicPlacementEnabled = SpectrumPopoverProperties.GetIsDynamicPlacementEnabled(this);

                // Dynamic placement can turn the preferred mode into Default, which places the
                // popup over the target's corner.
                var placementMode = dynamicPlacementEnabled ? this.UpdatePositionIfNeeded() : SpectrumPopoverProperties.GetPlacementMode(this);

                // HasFlag tests for bit value 2, so values that contain that bit pass too. For
                // example, Stretch (3) passes and Cascade (4) does not.
                if (this.EnableAnimation.HasFlag(SpectrumPopoverAnimation.SlidingAndOpacity))
                {
                    animation.FromVerticalOffset = SpectrumPopoverProperties.GetPopInAnimationVerticalOffset(this);
                    animation.FromHorizontalOffset = SpectrumPopoverProperties.GetPopInAnimationHorizontalOffset(this);
                }

                // The offset always pushes away from the target: it is added for Right and Bottom
                // and subtracted for Left and Top, where the popup's own width or height is also
                // subtracted. Example for Bottom: Y 80, target height 40 and offset 8 give a
                // vertical offset of 128. Any mode not listed keeps the previous offsets.
                switch (placementMode)
                {
                    case SpectrumPlacementMode.Default:
                        rootPopup.VerticalOffset = popupPosition.Y + popupOffset.Y;
                        rootPopup.HorizontalOffset = popupPosition.X + popupOffset.X;
                        break;
                    case SpectrumPlacementMode.Left:
                        rootPopup.VerticalOffset = popupPosition.Y + popupOffset.Y;
                        rootPopup.HorizontalOffset = popupPosition.X - popupWidth - popupOffset.X;
                        break;

                    case SpectrumPlacementMode.Right:
                        rootPopup.VerticalOffset = popupPosition.Y + popupOffset.Y;
                        rootPopup.HorizontalOffset = popupPosition.X + parentSize.Width + popupOffset.X;
                        break;

                    case SpectrumPlacementMode.Bottom:
                        rootPopup.VerticalOffset = popupPosition.Y + parentSize.Height + popupOffset.Y;
                        rootPopup.HorizontalOffset = popupPosition.X + popupOffset.X;
                        break;
                    case SpectrumPlacementMode.Top:
                        rootPopup.VerticalOffset = popupPosition.Y - desiredHeight - popupOffset.Y;
                        rootPopup.HorizontalOffset = popupPosition.X + popupOffset.X;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
