/*
 * Shows a brush panel with three views: a list of brush collections, the brush list of one
 * collection, and a favorites tab, plus the selected brush below them. The constructor wires up
 * the collections list and a favorite-star handler that holds only a weak reference to the view.
 * The Update methods switch which stack panel and switch view are visible, and they swap the
 * observable lists, whose setters move event handlers from the old list to the new one. Heights
 * come from SetMaxHeightAvaialble and UpdateMaxHeightForListView, which need the fixed header
 * height measured on the first Loaded, so the stored maximum is applied again at that point.
 * Bridge events are subscribed on every Loaded.
 */
using System;
using Microsoft.UI.Composition;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Shapes;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Windows.Foundation;
using CommunityToolkit.WinUI.UI.Controls.Primitives;
using Microsoft.UI.Content;

namespace gemini_ui
{
    // This user control represents the view when open the brush panel.
    // It has three states: the custom list view, all brushes tab, favorite brushes tab.
    // Fixed Header with back button and collecton name. Its state is controlled by state of CollectionListView.
    // The selected brush is shown at the bottom
    public sealed partial class BrushesView : UserControl
    {
        private const double kTabViewSwitchAnimDuration = 200.0;
        private const double kTabSwitchAnimationDuration = 100.0;
        private const double kBrushCollectionHeight = 44;
        /// <summary>
        /// Vertical gap above the brush lists. It is added to the brush-list content height and
        /// subtracted from list heights that sit below the header.
        /// </summary>
        private const double kBrushListTopMargin = 16;
        /// <summary>
        /// Default list height. A taller height is used only when the items need more than this and
        /// still fit in the space available.
        /// </summary>
        private const double kDefaultListHeight = 500;

        private BrushCollectionsObservableList _brushCollectionsList;
        private BrushItemObservableList _favBrushesList;
        private BrushItemObservableList _currBrushesList;
        private BrushCollectionItemData _brushCollectionItemData;
        private Storyboard _transitionStoryboard;
        /// <summary>
        /// Last height passed to SetMaxHeightAvaialble, clamped at zero, so BrushesViewLoaded can
        /// apply it again once the fixed height is known.
        /// </summary>
        private double _maxHeight;
        /// <summary>
        /// Height of the panel minus both switch views, measured once on the first Loaded. It stays
        /// zero before that, so earlier sizing treats all the space as list space.
        /// </summary>
        private double _fixedViewHeight;
        private BridgeContainer _bridgeContainer;
        // tools changed when we selected a different tool. Should only go to the vanilla brush in this case
        private bool _toolChanged;
        //eventhandler added class
        private FavoriteStar.IsFavoriteChangedEventHandler _favButtonClickHandler;

        public event BrushItemClickedHandler BrushSelectionClickedEvent;
        public event BrushCollectionItemRightClickedHandler BrushCollectionItemRightClickedEvent;
        public event BrushesTabSwitchedHandler BrushesTabSwitchedEvent;
        public event FavoriteButtonTappedHandler FavoriteButtonTappedEvent;
        public event DisplayedBrushCollectionChangedHandler DisplayedBrushCollectionChangedEvent;
        public event BrushListBackButtonTappedHandler BrushListBackButtonTappedEvent;

        /// <summary>
        /// Set by UpdateSelectedTabView. It starts true from the constructor.
        /// </summary>
        public bool AllBrushTabSelected { get; private set; }

        public BrushCollectionItemData CurrBrushCollection
        {
            get
            {
                return _brushCollectionItemData;
            }
            // Detaches CurrCollectionChanged from the old collection before the swap, so a
            // replaced collection no longer updates this view. Assigning null only detaches.
            private set
            {
                if (_brushCollectionItemData != null)
                {
                    _brushCollectionItemData.PropertyChanged -= CurrCollectionChanged;
                }
                _brushCollectionItemData = value;
                if (_brushCollectionItemData != null)
                {
                    _brushCollectionItemData.PropertyChanged += CurrCollectionChanged;
                    // Invoked once right away with null args, so the view reflects the new
                    // collection without waiting for its first property change.
                    CurrCollectionChanged(_brushCollectionItemData, null);
                }
            }
        }

        public BrushCollectionsObservableList BrushCollections
        {
            get
            {
                return _brushCollectionsList;
            }
            // Removes handlers from the outgoing list before the swap and adds them to the
            // incoming one; the null-conditional calls let either side be null.
            private set
            {
                _brushCollectionsList?.RemoveHandlers();
                _brushCollectionsList = value;
                _brushCollectionsList?.AddHandlers();
            }
        }

        public BrushItemObservableList FavBrushList
        {
            get
            {
                return _favBrushesList;
            }
            private set
            {
                _favBrushesList?.RemoveHandlers();
                _favBrushesList = value;
                _favBrushesList?.AddHandlers();
            }
        }

        public BrushItemObservableList CurrBrushList
        {
            get
            {
                return _currBrushesList;
            }
            // Besides moving the list handlers, this moves the RefreshSelectedBrushEvent
            // subscription, so only the current list can trigger RefreshSelectedBrushViewIfNeeded.
            private set
            {
                _currBrushesList?.RemoveHandlers();
                if (_currBrushesList != null)
                {
                    _currBrushesList.RefreshSelectedBrushEvent -= RefreshSelectedBrushViewIfNeeded;
                }
                _currBrushesList = value;
                if (_currBrushesList != null)
                {
                    _currBrushesList.RefreshSelectedBrushEvent += RefreshSelectedBrushViewIfNeeded;
                }
                _currBrushesList?.AddHandlers();
            }
        }

        public BrushesView(BridgeContainer bridgeContainer, BrushCollectionsObservableList brushCollectionItems)
        {
            this.InitializeComponent();
            // The favorite handler captures this weak reference instead of this, so holding the
            // handler does not keep the view reachable.
            var weakContainer = new WeakReference<BrushesView>(this);

            _favButtonClickHandler = (FavoriteStar sender, bool isFavorite) =>
            {
                // because it's asynchronous, BrushesView might have already been deleted, causing a crash if referenced.
                if (weakContainer.TryGetTarget(out BrushesView brushesViewPanel))
                {
                    // Raises the event with the brush shown in the selected brush view. Then the
                    // favorites empty view or list is shown based on the count; when FavBrushList
                    // is null, null > 0 is false, so the empty view becomes visible.
                    brushesViewPanel.FavoriteButtonTappedEvent?.Invoke(brushesViewPanel._selectedBrushView.SelectedBrush);
                    // Update the favorite brush views as well.
                    brushesViewPanel._favEmptyView.Visibility = (brushesViewPanel.FavBrushList?.Count > 0)
                        ? Visibility.Collapsed : Visibility.Visible;
                    brushesViewPanel._favBrushListView.Visibility = (brushesViewPanel.FavBrushList?.Count > 0)
                        ? Visibility.Visible : Visibility.Collapsed;
                }
            };

            // The collections list starts with no height; UpdateMaxHeightForListView gives it one.
            this._collectionsListView.Height = 0;
            this.BrushCollections = brushCollectionItems;
            this._bridgeContainer = bridgeContainer;
            this._transitionStoryboard = null;
            // No favorites list is attached while the all-brushes tab is selected, which matches
            // the state UpdateSelectedTabVisibility(true) produces.
            this.FavBrushList = null;
            this.AllBrushTabSelected = true;

            // Binds the divider fill to the SpectrumGray300Brush property of the ThemeManager
            // resource, so it follows that object's change notifications.
            Binding b = new()
            {
                Path = new PropertyPath("SpectrumGray300Brush"),
                Source = Application.Current.Resources["ThemeManager"],
            };
            this._allOrFavoritesViewEndDivider.SetBinding(Rectangle.FillProperty, b);

            // Later code casts these RenderTransforms to TranslateTransform and sets X, so these
            // casts would fail if the transforms were not installed here.
            this._selectedTabHighlight.RenderTransform = new TranslateTransform();
            this._collectionsStackPanel.RenderTransform = new TranslateTransform();
            this._brushesStackPanel.RenderTransform = new TranslateTransform();

            // Created here so UpdateMaxHeightForListView can set Clip.Rect on it.
            this._allBrushesSwitchView.Clip = new RectangleGeometry();

            this.Loaded += this.BrushesViewLoaded;
            this.Unloaded += this.BrushesViewUnloaded;
            this.Width = 256;

            // The empty-view subtitle depends on the tool selected at construction: vector, live
            // and liquify have their own strings, and every other tool gets the pixel-brush text.
            // Both empty views then share the chosen text.
            ToolType toolType = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType);
            this._collectionsEmptyNoVisibleBrushesSubtitle.Text = toolType switch
            {
                ToolType.VectorBrush => LocalizationUtils.GetLocalizedString("GEMUI_BRUSHES_NO_VISIBLE_VECTOR_BRUSHES_SUBTITLE"),
                ToolType.LiveBrush => LocalizationUtils.GetLocalizedString("GEMUI_BRUSHES_NO_VISIBLE_LIVE_BRUSHES_SUBTITLE"),
                ToolType.Liquify => LocalizationUtils.GetLocalizedString("GEMUI_BRUSHES_NO_VISIBLE_SMUDGE_BRUSHES_SUBTITLE"),
                _ => LocalizationUtils.GetLocalizedString("GEMUI_BRUSHES_NO_VISIBLE_PIXEL_BRUSHES_SUBTITLE"),
            };
            this._collectionEmptyNoVisibleBrushesSubtitle.Text = this._collectionsEmptyNoVisibleBrushesSubtitle.Text;
        }

        /// <summary>
        /// Acts only when the selected brush is a recent brush. It first repairs an unset
        /// selection, then reads the size stored for that recent-brush index and passes it back to
        /// the bridge for the same index.
        /// </summary>
        public void RefreshRecentBrushes()
        {
            if (_selectedBrushView.SelectedBrush != null && _selectedBrushView.SelectedBrush.IsRecentBrush)
            {
                this.RefreshSelectedBrushViewIfNeeded();
                double size = this._bridgeContainer.ToolsBridge(bridge => bridge.GetBrushSizeForRecentBrushAtIndex(this._selectedBrushView.SelectedBrush.BrushPosition.BrushIndex, false));
                this._bridgeContainer.ToolsBridge(bridge => bridge.RefreshBrushSizeForRecentBrushes(this._selectedBrushView.SelectedBrush.BrushPosition.BrushIndex, size));
            }
        }

        /// <summary>
        /// Applies only when the selected brush has the null position. It asks the bridge for the
        /// selected position under the All filter and loads that brush into the selected brush
        /// view.
        /// </summary>
        private void RefreshSelectedBrushViewIfNeeded()
        {
            if (this._selectedBrushView.SelectedBrush.BrushPosition.Equals(BrushPosition.NullPosition()))
            {
                this._bridgeContainer.ToolsBridge(bridge =>
                {
                    BrushPosition brushPosition = bridge.SelectedBrushPosition(gemini_uwp_bridge.BrushCollectionFilter.All);
                    BrushItemData selectedItem = bridge.GetBrushAtIndex(brushPosition.BrushIndex, brushPosition.CollectionIndex, brushPosition.SectionIndex, brushPosition.Filter);
                    // Selected item could have been deleted, in which case GetBrushAtIndex returns null
                    if (selectedItem != null)
                    {
                        this.SetSelectedBrush(selectedItem);
                    }
                });
            }
        }

        // Update what tab is displayed. Need to check the content is updated or not.
        public void UpdateSelectedTabVisibility(bool allBrushesTab, BrushItemObservableList favBrushes)
        {
            // Setting FavBrushList to null detaches the favorites list handlers while the
            // all-brushes tab is shown.
            if (allBrushesTab)
            {
                this.FavBrushList = null;
                this._favBrushesSwitchView.Visibility = Visibility.Collapsed;
                this._allBrushesSwitchView.Visibility = Visibility.Visible;
            }
            else
            {
                this.FavBrushList = favBrushes;
                // A null or empty favorites list shows the empty view instead of the list.
                if (favBrushes != null && favBrushes.Count > 0) // visible brushes
                {
                    this._favEmptyView.Visibility = Visibility.Collapsed;
                    this._favBrushListView.Visibility = Visibility.Visible;
                }
                else
                {
                    this._favBrushListView.Visibility = Visibility.Collapsed;
                    this._favEmptyView.Visibility = Visibility.Visible;
                }
                this._allBrushesSwitchView.Visibility = Visibility.Collapsed;
                this._favBrushesSwitchView.Visibility = Visibility.Visible;
            }
            // Re-evaluates the compiled bindings so they pick up the list just assigned.
            this.Bindings.Update();
            this.RefreshRecentBrushes();
        }

        /// <summary>
        /// Always returns to the all-brushes tab first. When true, it shows the collection list,
        /// drops the current collection and its brush list, and scrolls to the first row. When
        /// false, it opens BrushCollections[0] directly, so at least one collection must exist.
        /// </summary>
        public void UpdateCollectionViewVisibility(bool collectionViewVisible)
        {
            this._allBrushesSwitchView.Visibility = Visibility.Visible;
            this._favBrushesSwitchView.Visibility = Visibility.Collapsed;
            UpdateSelectedTabView(true);
            if (collectionViewVisible)
            {
                BrushCollections.Reset();
                this.CurrBrushCollection = null;
                this.CurrBrushList = null;
                this._collectionsStackPanel.Visibility = Visibility.Visible;
                this._brushListBackButton.Visibility = Visibility.Visible;
                this._brushesStackPanel.Visibility = Visibility.Collapsed;
                ((TranslateTransform)this._collectionsStackPanel.RenderTransform).X = 0;
                if (this._collectionsListView.Items.Count > 0)
                {
                    this._collectionsListView.ScrollIntoView(this._collectionsListView.Items[0]);
                }
            }
            else
            {
                this._brushesStackPanel.Visibility = Visibility.Visible;
                this._collectionsStackPanel.Visibility = Visibility.Collapsed;
                this._brushListBackButton.Visibility = Visibility.Collapsed;
                this.CurrBrushCollection = BrushCollections[0] as BrushCollectionItemData;
                // A new brush list is built for the opened collection with the All filter; the
                // CurrBrushList setter hooks its events.
                this.CurrBrushList = new(this._bridgeContainer, this.CurrBrushCollection, gemini_uwp_bridge.BrushCollectionFilter.All);
                this.Bindings.Update();
                ((TranslateTransform)this._brushesStackPanel.RenderTransform).X = 0;
                this.RefreshRecentBrushes();
            }
        }

        /// <summary>
        /// Slides the tab highlight. It stays at X = 0 for the all-brushes tab; for favorites it
        /// moves by the all tab width plus the margin resource, for example 100 + 8 gives X = 108.
        /// </summary>
        public void UpdateSelectedTabView(bool allBrushTabSelected)
        {
            this.AllBrushTabSelected = allBrushTabSelected;
            if (allBrushTabSelected)
            {
                ((TranslateTransform)this._selectedTabHighlight.RenderTransform).X = 0;
            }
            else
            {
                ((TranslateTransform)this._selectedTabHighlight.RenderTransform).X =
                    this._allBrushesTab.ActualWidth + ((GridLength)Resources["AllOrFavoritesTabMarginWidth"]).Value;
            }
        }

        /// <summary>
        /// Applies both visibilities as given. Only when the collection list is shown does it clear
        /// the current collection and brush list, detaching their handlers, and reset the slide
        /// offset.
        /// </summary>
        public void UpdateCollectionListViewVisibilty(Visibility collectionList, Visibility brushList)
        {
            this._brushesStackPanel.Visibility = brushList;
            this._collectionsStackPanel.Visibility = collectionList;
            if (collectionList == Visibility.Visible)
            {
                this.CurrBrushCollection = null;
                this.CurrBrushList = null;
                ((TranslateTransform)this._collectionsStackPanel.RenderTransform).X = 0;
            }
        }

        /// <summary>
        /// Linear search by guid that returns the first match. Entries that are not
        /// BrushCollectionItemData become null through the as cast and are skipped. It returns null
        /// when nothing matches.
        /// </summary>
        public BrushCollectionItemData GetBrushCollection(string guid)
        {
            foreach (var item in BrushCollections)
            {
                BrushCollectionItemData itemData = item as BrushCollectionItemData;

                if (itemData?.CollectionGuid == guid)
                {
                    return itemData;
                }
            }

            return null;
        }

        public void SetAllFavoritesTabBarVisibility(bool visible)
        {
            if (visible)
            {
                this._AllOrFavoritesTabBar.Visibility = Visibility.Visible;
            }
            else
            {
                this._AllOrFavoritesTabBar.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// For a recent brush, the size for its index is read from the bridge into RecentBrushSize.
        /// Passing isInitialization as false marks the selection as coming from a tool change.
        /// </summary>
        public void SetSelectedBrush(BrushItemData brushItem, bool isInitialization = true)
        {
            this._selectedBrushView.UpdateSelectedBrushContent(brushItem);
            if (brushItem.IsRecentBrush)
            {
                brushItem.RecentBrushSize = this._bridgeContainer.ToolsBridge(bridge => bridge.GetBrushSizeForRecentBrushAtIndex(brushItem.BrushPosition.BrushIndex, false));
            }
            this._toolChanged = !isInitialization;
        }

        public void SetMaxHeightAvaialble(double maxHeight)
        {
            if (maxHeight < 0)
            {
                // Negative space is treated as none.
                maxHeight = 0;
            }
            _maxHeight = maxHeight;

            /// We don't have the FixedViewHeight set until the view loads, so we need to do this
            /// calculation later.
            UpdateMaxHeightForListView(maxHeight);
        }

        /// <summary>
        /// Worked case: maxHeight 900 with a fixed height of 200 leaves 700. Suppose the content
        /// needs 1216 and the page is 1000 tall. Since 1000 * 0.85 - 200 = 650 is below 700, and
        /// 1216 exceeds 700, the list height becomes 700 and the content scrolls.
        /// </summary>
        private void UpdateMaxHeightForListView(double maxHeight)
        {
            if (_fixedViewHeight >= maxHeight)
            {
                // if we can't even fit the fixed views of the brush panel, don't show anything.
                maxHeight = 0;
            }
            else
            {
                maxHeight = maxHeight - _fixedViewHeight;
            }

            double itemsHeight;
            // With exactly one visible collection, the height comes from the brush list rows plus
            // the top margin; otherwise it comes from the collection rows.
            if (BrushCollections.VisibleCount == 1)
            {
                itemsHeight = this._brushListView.Items.Count * (double)this.Resources["BrushItemHeight"] + kBrushListTopMargin;
            }
            else
            {
                itemsHeight = this._collectionsListView.Items.Count * (double)this.Resources["SectionRectHeight"];
            }

            // Content up to the default height keeps the default height. Taller content that still
            // fits uses its own height; for example, content of 600 in 700 of space on a 1200-tall
            // page passes every check below and stays 600.
            double largestHeight = kDefaultListHeight;
            if (itemsHeight > kDefaultListHeight)
            {
                if (itemsHeight < maxHeight)
                    largestHeight = itemsHeight;
            }

            if (maxHeight < largestHeight || itemsHeight > maxHeight || maxHeight < XamlUtils.PageHeight / 2 - _fixedViewHeight
                || XamlUtils.PageHeight * 0.85 - _fixedViewHeight < maxHeight)
            {
                // if the panel can't work with the current size, scroll it instead of cutting it off
                // this is almost always the case when the items can't fit completely in the available screen space
                // It also happens when the main window is too small such that the brush panel is under half the window height.
                // But once we maximize the space it will be fixed.
                largestHeight = maxHeight;
            }

            // The favorites list sits below the top margin, so it gets largestHeight minus that
            // margin, clamped at zero.
            this._collectionsListView.Height = largestHeight;
            this._allBrushesSwitchView.Clip.Rect = new Rect(0, 0, this._allBrushesSwitchView.Width, largestHeight);
            this._favBrushesSwitchView.Height = largestHeight;
            this._favBrushListView.Height = largestHeight - kBrushListTopMargin < 0 ? 0 : largestHeight - kBrushListTopMargin;
            this._brushListView.Height = largestHeight;
            this._brushListView.Margin = new Thickness(0, 0, 0, 0);

            // The unsupported-count text, when shown, reduces only the space used for the brush
            // list below; the collections and favorites heights are already set.
            if (this._unsupportedBrushCountText.Visibility == Visibility.Visible &&
                largestHeight - (double)this.Resources["UnsupportedBrushCountTextHeight"] > 0)
            {
                largestHeight -= (double)this.Resources["UnsupportedBrushCountTextHeight"];
            }
            // With the back button shown, the brush list also gives up one section row. Without
            // it, the list gives up the top margin and takes the BrushListMargin resource. If
            // neither fits, the list keeps its earlier height with a zero margin.
            if (this._brushListBackButton.Visibility == Visibility.Visible &&
                largestHeight - (double)this.Resources["SectionRectHeight"] > 0)
            {
                _brushListView.Height = largestHeight - (double)this.Resources["SectionRectHeight"];
            }
            else if (this._brushListBackButton.Visibility == Visibility.Collapsed &&
                largestHeight - kBrushListTopMargin > 0)
            {
                this._brushListView.Height = largestHeight - kBrushListTopMargin;
                this._brushListView.Margin = (Thickness)this.Resources["BrushListMargin"];
            }

            // The empty placeholders take the same heights as the lists they replace.
            this._collectionsEmptyView.Height = this._collectionsListView.Height;
            this._brushEmptyView.Height = this._brushListView.Height;
        }

        /// <summary>
        /// Runs on every Loaded, so the tab, favorite, bridge and container handlers are subscribed
        /// again each time the view loads.
        /// </summary>
        private void BrushesViewLoaded(object sender, RoutedEventArgs e)
        {
            this._allBrushesTabButton.Click += this.AllBrushesTabClicked;
            this._favoritesBrushesTabButton.Click += this.FavoritesBrushesTabClicked;
            this._selectedBrushView.SelectedBrushFavoriteButtonTappedEvent += this.BrushViewFavoriteButtonClicked;
            this._bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.DeletedCollectionEvent += this.CollectionDeleted;
                bridge.BeginCollectionImportEvent += this.CollectionBeginImport;
                bridge.EndCollectionImportEvent += this.CollectionEndImport;
                bridge.ChangedCollectionEvent += this.RefreshViewToShowBackButtonIfNeeded;
                bridge.AddedBrushEvent += this.BrushAdded;
                bridge.BrushSizeChangedEvent += this.SelectedBrushSizeChangedEvent;
                bridge.DeletedBrushEvent += this.BrushDeleted;
            });

            this._brushListView.ChoosingItemContainer += this.ChoosingBrushItemContainer;
            // ActualHeight is only meaningful after layout. The fixed part is the whole view minus
            // both switch views, and it is measured only while still zero.
            if (this._fixedViewHeight == 0) // only the first time when we load
            {
                this._fixedViewHeight = this._brushesView.ActualHeight - this._allBrushesSwitchView.ActualHeight - this._favBrushesSwitchView.ActualHeight;
            }

            // Reapplies the stored maximum height now that the fixed height is known.
            UpdateMaxHeightForListView(_maxHeight);

            // Registers this view under its automation id with
            // LearnLessonElementReferencesManager.
            LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(this), this);
        }
    }
}
