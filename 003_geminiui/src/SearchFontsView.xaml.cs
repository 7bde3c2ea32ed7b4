/*
 * A font search panel that queries a bridge for matching font families and collections, keeps a
 * list of recent searches, and switches into a detail layout when a collection is picked. Each
 * text change cancels pending font loading, rebuilds the family list (capped at three with a
 * view-more entry) and the collection list, and toggles between results and recents. Closing saves
 * the current query to recents, clears the results and raises the back event. Recents are loaded
 * from the bridge at construction, arranged and shown on Loaded, and written back through the
 * bridge after each change.
 */
using Adobe.SpectrumComponents.Controls;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Hosting;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Windows.UI;

namespace gemini_ui;

public sealed partial class SearchFontsView : RelativePanel
{
    /// <summary>
    /// Number of family results shown before the view-more entry; the expand and collapse code also
    /// treats this as the button's index.
    /// </summary>
    private const int MAX_SHOWN_ITEMS = 3;

    private BridgeContainer _bridgeContainer;
    /// <summary>
    /// Tracks whether every family result is currently listed; ViewMoreTapped flips it through the
    /// minimize and maximize methods.
    /// </summary>
    private bool _searchFontCollectionSectionExpanded = false;
    /// <summary>
    /// Full result list from the last non-empty query, kept so the hidden families can be inserted
    /// again when the section expands.
    /// </summary>
    private IList<FontFamilyItemData> _familyList;
    private FontFamilyItemData _selectedFamilyItem;
    private FontAccordionItemData _selectedFontAccordionItem;
    /// <summary>
    /// Family picked in the more-fonts list; the list holds at most one selected item, so the old
    /// one is unmarked before a new one is marked.
    /// </summary>
    private FontFamilyItemData _selectedMoreFontFamilyItem;
    /// <summary>
    /// Recent search labels, newest first, capped at ten by AddPastSearchLabel.
    /// </summary>
    ObservableCollection<PastSearchLabelItem> _pastSearchLabels;

    public event FontBrowserBackButtonTappedEventHandler SearchFontsBackButtonTappedEvent;
    public event SearchQueryChangedEventHandler SearchQueryChangedEvent;
    public event SearchCollectionListItemClickedEventHandler SearchCollectionListItemClickedEvent;
    public event GetCollectionNamesWithStringEventHandler GetCollectionNamesWithStringEvent;
    public event FontStylesListViewItemClickEventHandler FontStylesListViewItemClickEvent;

    private readonly DispatcherQueueObject _queueObject = new DispatcherQueueObject();

    public SearchFontsView(BridgeContainer bridgeContainer)
    {
        this.InitializeComponent();
        _bridgeContainer = bridgeContainer;
        _pastSearchLabels = new ObservableCollection<PastSearchLabelItem>();
        // Recents are read here, before the view loads, so SetupPastSearchLabels has data to show
        // when Loaded fires.
        LoadPastSearchLabels();
        // Child events are hooked on Loaded and unhooked on Unloaded, so a view that is loaded
        // again does not get the same handler twice.
        Loaded += SearchFontsViewLoaded;
        Unloaded += SearchFontsViewUnloaded;
    }

    private void SearchFontsViewLoaded(object sender, RoutedEventArgs e)
    {
        // set localized strings
        _searchBox.PlaceholderText = LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_SEARCH_SECTION_TEXTBOX_PLACEHOLDER");
        // Gives the search box keyboard focus so typing can start at once.
        _searchBox.Focus(FocusState.Programmatic);
        _closeButtonText.Text = LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_SEARCH_SECTION_CLOSE_BUTTON");
        _recentHeader.Text = LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_SEARCH_RECENT_SECTION_HEADER");
        _clearRecentButtonText.Text = LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_SEARCH_RECENT_SECTION_CLEAR_ALL_BUTTON");
        _fontBrowserItem.ViewMoreTappedEvent += ViewMoreTapped;
        _fontBrowserItem.FontStylesListViewItemClickEvent += FontStylesListViewItemClick;
        _fontBrowserItem.CollectionListItemClickedEvent += SearchCollectionListItemClicked;
        _moreFontsItem.CollectionListItemClickedEvent += SearchCollectionListItemClicked;
        _moreFontsItem.FontItemClickedEvent += MoreFontItemClickedEvent;
        SetupPastSearchLabels();
    }

    private void SearchFontsViewUnloaded(object sender, RoutedEventArgs e)
    {
        // remove event handlers
        _fontBrowserItem.ViewMoreTappedEvent -= ViewMoreTapped;
        _fontBrowserItem.FontStylesListViewItemClickEvent -= FontStylesListViewItemClick;
        _fontBrowserItem.CollectionListItemClickedEvent -= SearchCollectionListItemClicked;
        _moreFontsItem.CollectionListItemClickedEvent -= SearchCollectionListItemClicked;
        _moreFontsItem.FontItemClickedEvent -= MoreFontItemClickedEvent;
    }

    private void FontStylesListViewItemClick(object sender, ItemClickEventArgs e)
    {
        FontStylesListViewItemClickEvent?.Invoke(sender, e);
    }

    public void UpdateSearchCollection(string searchStr)
    {
        // Both lists are cleared first, so an empty query leaves no stale results.
        _fontBrowserItem.FontsFamilySearchCollection.Clear();
        _moreFontsItem.MoreFontsSearchCollection.Clear();
        if (searchStr != "")
        {
            // The bridge returns matching families for the query; a null result leaves the family
            // list empty.
            _familyList = _bridgeContainer.FontBrowserBridge(bridge => bridge
                .GetSearchCollectionPerQueryStr(searchStr));
            if (_familyList != null)
            {
                // limits total number of fonts shown
                if (_familyList.Count > MAX_SHOWN_ITEMS)
                {
                    for (int i = 0; i < MAX_SHOWN_ITEMS; i++)
                    {
                        _fontBrowserItem.FontsFamilySearchCollection.Add(_familyList[i]);
                    }
                    _fontBrowserItem.MoreButton = new ViewMoreButtonData();
                    _fontBrowserItem.MoreButton.MoreButtonText = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_SEARCH_SECTION_VIEW_MORE"), _familyList.Count - MAX_SHOWN_ITEMS);
                    _fontBrowserItem.FontsFamilySearchCollection.Add(_fontBrowserItem.MoreButton);
                }
                else
                {
                    for (int i = 0; i < _familyList.Count; i++)
                    {
                        _fontBrowserItem.FontsFamilySearchCollection.Add(_familyList[i]);
                    }
                }
            }
            // Collection names come from the handler subscribed to
            // GetCollectionNamesWithStringEvent.
            foreach (var collection in GetCollectionNamesWithStringEvent?.Invoke(searchStr))
            {
                _moreFontsItem.MoreFontsSearchCollection.Add(collection);
            }
            // The empty-result image shows only when both families and collections came back
            // empty.
            if (_fontBrowserItem.FontsFamilySearchCollection.Count == 0 && _moreFontsItem.MoreFontsSearchCollection.Count == 0)
                _emptyImageView.Visibility = Visibility.Visible;
            else
                _emptyImageView.Visibility = Visibility.Collapsed;
        }
        else
            _emptyImageView.Visibility = Visibility.Collapsed;
    }

    private void SearchStringChangedHandler(object sender, TextChangedEventArgs e)
    {
        // Font loading still running for the previous query is cancelled before the next query
        // runs.
        _bridgeContainer.FontBrowserBridge(bridge => bridge.CancelLoadingFonts());
        UpdateSearchCollection(_searchBox.Text);
        SearchQueryChangedEvent?.Invoke();
        // With an empty box and at least one recent search, the recents panel replaces the results
        // scroller.
        if (_searchBox.Text == "" && _pastSearchLabels.Count != 0)
        {
            _scrollViewer.Visibility = Visibility.Collapsed;
            _pastSearchContainer.Visibility = Visibility.Visible;
        }
        else
        {
            _scrollViewer.Visibility = Visibility.Visible;
            _pastSearchContainer.Visibility = Visibility.Collapsed;
        }
    }

    private void SearchCollectionListItemClicked(object sender, ItemClickEventArgs e)
    {
        // A collection item switches the panel into a detail layout: the scroller moves under the
        // header, search and family views hide, and the header shows the collection name. Any
        // other item is passed on to subscribers.
        if (e.ClickedItem is FontCollectionItemData)
        {
            // changes the layout of SearchFontsView when a collection is selected
            RelativePanel.SetBelow(_scrollViewer, _headerContainer);
            _searchBoxContainer.Visibility = Visibility.Collapsed;
            _pastSearchContainer.Visibility = Visibility.Collapsed;
            _fontBrowserItem.Visibility = Visibility.Collapsed;
            _moreFontsItem.CollectionsListView.Visibility = Visibility.Collapsed;
            _moreFontsItem.SelectedCollectionListView.Visibility = Visibility.Visible;
            _headerLabel.Text = (e.ClickedItem as FontCollectionItemData).CollectionName;
            _headerContainer.Visibility = Visibility.Visible;
            _moreFontsItem.LoadSelectedCollection(_bridgeContainer, (FontCollectionItemData)e.ClickedItem,
                (e.ClickedItem as FontCollectionItemData).Index);
        }
        else
            SearchCollectionListItemClickedEvent?.Invoke(sender, e);
    }

    /// <summary>
    /// The view-more entry can appear in this list, so it is ignored before the selection logic.
    /// </summary>
    private void MoreFontItemClickedEvent(object sender, ItemClickEventArgs e)
    {
        // do not manage clicking the 'view more' button
        if (e.ClickedItem is ViewMoreButtonData)
            return;
        // The previous selection is cleared before a new one is set; a click on a non-family item
        // leaves nothing selected.
        if (_selectedMoreFontFamilyItem != null) _selectedMoreFontFamilyItem.IsSelected = false;
        _selectedMoreFontFamilyItem = null;
        var clickedItem = e.ClickedItem;
        if (clickedItem is FontFamilyItemData fontFamilyItem)
        {
            _bridgeContainer.FontBrowserBridge(bridge => bridge.ApplyFont(fontFamilyItem));
            _selectedMoreFontFamilyItem = fontFamilyItem;
            _selectedMoreFontFamilyItem.IsSelected = true;
        }
    }

    private void BackButtonToolClick(object sender, RoutedEventArgs e)
    {
        // changes back to SearchFontsView (like initialized) when viewing a collection ends
        RelativePanel.SetBelow(_scrollViewer, _searchBoxContainer);
        _moreFontsItem.SelectedCollectionListView.Visibility = Visibility.Collapsed;
        _searchBoxContainer.Visibility = Visibility.Visible;
        _fontBrowserItem.Visibility = Visibility.Visible;
        _moreFontsItem.CollectionsListView.Visibility = Visibility.Visible;
        _headerContainer.Visibility = Visibility.Collapsed;
    }

    private void ViewMoreTapped()
    {
        if (_searchFontCollectionSectionExpanded)
        {
            MinimizeSearchSection();
        }
        else
        {
            MaximizeSearchSection();
        }
    }

    private void MinimizeSearchSection()
    {
        // Collapsing applies only when more than three entries are listed, which is the case while
        // the view-more entry is present.
        if (_fontBrowserItem.FontsFamilySearchCollection.Count > MAX_SHOWN_ITEMS)
        {
            // Entries after the first three are removed until the view-more entry sits at index
            // three; with 8 families the expanded list has 3 + 5 + 1 = 9 entries, so 5 are
            // removed.
            while (_fontBrowserItem.FontsFamilySearchCollection[MAX_SHOWN_ITEMS] is not ViewMoreButtonData)
            {
                _fontBrowserItem.FontsFamilySearchCollection.RemoveAt(MAX_SHOWN_ITEMS);
            }
            _fontBrowserItem.MoreButton.MoreButtonText =
                string.Format(LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_SEARCH_SECTION_VIEW_MORE"), _familyList.Count - MAX_SHOWN_ITEMS);
            _searchFontCollectionSectionExpanded = false;
        }
    }

    /// <summary>
    /// The view-more entry sits at index three, so inserting each hidden family at its own index
    /// keeps the order and pushes the entry to the end; with 5 families, indexes 3 and 4 are filled
    /// and the entry ends at index 5.
    /// </summary>
    private void MaximizeSearchSection()
    {
        for (int i = MAX_SHOWN_ITEMS; i < _familyList.Count; i++)
        {
            _fontBrowserItem.FontsFamilySearchCollection.Insert(i, _familyList[i]);
        }
        _fontBrowserItem.MoreButton.MoreButtonText = LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_RECENT_SECTION_VIEW_LESS");
        _searchFontCollectionSectionExpanded = true;
    }

    private void SetupPastSearchLabels()
    {
        // Each label is moved to the position of the first entry with the same text, and the panel
        // and clear-all button become visible only when recents exist.
        if (_pastSearchLabels.Count != 0)
        {
            for (int i = 0; i < _pastSearchLabels.Count; i++)
            {
                int index = FindLabelInPastSearchLabels(_pastSearchLabels[i].Label);
                if (index != -1)
                    _pastSearchLabels.Move(index, i);
                else
                    _pastSearchLabels.Insert(i, _pastSearchLabels[i]);
            }
            _pastSearchContainer.Visibility = Visibility.Visible;
            _clearRecentButton.Visibility = Visibility.Visible;
        }
        else
            _pastSearchContainer.Visibility = Visibility.Collapsed;
    }

    /// <summary>
    /// Adds a past search item label to recents list
    /// </summary>
    private void AddPastSearchLabel(string label)
    {
        int index = FindLabelInPastSearchLabels(label);
        if (index != -1)
            _pastSearchLabels.RemoveAt(index);
        PastSearchLabelItem item_data = new PastSearchLabelItem()
        {
            Label = label
        };
        _pastSearchLabels.Insert(0, item_data);
        if (_pastSearchLabels.Count == 11)
            _pastSearchLabels.RemoveAt(10);

        _bridgeContainer.FontBrowserBridge(bridge => bridge.SavePastSearchLabels(ListOfPastSearchesStrings(_pastSearchLabels)));
    }

    /// <summary>
    /// Returns the index of the first entry whose label equals the given text, or -1 when none
    /// matches.
    /// </summary>
    private int FindLabelInPastSearchLabels(string label)
    {
        for (int i = 0; i < _pastSearchLabels.Count; i++)
        { 
            // Entries with a null label are skipped, so a null query never matches.
            if (_pastSearchLabels[i].Label != null && _pastSearchLabels[i].Label == label)
                return i;
        }
        return -1;
    }

    private void LoadPastSearchLabels()
    {
        // Labels come back in their stored order, newest first as AddPastSearchLabel saved them.
        var labels = _bridgeContainer.FontBrowserBridge(bridge => bridge.GetPastSearchLabels());
        foreach (string label in labels)
        {
            PastSearchLabelItem item_data = new PastSearchLabelItem()
            {
                Label = label
            };
            _pastSearchLabels.Add(item_data);
        }

    }

    private void LabelItemTapped(object sender, TappedRoutedEventArgs e)
    {
        // The label text is read from the TextBlock that received the tap, then placed in the
        // search box and run as a query.
        string searchLabel = ((e.OriginalSource as TextBlock).Text);
        _searchBox.Text = searchLabel;
        UpdateSearchCollection(searchLabel);
        // The recents panel is hidden so the results for the chosen label are visible.
        _pastSearchContainer.Visibility = Visibility.Collapsed;
    }

    private void PastSearchClearButtonTapped(object sender, TappedRoutedEventArgs e)
    {
        // The clear tool's DataContext is the label string of its row, which is used to find the
        // entry to remove.
        string searchLabel = (string)((sender as SpectrumTool).DataContext);
        int index = FindLabelInPastSearchLabels(searchLabel);
        _pastSearchLabels.RemoveAt(index);
        _bridgeContainer.FontBrowserBridge(bridge => bridge.SavePastSearchLabels(ListOfPastSearchesStrings(_pastSearchLabels)));
    }

    private void ClearRecentButtonTapped(object sender, TappedRoutedEventArgs e)
    {
        // Clearing removes every recent entry, saves the empty list, and hides the clear-all
        // button.
        _pastSearchLabels.Clear();
        _bridgeContainer.FontBrowserBridge(bridge => bridge.SavePastSearchLabels(ListOfPastSearchesStrings(_pastSearchLabels)));
        _clearRecentButton.Visibility = Visibility.Collapsed;
    }

    /// <summary>
    /// Copies the labels into a plain string list, keeping their order, for saving through the
    /// bridge.
    /// </summary>
    private IList<string> ListOfPastSearchesStrings(ObservableCollection<PastSearchLabelItem> list)
    {
        IList<string> labelStrList = new List<string>();
        foreach (PastSearchLabelItem item in list)
        {
            labelStrList.Add(item.Label);
        }
        return labelStrList;
    }

    private void CloseButtonClick(object sender, TappedRoutedEventArgs e)
    {
        // A non-empty query is saved to recents before the box is cleared, so closing records the
        // last search.
        if (!string.IsNullOrEmpty(_searchBox.Text))
            AddPastSearchLabel(_searchBox.Text);
        _searchBox.Text = "";
        _fontBrowserItem.FontsFamilySearchCollection.Clear();
        _moreFontsItem.MoreFontsSearchCollection.Clear();
        // The result lists are emptied before the back event is raised, so the panel starts empty
        // when it is shown again.
        SearchFontsBackButtonTappedEvent?.Invoke();
    }
}
