using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Helpers;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Item to use inside a SpectrumSelector.
    /// 
    /// This control is supposed to be a part of that control, not meant to be used independently. For standalone ListView items, use <see cref="SpectrumListViewItem"/> instead
    /// </summary>
    public sealed class SpectrumSelectorListViewItem : ListViewItem
    {
        // The DP that controls the source of ListViewItem's icon
        private static readonly DependencyProperty IconSourceProperty =
        DependencyProperty.Register("IconSource", typeof(Uri), typeof(SpectrumSelectorListViewItem), new PropertyMetadata(null));

        // The DP that controls the image dimension for a ListViewItem with an ImageSource
        private static readonly DependencyProperty ImageDimensionProperty =
        DependencyProperty.Register("ImageDimension", typeof(double), typeof(SpectrumSelectorListViewItem), new PropertyMetadata(SpectrumResourceProvider.GetValue("SpectrumListItemThumbnailDimensionsImageWidth")));

        // The DP that controls the source of the ListViewItem's image
        private static readonly DependencyProperty ImageSourceProperty =
        DependencyProperty.Register("ImageSource", typeof(Uri), typeof(SpectrumSelectorListViewItem), new PropertyMetadata(null));

        /// <summary>
        /// Visual state names used to keep the selected look in step with focus; they must match
        /// states defined in the item's template.
        /// </summary>
        private const string PointerOverSelectedState = "PointerOverSelected";

        private const string SelectedState = "Selected";

        private bool isDivider;

        /// <summary>
        /// SpectrumSelectorListViewItem constructor
        /// </summary>
        public SpectrumSelectorListViewItem()
        {
            // Points the control at its own default template rather than the base ListViewItem
            // one.
            DefaultStyleKey = typeof(SpectrumSelectorListViewItem);

            // Need to update the style based on the check mark glyph's availability (for Native vs WCT Opt-out
            SpectrumThemeManager.ThemeChanged += UpdateStyle;
            // Both handlers stay subscribed for the item's lifetime, so every theme or scale
            // change reapplies the style.
            SpectrumThemeManager.ScaleChanged += UpdateStyle;
        }

        /// <summary>
        /// Updates the control's style based on the availability of the WCT checkmark glyph in the control's template
        /// </summary>
        /// <param name="sender">SpectrumSelectorListViewItem</param>
        /// <param name="e">RoutedEventArgs</param>
        private void UpdateStyle(object sender, RoutedEventArgs e)
        {
            if (isDivider)
            {
                Style = SpectrumResourceProvider.GetValue("SpectrumSelectorListViewItemSeparatorStyle") as Style;
                return;
            }

            // This is used to distinguish between Native and WCT opt-out items
            bool isNativeExperience = SpectrumVisualTreeUtil.FindDescendantByName(this, "CheckMarkGlyph") == null;

            // A template containing "CheckMarkGlyph" is the non-native variant and keeps the
            // standard style; without that part the native style is used.
            if (!isNativeExperience)
            {
                Style = SpectrumResourceProvider.GetValue("SpectrumSelectorListViewItemStyle") as Style;
            }
            else
            {
                Style = SpectrumResourceProvider.GetValue("SpectrumSelectorListViewItemNativeStyle") as Style;
            }
        }

        // A protected method to handle the control's onGotfocus event
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            // Base handling runs first so the state set below is the last one applied and is not
            // overwritten.
            base.OnGotFocus(e);

            // A selected item that gains focus shows the pointer-over-selected look; unselected
            // items keep whatever state the base applied.
            if (IsSelected)
            {
                VisualStateManager.GoToState(this, PointerOverSelectedState, true);
            }
        }

        // A protected method to handle the control's onLostfocus event
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);

            if (IsSelected)
            {
                // Returning to "Selected" drops the focused look while keeping the selection
                // visible.
                VisualStateManager.GoToState(this, SelectedState, true);
            }
            else
            {
                // Unselected items go to a custom unfocused state; the template needs a state of
                // this name for it to take effect.
                VisualStateManager.GoToState(this, "CustomUnfocused", true);
            }
        }

        // A public property to set icon Source
        public Uri IconSource
        {
            get => (Uri)GetValue(IconSourceProperty);
            set => SetValue(IconSourceProperty, value);
        }

        /// <summary>
        /// This property sets the ListViewItem's image dimensions.
        /// </summary>
        public double ImageDimension
        {
            get => (double)GetValue(ImageDimensionProperty);
            set => SetValue(ImageDimensionProperty, value);
        }

        // A public property to set image source
        public Uri ImageSource
        {
            get => (Uri)GetValue(ImageSourceProperty);
            set => SetValue(ImageSourceProperty, value);
        }

        /// <summary>
        /// This property sets the ListViewItem's isDivider state.
        /// </summary>
        public bool IsDivider
        {
            get => isDivider;
            set
            {
                isDivider = value;
                // Setting the flag replaces the whole style; a later theme or scale change runs
                // UpdateStyle, which keeps the separator style while the flag is set.
                Style = this.isDivider ? SpectrumResourceProvider.GetValue("SpectrumSelectorListViewItemSeparatorStyle") as Style : SpectrumResourceProvider.GetValue("SpectrumSelectorListViewItemStyle") as Style;
            }
        }

        // A protected method to handle the control's keydown event
        protected override void OnKeyDown(Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
        {
            // Space and Enter only select; they never clear a selection, so pressing them twice
            // leaves the item selected.
            if (e.Key == Windows.System.VirtualKey.Space || e.Key == Windows.System.VirtualKey.Enter)
            {
                IsSelected = true;
                e.Handled = true;
            }
            else if (e.Key == Windows.System.VirtualKey.Up)
            {
                // The search runs from the item's own XAML root when it has one, otherwise from
                // the current window's content.
                Microsoft.UI.Xaml.Input.FindNextElementOptions options = new()
                {
                    SearchRoot = XamlRoot == null ? Window.Current.Content : XamlRoot.Content
                };
                // Focus moves only when the next element up shares this item's visual parent and
                // is another selector item, so it never leaves the list.
                if (Microsoft.UI.Xaml.Input.FocusManager.FindNextElement(Microsoft.UI.Xaml.Input.FocusNavigationDirection.Up, options) is UIElement nextElement &&
                    Microsoft.UI.Xaml.Media.VisualTreeHelper.GetParent(nextElement) == Microsoft.UI.Xaml.Media.VisualTreeHelper.GetParent(this) &&
                    nextElement is SpectrumSelectorListViewItem)
                {
                    Microsoft.UI.Xaml.Input.FocusManager.TryMoveFocus(Microsoft.UI.Xaml.Input.FocusNavigationDirection.Up, options);
                }

                // Up is always marked handled, even when focus stays put, so at the top of the
                // list the key does not reach any outer handler.
                e.Handled = true;
            }
            else if (e.Key == Windows.System.VirtualKey.Down)
            {
                Microsoft.UI.Xaml.Input.FindNextElementOptions options = new()
                {
                    SearchRoot = XamlRoot == null ? Window.Current.Content : XamlRoot.Content
                };
                // Same sibling check as for Up.
                if (Microsoft.UI.Xaml.Input.FocusManager.FindNextElement(Microsoft.UI.Xaml.Input.FocusNavigationDirection.Down, options) is UIElement nextElement &&
                    Microsoft.UI.Xaml.Media.VisualTreeHelper.GetParent(nextElement) == Microsoft.UI.Xaml.Media.VisualTreeHelper.GetParent(this) &&
                    nextElement is SpectrumSelectorListViewItem)
                {
                    Microsoft.UI.Xaml.Input.FocusManager.TryMoveFocus(Microsoft.UI.Xaml.Input.FocusNavigationDirection.Down, options);
                    e.Handled = true;
                }
                else
                {
                    // Unlike Up, Down at the last item is left unhandled so the key can bubble on
                    // to outer handlers.
                    e.Handled = false;
                }
            }
            else
            {
                e.Handled = false;
            }
        }
    }
}
