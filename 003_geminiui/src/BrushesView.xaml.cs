/*
 * Code-behind for a brush picker with an all-brushes tab and a favorites tab. The all-brushes tab
 * slides between a list of collections and the brushes of one collection. Tools bridge events
 * (collection deletion, import begin and end, brush added or deleted, brush size change) are
 * handled here. The three collection-level events are re-posted to the control's dispatcher queue
 * at high priority before they touch the view. ShowBrushCollectionAndBrushAnimated and
 * ShowBrushCollectionListAnimated share one _transitionStoryboard field, and while it is non-null,
 * clicks that would start another transition are ignored. Scroll positions of the three list views
 * are read and restored through a breadth-first search for each list's inner ScrollViewer.
 */
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Dispatching;
using gemini_uwp_bridge;
using Windows.Foundation.Diagnostics;
using Windows.UI.Core;
using System;
using Windows.Foundation;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Timers;
using Microsoft.UI.Xaml;
using Microsoft.UI;
using Environment = System.Environment;
using Windows.System.Threading;

namespace gemini_ui {
	public sealed partial class BrushesView : UserControl {
        /// <summary>
        /// Handles a brush size change from the tools bridge. The first call after _toolChanged is
        /// set only clears that flag and returns. For a recent brush, it refreshes the selected
        /// brush view and reads the size back from the bridge for the brush's index. It stores that
        /// size on the brush, and pushes it to the bridge's recent-brush list only when both the
        /// displayed collection and the brush are in section 0.
        /// </summary>
        private void SelectedBrushSizeChangedEvent(object sender, SizeChangedArgs e)
        {
            if (_toolChanged)
            {
                _toolChanged = false;
                return;
            }
            if (_selectedBrushView.SelectedBrush.IsRecentBrush)
            {
                RefreshSelectedBrushViewIfNeeded();
                BrushPosition selectedBrushPosition = _selectedBrushView.SelectedBrush.BrushPosition;
                // The position is copied into a local before the bridge calls, so both lambdas use
                // the same index even if the selected brush changes in between.
                double newSize = _bridgeContainer.ToolsBridge(bridge =>
                    bridge.GetBrushSizeForRecentBrushAtIndex(selectedBrushPosition.BrushIndex, true));
                _selectedBrushView.SelectedBrush.RecentBrushSize = newSize;
                if (CurrBrushCollection.CollectionPosition.SectionIndex == 0 && selectedBrushPosition.SectionIndex == 0)
                {
                    _bridgeContainer.ToolsBridge(bridge =>
                        bridge.RefreshBrushSizeForRecentBrushes(selectedBrushPosition.BrushIndex, newSize));
                }
            }
        }

        /// <summary>
        /// Runs on every unload and removes the handlers from the tab buttons, the selected brush
        /// view, the brush list and the tools bridge. Later bridge events therefore no longer reach
        /// this control.
        /// </summary>
        private void BrushesViewUnloaded(object sender, RoutedEventArgs e)
        {
            _allBrushesTabButton.Click -= AllBrushesTabClicked;
            _favoritesBrushesTabButton.Click -= FavoritesBrushesTabClicked;
            _selectedBrushView.SelectedBrushFavoriteButtonTappedEvent -= BrushViewFavoriteButtonClicked;
            _bridgeContainer.ToolsBridge(bridge =>
            {
                bridge.DeletedCollectionEvent -= CollectionDeleted;
                bridge.BeginCollectionImportEvent -= CollectionBeginImport;
                bridge.EndCollectionImportEvent -= CollectionEndImport;
                bridge.ChangedCollectionEvent -= RefreshViewToShowBackButtonIfNeeded;
                bridge.AddedBrushEvent -= BrushAdded;
                bridge.BrushSizeChangedEvent -= SelectedBrushSizeChangedEvent;
                bridge.DeletedBrushEvent -= BrushDeleted;
            });
            _brushListView.ChoosingItemContainer -= ChoosingBrushItemContainer;

            //Only clear everything if we're actually gone and the page isn't just resetting while it's still in use
            if (Parent is null)
            {
                _favButtonClickHandler = null;
                CurrBrushCollection = null;
                BrushCollections = null;
                CurrBrushList = null;
                FavBrushList = null;
                Bindings.StopTracking();
                // The lesson registry entry is keyed by this control's automation id.
                LearnLessonElementReferencesManager.DeregisterElement(AutomationProperties.GetAutomationId(this));
            }
        }

        /// <summary>
        /// Shows the brush list's back button when a section 0 collection changes under the All
        /// filter, while the swap eyedropper tool is selected and the collections panel is
        /// collapsed. It then recomputes the list's max height from the stored _maxHeight.
        /// </summary>
        private void RefreshViewToShowBackButtonIfNeeded(object sender,
            CollectionChangedArgs e)
        {
            //Don't bother updating if any other filters are active
            if (e.CollectionPosition.Filter != BrushCollectionFilter.All)
            {
                return;
            }
            // The selected tool type is read from the bridge on each event, not cached.
            bool isInSwapEyedropperMode = _bridgeContainer.ToolsBridge(bridge => bridge.SelectedToolType) == ToolType.SwapEyedropper;
            if (e.CollectionPosition.SectionIndex == 0 & isInSwapEyedropperMode)
            {
                if (_collectionsStackPanel.Visibility == Visibility.Collapsed)
                {
                    _brushListBackButton.Visibility = Visibility.Visible;
                    UpdateMaxHeightForListView(_maxHeight);
                }
            }
        }

        /// <summary>
        /// Does nothing when favorites is already selected. The highlight slides from 0 to the all
        /// tab's width plus the margin resource between tabs. For example, a 120 px tab and an 8 px
        /// margin give an end X of 128.
        /// </summary>
        private void FavoritesBrushesTabClicked(object sender, RoutedEventArgs e)
        {
            if (!AllBrushTabSelected) return;
            AllBrushTabSelected = false;
            BeginTabSwitchAnimation(0, _allBrushesTab.ActualWidth + ((GridLength)Resources["AllOrFavoritesTabMarginWidth"]).Value);
            BrushesTabSwitchedEvent?.Invoke(false);

        }

        /// <summary>
        /// Slides the highlight back from the all tab's width to 0. The event argument is true here
        /// for the all tab and false in the favorites handler.
        /// </summary>
        private void AllBrushesTabClicked(object sender, RoutedEventArgs e)
        {
            if (AllBrushTabSelected) return;
            AllBrushTabSelected = true;
            BeginTabSwitchAnimation(_allBrushesTab.ActualWidth, 0);
            BrushesTabSwitchedEvent?.Invoke(true);
        }

        /// <summary>
        /// Animates the X of the highlight's render transform from start to end over
        /// kTabSwitchAnimationDuration. A new storyboard is built for each switch.
        /// </summary>
        private void BeginTabSwitchAnimation(double start, double end)
        {
            Storyboard storyboard = new Storyboard();
            storyboard.AddNewDoubleAnimationToStoryboard(
                start, end, kTabSwitchAnimationDuration, _selectedTabHighlight.RenderTransform, "X");
            storyboard.Begin();
        }

        /// <summary>
        /// Raises BrushCollectionItemRightClickedEvent only when the element under the pointer is a
        /// FrameworkElement whose DataContext is a collection item. Right-clicks anywhere else in
        /// the list raise nothing.
        /// </summary>
        private void CollectionsListViewRightTapped(
            object sender, RightTappedRoutedEventArgs e)
        {
            var src = e.OriginalSource as FrameworkElement;
            if (src != null)
            {
                var brushCollectionData = src.DataContext as BrushCollectionItemData;
                if (brushCollectionData != null)
                {
                    BrushCollectionItemRightClickedEvent?.Invoke(brushCollectionData);
                }
            }
        }


        /// <summary>
        /// Forwards a brush click unless the brush's Guid equals the empty string or the brush
        /// failed to download, so those entries cannot be selected.
        /// </summary>
        private void BrushListItemClicked(object sender, ItemClickEventArgs e)
        {
            var brushItemData = e.ClickedItem as BrushItemData;
            if (brushItemData.Guid == "" || brushItemData.FailedToDownload)
            {
                return;
            }

            BrushSelectionClickedEvent?.Invoke(brushItemData);
        }

        /// <summary>
        /// Returns the realized list container for a collection item, or null when the list has not
        /// created one for it.
        /// </summary>
        public DependencyObject DependencyObjectFromCollectionListItem(
            BrushCollectionItemData collectionItem)
        {
            return _collectionsListView.ContainerFromItem(collectionItem);
        }

        /// <summary>
        /// Looks in the displayed collection's brush list first, then in the favorites list, so an
        /// item present in both returns the brush list's container. Returns null when neither list
        /// has a container for it.
        /// </summary>
        public DependencyObject DependencyObjectFromBrushListItem(
            BrushItemData brushItem)
        {
            var containerFromBrushList = _brushListView.ContainerFromItem(brushItem);
            if (containerFromBrushList != null)
            {
                return containerFromBrushList;
            }

            var containerFromFavList = _favBrushListView.ContainerFromItem(brushItem);
            if (containerFromFavList != null)
            {
                return containerFromFavList;
            }

            return null;
        }

        /// <summary>
        /// Section title rows are ignored, as are clicks while a transition is running. Any other
        /// item opens its collection with animation and itemClicked set to true.
        /// </summary>
        private void CollectionListItemClicked(object sender, ItemClickEventArgs e)
        {
            if (e.ClickedItem is BrushCollectionSectionTitleItem || _transitionStoryboard != null)
            {
                return;
            }
            ShowBrushCollectionAndBrushAnimated(e.ClickedItem as BrushCollectionItemData, null, true, true);
        }

        /// <summary>
        /// Opens one collection in the all-brushes tab. It builds a new BrushItemObservableList for
        /// the collection under the All filter, raises DisplayedBrushCollectionChangedEvent with
        /// itemClicked, and updates bindings before the slide. The brush panel starts one
        /// view-width to the right and slides to 0, while the collection panel slides to minus that
        /// width. For a 300 px view, the brush panel goes from 300 to 0 and the collection panel
        /// from its current X to -300.
        /// </summary>
        public void ShowBrushCollectionAndBrushAnimated(BrushCollectionItemData brushCollectionItem,
            BrushItemData brushItem, bool animated, bool itemClicked)
        {
            // A running transition is stopped before the field is replaced by the new storyboard
            // below.
            if (_transitionStoryboard != null)
            {
                _transitionStoryboard.Stop();
            }
            CurrBrushCollection = brushCollectionItem;
            CurrBrushList = new BrushItemObservableList(_bridgeContainer, CurrBrushCollection, BrushCollectionFilter.All);
            DisplayedBrushCollectionChangedEvent?.Invoke(itemClicked);
            UpdateMaxHeightForListView(_maxHeight);
            Bindings.Update();

            _brushesStackPanel.Visibility = Visibility.Visible;
            ((TranslateTransform)_brushesStackPanel.RenderTransform).X = _allBrushesSwitchView.Width;

            // When animated is false the duration is 0, so the same storyboard path jumps straight
            // to the end positions.
            double animDuration = animated ? kTabViewSwitchAnimDuration : 0;
            _transitionStoryboard = new Storyboard();
            _transitionStoryboard.AddNewDoubleAnimationToStoryboard(
              ((TranslateTransform)_brushesStackPanel.RenderTransform).X, 0, animDuration, _brushesStackPanel.RenderTransform, "X");
            _transitionStoryboard.AddNewDoubleAnimationToStoryboard(
                ((TranslateTransform)_collectionsStackPanel.RenderTransform).X, -_allBrushesSwitchView.Width, animDuration, _collectionsStackPanel.RenderTransform, "X");
            // After the slide, the collection panel is collapsed and the requested brush is
            // scrolled into view. The field is then cleared so new transitions and clicks are
            // accepted again. Finally, the first brush item gets keyboard focus if its container
            // exists.
            _transitionStoryboard.Completed += (s, obj) =>
            {
                _brushesStackPanel.Visibility = Visibility.Visible;
                _collectionsStackPanel.Visibility = Visibility.Collapsed;
                if (_brushListView != null)
                {
                    _brushListView.ScrollIntoView(brushItem);
                }
                _transitionStoryboard = null;
                var listViewItem = _brushListView.ContainerFromIndex(0) as ListViewItem;
                if (listViewItem != null)
                {
                    listViewItem.Focus(FocusState.Programmatic);
                }
            };
            _transitionStoryboard.Begin();

            // Recent brushes are refreshed right after the storyboard begins, not when it
            // completes.
            RefreshRecentBrushes();
        }

        /// <summary>
        /// Reverses the collection transition. It raises BrushListBackButtonTappedEvent and makes
        /// the collection panel visible. It then slides the brush panel out to the right by the
        /// view width while the collection panel returns to X 0.
        /// </summary>
        public void ShowBrushCollectionListAnimated(bool animated)
        {
            if (_transitionStoryboard != null)
            {
                _transitionStoryboard.Stop();
            }

            BrushListBackButtonTappedEvent?.Invoke();

            _collectionsStackPanel.Visibility = Visibility.Visible;

            double animDuration = animated ? kTabViewSwitchAnimDuration : 0;
            _transitionStoryboard = new Storyboard();
            _transitionStoryboard.AddNewDoubleAnimationToStoryboard(
              ((TranslateTransform)_brushesStackPanel.RenderTransform).X, _allBrushesSwitchView.Width, animDuration, _brushesStackPanel.RenderTransform, "X");
            _transitionStoryboard.AddNewDoubleAnimationToStoryboard(
                ((TranslateTransform)_collectionsStackPanel.RenderTransform).X, 0, animDuration, _collectionsStackPanel.RenderTransform, "X");
            // On completion, the brush panel is collapsed and its list is scrolled to the top.
            // Focus moves to the list item at the current collection's CollectionIndex, but only
            // when a collection is set and that container is realized.
            _transitionStoryboard.Completed += (s, obj) =>
            {
                _collectionsStackPanel.Visibility = Visibility.Visible;
                _brushesStackPanel.Visibility = Visibility.Collapsed;
                SetDisplayedCollectionScrollPosition(0);
                _transitionStoryboard = null;
                UIElement uiElement = null;
                if (CurrBrushCollection != null)
                {
                    var i = CurrBrushCollection.CollectionPosition.CollectionIndex;
                    uiElement = _collectionsListView.ContainerFromIndex(i) as ListViewItem;
                }
                if (uiElement != null)
                {
                    uiElement.Focus(FocusState.Programmatic);
                }
            };
            _transitionStoryboard.Begin();
        }

        /// <summary>
        /// Reacts only to property changes of the collection currently shown; changes raised by any
        /// other collection item are ignored.
        /// </summary>
        private void CurrCollectionChanged(object sender, PropertyChangedEventArgs e)
        {
            if ((BrushCollectionItemData)sender == CurrBrushCollection)
            {
                Bindings.Update();
                UpdateMaxHeightForListView(_maxHeight);
                RefreshRecentBrushes();
            }
        }

        /// <summary>
        /// Ignored while a transition is running, so a repeated tap cannot restart the slide.
        /// </summary>
        private void BrushListBackButtonClicked(object sender, RoutedEventArgs e)
        {
            if (_transitionStoryboard != null)
            {
                return;
            }

            ShowBrushCollectionListAnimated(true);
        }

        /// <summary>
        /// Raises FavoriteButtonTappedEvent for the selected brush, then picks which favorites view
        /// to show. The empty-favorites view appears when FavBrushList is null or has no items, and
        /// the favorites list appears otherwise. Listeners run synchronously before the count is
        /// read, so any change they make to FavBrushList is reflected.
        /// </summary>
        private void BrushViewFavoriteButtonClicked(object sender)
        {
            FavoriteButtonTappedEvent?.Invoke(_selectedBrushView.SelectedBrush);
            _favEmptyView.Visibility = FavBrushList?.Count > 0 ? Visibility.Collapsed : Visibility.Visible;
            _favBrushListView.Visibility = FavBrushList?.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Each getter and setter pair below works on one of the three list views. The getters
        /// return 0 when no ScrollViewer is found, and the setters then do nothing.
        /// </summary>
        public double GetAllCollectionsScrollPosition()
        {
            return GetListViewScrollPosition(_collectionsListView);
        }

        public void SetAllCollectionsScrollPosition(double position)
        {
            ScrollListViewToPosition(_collectionsListView, position);
        }

        public double GetDisplayedCollectionScrollPosition()
        {
            return GetListViewScrollPosition(_brushListView);
        }

        public void SetDisplayedCollectionScrollPosition(double position)
        {
            ScrollListViewToPosition(_brushListView, position);
        }

        public double GetFavoritesScrollPosition()
        {
            return GetListViewScrollPosition(_favBrushListView);
        }

        public void SetFavoritesScrollPosition(double position)
        {
            ScrollListViewToPosition(_favBrushListView, position);
        }
        private double GetListViewScrollPosition(ListView listView)
        {
            // The scroll viewer is buried deep in the list view, so we need to look for it
            ScrollViewer scrollViewerData = FindScrollViewer(listView);
            if (scrollViewerData != null)
            {
                return scrollViewerData.VerticalOffset;
            }
            return 0;
        }

        /// <summary>
        /// Forces a layout pass, then schedules the scroll on a thread-pool timer 1 ms later. The
        /// timer callback runs on a thread-pool thread, so it posts ChangeView back through the
        /// DispatcherQueue captured beforehand. ChangeView gets null for the horizontal offset and
        /// zoom, which keeps them unchanged, and true to skip the scroll animation.
        /// </summary>
        void ScrollListViewToPosition(ListView listView, double position)
        {
            // The scroll viewer is buried deep in the list view, so we need to look for it
            ScrollViewer scrollViewerData = FindScrollViewer(listView);
            if (scrollViewerData != null)
            {
                listView.UpdateLayout();

                // The actual scrolling seems to not work if it happens right after invoking UpdateLayout()
                // So we naively wait a millisecond to make sure it actually lines up with the list results
                var dispatcherQueue = DispatcherQueue;
                TimerElapsedHandler maybeInvokeMethod = new TimerElapsedHandler((c) =>
                {
                    dispatcherQueue.TryEnqueue(() => scrollViewerData?.ChangeView(null, position, null, true));
                });
                ThreadPoolTimer.CreateTimer(maybeInvokeMethod, TimeSpan.FromMilliseconds(1));
            }
        }

        /// <summary>
        /// Breadth-first search below element that returns the first ScrollViewer found, so the
        /// shallowest one wins. The element passed in is never itself returned, only its
        /// descendants. Returns null when no descendant is a ScrollViewer.
        /// </summary>
        private ScrollViewer FindScrollViewer(UIElement element)
        {
            var queue = new Queue<UIElement>();
            queue.Enqueue(element);
            while (queue.Count > 0)
            {
                element = queue.Dequeue();
                int childrenCount = VisualTreeHelper.GetChildrenCount(element);
                for (int i = 0; i < childrenCount; i++)
                {
                    UIElement child = (UIElement)VisualTreeHelper.GetChild(element, i);
                    if (child is ScrollViewer)
                    {
                        return ((ScrollViewer)child);
                    }
                    queue.Enqueue(child);
                }
            }
            return null;
        }

        /// <summary>
        /// Posts the work to this control's dispatcher queue at high priority and returns at once;
        /// the view changes run later on the queue's thread.
        /// </summary>
        async void CollectionDeleted(object sender, CollectionChangedArgs collectionArgs)
        {
            DispatcherQueue.TryEnqueue(
                DispatcherQueuePriority.High,
                async () =>
                {
                    BrushCollectionDeleted(collectionArgs);
                });
        }

        /// <summary>
        /// Does nothing when no collection has been opened. Returns to the collection list when the
        /// deleted collection's guid matches the shown one, or when the shown collection's guid
        /// equals the empty string.
        /// </summary>
        private void BrushCollectionDeleted(CollectionChangedArgs collectionArgs)
        {
            if (CurrBrushCollection == null)
            {
                return;
            }

            // If we're looking at the current collection while it's getting updated,
            // we need to turn back to the list view (because b/c of filtering, which is done w/ listeners,
            // the app will crash otherwise).
            if (collectionArgs.CollectionGuid == CurrBrushCollection.CollectionGuid || CurrBrushCollection.CollectionGuid == "")
            {
                ShowBrushCollectionListAnimated(true);
            }
        }

        /// <summary>
        /// Uses the same dispatch pattern as CollectionDeleted, for the start of an import.
        /// </summary>
        async void CollectionBeginImport(object sender, BeginCollectionImportArgs collectionArgs)
        {
            DispatcherQueue.TryEnqueue(
                DispatcherQueuePriority.High,
                async () =>
                {
                    BrushCollectionBeginImport(collectionArgs);
                });
        }

        /// <summary>
        /// Once a collection has been opened, any import returns the view to the collection list,
        /// whichever collection is being imported.
        /// </summary>
        private void BrushCollectionBeginImport(BeginCollectionImportArgs collectionArgs)
        {
            if (CurrBrushCollection == null)
            {
                return;
            }

            // If we're looking at a collection while it's getting updated,
            // we need to turn back to the list view (because b/c of filtering, which is done w/ listeners,
            // the app will crash otherwise).
            ShowBrushCollectionListAnimated(true);
        }

        /// <summary>
        /// Posts the end of an import to the dispatcher queue, where BrushCollectionEndImport
        /// reopens the imported collection.
        /// </summary>
        async void CollectionEndImport(object sender, CollectionChangedArgs collectionArgs)
        {
            DispatcherQueue.TryEnqueue(
                DispatcherQueuePriority.High,
                () =>
                {
                    BrushCollectionEndImport(collectionArgs);
                });
        }

        /// <summary>
        /// Scrolls a newly added brush into view when it is in section 0. The brush is fetched from
        /// the bridge at the event's index, collection, section and filter.
        /// </summary>
        private void BrushAdded(object sender, BrushChangedArgs brushArgs)
        {
            if (brushArgs.BrushPosition.SectionIndex == 0)
            {
                // It's not possible to add brushes to sections w/ a filter yet (since we can't add new brushes),
                // but still check for that just in case
                BrushPosition pos = brushArgs.BrushPosition;
                var brush = _bridgeContainer.ToolsBridge(bridge =>
                        bridge.GetBrushAtIndex(pos.BrushIndex, pos.CollectionIndex, pos.SectionIndex, pos.Filter));
                // Make sure the brush was actually found (it may not be if it was deleted, etc.)
                if (brush != null)
                {
                    _brushListView.ScrollIntoView(brush);
                }
            }
        }

        /// <summary>
        /// When a section 0 brush is deleted, reads the bridge's selected brush position under the
        /// All filter. If that position is in the same section, it fetches the brush now at that
        /// position and re-applies it through SetSelectedBrush with true. A null fetch leaves the
        /// selection untouched.
        /// </summary>
        private void BrushDeleted(object sender, BrushChangedArgs e)
        {
            if (e.BrushPosition.SectionIndex == 0)
            {
                // It's not possible to delete brushes from sections w/ a filter yet (since we can't delete brushes),
                // but still check for that just in case
                BrushPosition selectedBrush = _bridgeContainer.ToolsBridge(bridge =>
                    bridge.SelectedBrushPosition(BrushCollectionFilter.All));
                if (e.BrushPosition.SectionIndex == selectedBrush.SectionIndex)
                {
                    var brush = _bridgeContainer.ToolsBridge(bridge =>
                        bridge.GetBrushAtIndex(selectedBrush.BrushIndex, selectedBrush.CollectionIndex,
                            selectedBrush.SectionIndex, selectedBrush.Filter));
                    if (brush != null)
                    {
                        SetSelectedBrush(brush, true);
                    }
                }
            }
        }

        /// <summary>
        /// Cancels the pending brush load of the item held by the container the list offers for
        /// reuse, before that container is given another item. When no container is offered,
        /// nothing is cancelled.
        /// </summary>
        private void ChoosingBrushItemContainer(ListViewBase sender, ChoosingItemContainerEventArgs args)
        {
            var listViewItem = (ListViewItem)args.ItemContainer;
            if (listViewItem != null)
            {
                var brushItemData = (BrushItemData)listViewItem.Content;
                if (brushItemData != null)
                {
                    brushItemData.cancelLoadingBrush();
                }
            }
        }

        /// <summary>
        /// Looks up the imported collection by guid and opens it with animation and itemClicked set
        /// to false. Nothing happens when the lookup returns null.
        /// </summary>
        private void BrushCollectionEndImport(CollectionChangedArgs collectionArgs)
        {
            var collection = GetBrushCollection(collectionArgs.CollectionGuid);

            if (collection == null)
            {
                return;
            }

            ShowBrushCollectionAndBrushAnimated(collection, null, true, false);
        }
    }
}
