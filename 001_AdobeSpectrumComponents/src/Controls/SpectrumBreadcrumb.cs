/*
 * Shows a navigation trail as a horizontal row of clickable entries with separators between them,
 * and collapses the leading entries into a folder-style overflow button when the row is wider than
 * the control. The list of strings in BreadcrumbItems is the single source of truth. Every
 * mutation (Items setter, PushItem, PopItem, selection) changes that list and then calls
 * OnApplyTemplate, which rebuilds all children of the "Stack" panel and runs OverflowLayout.
 * Clicks on an entry, picks from the overflow popover and SelectIndex all go through
 * OnItemSelected. It raises ItemSelected and then truncates the list after the chosen index. Drag
 * events on entries are re-raised as ItemDrop, ItemDragEnter and ItemDragLeave with the entry text
 * and its list index.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Adobe.SpectrumComponents.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;
using Windows.System;
using System.Collections.ObjectModel;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Breadcrumbs are used to let users know where they are in an app or site's navigational hierarchy.
    /// </summary>
    public sealed class SpectrumBreadcrumb : ContentControl
    {
        /// <summary>
        /// Backing store for the trail. It is internal, and the constructor gives each instance its
        /// own collection because the registration has no default value.
        /// </summary>
        internal static readonly DependencyProperty BreadcrumbItemsProperty = DependencyProperty.Register("BreadcrumbItems", typeof(ObservableCollection<String>), typeof(SpectrumBreadcrumb), null);

        /// <summary>
        /// Subscribers are held through SpectrumWeakEvent rather than a plain delegate field; the
        /// same pattern is used for all four public events.
        /// </summary>
        SpectrumWeakEvent<EventHandler<SpectrumBreadcrumbEventArgs>> _itemSelected = new SpectrumWeakEvent<EventHandler<SpectrumBreadcrumbEventArgs>>();
        public event EventHandler<SpectrumBreadcrumbEventArgs> ItemSelected { add => _itemSelected.AddHandler(value); remove => _itemSelected.RemoveHandler(value); }

        SpectrumWeakEvent<EventHandler<SpectrumBreadcrumbEventArgs>> _itemDrop = new SpectrumWeakEvent<EventHandler<SpectrumBreadcrumbEventArgs>>();
        public event EventHandler<SpectrumBreadcrumbEventArgs> ItemDrop { add => _itemDrop.AddHandler(value); remove => _itemDrop.RemoveHandler(value); }

        SpectrumWeakEvent<EventHandler<SpectrumBreadcrumbEventArgs>> _itemDragEnter = new SpectrumWeakEvent<EventHandler<SpectrumBreadcrumbEventArgs>>();
        public event EventHandler<SpectrumBreadcrumbEventArgs> ItemDragEnter { add => _itemDragEnter.AddHandler(value); remove => _itemDragEnter.RemoveHandler(value); }

        SpectrumWeakEvent<EventHandler<SpectrumBreadcrumbEventArgs>> _itemDragLeave = new SpectrumWeakEvent<EventHandler<SpectrumBreadcrumbEventArgs>>();
        public event EventHandler<SpectrumBreadcrumbEventArgs> ItemDragLeave { add => _itemDragLeave.AddHandler(value); remove => _itemDragLeave.RemoveHandler(value); }

        /// <summary>
        /// Creates a new instance of the SpectrumBreadcrumb control.
        /// </summary>
        public SpectrumBreadcrumb()
        {
            DefaultStyleKey = typeof(SpectrumBreadcrumb);
            // Assigned before any template exists, so OnApplyTemplate can read Count without first
            // checking for null.
            BreadcrumbItems = new ObservableCollection<string>();
            SizeChanged += OnSizeChanged;
            // Theme and scale changes both rebuild the children, because separators and the
            // selected entry read their brushes and sizes from SpectrumResourceProvider only when
            // they are created.
            SpectrumThemeManager.ThemeChanged += OnThemeChanged;
            SpectrumThemeManager.ScaleChanged += OnThemeChanged;
        }

        /// <summary>
        /// When a theme get's applied, we re-apply template to get the theme resources.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">the event</param>
        void OnThemeChanged(object sender, RoutedEventArgs e)
        {
            // Calls the override directly rather than ApplyTemplate, so the panel is rebuilt even
            // when the template itself is already applied.
            OnApplyTemplate();
        }

        /// <summary>
        /// Provides class-specific behavior after the component's GotFocus event occurs.
        /// </summary>
        /// <param name="e">The event data for the GotFocus event.</param>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            // When the container itself receives keyboard focus, it hands focus straight on, so
            // tabbing lands on an entry or moves past the control rather than stopping on the
            // container.
            if (FocusState == FocusState.Keyboard)
            {
                // Searches within the hosting XamlRoot's content, or within the current window's
                // content when the control has no XamlRoot yet.
                var findNextOptions = new Microsoft.UI.Xaml.Input.FindNextElementOptions() { SearchRoot = XamlRoot == null ? Microsoft.UI.Xaml.Window.Current.Content : XamlRoot.Content};

                // Shift and TAB
                if (SpectrumUIHelper.IsKeyPressed((int)VirtualKey.Shift))
                {
                    Microsoft.UI.Xaml.Input.FocusManager.TryMoveFocus(Microsoft.UI.Xaml.Input.FocusNavigationDirection.Previous, findNextOptions);  
                    return;
                }
                // Without Shift, focus goes to the next focusable element. That element is focused
                // only if it is a Control, since Focus is a Control method.
                var element = Microsoft.UI.Xaml.Input.FocusManager.FindNextElement(Microsoft.UI.Xaml.Input.FocusNavigationDirection.Next, findNextOptions);
                if (element != null && element is Control)
                {
                    (element as Control).Focus(FocusState.Keyboard);
                }
            }
        }

        /// <summary>
        /// Copies the entries into the existing collection instead of replacing it, then rebuilds.
        /// Duplicates and empty strings are copied as given.
        /// </summary>
        void SetItems(IList<string> items)
        {
            BreadcrumbItems.Clear();

            foreach (string item in items)
            {
                 BreadcrumbItems.Add(item);
            }
            OnApplyTemplate();
        }

        /// <summary>
        /// Adds an item to the selected item list at the specified index.
        /// </summary>
        public void PushItem(string item)
        {
            // Null or empty text is ignored, but the panel is rebuilt either way.
            if (!string.IsNullOrEmpty(item))
            {
                BreadcrumbItems.Add(item);
            }   
            OnApplyTemplate();
        }

        /// <summary>
        /// Removes the last item(if items exists) from the selected item list at the specified index and return its value.
        /// </summary>
        /// <returns></returns>
        public string PopItem()
        {
            string removedItem = null;
            // On an empty trail nothing is removed and null is returned.
            if (BreadcrumbItems.Count >= 1)
            {
                removedItem = BreadcrumbItems.ElementAt(BreadcrumbItems.Count - 1);
                BreadcrumbItems.RemoveAt(BreadcrumbItems.Count - 1);
            }
            OnApplyTemplate();
            return removedItem;
        }

        /// <summary>
        /// Pops and selects an item by specifying item index.
        /// </summary>
        /// <param name="index">Index of item to be selected.</param>
        public void SelectIndex(int index)
        {
            // Out-of-range indexes are ignored silently. A valid index behaves like clicking that
            // entry, so choosing the last index changes nothing (see OnItemSelected).
            if (index >= 0 && index <= BreadcrumbItems.Count - 1)
            {
                string item = BreadcrumbItems.ElementAt(index);
                OnItemSelected(new SpectrumBreadcrumbEventArgs(item, index));
            }
        }

        /// <summary>
        /// Cached on each template pass, and read later by OverflowLayout, OnStackPanelLoaded and
        /// OnItemClicked.
        /// </summary>
        StackPanel stackPanel;

        /// <summary>
        /// Builds up the breadcrumb component with required UI element and registers events for crucial functionality.
        /// </summary>
        protected override void OnApplyTemplate()
        {
            // If the template has no "Stack" panel, nothing is built and overflow is not checked.
            stackPanel = GetTemplateChild("Stack") as StackPanel;
            if (stackPanel == null)
            {
                return;
            }
            // Every pass starts from an empty panel. Collapsed or overflowed entries from an
            // earlier pass are discarded and the full trail is laid out again.
            stackPanel.Children.Clear();
            if (BreadcrumbItems != null && BreadcrumbItems.Count == 0)
            {
                return;
            }

            // Every entry except the last is followed by a separator, and the last entry is built
            // as the bold current location. For example, ["A","B","C"] gives A, sep, B, sep,
            // C(bold).
            int i = 0;
            while (i < BreadcrumbItems.Count - 1)
            {
                SetItem(stackPanel.Children, BreadcrumbItems[i]);
                SetSeperatorItem(stackPanel.Children);
                i++;
            }
            SetSelectedItem(stackPanel.Children, BreadcrumbItems[i]);

            // Any exception thrown while measuring or collapsing is swallowed, so a layout failure
            // leaves the unshrunk row in place instead of breaking template application.
            try
            {
                OverflowLayout();
            }
            catch (Exception) { }
        }

        void OnStackPanelLoaded(object sender, RoutedEventArgs e)
        {
            try
            {
                OverflowLayout();
            }
            catch (Exception) { }
            // Removes one subscription after the attempt. If OverflowLayout found the width still
            // zero, it has just added another, so one subscription is left for the next Loaded.
            stackPanel.Loaded -= OnStackPanelLoaded;
        }

        void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            try
            {
                // A size change rebuilds the whole row, so overflow is recomputed from the full
                // trail at the new width rather than from the previous collapsed state.
                OnApplyTemplate();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Compares the panel's measured width with the control's width and removes space step by
        /// step, calling UpdateLayout after each change so the loop condition sees the new width.
        /// </summary>
        void OverflowLayout()
        {
            // Initial filter if we need to check for overflow
            UpdateLayout();
            // Local lists in panel order. Removing from them below only moves the cursor; it does
            // not remove elements from the panel.
            var breadcrumbs = stackPanel.Children.OfType<SpectrumBreadcrumbItem>().ToList();
            var separators = stackPanel.Children.OfType<SpectrumBreadcrumbSeparator>().ToList();

            // This should never happen since the way it works that we always have 2 items breadcrumb(+ separator) but just to be safe
            if (breadcrumbs.Count == 0 || separators.Count == 0)
            {
                // A one-entry trail has no separator, so it is never turned into an overflow
                // button or shrunk.
                return;
            }

            if (stackPanel.ActualWidth == 0)
            {
            // If the stackpanel width is 0, at this point the child items are not rendered because
            // we are still loading, so we need to try to get it again on load.
                stackPanel.Loaded += OnStackPanelLoaded;
                return;
            }

            // Trace with A,B,C,D too wide. Step 1 turns A into the overflow button. Step 2 hides
            // the first separator and B. Step 3 hides the next separator and C. Step 4 finds only
            // D left in the list and shrinks D.
            var count = 0;
            while (stackPanel.ActualWidth > ActualWidth)
            {
                // If first item, we want to shrink the text before transformation of item to overflow item mode.
                if (count == 0)
                {
                    // count is 0 here, so this always takes the first entry. count becomes 1
                    // afterwards, so this branch runs only once per pass.
                    var item = breadcrumbs?[count];
                    if (item == null)
                    {
                        break;
                    }
                    // The first entry keeps its place in the panel but now shows a folder button
                    // that lists the full trail.
                    SetOverflowItem(item);
                    count++;
                }
                else 
                {
                    // remove first item and separator
                    breadcrumbs.RemoveAt(0);

                    // Last item in Breadcrumb Item at this point is the one thats overflow button 
                    SpectrumBreadcrumbItem selectedItem = breadcrumbs.FirstOrDefault(item => item.Visibility == Visibility.Visible);

                    // The Breadcrumb item and then the console button.
                    if (breadcrumbs.Count < 2)
                    {
                        // Only the current location remains. Its width is reduced by exactly the
                        // excess: for example, 120 wide with the panel 40 over gives 80. String
                        // content is then wrapped so it trims with an ellipsis, and the loop ends.
                        if (selectedItem == null)
                        {
                            break;
                        }
                        // get content
                        var content = selectedItem.Content;
                        // resize item
                        selectedItem.Width = selectedItem.ActualWidth - (stackPanel.ActualWidth - ActualWidth);
                        // try to add collapsing to item text....
                        if (content.GetType() == typeof(String))
                        {
                            selectedItem.Content = new TextBlock() { Text = (string)content, TextTrimming = TextTrimming.CharacterEllipsis };
                        }
                        break;
                    }
                    // remove separator
                    var selectedSeparator = separators.FirstOrDefault(item => item.Visibility == Visibility.Visible);
                    if (selectedSeparator != null)
                    {
                        // The first visible separator is the one right after the overflow button.
                        // Hiding it together with the next visible entry keeps a single separator
                        // between whatever stays visible.
                        selectedSeparator.Visibility = Visibility.Collapsed;
                    }
                    // hide items
                    if (selectedItem != null)
                    {
                        selectedItem.Visibility = Visibility.Collapsed;
                    }
                }
                // Forces a fresh measure, so the while condition reflects the collapsed or resized
                // elements.
                UpdateLayout();
            }
        }

        void SetSeperatorItem(UIElementCollection collection)
        {
            SpectrumBreadcrumbSeparator separator = new SpectrumBreadcrumbSeparator();
            collection.Add(separator);
        }

        /// <summary>
        /// Turns a normal entry into the overflow entry. Its text is replaced by a quiet folder
        /// button, and the entry is marked so later styling can tell it apart.
        /// </summary>
        void SetOverflowItem(SpectrumBreadcrumbItem item)
        {
            item.Style = SpectrumResourceProvider.GetValue("SpectrumBreadcrumbOverflowItemStyle") as Style;
            item.Content = null;
            item.IsOverflowItem = true;
            item.AllowDrop = true;
            // The overflow entry stops raising selection clicks itself. The inner button's Click
            // opens the popover instead.
            item.Click -= OnItemClicked;
            SpectrumActionButton dropdownButton = new SpectrumActionButton()
            {
                IsQuiet = true,
                IsTabStop = true,
                Source = new Uri(SpectrumResourceProvider.GetValue("SpectrumFolderBreadcrumb") as string),
                VerticalContentAlignment = VerticalAlignment.Center
            };
            // Clicking opens the full-trail menu. Dragging over the button opens the same menu
            // with drag feedback.
            dropdownButton.Click += OverflowButtonClick;
            dropdownButton.AllowDrop = true;

            // Hover for hover effect and icon hover
            dropdownButton.DragOver += OnActionButtonDragOver;
            item.Content = dropdownButton;
        }

        /// <summary>
        /// Opens the full-trail popover while something is dragged over the overflow button, so the
        /// user can see hidden levels during a drag.
        /// </summary>
        void OnActionButtonDragOver(object sender, DragEventArgs e)
        {
            var popoverMenu = GetTemplateChild("Dropdown") as SpectrumPopoverMenu;

            // DragOver fires repeatedly, so the menu is rebuilt and opened only while the popover
            // is closed.
            if (!SpectrumPopoverProperties.GetIsOpen(popoverMenu))
            {
                // Remove all the control 
                foreach (SpectrumSelectorListViewItem item in popoverMenu.Items)
                {
                    // Handlers are detached from the old menu entries before they are cleared. The
                    // cast assumes every menu item was created by this method or by
                    // OverflowButtonClick.
                    item.DragOver -= SpectrumSelectorDragOver;
                }
                popoverMenu.Items.Clear();
                int i = 0;
                while (i < BreadcrumbItems.Count)
                {
                    // Menu entries follow BreadcrumbItems order, so a menu index equals a trail
                    // index. The last entry is pre-selected as the current location.
                    var menuItem = new SpectrumSelectorListViewItem() { Content = BreadcrumbItems[i], AllowDrop = true };
                    menuItem.DragOver += SpectrumSelectorDragOver;
                    if (i == BreadcrumbItems.Count - 1)
                    {
                        menuItem.IsSelected = true;
                    }
                    popoverMenu.Items.Add(menuItem);
                    i++;
                }
                // Anchors the popover to the overflow button that raised the event.
                SpectrumPopoverProperties.SetPlacementTarget(popoverMenu, sender as FrameworkElement);
                popoverMenu.SelectionChanged += SpectrumPopoverMenuSelectionChanged;
                SpectrumPopoverProperties.SetIsOpen(popoverMenu, true);
            }
        }

        /// <summary>
        /// Menu entries show the drag glyph without a caption and report no accepted operation, so
        /// a drop on them is declined.
        /// </summary>
        void SpectrumSelectorDragOver(object sender, DragEventArgs e)
        {
            e.DragUIOverride.IsGlyphVisible = true;
            e.DragUIOverride.IsCaptionVisible = false;
            e.AcceptedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.None;
        }

        /// <summary>
        /// Handles clicks on normal entries. Content is checked against string, so an entry whose
        /// text was wrapped in a TextBlock during overflow raises no selection.
        /// </summary>
        void OnItemClicked(object sender, RoutedEventArgs e)
        {
            SpectrumBreadcrumbItem item = (SpectrumBreadcrumbItem)sender;
            if (item.Content.GetType() == typeof(string))
            {
                var itemText = item.Content as string;
                // The index is the item's position among the panel's breadcrumb items, which
                // matches its BreadcrumbItems index.
                OnItemSelected(new SpectrumBreadcrumbEventArgs(itemText, stackPanel.Children.OfType<SpectrumBreadcrumbItem>().ToList().IndexOf(item)));
            }
        }

        /// <summary>
        /// Same menu as the drag path but without drop support: all trail entries in order, the
        /// last one pre-selected, anchored to the clicked button.
        /// </summary>
        void OverflowButtonClick(object sender, RoutedEventArgs e)
        {
            var popoverMenu = GetTemplateChild("Dropdown") as SpectrumPopoverMenu;
            popoverMenu.Items.Clear();
            int i = 0;
            while (i < BreadcrumbItems.Count)
            {
                var menuItem = new SpectrumSelectorListViewItem() { Content = BreadcrumbItems[i] };
                if (i == BreadcrumbItems.Count - 1)
                {
                    menuItem.IsSelected = true;
                }
                popoverMenu.Items.Add(menuItem);
                i++;
            }
            SpectrumPopoverProperties.SetPlacementTarget(popoverMenu, sender as FrameworkElement);
            popoverMenu.SelectionChanged += SpectrumPopoverMenuSelectionChanged;
            SpectrumPopoverProperties.SetIsOpen(popoverMenu, true);
        }

        /// <summary>
        /// Maps a popover pick back to the trail. SelectedIndex is used directly as the trail index
        /// because the menu mirrors BreadcrumbItems one to one.
        /// </summary>
        void SpectrumPopoverMenuSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (e.AddedItems.Count() == 0)
            {
                return;
            }
            // Only the first added item is used, and it must be a SpectrumSelectorListViewItem
            // with string content.
            SpectrumSelectorListViewItem item = e.AddedItems.First() as SpectrumSelectorListViewItem;
            if (item.Content.GetType() == typeof(string))
            {
                var itemText = item.Content as string;
                var menu = sender as SpectrumPopoverMenu;
                if (menu != null)
                {
                    OnItemSelected(new SpectrumBreadcrumbEventArgs(itemText, menu.SelectedIndex));
                }
            }
        }

        /// <summary>
        /// Builds the final entry the same way as SetItem, plus the title text brush and bold
        /// weight that mark the current location.
        /// </summary>
        void SetSelectedItem(UIElementCollection collection, string item)
        {
            SpectrumBreadcrumbItem breadcrumbItem = new SpectrumBreadcrumbItem { Content = item };
            breadcrumbItem.Click += OnItemClicked;
            breadcrumbItem.Drop += OnItemDrop;
            breadcrumbItem.DragEnter += OnItemDragEnter;
            breadcrumbItem.DragLeave += OnItemDragLeave;
            // Set Bold
            breadcrumbItem.Foreground = SpectrumResourceProvider.GetValue("SpectrumBreadcrumbColorsTitleCustomTextColor") as Microsoft.UI.Xaml.Media.SolidColorBrush;
            breadcrumbItem.FontWeight = Microsoft.UI.Text.FontWeights.Bold;
            collection.Add(breadcrumbItem);
        }

        /// <summary>
        /// Wires each entry to the same click and drag handlers. Separators are added by the
        /// caller.
        /// </summary>
        void SetItem(UIElementCollection collection, string item)
        {
            SpectrumBreadcrumbItem breadcrumbItem = new SpectrumBreadcrumbItem { Content = item };
            breadcrumbItem.Click += OnItemClicked;
            breadcrumbItem.Drop += OnItemDrop;
            breadcrumbItem.DragEnter += OnItemDragEnter;
            breadcrumbItem.DragLeave += OnItemDragLeave;
            collection.Add(breadcrumbItem);
        }

        /// <summary>
        /// Recovers the entry text whether the content is the original string or the trimming
        /// TextBlock set by OverflowLayout. An overflow entry, which holds a button, yields null.
        /// </summary>
        string GetItemString(object sender)
        {
            SpectrumBreadcrumbItem item = sender as SpectrumBreadcrumbItem;
            string itemString = item.Content as string;
            if (item.Content is TextBlock)
            {
                itemString = (item.Content as TextBlock).Text;
            }
            return itemString;
        }

        void OnItemDragLeave(object sender, DragEventArgs e)
        {
            string itemString = GetItemString(sender);
            if (itemString != null)
            {
                // The index comes from IndexOf on the text, so with duplicate texts it is the
                // first match. Entries without text raise nothing.
                _itemDragLeave?.Raise(this, new SpectrumBreadcrumbEventArgs(itemString, BreadcrumbItems.IndexOf(itemString)));
            }
        }

        void OnItemDragEnter(object sender, DragEventArgs e)
        {
            string itemString = GetItemString(sender);
            if (itemString != null)
            {
                _itemDragEnter?.Raise(this, new SpectrumBreadcrumbEventArgs(itemString, BreadcrumbItems.IndexOf(itemString)));
            }
        }

        void OnItemDrop(object sender, DragEventArgs e)
        {
            string itemString = GetItemString(sender);
            if (itemString != null)
            {
                _itemDrop?.Raise(this, new SpectrumBreadcrumbEventArgs(itemString, BreadcrumbItems.IndexOf(itemString)));
            }
        }

        /// <summary>
        /// On item selection, we pop all items after the selected item in the items collection
        /// </summary>
        /// <param name="e">The event args</param>
        void OnItemSelected(SpectrumBreadcrumbEventArgs e)
        {
            // Number of entries after the chosen one. For example, with 4 entries and index 1, 2
            // are popped and A,B remain. Choosing the last entry gives 0, and the method returns
            // without raising or updating SelectedIndex.
            int ItemPopCount = BreadcrumbItems.Count - e.ItemIndex - 1;
            if (ItemPopCount == 0)
            {
                return;
            }
            // Raised before truncation, so handlers still see the full trail in Items.
            _itemSelected?.Raise(this, e);
            // Recorded only when something is actually popped.
            selectedIndex = e.ItemIndex;
            while (ItemPopCount > 0)
            {
                BreadcrumbItems.RemoveAt(BreadcrumbItems.Count - 1);
                ItemPopCount--;
            }
            OnApplyTemplate();
        }

        /// <summary>
        /// -1 until the first selection that truncates the trail.
        /// </summary>
        int selectedIndex = -1;

        /// <summary>
        /// Called from the Variant registration's change callback to apply the template again for
        /// the new size variant.
        /// </summary>
        void OnVariantPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue != e.NewValue)
            {
                ApplyTemplate();
            }
        }

        internal ObservableCollection<String> BreadcrumbItems
        {
            get { return (ObservableCollection<String>)GetValue(BreadcrumbItemsProperty); }
            set { SetValue(BreadcrumbItemsProperty, value); }
        }

        /// <summary>
        /// The items displayed inside the breadcrumb control.
        /// </summary>
        public IList<string> Items
        {
            // Returns a copy. Changing the returned list does not affect the breadcrumb; assign
            // Items or use PushItem and PopItem instead.
            get { return BreadcrumbItems.ToList(); }
            set { SetItems(value); }
        }

        internal static readonly DependencyProperty ItemsProperty =
            DependencyProperty.Register("Items", typeof(IList<string>), typeof(SpectrumBreadcrumb), null);

        /// <summary>
        /// The currently selected item index.
        /// </summary>
        public int SelectedIndex
        {
            // Read-only. Set only by OnItemSelected and never reset when items are pushed or
            // replaced.
            get { return selectedIndex; }
        }

        public bool IsRootVisible { get; set; }

        /// <summary>
        /// Adjusts Breadcrumb size between Default and Compact.
        /// </summary>
        public SpectrumBreadcrumbVariant Variant
        {
            get { return (SpectrumBreadcrumbVariant)GetValue(VariantProperty); }
            set { SetValue(VariantProperty, value); }
        }

        internal static readonly DependencyProperty VariantProperty =
            DependencyProperty.Register("Variant", typeof(SpectrumBreadcrumbVariant), typeof(SpectrumBreadcrumb), new PropertyMetadata(SpectrumBreadcrumbVariant.Default, (d, e) => ((SpectrumBreadcrumb)d).OnVariantPropertyChanged(e)));

    }
}
