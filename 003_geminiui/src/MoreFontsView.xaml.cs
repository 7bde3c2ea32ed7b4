/*
 * Shows cloud font collections and lets the user open one and pick a font from it. Clicking a
 * collection hides the collection list, shows that collection's font list and reloads its fonts.
 * The back button either closes a collection and returns to the list, or raises the back event
 * when the list is already showing. Clicking a free font applies it through the bridge and marks
 * it as selected. Clicking a premium font stores it and requests an upgrade page, and a later
 * change to paid status applies it. Event handlers are attached on Loaded and removed on Unloaded.
 */
using System;
using System.Collections.Generic;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using static gemini_ui.MoreFontsItem;

#nullable enable

namespace gemini_ui
{
    public sealed partial class MoreFontsView : RelativePanel
    {
        /// <summary>
        /// Raised with the font that was applied, either from a direct click or after a premium
        /// upgrade.
        /// </summary>
        public delegate void MoreFontItemClickedEventHandler(FontFamilyItemData item);
        /// <summary>
        /// Receives a lowercase, hyphenated page source built from the premium font's family name.
        /// </summary>
        public delegate void PremiumMoreFontItemClickedEventHandler(string upgradePageSource);

        public event FontBrowserBackButtonTappedEventHandler? MoreFontsBackButtonTappedEvent;
        public event PremiumMoreFontItemClickedEventHandler? PremiumMoreFontItemClickedEvent;
        public event MoreFontItemClickedEventHandler? MoreFontItemClickedEvent;

        private BridgeContainer _bridgeContainer;
        /// <summary>
        /// Font last applied by a direct click. Its selected flag is cleared before another font is
        /// applied, and its PostScript name is saved on back navigation.
        /// </summary>
        private FontFamilyItemData _selectedFamilyItem;
        /// <summary>
        /// Premium font clicked while the user was not paid. It is applied once
        /// OnIsPaidUserChangedEvent reports a paid user.
        /// </summary>
        private FontFamilyItemData _premiumFontToApply;
        private FontCollectionItemData _fontCollectionItemData;
        /// <summary>
        /// Index of the opened collection, or -1 until one is clicked. Passed on when font items
        /// are re-enabled and when paid status changes.
        /// </summary>
        private int _selectedCollectionIndex = -1;

        public MoreFontsView(BridgeContainer bridgeContainer)
        {
            this.InitializeComponent();
            _bridgeContainer = bridgeContainer;
            _headerLabel.Text = LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_MORE_FONTS_BUTTON_AUTOMATION_NAME");
            // Starts loading the collection list at construction, before the view is loaded.
            // LoadCloudCollection repeats the same call.
            _moreFontsItem.LoadCollectionsAsync(_bridgeContainer);
            this.Loaded += MoreFontsViewLoaded;
            this.Unloaded += MoreFontsViewUnloaded;
        }

        /// <summary>
        /// Pairs with MoreFontsViewUnloaded, so handlers, including the one on the shared
        /// CloudUtilitiesBridge instance, are held only while the view is in the tree.
        /// </summary>
        private void MoreFontsViewLoaded(object sender, RoutedEventArgs e)
        {
            _backButton.ToolClick += BackButtonClicked;
            _moreFontsItem.FontItemClickedEvent += FontItemClicked;
            _moreFontsItem.CollectionListItemClickedEvent += CollectionListItemClicked;
            CloudUtilitiesBridge.Instance.NetworkStatusEvent += NetworkStatusEventHandler;
        }

        private void MoreFontsViewUnloaded(object sender, RoutedEventArgs e)
        {
            _backButton.ToolClick -= BackButtonClicked;
            _moreFontsItem.FontItemClickedEvent -= FontItemClicked;
            _moreFontsItem.CollectionListItemClickedEvent -= CollectionListItemClicked;
            CloudUtilitiesBridge.Instance.NetworkStatusEvent -= NetworkStatusEventHandler;
        }

        private void NetworkStatusEventHandler(CloudUtilitiesBridge bridge, NetworkState state)
        {
            // Refreshes the cached network state before reading it. Any state other than Offline
            // re-enables the font items of the open collection.
            NetworkUtils.UpdateNetworkState();
            if (NetworkUtils.GetNetworkState() != NetworkState.Offline)
            {
                _moreFontsItem.EnableFontItems(_bridgeContainer, _selectedCollectionIndex);
            }
        }

        public void LoadCloudCollection()
        {
            _moreFontsItem.LoadCollectionsAsync(_bridgeContainer);
        }

        public void CancelLoadingMoreFonts()
        {
            _moreFontsItem.CancelLoadingFonts(_bridgeContainer);
        }

        /// <summary>
        /// Switches from the collections list to the clicked collection's fonts. A clicked item
        /// that is not a FontCollectionItemData is ignored.
        /// </summary>
        public void CollectionListItemClicked(object sender, ItemClickEventArgs e)
        {
            _fontCollectionItemData = e.ClickedItem as FontCollectionItemData;
            if (_fontCollectionItemData != null)
            {
                _browseByTagsLabel.Visibility = Visibility.Collapsed;
                _moreFontsItem.CollectionsListView.Visibility = Visibility.Collapsed;
                _headerLabel.Text = _fontCollectionItemData.CollectionName;
                _moreFontsItem.SelectedCollectionListView.Visibility = Visibility.Visible;
                _selectedCollectionIndex = _fontCollectionItemData.Index;
                // Stops any loading already in progress before the newly chosen collection loads.
                _moreFontsItem.CancelLoadingFonts(_bridgeContainer);
                _moreFontsItem.LoadSelectedCollection(_bridgeContainer, _fontCollectionItemData, _fontCollectionItemData.Index);
            }
        }

        /// <summary>
        /// First saves the PostScript name of the last directly picked font, if there is one. It
        /// then either leaves the view or returns from a collection to the list.
        /// </summary>
        private void BackButtonClicked(object sender, RoutedEventArgs e)
        {
            if (_selectedFamilyItem != null)
            {
                _bridgeContainer.FontBrowserBridge(bridge =>
                {
                    bridge.SaveSelectedPSName(_selectedFamilyItem.PostScriptName);
                });
            }

            if (_moreFontsItem.CollectionsListView.Visibility == Visibility.Visible)
            {
                MoreFontsBackButtonTappedEvent?.Invoke();
            }
            else
            {
                _browseByTagsLabel.Visibility = Visibility.Visible;
                _headerLabel.Text = LocalizationUtils.GetLocalizedString("GEMUI_FBROWSER_MORE_FONTS_BUTTON_AUTOMATION_NAME");
                _moreFontsItem.CollectionsListView.Visibility = Visibility.Visible;
                _moreFontsItem.SelectedCollectionListView.Visibility = Visibility.Collapsed;
                _moreFontsItem.CancelLoadingFonts(_bridgeContainer);
            }
        }

        /// <summary>
        /// Runs when paid status changes. A paid user with a pending premium font gets both
        /// selection markers cleared, and that font is saved, applied and reported. In every other
        /// case only the item control is told about the new status.
        /// </summary>
        public void OnIsPaidUserChangedEvent(bool isPaidUser)
        {
            if (isPaidUser)
            {
                if (_premiumFontToApply is not null)
                {
                    if (_selectedFamilyItem != null)
                    {
                        _selectedFamilyItem.IsSelected = false;
                    }

                    if (_fontCollectionItemData.GetSelectedFontItem() != null)
                    {
                        _fontCollectionItemData.GetSelectedFontItem().IsSelected = false;
                        _fontCollectionItemData.SetSelectedFontItem(null);
                    }

                    _bridgeContainer.FontBrowserBridge(bridge =>
                    {
                        bridge.SaveSelectedPSName(_premiumFontToApply.PostScriptName);
                    });
                    // Order matters here: the name is saved, then the item control updates for
                    // paid status, then the font is applied and the event is raised.
                    _moreFontsItem.OnIsPaidUserChangedEvent(_bridgeContainer, _selectedCollectionIndex, isPaidUser);
                    _bridgeContainer.FontBrowserBridge(bridge =>
                    {
                        bridge.ApplyFont(_premiumFontToApply);
                    });
                    MoreFontItemClickedEvent?.Invoke(_premiumFontToApply);
                }
            }
            else
            {
                _moreFontsItem.OnIsPaidUserChangedEvent(_bridgeContainer, _selectedCollectionIndex, isPaidUser);
            }
        }

        /// <summary>
        /// Premium fonts are not applied. The font is remembered and an upgrade source is raised
        /// instead; for example, family "My Font" becomes "font-browser:my-font".
        /// </summary>
        private void FontItemClicked(object sender, ItemClickEventArgs e)
        {
            FontFamilyItemData item = e.ClickedItem as FontFamilyItemData;
            if (item.IsPremium)
            {
                _premiumFontToApply = item;
                String jumpToCatString = "font-browser:";
                jumpToCatString += item.FontFamilyName;
                jumpToCatString = jumpToCatString.ToLower();
                jumpToCatString = jumpToCatString.Replace(" ", "-");
                PremiumMoreFontItemClickedEvent?.Invoke(jumpToCatString);
                return;
            }

            // View-more buttons are not fonts, so the click ends without changing the selection.
            if (e.ClickedItem is ViewMoreButtonData)
            {
                return;
            }

            // Clears the previously clicked font and the collection's own selected font, so only
            // the new one shows as selected.
            if (_selectedFamilyItem != null)
            {
                _selectedFamilyItem.IsSelected = false;
            }

            if (_fontCollectionItemData.GetSelectedFontItem() != null)
            {
                _fontCollectionItemData.GetSelectedFontItem().IsSelected = false;
                _fontCollectionItemData.SetSelectedFontItem(null);
            }

            if (item != null)
            {
                _bridgeContainer.FontBrowserBridge(bridge =>
                {
                    bridge.ApplyFont(item);
                });
            }

            // Listeners are told about the font before it becomes the tracked selection.
            MoreFontItemClickedEvent?.Invoke(item);
            _selectedFamilyItem = item;
            _selectedFamilyItem.IsSelected = true;
        }

        /// <summary>
        /// An empty name is ignored. Any other name is saved through the bridge.
        /// </summary>
        public void UpdateSelectedPSName(string psName)
        {
            if (psName != "")
            {
                _bridgeContainer.FontBrowserBridge(bridge =>
                {
                    bridge.SaveSelectedPSName(psName);
                });
            }
        }

        /// <summary>
        /// Case-insensitive substring match over collection names, returned in collection order. An
        /// empty query matches every collection.
        /// </summary>
        public IList<FontCollectionItemData> CollectionNamesWithString(string queryStr)
        {
            IList<FontCollectionItemData> matchingNames = new List<FontCollectionItemData>();
            for (int index = 0; index < _moreFontsItem.FontsCollection.Count; index++)
            {
                if (_moreFontsItem.FontsCollection[index].CollectionName.Contains(queryStr, StringComparison.OrdinalIgnoreCase))
                {
                    matchingNames.Add(_moreFontsItem.FontsCollection[index]);
                }
            }

            return matchingNames;
        }
    }
}
