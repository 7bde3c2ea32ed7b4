/*
 * Shows a fixed-width, two-level cascading menu. The menu is a container stack holding an optional
 * header, a divider-separated list of menu rows and an optional footer. Tapping a row asks
 * CascadeSectionMenuTappedEvent for content, slides a content panel in from the right over the
 * collapsed container, and then animates the section's height to fit that content. The content
 * header's back tap, or CloseCurrentCascadeSectionView, reverses this: it slides the panel out,
 * restores the container and animates back to the height saved when the panel opened. Clip
 * rectangles keep the sliding panel from drawing outside the section while it moves.
 */
using System;
using System.Collections.Generic;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;

using Windows.Foundation;

namespace gemini_ui
{
    public sealed partial class CascadeSectionView : StackPanel
    {
        private const int kCascadeSectionViewWidth = 224;
        private const int kAnimDurationSwitch = 150;
        private const int kAnimDurationHeight = 300;

        /// <summary>
        /// Container height captured just before it is collapsed, because a collapsed element no
        /// longer reports it; the close animation returns to this value.
        /// </summary>
        private double _cascadeSectionContainerViewHeight;

        private FrameworkElement? _headerView;
        private StackPanel? _cascadeSectionMenuView;
        private FrameworkElement? _footerView;

        private StackPanel _cascadeSectionContainerView;
        private StackPanel? _cascadeSectionContentView;

        public event CascadeSectionTappedHandler CascadeSectionMenuTappedEvent;
        public event CascadeSectionBackButtonTappedHandler CascadeSectionBackButtonTappedEvent;

        public CascadeSectionView()
        {
            InitializeComponent();

            _cascadeSectionContainerView = new StackPanel();
            _cascadeSectionView.Children.Add(_cascadeSectionContainerView);
        }

        public void setHeaderView(FrameworkElement frameworkElement)
        {
            // On the first call _headerView is null, so nothing is removed; the new header always
            // goes to index 0, ahead of any menu or footer.
            if (_cascadeSectionContainerView.Children.Contains(_headerView))
            {
                _cascadeSectionContainerView.Children.Remove(_headerView);
            }

            _headerView = frameworkElement;
            _cascadeSectionContainerView.Children.Insert(0, _headerView);
        }

        public void setFooterView(FrameworkElement frameworkElement)
        {
            if (_cascadeSectionContainerView.Children.Contains(_footerView))
            {
                _cascadeSectionContainerView.Children.Remove(_footerView);
            }

            _footerView = frameworkElement;
            // Appends at the current end, so a menu added by a later SetCascadeSectionMenuNames
            // call lands after this footer.
            var index = _cascadeSectionContainerView.Children.Count;
            _cascadeSectionContainerView.Children.Insert(index, _footerView);
        }

        public void SetCascadeSectionMenuNames(IList<CascadeSectionMenuItem> cascadeSectionMenuItems)
        {
            if (_cascadeSectionMenuView != null && _cascadeSectionContainerView.Children.Contains(_cascadeSectionMenuView))
            {
                _cascadeSectionContainerView.Children.Remove(_cascadeSectionMenuView);
            }

            // An empty list leaves no menu at all, and the old menu has already been removed
            // above.
            if (cascadeSectionMenuItems.Count == 0)
            {
                return;
            }

            _cascadeSectionMenuView = new StackPanel();

            // Rows alternate with dividers and a closing divider follows the loop, so n items give
            // 2n+1 children; for example, 3 items produce divider, row, divider, row, divider,
            // row, divider.
            for (var i = 0; i < cascadeSectionMenuItems.Count; i++)
            {
                _cascadeSectionMenuView.Children.Add(CreateDividerView());

                var cascadeSectionMenuView = new CascadeSectionMenuNameView(cascadeSectionMenuItems[i].Label, i, cascadeSectionMenuItems[i].SectionItemType);
                cascadeSectionMenuView.CascadeSectionMenuNameViewClickedEvent += OnCascadeSectionMenuNameViewClicked;

                // Switch items get their initial state copied in, and the item's own handler is
                // wired so switch changes reach it directly.
                if (cascadeSectionMenuItems[i] is CascadeSectionMenuSwitchItem switchItem)
                {
                    cascadeSectionMenuView.SectionEnabled = switchItem.Enabled;
                    cascadeSectionMenuView.CascadeSectionSwitchChangedEvent += switchItem.SwitchChangedHandler;
                }

                _cascadeSectionMenuView.Children.Add(cascadeSectionMenuView);
            }

            _cascadeSectionMenuView.Children.Add(CreateDividerView());

            _cascadeSectionContainerView.Children.Add(_cascadeSectionMenuView);
        }

        public void UpdateCascadeSectionMenuSwitchItemState(int index, bool enable)
        {
            // Maps an item index to its child slot past the dividers; for example, index 2 becomes
            // 5. Indexes that are out of range are ignored silently.
            index = (index * 2) + 1; // divider view, menu name count.
            if (_cascadeSectionMenuView != null && _cascadeSectionMenuView.Children.Count > index)
            {
                if (_cascadeSectionMenuView.Children[index] is CascadeSectionMenuNameView cascadeSectionMenuNameView)
                {
                    cascadeSectionMenuNameView.SectionEnabled = enable;
                }
            }
        }

        public void UpdateCascadeSectionMenuSwitchItemIsSupported(int index, bool isSupported)
        {
            index = (index * 2) + 1; // divider view, menu name count.
            if (_cascadeSectionMenuView != null && _cascadeSectionMenuView.Children.Count > index)
            {
                if (_cascadeSectionMenuView.Children[index] is CascadeSectionMenuNameView cascadeSectionMenuNameView)
                {
                    cascadeSectionMenuNameView.SetIsSupported(isSupported);
                }
            }
        }

        public void CloseCurrentCascadeSectionView()
        {
            CloseCascadeSectionViewWithAnimation();
        }

        private void OnCascadeSectionMenuNameViewClicked(object sender, int index)
        {
            // The handler's return value becomes the panel body; with no subscriber, or a null
            // return, the panel shows only its header.
            var frameworkElement = CascadeSectionMenuTappedEvent?.Invoke(index);

            var cascadeSectionContentViewHeader = new CascadeSectionContentViewHeader((sender as CascadeSectionMenuNameView).LabelText);
            cascadeSectionContentViewHeader.CascadeSectionContentViewHeaderClickedEvent += OnCascadeSectionContentViewHeaderClicked;

            _cascadeSectionContentView = new StackPanel();
            _cascadeSectionContentView.Children.Add(cascadeSectionContentViewHeader);

            if (frameworkElement != null)
            {
                _cascadeSectionContentView.Children.Add(frameworkElement);
            }

            // Pins Height to the current rendered size so the later height animation has a numeric
            // starting value.
            _cascadeSectionView.Height = _cascadeSectionView.ActualHeight;

            // Clips to the current bounds so the panel, which starts one full width to the right,
            // stays hidden until it slides in.
            var rectangleGeometry = new RectangleGeometry();
            rectangleGeometry.Rect = new Rect(0, 0, _cascadeSectionView.ActualWidth, _cascadeSectionView.ActualHeight);
            _cascadeSectionView.Clip = rectangleGeometry;

            _cascadeSectionContentView.RenderTransform = new TranslateTransform() ;
            ((TranslateTransform)_cascadeSectionContentView.RenderTransform).X = _cascadeSectionView.ActualWidth;

            _cascadeSectionView.Children.Add(_cascadeSectionContentView);

            _cascadeSectionContainerViewHeight = _cascadeSectionContainerView.ActualHeight;
            _cascadeSectionContainerView.Visibility = Visibility.Collapsed;

            var storyboard = new Storyboard();
            // Slides the panel from an X offset equal to the section's width back to 0, while
            // fading its opacity from 0 to 1 over a shorter duration.
            storyboard.AddNewDoubleAnimationToStoryboard(((TranslateTransform)_cascadeSectionContentView.RenderTransform).X, 0, kAnimDurationSwitch, _cascadeSectionContentView.RenderTransform, "X");
            storyboard.AddNewDoubleAnimationToStoryboard(0, 1, 75, _cascadeSectionContentView, "Opacity");
            // The height change waits until the slide ends, so the two animations do not overlap;
            // the clip grows first so the taller content is not cut off.
            storyboard.Completed += (object s, object e) =>
            {
                _cascadeSectionView.Clip.Rect = new Rect(0, 0, _cascadeSectionView.ActualWidth, _cascadeSectionContentView.ActualHeight);

                var heightAnimation = _cascadeSectionView.AnimateDoubleProperty("Height", _cascadeSectionView.Height, _cascadeSectionContentView.ActualHeight, kAnimDurationHeight);
                heightAnimation.Begin();
                // Subscribed only after the first resize, so content that changes size later, such
                // as expanding parts, re-runs the height animation.
                _cascadeSectionContentView.SizeChanged += CascadeSectionContentViewSizeChanged;
            };

            storyboard.Begin();
        }

        /// <summary>
        /// Keeps the clip and height following the content panel's current height, animating from
        /// whatever Height is at that moment.
        /// </summary>
        private void CascadeSectionContentViewSizeChanged(object sender, SizeChangedEventArgs e)
        {
            _cascadeSectionView.Clip.Rect = new Rect(0, 0, _cascadeSectionView.ActualWidth, _cascadeSectionContentView.ActualHeight);

           var heightAnimation = _cascadeSectionView.AnimateDoubleProperty("Height", _cascadeSectionView.Height, _cascadeSectionContentView.ActualHeight, kAnimDurationHeight);
            heightAnimation.Begin();
        }

        private void OnCascadeSectionContentViewHeaderClicked()
        {
            // The back event is raised before the slide-out starts, so listeners react while the
            // panel is still shown.
            CascadeSectionBackButtonTappedEvent?.Invoke();

            CloseCascadeSectionViewWithAnimation();
        }

        private void CloseCascadeSectionViewWithAnimation()
        {
            // Returns without animating when no panel has ever been opened.
            if (_cascadeSectionContentView == null)
            {
                return;
            }

            _cascadeSectionContentView.SizeChanged -= CascadeSectionContentViewSizeChanged; // to prevent animateDoubleProperty change on CascadeSectionView during slide animation

            // A fresh transform at X = 0 gives the slide-out a known starting point, whatever
            // state the previous transform was left in.
            _cascadeSectionContentView.RenderTransform = new TranslateTransform();
            ((TranslateTransform)_cascadeSectionContentView.RenderTransform).X = 0;

            var storyboard = new Storyboard();
            storyboard.AddNewDoubleAnimationToStoryboard(((TranslateTransform)_cascadeSectionContentView.RenderTransform).X, _cascadeSectionView.ActualWidth, kAnimDurationSwitch, _cascadeSectionContentView.RenderTransform, "X");
            storyboard.AddNewDoubleAnimationToStoryboard(1, 0, 75, _cascadeSectionContentView, "Opacity");
            // Only after the panel has left view is the container shown again and the panel
            // removed; the clip and height then return to the saved container height.
            storyboard.Completed += (object s, object e) =>
            {
                _cascadeSectionContainerView.Visibility = Visibility.Visible;

                if (_cascadeSectionView.Children.Contains(_cascadeSectionContentView))
                {
                    _cascadeSectionView.Children.Remove(_cascadeSectionContentView);
                }

                _cascadeSectionView.Clip.Rect = new Rect(0, 0, _cascadeSectionView.ActualWidth, _cascadeSectionContainerViewHeight);

                var heightAnimation = _cascadeSectionView.AnimateDoubleProperty("Height", _cascadeSectionView.Height, _cascadeSectionContainerViewHeight, kAnimDurationHeight);
                heightAnimation.Begin();
            };

            storyboard.Begin();
        }

        private Rectangle CreateDividerView()
        {
            var dividerView = new Rectangle() { Height = 1, Width = kCascadeSectionViewWidth };

            // The fill is bound to the SpectrumGray300Brush property of the ThemeManager
            // application resource rather than copied, so the dividers follow that source's brush;
            // the width matches the section's fixed width.
            var binding = new Binding() { Source = Application.Current.Resources["ThemeManager"], Path = new PropertyPath("SpectrumGray300Brush") };
            dividerView.SetBinding(Rectangle.FillProperty, binding);

            return dividerView;
        }
    }
}
