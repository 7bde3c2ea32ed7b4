/*
 * Shows a list of font collections and the fonts of one chosen collection, and passes clicks on
 * either list out to the host as this panel's own events. The host first calls
 * LoadCollectionsAsync to fill FontsCollection, then LoadSelectedCollection to build a
 * FontItemObservableList for the picked collection. Handlers on the selected-collection list are
 * attached on Loaded and removed on Unloaded. Each collection ListView adds and removes its own
 * click handler through its Loaded and Unloaded events. Work on the native side goes through
 * BridgeContainer.FontBrowserBridge.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml.Media.Imaging;
using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using gemini_uwp_bridge;

namespace gemini_ui
{
    public sealed partial class MoreFontsItem : RelativePanel 
    {

        /// <summary>
        /// Raised from FontItemClicked, except when the clicked FontFamilyItemData has not finished
        /// loading.
        /// </summary>
        public event FontItemClickedEventHandler? FontItemClickedEvent;
        
        /// <summary>
        /// Raised by both CollectionListItemClicked and SearchCollectionListItemClicked, so a
        /// subscriber tells the two lists apart only by the sender.
        /// </summary>
        public event CollectionListItemClickedEventHandler? CollectionListItemClickedEvent;

        public delegate void FontItemClickedEventHandler(object sender, ItemClickEventArgs e);

        public delegate void CollectionListItemClickedEventHandler(object sender, ItemClickEventArgs e);

        public ObservableCollection<FontCollectionItemData> FontsCollection
        {
            get
            {
                return _fontsCollection;
            }
            set
            {
                _fontsCollection = value;
            }
        }


        /// <summary>
        /// Null until LoadSelectedCollection assigns it.
        /// </summary>
        public FontItemObservableList SelectedCollection
        {
            get
            {
                return _selectedCollection;
            }
            set
            {
                _selectedCollection = value;
            }
        }

        public ObservableCollection<FontCollectionItemData> MoreFontsSearchCollection
        {
            get
            {
                return _moreFontsSearchCollection;
            }
            set
            {
                _moreFontsSearchCollection = value;
            }
        }

        public ListView CollectionsListView
        {
            get
            {
                return _collectionsListView;
            }
        }

        public ListView SelectedCollectionListView
        {
            get
            {
                return _selectedCollectionListView;
            }
        }

        private FontItemObservableList _selectedCollection;

        private ObservableCollection<FontCollectionItemData> _fontsCollection;
        private ObservableCollection<FontCollectionItemData> _moreFontsSearchCollection;

        /// <summary>
        /// Carries work from the background task in LoadCollectionsAsync onto the UI dispatcher.
        /// </summary>
        private readonly DispatcherQueueObject _queueObject = new DispatcherQueueObject();

        /// <summary>
        /// Static, so one map is shared by every MoreFontsItem instance.
        /// </summary>
        private static Dictionary<int, IList<FontFamilyItemData>> _fontCollectionMap = new Dictionary<int, IList<FontFamilyItemData>>();

        public MoreFontsItem()
        {
            this.InitializeComponent();
            _fontsCollection = new ObservableCollection<FontCollectionItemData>();
            _moreFontsSearchCollection = new ObservableCollection<FontCollectionItemData>();
            // Subscribing in Loaded and unsubscribing in Unloaded keeps one subscription per time
            // the panel is in the tree, so a panel that is removed and re-added does not raise the
            // same click twice.
            this.Loaded += MoreFontsItemLoaded;
            this.Unloaded += MoreFontsItemUnloaded;
        }

        private void MoreFontsItemLoaded(object sender, RoutedEventArgs e)
        {
            _selectedCollectionListView.ItemClick += FontItemClicked;
            _selectedCollectionListView.ChoosingItemContainer += ChoosingFontItemContainer;
        }

        private void MoreFontsItemUnloaded(object sender, RoutedEventArgs e)
        {
            _selectedCollectionListView.ItemClick -= FontItemClicked;
            _selectedCollectionListView.ChoosingItemContainer -= ChoosingFontItemContainer;
        }

        private void ChoosingFontItemContainer(ListViewBase sender, ChoosingItemContainerEventArgs args)
        {
            // When the list offers a container that still holds a FontFamilyItemData, that font's
            // pending load is cancelled before the container shows another item.
            if (args.ItemContainer is ListViewItem listViewItem)
            {
                // Content that is not a FontFamilyItemData is skipped.
                FontFamilyItemData fontFamilyItemData = listViewItem.Content as FontFamilyItemData;
                if (fontFamilyItemData != null)
                {
                    fontFamilyItemData.CancelFontLoading();
                }
            }
        }

        private void CollectionListViewLoaded(object sender, RoutedEventArgs e)
        {
            // Subscribes on whichever ListView raised Loaded, so one handler pair serves every
            // collection list that routes its Loaded and Unloaded here.
            var collectionListView = sender as ListView;
            collectionListView.ItemClick += CollectionListItemClicked;
        }

        private void CollectionListViewUnloaded(object sender, RoutedEventArgs e)
        {
            var collectionListView = sender as ListView;
            collectionListView.ItemClick -= CollectionListItemClicked;
        }

        private void CollectionListItemClicked(object sender, ItemClickEventArgs e)
        {
            CollectionListItemClickedEvent?.Invoke(sender, e);
        }

        private void FontItemClicked(object sender, ItemClickEventArgs e)
        {
            // Only a FontFamilyItemData with IsLoaded false is dropped; items of any other type
            // are forwarded unchanged.
            if (e.ClickedItem is FontFamilyItemData fontFamilyItemData && !fontFamilyItemData.IsLoaded)
            {
                return;
            }
            FontItemClickedEvent?.Invoke(sender, e);
        }

        private void SearchCollectionListItemClicked(object sender, ItemClickEventArgs e)
        {
            CollectionListItemClickedEvent?.Invoke(sender, e);
        }

        public void EnableFontItems(BridgeContainer bridgeContainer,int index)
        {
            // Nothing to reset if no collection has been loaded yet, since SelectedCollection
            // starts out null.
            SelectedCollection?.Reset();
        }

        public void OnIsPaidUserChangedEvent(BridgeContainer bridgeContainer,int index, bool isPaidUser)
        {
            // The new entitlement goes to the bridge before the list is reset and before each
            // collection raises IsPremium, so bound premium markers read the value again.
            bridgeContainer.FontBrowserBridge((bridge) =>
            {
                bridge.UpdateFontsEntitlement(isPaidUser);
            });

            SelectedCollection.Reset();

            foreach (var collection in _fontsCollection)
            {
                collection.NotifyPropertyChanged("IsPremium");
            }
        }

        public void LoadCollectionsAsync(BridgeContainer bridgeContainer)
        {
            // Clearing first means a repeated call replaces the list instead of appending to it.
            FontsCollection.Clear();

            // The fetch runs synchronously on the calling thread; only the image refresh below
            // runs in the background.
            IList<FontCollectionItemData> fontCollections = bridgeContainer.FontBrowserBridge<IList<FontCollectionItemData>>((bridge) =>
            {
               return bridge.GetFontCollections();
            });

            foreach (FontCollectionItemData itemData in fontCollections)
            {
                FontsCollection.Add(itemData);
            }

            // Raises RenditionSource on each collection in order, awaiting each dispatch before
            // the next, so bound image sources are read again one at a time; with 12 collections
            // that is 12 queued notifications.
            Task.Run(async () =>
            {
                //force load font images into cache

                int count = FontsCollection.Count;
                for (int i = 0; i < count; i++)
                {

                    var item = FontsCollection[i];
                    if (item != null)
                    {
                        await _queueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                        {
                            item.NotifyPropertyChanged("RenditionSource");
                            return true;
                        });
                    }
                }
            });

        }

        public void LoadSelectedCollection(BridgeContainer bridgeContainer, FontCollectionItemData collection, int index)
        {
            // The setter raises no change notification, so Bindings.Update is needed for compiled
            // bindings to pick up the new list.
            SelectedCollection = new FontItemObservableList(bridgeContainer, collection);
            Bindings.Update();
        }

        public void CancelLoadingFonts(BridgeContainer bridgeContainer)
        {
            // Passes the cancel request to the bridge.
            bridgeContainer.FontBrowserBridge((bridge) =>
            {
                bridge.CancelLoadingFonts();
            });
        }

        public bool IsNetworkStateOnline()
        {
            NetworkUtils.UpdateNetworkState();
            // The state is refreshed before it is read, and every state other than Offline counts
            // as online.
            return NetworkUtils.GetNetworkState() != NetworkState.Offline ? true : false;
        }
    }
}
