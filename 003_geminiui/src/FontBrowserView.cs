/*
 * Shows the font browser panel: a recents section at index 0 of `_fontBrowserItem.Collections`,
 * followed by font sections built from the bridge's collection 0 and grouped by `FontGroup`. Every
 * call into native code goes through `_bridgeContainer.FontBrowserBridge` with a lambda. The
 * constructor loads sections and the full recents list. `Loaded` fills the recents section,
 * subscribes to bridge and control events and syncs highlights. `Unloaded` removes those
 * subscriptions and records a pending selection as recent. The two selection fields are shared by
 * nearly every method, which clears the old `IsSelected` flags before setting new ones. Font
 * activation changes arrive only after `addFontStatusUpdateCallback`, and are merged into the live
 * sections by `AddOrDeleteFonts`.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.UI;
using System.Collections.ObjectModel;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Markup;
using Adobe.SpectrumComponents.Controls;
using gemini_uwp_bridge;

namespace gemini_ui
{
    public sealed partial class FontBrowserView : RelativePanel
    {
        /// <summary>
        /// Full ordered recents list as returned by the bridge; only part of it may be on screen at
        /// a time.
        /// </summary>
        private ObservableCollection<RecentFontItemData> _recentFonts;
        /// <summary>
        /// The same object as `_fontBrowserItem.Collections[0]`, so edits appear in the view
        /// directly. It stays null until the first `SetupRecentFonts` call, so anything that reads
        /// it needs `Loaded` to have run first.
        /// </summary>
        private GroupInfoList _recentFontsList;
        private BridgeContainer _bridgeContainer;

        /// <summary>
        /// Currently selected family; kept in step with its `IsSelected` flag by every selection
        /// method.
        /// </summary>
        private FontFamilyItemData _selectedFamilyItem;
        /// <summary>
        /// Currently selected style inside `_selectedFamilyItem`; null when only a family is
        /// selected.
        /// </summary>
        private FontAccordionItemData _selectedFontAccordionItem;

        // Storing already selected font if user click on recents font
        private string _selectedFontName = "";

        /// <summary>
        /// True while the recents section shows every entry instead of the first three.
        /// </summary>
        private bool _recentFontSectionExpanded = false;
        // Flag to track whether setup has been done, this check is added since on subsequent calls recents list
        // has a button instance which is not required
        // USE THIS ONLY FOR SETUP STUFFS, NOT FOR ADDING OR REMOVING FONTS
        private bool _firstSetupDone = false;

        /// <summary>
        /// Raised with no arguments when the search tool button is clicked.
        /// </summary>
        public event SearchButtonClickedEventHandler SearchButtonClickedEvent;
        /// <summary>
        /// Raised with the selected PostScript name, or an empty string when nothing is selected.
        /// </summary>
        public event MoreButtonClickedEventHandler MoreButtonClickedEvent;

        public FontBrowserView(BridgeContainer bridgeContainer)
        {
            // Must run first so the named controls used below exist.
            this.InitializeComponent();
            _bridgeContainer = bridgeContainer;
            _recentFonts = new ObservableCollection<RecentFontItemData>();
            var isCJK = _bridgeContainer.FontBrowserBridge(bridge => bridge.IsCJKLocale());
            // In a CJK locale the more-fonts button is hidden.
            MoreFontsButtonVisibiliy = isCJK ? Visibility.Collapsed : Visibility.Visible;
            if (MoreFontsButtonVisibiliy == Visibility.Visible)
            {
                // Leaves 52 units at the bottom of the local fonts area so the visible more-fonts
                // button does not cover it.
                _localFontsContainer.Margin = new Thickness(0, 0, 0, 52);
            }
            // Sections are loaded before the gradient pass below, which walks them. Recents are
            // only gathered here and are shown later in `Loaded`.
            LoadCollections();
            LoadRecentFonts();
            UpdateGradientViewOfAccordionList(ThemeManager.Instance.IsCurrentThemeLight);

            // Events are attached on every load and detached on every unload, so each subscription
            // exists once per time the view is loaded.
            this.Loaded += FontBrowserViewLoaded;  
            this.Unloaded += FontBrowserViewUnloaded;
        }

        /// <summary>
        /// Pass-through to the local fonts container's visibility.
        /// </summary>
        public Visibility LocalFontsContainerVisibiliy
        {
            get { return _localFontsContainer.Visibility; }
            set { _localFontsContainer.Visibility = value; }
        }

        /// <summary>
        /// Pass-through to the more-fonts button's visibility.
        /// </summary>
        public Visibility MoreFontsButtonVisibiliy
        {
            get { return _moreFontsButton.Visibility; }
            set { _moreFontsButton.Visibility = value; }
        }

        private void FontBrowserViewLoaded(object sender, RoutedEventArgs e)
        {
            // Runs first so `_recentFontsList` exists before the refresh and highlight steps that
            // read it. When `Loaded` fires again, `_firstSetupDone` sends this call down the
            // update branch.
            SetupRecentFonts();

            // If recent font list is setup has some data then make sure none of them are active if admin has activated or deactivated any fonts
            // while the left panel was hidden
            RefreshRecentFonts(null);

            // If the selected text layer's CurrentFont is part of the font browser collection, do not select any fonts, else select the font
            // applied to selected text layer.
            HighlightFontAppliedOnSelectedTextLayer();

            // If recent font list is setup, we need to highlight selected font title if needed
            HighlightRecentFontItemIfNeeded();

            // If collections are already downloaded the button is enabled now; otherwise
            // `CloudFontCollectionsDownloadedEventHandler` enables it later.
            var cloudFontCollectionsDownloaded = _bridgeContainer.FontBrowserBridge(bridge => bridge.CloudFontCollectionsReady());

            if (cloudFontCollectionsDownloaded)
            {
                EnableMoreFontsButton();
            }

            // The button label reuses the localized automation-name string.
            _moreFontTextblock.Text = LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_MORE_FONTS_BUTTON_AUTOMATION_NAME");

            // Subscribing to bridge for getting updated
            _bridgeContainer.FontBrowserBridge(bridge =>
            {
                bridge.CloudFontCollectionsDownloadedEvent += CloudFontCollectionsDownloadedEventHandler;
                bridge.ChangedRecentFontCollectionEvent += RefreshRecentFonts;
            });
            _moreFontsButton.Click += MoreButtonClick;

            // Attaching events to back and search button
            _backButton.ToolClick += BackButtonClicked;
            // `MoreButtonClick` and these tool buttons are detached again in
            // `FontBrowserViewUnloaded`.
            _searchButton.ToolClick += SearchButtonClicked;
            // Subscribing to events from view
            _fontBrowserItem.FontStylesListViewItemClickEvent += FontStylesListViewItemClick;
            _fontBrowserItem.CollectionListItemClickedEvent += CollectionListItemClicked;
            // Raised by the recents section's view-more entry and toggles that section.
            _fontBrowserItem.ViewMoreTappedEvent += ViewMoreTapped;
        }

        /// <summary>
        /// Reads the font of the selected text layer from the bridge and hands it to the section
        /// search, which resets both selection fields.
        /// </summary>
        public void HighlightFontAppliedOnSelectedTextLayer()
        {
            string psName = _bridgeContainer.FontBrowserBridge(bridge => bridge.GetCurrentFontPSName());
            string familyName = _bridgeContainer.FontBrowserBridge(bridge => bridge.GetCurrentFontFamilyName());
            HighlightFontItemIfNeeded(psName, familyName);
        }

        /// <summary>
        /// Walks the font sections only, skipping index 0. Every item there is treated as a
        /// `FontFamilyItemData`.
        /// </summary>
        public void UpdateGradientViewOfAccordionList(bool isLightTheme)
        {
            // Families with more than six styles get a fully transparent gradient color (alpha 0).
            // Its RGB matches the theme: white for light, 38,38,38 for dark.
            for (int i = 1; i < _fontBrowserItem.Collections.Count; i++)
            {
                foreach (var item in _fontBrowserItem.Collections[i])
                {
                    var fontFamilyItem = item as FontFamilyItemData;
                    if (fontFamilyItem.StyleItems.Count > 6)
                    {
                        if (isLightTheme)
                            fontFamilyItem.GradientColor = Color.FromArgb(0, 255, 255, 255);
                        else
                            fontFamilyItem.GradientColor = Color.FromArgb(0, 38, 38, 38);
                    }
                }
            }
        }

        /// <summary>
        /// Handler for `FontBrowserListChangedEvent`; it is attached only while
        /// `addFontStatusUpdateCallback` is in effect.
        /// </summary>
        private void FontsActivatedDeactivated(FontBrowserBridge sender)
        {
            NewFontActivatedDeActivated();
        }

        /// <summary>
        /// Builds a fresh set of sections from the bridge in the same shape as `LoadCollections`
        /// does, so `AddOrDeleteFonts` can compare them index by index with the live sections.
        /// </summary>
        private ObservableCollection<GroupInfoList> getUpdatedCollection()
        {
            var list = _bridgeContainer.FontBrowserBridge(bridge => bridge.GetFontsForCollectionAtIndex(0));

            // One entry per `FontGroup` value, in enum order. An item joins every group whose name
            // its own group name starts with, ignoring case. If one group name is a prefix of
            // another, an item can appear in both.
            var query = from groupId in Enum.GetValues(typeof(FontGroup)).Cast<FontGroup>().ToList()
                        select new
                        {
                            groupName = groupId.ToString(),
                            items = list.Where(item => item.Group.ToString().StartsWith(groupId.ToString(), StringComparison.CurrentCultureIgnoreCase))
                        };
            ObservableCollection<GroupInfoList> collections = new ObservableCollection<GroupInfoList>();
            foreach (var group in query)
            {
                GroupInfoList curCollection = new GroupInfoList();
                curCollection.Key = @group.groupName;

                foreach (var item in @group.items)
                {
                    curCollection.Add(item);
                }
                // The section whose key equals the current CJK locale is moved to index 1, right
                // after the section at index 0. Every other section is appended in enum order.
                string cjkLocale = _bridgeContainer.FontBrowserBridge(bridge => bridge.CurrentCJKLocale());
                if (_bridgeContainer.FontBrowserBridge(bridge => bridge.IsCJKLocale()) && (string)curCollection.Key == cjkLocale)
                {
                    collections.Insert(1, curCollection);
                }
                else
                {
                    collections.Add(curCollection);
                }
            }

            return collections;
        }
        
        /// <summary>
        /// Merges `myCollections` into the live sections from index 1, comparing families by
        /// position. It relies on both lists sharing the same family order.
        /// </summary>
        private void AddOrDeleteFonts(ObservableCollection<GroupInfoList> myCollections)
        {
            // For each section in the update family in group
            for (int i = 1; i < myCollections.Count; i++)
            {
                // The live view has fewer sections than the new data: the first missing section is
                // appended and the merge stops there, so later sections are not examined in this
                // call.
                if (i == _fontBrowserItem.Collections.Count)    // If there is no such group already in the _fontBrowserItem.Collections list
                {
                    _fontBrowserItem.Collections.Add(myCollections[i]);
                    // Found the spot to add in items and associated groups to accordion "Group" here, hence just return;
                    return;
                }

                // Same object as `_fontBrowserItem.Collections[i]`, so each insert or remove below
                // also shifts the indexes compared on the next pass.
                GroupInfoList existingCollection = _fontBrowserItem.Collections[i];
                GroupInfoList myCollection = myCollections[i];

                if(existingCollection.HeaderTitle == myCollection.HeaderTitle)  // this is the section which contains the font family
                {
                    // Same or more families: walk the new list and add what is missing. Example:
                    // live [A, C] and new [A, B, C]. At k=1, B differs from C, so B is inserted,
                    // giving [A, B, C]. At k=2 the names match.
                    if (existingCollection.Count <= myCollection.Count)
                    {
                        //1. If all fonts are deactivated then down fonts available for activation then just add item to end of the item list in relevant section of accordion
                        //2. or there is an existing font item atleast, then check if any font item has be unhidden because of font activation
                        // We need to do the below check because we know font id will come in an ordered sequence. We check which one is missing by iterating over existing
                        // items in list and new ones, which will we in an ordered sequence
                        for (int k = 0; k < myCollection.Count; k++)
                        {
                            // Past the end of the live list: only one trailing family is appended
                            // per call before the loop ends.
                            if (k == existingCollection.Count)
                            {
                                //Found the blank space to insert.
                                _fontBrowserItem.Collections[i].Add(myCollection[k] as FontFamilyItemData);
                                break;
                            }

                            FontFamilyItemData fontFamilyItemData = (FontFamilyItemData)myCollection[k];
                            FontFamilyItemData existingFontItemData = (FontFamilyItemData)existingCollection[k];

                            if (fontFamilyItemData.FontFamilyName != existingFontItemData.FontFamilyName)
                            {
                                // A newly inserted family that matches the stored selection is
                                // reselected through `HighlightFontItemIfNeeded`. Any other new
                                // family is explicitly marked not selected.
                                _fontBrowserItem.Collections[i].Insert(k, fontFamilyItemData);
                                if (_selectedFamilyItem != null && _selectedFamilyItem.PostScriptName == fontFamilyItemData.PostScriptName)
                                {
                                    HighlightFontItemIfNeeded(fontFamilyItemData.PostScriptName, fontFamilyItemData.FontFamilyName);
                                }
                                else
                                    fontFamilyItemData.IsSelected = false;
                            }
                            else
                            {
                                // Check for changes in posscript to be selected
                                var styleList1 = fontFamilyItemData.StyleItems;
                                var styleList2 = existingFontItemData.StyleItems;
                                var index = existingFontItemData.StyleItems.Count;

                                // If Count is different, it means user has activated a font instance
                                if (fontFamilyItemData.StyleItems.Count != index)
                                {
                                    // A family whose style count changed is replaced in place with
                                    // the new object, so its style list is rebuilt. Selection is
                                    // then restored the same way as for an insert.
                                    _fontBrowserItem.Collections[i][k] = fontFamilyItemData;
                                    if (_selectedFamilyItem != null && _selectedFamilyItem.PostScriptName == fontFamilyItemData.PostScriptName)
                                    {
                                        HighlightFontItemIfNeeded(fontFamilyItemData.PostScriptName, fontFamilyItemData.FontFamilyName);
                                    }
                                    else
                                        fontFamilyItemData.IsSelected = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // There were deactivated items i.e. new list has less items than existing list, hence remove it
                        for (int l = 0; l < existingCollection.Count; l++)
                        {
                            // Fewer families than before: removal happens where names differ or at
                            // the first index past the new end. Example: live [A, B, C] and new
                            // [A, C]. At l=1, C differs from B, so B is removed and the loop ends
                            // at l=2.
                            if (l == myCollection.Count)
                            {
                                //Found the blank space to remove
                                _fontBrowserItem.Collections[i].RemoveAt(l);
                                break;
                            }

                            FontFamilyItemData fontFamilyItem = (FontFamilyItemData)myCollection[l];
                            FontFamilyItemData existingFontFamilyItem = (FontFamilyItemData)existingCollection[l];

                            if (fontFamilyItem.FontFamilyName != existingFontFamilyItem.FontFamilyName)
                            {
                                _fontBrowserItem.Collections[i].RemoveAt(l);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds and merges the sections, then reapplies the gradient because newly added
        /// families may have more than six styles.
        /// </summary>
        private void NewFontActivatedDeActivated()
        {
            var updatedCollection = getUpdatedCollection();
            AddOrDeleteFonts(updatedCollection);

            UpdateGradientViewOfAccordionList(ThemeManager.Instance.IsCurrentThemeLight);
        }

        /// <summary>
        /// Mirrors every subscription made in `FontBrowserViewLoaded`.
        /// </summary>
        private void FontBrowserViewUnloaded(object sender, RoutedEventArgs e)
        {
            // Remove subscription to bridge
            _bridgeContainer.FontBrowserBridge(bridge =>
            {
                bridge.CloudFontCollectionsDownloadedEvent -= CloudFontCollectionsDownloadedEventHandler;
                bridge.ChangedRecentFontCollectionEvent -= RefreshRecentFonts;
            });
            _moreFontsButton.Click -= MoreButtonClick;

            // Removing subscription to back and search button events
            _backButton.ToolClick -= BackButtonClicked;
            _searchButton.ToolClick -= SearchButtonClicked;

            // Removing subscription to events from view
            _fontBrowserItem.FontStylesListViewItemClickEvent -= FontStylesListViewItemClick;

            // Removing subscription to collection list events
            _fontBrowserItem.CollectionListItemClickedEvent -= CollectionListItemClicked;

            // Removing subscription to view more button
            _fontBrowserItem.ViewMoreTappedEvent -= ViewMoreTapped;

            // Records the pending selection as recent. The style's PostScript name is preferred,
            // falling back to the family's own.
            if(_selectedFamilyItem != null)
            {
                // Add recent font on close if any item selected without applying
                _bridgeContainer.FontBrowserBridge(bridge =>
                {
                    var psName = _selectedFamilyItem.PostScriptName;
                    if (_selectedFontAccordionItem != null)
                        psName = _selectedFontAccordionItem.PostScriptName;
                    bridge.AddRecentFont(_selectedFamilyItem, psName);
                });
            }
        }

        /// <summary>
        /// Once cloud collections are ready, the button is enabled and the recents are rebuilt from
        /// the bridge. Clearing `_recentFonts` first stops entries from being appended twice. The
        /// displayed list is not cleared, because `SetupRecentFonts` overwrites it position by
        /// position.
        /// </summary>
        private void CloudFontCollectionsDownloadedEventHandler(FontBrowserBridge fontBrowserBridge, bool ready)
        {
            EnableMoreFontsButton();
            // Clear any item already loaded so that the new recent items can be reloaded on view
            _recentFonts.Clear();
            ReloadRecentListData();
        }

        /// <summary>
        /// The first call fills `Collections[0]`. Later calls overwrite it in place. At most three
        /// recents are visible while collapsed, followed by a view-more entry when there are more
        /// than three in total.
        /// </summary>
        private void SetupRecentFonts()
        {
            if (!_firstSetupDone)
            {
                // Example: with 5 recents, items 0 to 2 are shown and the view-more text is
                // formatted with 5 - 3 = 2 hidden items.
                if (_recentFonts.Count > 3)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        _fontBrowserItem.Collections[0].Add(_recentFonts[i]);
                    }
                    _fontBrowserItem.MoreButton = new ViewMoreButtonData();
                    _fontBrowserItem.MoreButton.MoreButtonText = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_RECENT_SECTION_VIEW_MORE"), _recentFonts.Count - 3);

                    _fontBrowserItem.Collections[0].Add(_fontBrowserItem.MoreButton);
                }
                else
                {
                    for (int i = 0; i < _recentFonts.Count; i++)
                    {
                        _fontBrowserItem.Collections[0].Add(_recentFonts[i]);
                    }
                }
                _firstSetupDone = true;

                // From here on, all recents edits go through this reference.
                _recentFontsList = _fontBrowserItem.Collections[0];
            }
            else
            {
                // Positions to overwrite: up to 3 while collapsed and up to 10 while expanded,
                // never more than the number of recents.
                int updateCount = _recentFonts.Count;
                if (!_recentFontSectionExpanded)
                {
                    updateCount = Math.Min(3, updateCount);
                }
                else
                {
                    updateCount = Math.Min(10, updateCount);
                }

                for (int i = 0; i < updateCount; i++)
                {
                    // Each slot is replaced by remove-then-insert. When the list is shorter than
                    // `i`, the insert simply appends, since slots are filled in order.
                    if (_recentFontsList.Count > i)
                    {
                        _recentFontsList.RemoveAt(i);
                    }
                    _recentFontsList.Insert(i, _recentFonts[i]);
                }

                // Set More button if more than 3 items
                if (_recentFonts.Count > 3 && _recentFontsList.Count > 0 && !(_recentFontsList[_recentFontsList.Count - 1] is ViewMoreButtonData))
                {
                    _fontBrowserItem.MoreButton = new ViewMoreButtonData();

                    _recentFontsList.Add(_fontBrowserItem.MoreButton);

                    if (!_recentFontSectionExpanded)
                        _fontBrowserItem.MoreButton.MoreButtonText = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_RECENT_SECTION_VIEW_MORE"), _recentFonts.Count - 3);
                    else
                        _fontBrowserItem.MoreButton.MoreButtonText = LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_RECENT_SECTION_VIEW_LESS");
                }

                // While collapsed, anything left after index 3 is trimmed back to the view-more
                // entry.
                if (!_recentFontSectionExpanded)
                    MinimizeRecentSection();
            }

            HighlightRecentFontItemIfNeeded();
        }

        /// <summary>
        /// Returns the index of the first recent entry with this PostScript name, skipping the
        /// view-more entry, or -1 when there is no match.
        /// </summary>
        private int FindFontInRecentSection(string psName)
        {
            for (int i = 0; i < _recentFontsList.Count; i++)
            {
                if(_recentFontsList[i] is RecentFontItemData && (_recentFontsList[i] as RecentFontItemData).PostScriptName == psName)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Appends the bridge's recents onto `_recentFonts`; callers clear it first.
        /// </summary>
        private void ReloadRecentListData()
        {
            // Update _recentFonts
            var list = _bridgeContainer.FontBrowserBridge(bridge => bridge.GetRecentFonts());

            for (int i = 0; i <= list.Count - 1; i++)
            {
                _recentFonts.Add(list[i]);
            }
            SetupRecentFonts();
        }

        /// <summary>
        /// Handler for `ChangedRecentFontCollectionEvent`, also called from `Loaded` with a null
        /// sender, which is not used. It overwrites changed positions and appends new ones.
        /// Example: current [A, B] and bridge [C, A, B]. Position 0 becomes C, position 1 becomes
        /// A, and B is then appended. Every current position is read from `list`, so the bridge
        /// list is expected to be at least as long.
        /// </summary>
        private void RefreshRecentFonts(FontBrowserBridge sender)
        {
            IList<RecentFontItemData> list = _bridgeContainer.FontBrowserBridge(bridge => bridge.GetRecentFonts());
            int i = 0;

            for (; i < _recentFonts.Count; i++)
            {
                //Incase there is no change in font id at [i], nothing to do but if there is change we need to change fonts in _things
                if (list[i].PostScriptName != _recentFonts[i].PostScriptName)
                {
                    _recentFonts.RemoveAt(i);
                    _recentFonts.Insert(i, list[i]);
                }
            }

            //There were new recent font added, just append list[i] to _recentFonts
            while (i < list.Count)
            {
                _recentFonts.Add(list[i++]);
            }

            SetupRecentFonts();
        }

        /// <summary>
        /// Fills the full recents list at construction; nothing is displayed until
        /// `SetupRecentFonts`.
        /// </summary>
        private void LoadRecentFonts()
        {
            var list = _bridgeContainer.FontBrowserBridge(bridge => bridge.GetRecentFonts());
            foreach (var item in list)
            {
                _recentFonts.Add(item);
            }
        }

        private void LoadCollections()
        {
            if (_bridgeContainer != null)
            {
                // The first family flagged as selected by the bridge becomes the initial
                // selection. When it holds more than one entry, its first selected style is kept
                // as well.
                var list = _bridgeContainer.FontBrowserBridge(bridge => bridge.GetFontsForCollectionAtIndex(0));

                // Find selected font and styleName and store it for further use 
                for (int i = 0; i < list.Count; i++)
                {
                    if(list[i].IsSelected)
                    {
                        _selectedFamilyItem = list[i];
                        if (_selectedFamilyItem.Count > 1)
                        {
                            var subList = _selectedFamilyItem.StyleItems;
                            for (int j = 0; j < subList.Count; j++)
                            {
                                if (subList[j].IsSelected)
                                {
                                    _selectedFontAccordionItem = subList[j];
                                    break;
                                }
                            }
                        }
                        break;
                    }
                }

                // Same grouping and CJK placement as `getUpdatedCollection`, but written straight
                // into the live sections.
                var query = from groupId in Enum.GetValues(typeof(FontGroup)).Cast<FontGroup>().ToList()
                            select new
                            {
                                groupName = groupId.ToString(),
                                items = list.Where(item => item.Group.ToString().StartsWith(groupId.ToString(), StringComparison.CurrentCultureIgnoreCase))
                            };

                foreach (var group in query)
                {
                    GroupInfoList curCollection = new GroupInfoList();
                    curCollection.Key = @group.groupName;

                    foreach (var item in @group.items)
                    {
                        curCollection.Add(item);
                    }
                    string cjkLocale = _bridgeContainer.FontBrowserBridge(bridge => bridge.CurrentCJKLocale());
                    if (_bridgeContainer.FontBrowserBridge(bridge => bridge.IsCJKLocale()) && (string)curCollection.Key == cjkLocale)
                    {
                        _fontBrowserItem.Collections.Insert(1, curCollection);
                    }
                    else
                    {
                        _fontBrowserItem.Collections.Add(curCollection);
                    }
                }
            }
        }

        /// <summary>
        /// The back button does not navigate itself; it broadcasts a notification asking all
        /// dismissible popups to close.
        /// </summary>
        private void BackButtonClicked(object sender, RoutedEventArgs e)
        {
            ViewNotifications.Notify("CLOSE_ALL_DISMISSIBLE_POPUPS_NOTIFICATION");
        }
        
        private void SearchButtonClicked(object sender, RoutedEventArgs e)
        {
            SearchButtonClickedEvent?.Invoke();
        }

        /// <summary>
        /// Handles clicks in the section lists. The view-more entry is ignored here because it is
        /// handled by `ViewMoreTapped`. Recent entries are routed to `RecentFontItemClicked`. A
        /// family click applies the font through the bridge and moves the selection to it.
        /// </summary>
        public void CollectionListItemClicked(object sender, ItemClickEventArgs e)
        {
            if(e.ClickedItem is ViewMoreButtonData)
            {
                return;
            }

            var recentFontItemData = e.ClickedItem as RecentFontItemData;
            if(recentFontItemData != null)
            {
                RecentFontItemClicked(recentFontItemData);
                return;
            }

            // The previous selection is cleared before the new one is set, so at most one family
            // and one style keep `IsSelected` true.
            if (_selectedFontAccordionItem != null)
            {
                _selectedFontAccordionItem.IsSelected = false;
                _selectedFontAccordionItem = null;
            }

            if (_selectedFamilyItem != null)
            {
                _selectedFamilyItem.IsSelected = false;
            }

            var item = e.ClickedItem as FontFamilyItemData;
            if (item != null)
            {
                _bridgeContainer.FontBrowserBridge(bridge =>
                {
                    bridge.ApplyFont(item);
                });
            }

            _selectedFamilyItem = item;
            _selectedFamilyItem.IsSelected = true;
            // The style whose `StyleName` equals the family's own `StyleName` is marked as the
            // selected style.
            foreach (var subFamily in item.StyleItems)
            {
                if (item.StyleName == subFamily.StyleName)
                {
                    _selectedFontAccordionItem = subFamily;
                    _selectedFontAccordionItem.IsSelected = true;
                    break;
                }
            }
            
            // A family click leaves no accordion section marked as selected, unlike a style click.
            _fontBrowserItem.SelectedSection = null;
            HighlightRecentFontItemIfNeeded();
        }
        /// <summary>
        /// Public entry for setting the selection from outside. It reads `_recentFontsList`, so it
        /// should run after `Loaded`. The final call can replace `_selectedFamilyItem` with the
        /// matching item found in the sections.
        /// </summary>
        public void UpdateSelectedItem(FontFamilyItemData item)
        {
            if (_selectedFamilyItem != null)
            {
                _selectedFamilyItem.IsSelected = false;
                _selectedFamilyItem = null;
            }
            if (_selectedFontAccordionItem != null)
            {
                _selectedFontAccordionItem.IsSelected = false;
                _selectedFontAccordionItem = null;
            }
            _selectedFamilyItem = item;
            _selectedFamilyItem.IsSelected = true;
            _fontBrowserItem.SelectedSection = null;
            HighlightRecentFontItemIfNeeded();
            HighlightFontItemIfCloudFontSelected(item.PostScriptName, item.FontFamilyName);
        }


        /// <summary>
        /// Handles a click on a style inside an expanded family and applies that style through the
        /// bridge.
        /// </summary>
        public void FontStylesListViewItemClick(object sender, ItemClickEventArgs e)
        {
            if (_selectedFontAccordionItem != null)
            {
                _selectedFontAccordionItem.IsSelected = false;
            }
            if (_selectedFamilyItem != null)
            {
                _selectedFamilyItem.IsSelected = false;
            }
            var item = e.ClickedItem as FontAccordionItemData;
            if (item != null)
            {
                _bridgeContainer.FontBrowserBridge(bridge =>
                {
                    bridge.ApplyFontStyle(item);
                });
            }

            // The accordion item is found by walking up from the sending `ListView`: `ListView`,
            // then `RelativePanel`, then `SpectrumAccordionItem`. This depends on that nesting in
            // the item template.
            _fontBrowserItem.SelectedSection = ((sender as ListView).Parent as RelativePanel).Parent as SpectrumAccordionItem;
            _selectedFontAccordionItem = item;
            _selectedFontAccordionItem.IsSelected = true;
            // The family is derived from the style, so both selection fields refer to the same
            // family.
            _selectedFamilyItem = _selectedFontAccordionItem.ParentFamilyItem;
            _selectedFamilyItem.IsSelected = true;
            _fontBrowserItem.SelectedSection.Background = FontBrowserConverters.SelectedStateBackgroundColorBrush(false);
            HighlightRecentFontItemIfNeeded();
        }

        /// <summary>
        /// Marks every recent entry whose PostScript name matches the current selection, and clears
        /// the others.
        /// </summary>
        private void HighlightRecentFontItemIfNeeded()
        {
            var psName = "";
            if (_selectedFontAccordionItem != null)
            {
                psName = _selectedFontAccordionItem.PostScriptName;
            }
            else if (_selectedFamilyItem != null)
            {
                psName = _selectedFamilyItem.PostScriptName;
            }
            // With nothing selected in the view, the bridge's current font PostScript name is used
            // for the match.
            if (psName == "")
            {
                psName = _selectedFontName;
                _bridgeContainer.FontBrowserBridge(bridge =>
                {
                    psName = bridge.GetCurrentFontPSName();
                });
            }

            for (int i = 0; i < _recentFontsList.Count; i++)
            {
                var item = _recentFontsList[i] as RecentFontItemData;

                if (item != null)
                {
                    item.IsSelected = false;
                    if (item.PostScriptName == psName)
                    {
                        item.IsSelected = true;
                    }
                }
            }
        }
        /// <summary>
        /// Resets both selection fields, then selects the family with this name in the font
        /// sections. If a style's PostScript name matches, that style is selected too. When nothing
        /// matches, both fields stay null.
        /// </summary>
        private void HighlightFontItemIfNeeded(string psName, string familyName)
        {
            if (_selectedFamilyItem != null)
            {
                _selectedFamilyItem.IsSelected = false;
                _selectedFamilyItem = null;
            }

            if (_selectedFontAccordionItem != null)
            {
                _selectedFontAccordionItem.IsSelected = false;
                _selectedFontAccordionItem = null;
            }

            for (int i = 1; i < _fontBrowserItem.Collections.Count; i++)
            {
                foreach (var item in _fontBrowserItem.Collections[i])
                {
                    var fontFamilyItem = item as FontFamilyItemData;
                    if (fontFamilyItem.FontFamilyName == familyName)
                    {
                        _selectedFamilyItem = fontFamilyItem;
                        _selectedFamilyItem.IsSelected = true;
                        var styles = fontFamilyItem.StyleItems;
                        for (int j = 0; j < styles.Count; j++)
                        {
                            if (psName == styles[j].PostScriptName)
                            {
                                _selectedFontAccordionItem = styles[j];
                                _selectedFontAccordionItem.IsSelected = true;
                                break;
                            }
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Unlike `HighlightFontItemIfNeeded`, this clears nothing. It selects only when both the
        /// family name and a style's PostScript name match.
        /// </summary>
        private void HighlightFontItemIfCloudFontSelected(string psName, string familyName)
        {
            for (int i = 1; i < _fontBrowserItem.Collections.Count; i++)
            {
                foreach (var item in _fontBrowserItem.Collections[i])
                {
                    var fontFamilyItem = item as FontFamilyItemData;
                    if (fontFamilyItem.FontFamilyName == familyName)
                    {
                        var styles = fontFamilyItem.StyleItems;
                        foreach (var subFamilyItem in fontFamilyItem.StyleItems)
                        {
                            if (psName == subFamilyItem.PostScriptName)
                            {
                                _selectedFamilyItem = fontFamilyItem;
                                _selectedFamilyItem.IsSelected = true;
                                _selectedFontAccordionItem = subFamilyItem;
                                _selectedFontAccordionItem.IsSelected = true;
                                break;
                            }
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Passes the selected style's PostScript name, or the family's, or an empty string to
        /// `MoreButtonClickedEvent` subscribers.
        /// </summary>
        private void MoreButtonClick(object sender, RoutedEventArgs e)
        {
            var psName = "";
            if (_selectedFontAccordionItem != null)
            {
                psName = _selectedFontAccordionItem.PostScriptName;
            }
            else if (_selectedFamilyItem != null)
            {
                psName = _selectedFamilyItem.PostScriptName;
            }
            MoreButtonClickedEvent?.Invoke(psName);
        }

        /// <summary>
        /// Toggles the recents section, then resyncs the recent highlight for any entries just
        /// inserted.
        /// </summary>
        private void ViewMoreTapped()
        {
            if(_recentFontSectionExpanded)
            {
                MinimizeRecentSection();
            }
            else
            {
                MaximizeRecentSection();
            }
            HighlightRecentFontItemIfNeeded();
        }

        /// <summary>
        /// Removes entries from index 3 until the view-more entry is reached. This needs that entry
        /// to be present after index 3 whenever the list has more than three items.
        /// </summary>
        private void MinimizeRecentSection()
        {
            if (_recentFontsList.Count > 3)
            {
                int i = 3;
                while (!(_recentFontsList[i] is ViewMoreButtonData))
                {
                    _recentFontsList.RemoveAt(i);
                }
                _fontBrowserItem.MoreButton.MoreButtonText = string.Format(LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_RECENT_SECTION_VIEW_MORE"), _recentFonts.Count - 3);
                _recentFontSectionExpanded = false;
            }
        }

        /// <summary>
        /// Inserts recents 3 and onward just before the view-more entry. Example: [r0, r1, r2,
        /// more] with 5 recents becomes [r0, r1, r2, r3, r4, more].
        /// </summary>
        private void MaximizeRecentSection()
        {
            for (int i = 3; i < _recentFonts.Count; i++)
            {
                _recentFontsList.Insert(i, _recentFonts[i]);
            }
            _fontBrowserItem.MoreButton.MoreButtonText = LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_RECENT_SECTION_VIEW_LESS");
            _recentFontSectionExpanded = true;
        }

        /// <summary>
        /// Clicks act only when `Opacity` is exactly 1; dimmed recent entries do nothing. The
        /// sections are highlighted before the style is applied, and the recents highlight is
        /// resynced afterwards.
        /// </summary>
        private void RecentFontItemClicked(RecentFontItemData item)
        {
            if (item != null)
            {
                if(item.Opacity==1)
                {
                    HighlightFontItemIfNeeded(item.PostScriptName, item.FamilyName);

                    _bridgeContainer.FontBrowserBridge(bridge =>
                    {
                        bridge.ApplyFontStyle(item);
                    });
                    HighlightRecentFontItemIfNeeded();
                }
            }
        }

        private void EnableMoreFontsButton()
        {
            // A new brush is built from the theme manager's gray 800 color and shared by the label
            // and the arrow.
            SolidColorBrush grayBrush = new SolidColorBrush();
            grayBrush.Color = ((ThemeManager)Application.Current.Resources["ThemeManager"]).SpectrumGray800Brush.Color;

            _moreFontsButton.IsEnabled = true;
            _moreFontTextblock.Foreground = grayBrush;
            _arrow.Foreground = grayBrush;
        }

        /// <summary>
        /// Starts listening for font list changes. Each call adds another subscription, so calls
        /// should be paired one-to-one with `removeFontStatusUpdateCallback`.
        /// </summary>
        public void addFontStatusUpdateCallback()
        {
            _bridgeContainer.FontBrowserBridge(bridge =>
            {
                bridge.FontBrowserListChangedEvent += FontsActivatedDeactivated;
            });
        }

        /// <summary>
        /// Detaches the handler added by `addFontStatusUpdateCallback`.
        /// </summary>
        public void removeFontStatusUpdateCallback()
        {
            _bridgeContainer.FontBrowserBridge(bridge =>
            {
                bridge.FontBrowserListChangedEvent -= FontsActivatedDeactivated;
            });
        }
    }
}
