/*
 * Shows grouped font collections through a collection view source and passes list clicks and "view
 * more" taps to its owner through its own public events. The main list's item-click and
 * container-choosing handlers are attached on load and removed on unload, so they run only while
 * the panel is in the visual tree. The accordion handlers share two fields, the opened section and
 * the selected section. Opening a section hides the Grid next to its accordion and brings back the
 * previous section's Grid. The opened and closed events switch the selected section's background
 * brush.
 */
using Adobe.SpectrumComponents;
using Adobe.SpectrumComponents.Controls;
using gemini_uwp_bridge;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.ObjectModel;

namespace gemini_ui
{
    public sealed partial class FontBrowserItems : RelativePanel
    {
        /// <summary>
        /// Last accordion item passed to the opening handler; it is not cleared when that item
        /// closes.
        /// </summary>
        private SpectrumAccordionItem _openedSection;
        /// <summary>
        /// Recorded at most once, as the first opened item already drawn with the selected-state
        /// brush; nothing in this class resets it.
        /// </summary>
        private SpectrumAccordionItem _selectedSection;
        private ObservableCollection<GroupInfoList> _collections;
        private ObservableCollection<object> _fontsFamilySearchCollection;
        private ViewMoreButtonData _moreButton;


        public FontBrowserItems()
        {
            this.InitializeComponent();
            _collections = new ObservableCollection<GroupInfoList>();
            _fontsFamilySearchCollection = new ObservableCollection<object>();
            // The view source is bound to the collection created here, so a collection assigned
            // later through the Collections setter does not reach FontsCVS.
            FontsCVS.Source = _collections;
            Loaded += FontBrowserItemLoaded;
            Unloaded += FontBrowserItemUnloaded;
        }

        /// <summary>
        /// When the list picks a container for an item, any image load still pending for the font
        /// item that container holds is cancelled before the container is reused.
        /// </summary>
        private void ChoosingFontItemContainer(ListViewBase sender, ChoosingItemContainerEventArgs args)
        {
            ListViewItem listViewItem = (ListViewItem)args.ItemContainer;
            // The direct cast above lets a null container through to this check instead of
            // failing.
            if (listViewItem != null && listViewItem.Content is FontFamilyItemData)
            {
                FontFamilyItemData itemData = (FontFamilyItemData)listViewItem.Content;
                if (itemData != null)
                {
                    itemData.CancelImageLoading();
                }
            }
        }

        private void FontBrowserItemLoaded(object sender, RoutedEventArgs e)
        {
            _fontsCollectionsListView.ItemClick += CollectionListItemClicked;
            _fontsCollectionsListView.ChoosingItemContainer += ChoosingFontItemContainer;
        }

        private void FontBrowserItemUnloaded(object sender, RoutedEventArgs e)
        {
            _fontsCollectionsListView.ItemClick -= CollectionListItemClicked;
            _fontsCollectionsListView.ChoosingItemContainer -= ChoosingFontItemContainer;
        }

        private void CollectionListItemClicked(object sender, ItemClickEventArgs e)
        {
            CollectionListItemClickedEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Each style list attaches its click handler when it loads. The parent must be a
        /// RelativePanel with at least three children, because children 1 and 2 are shown only when
        /// the list has more than six items: six items collapses them, seven shows them.
        /// </summary>
        private void FontStylesListViewLoaded(object sender, RoutedEventArgs e)
        {
            (sender as ListView).ItemClick += FontStylesListViewItemClick;
            var listView = sender as ListView;
            var parent = listView.Parent as RelativePanel;
            if (listView.Items.Count <= 6)
            {
                parent.Children[1].Visibility = Visibility.Collapsed;
                parent.Children[2].Visibility = Visibility.Collapsed;
            }
            else
            {
                parent.Children[1].Visibility = Visibility.Visible;
                parent.Children[2].Visibility = Visibility.Visible;
            }
        }

        private void FontStylesListViewUnloaded(object sender, RoutedEventArgs e)
        {
            (sender as ListView).ItemClick -= FontStylesListViewItemClick;
        }

        private void FontStylesListViewItemClick(object sender, ItemClickEventArgs e)
        {
            FontStylesListViewItemClickEvent?.Invoke(sender, e);
        }

        private void ViewMoreTapped(object sender, TappedRoutedEventArgs e)
        {
            ViewMoreTappedEvent?.Invoke();
        }

        private void SearchCollectionListItemClicked(object sender, ItemClickEventArgs e)
        {
            CollectionListItemClickedEvent?.Invoke(sender, e);
        }

        private void SubSectionAccordionOpeningHandler(object sender, SpectrumAccordionEventArgs e)
        {
            // The section that was open before is deselected, and the Grid under its accordion
            // (child 1 of the accordion's StackPanel) is shown again.
            if (_openedSection != null)
            {
                _openedSection.IsSelected = false;
                if ((_openedSection.Parent as SpectrumAccordion) != null)
                {
                    ((((_openedSection.Parent as SpectrumAccordion).Parent as StackPanel).Children[1] as Grid)).Visibility = Visibility.Visible;
                }
            }
            _openedSection = e.Item;
            // A section is recorded as selected only if none is recorded yet and its background
            // matches the brush the converter returns for the selected state.
            if (_selectedSection == null && _openedSection.Background == FontBrowserConverters.SelectedStateBackgroundColorBrush(true))
            {
                _selectedSection = _openedSection;
            }
            ((((_openedSection.Parent as SpectrumAccordion).Parent as StackPanel).Children[1] as Grid)).Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// While the recorded selected section is open and selected, it uses the unselected brush,
        /// so the open state takes over from the selection highlight.
        /// </summary>
        private void SubSectionAccordionOpenedHandler(object sender, SpectrumAccordionEventArgs e)
        {
            if (_selectedSection != null && _selectedSection.IsSelected)
            {
                _selectedSection.Background = FontBrowserConverters.SelectedStateBackgroundColorBrush(false);
            }
        }

        private void SubSectionAccordionClosingHandler(object sender, SpectrumAccordionEventArgs e)
        {
            // The opened section's Grid is made visible again, and Bindings.Update re-evaluates
            // the compiled bindings.
            if (_openedSection != null)
            {
                ((((_openedSection.Parent as SpectrumAccordion).Parent as StackPanel).Children[1] as Grid)).Visibility = Visibility.Visible;
                Bindings.Update();
            }
        }

        /// <summary>
        /// If the recorded section is no longer selected after closing, it gets the selected-state
        /// brush back.
        /// </summary>
        private void SubSectionAccordionClosedHandler(object sender, SpectrumAccordionEventArgs e)
        {
            if (_selectedSection != null && !_selectedSection.IsSelected)
            {
                _selectedSection.Background = FontBrowserConverters.SelectedStateBackgroundColorBrush(true);
            }
        }

        public event FontStylesListViewItemClickEventHandler FontStylesListViewItemClickEvent;

        public event ViewMoreTappedEventHandler ViewMoreTappedEvent;

        public event CollectionListItemClickedEventHandler CollectionListItemClickedEvent;

        public delegate void FontStylesListViewItemClickEventHandler(object sender, ItemClickEventArgs e);

        public delegate void ViewMoreTappedEventHandler();

        public delegate void CollectionListItemClickedEventHandler(object sender, ItemClickEventArgs e);

        /// <summary>
        /// Both setters only swap the field; they do not update FontsCVS.Source.
        /// </summary>
        public ObservableCollection<GroupInfoList> Collections { get => _collections; set => _collections = value; }

        public ObservableCollection<object> FontsFamilySearchCollection { get => _fontsFamilySearchCollection; set => _fontsFamilySearchCollection = value; }

        public SpectrumAccordionItem OpenedSection { get => _openedSection; set => _openedSection = value; }

        public SpectrumAccordionItem SelectedSection { get => _selectedSection; set => _selectedSection = value; }

        public ViewMoreButtonData MoreButton { get => _moreButton; set => _moreButton = value; }
    }
}
