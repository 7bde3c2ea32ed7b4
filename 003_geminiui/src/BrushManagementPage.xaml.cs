/*
 * A brush manager page shows a list of brush collections beside the brushes of the selected
 * collection. Clicks and switch toggles are passed on as public events for the host to act on; the
 * page does not change visibility itself. On load it selects the first collection and builds a
 * brush list filtered to visible brushes. Each later selection change builds a new CurrBrushList
 * and calls Bindings.Update so the compiled bindings pick up the new object. A shared view-model
 * flag records whether Show All and Hide All act on collections or on brushes, and the page
 * watches the selected collection so that hiding it sends that flag back to the collection list.
 */
using Adobe.SpectrumComponents.Controls;
using CommunityToolkit.WinUI;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections.Generic;
using System.Reflection.Metadata;
using Windows.Foundation;
using Windows.System.Threading;

namespace gemini_ui
{
    /// <summary>
    /// Carries no arguments; the host decides what finishing the page means.
    /// </summary>
    public delegate void OnBrushManagementPageDoneButtonClickedEvent();

    public sealed partial class BrushManagementPage : UserControl
    {
        private BridgeContainer _bridgeContainer;
        private BrushCollectionsObservableList _brushCollections { get; set; }
        /// <summary>
        /// Backing field for CurrBrushCollection, whose setter also moves the PropertyChanged
        /// subscription.
        /// </summary>
        private BrushCollectionItemData _currBrushCollectionItemData;

        /**
         * Raised when a brush in the brush list is clicked.
         */
        public event BrushManagementItemClicked BrushClickedHandler;
        public event OnBrushManagementPageDoneButtonClickedEvent BrushManagementPageDoneButtonClickedEvent;

        public event BrushCollectionVisibilityToggled BrushCollectionVisibilityToggledEvent;
        public event BrushVisibilityToggled BrushVisibilityToggledEvent;
        public event BrushCollectionVisibilityBatchToggled BrushCollectionVisibilityBatchToggledEvent;
        public event BrushVisibilityBatchToggled BrushVisibilityBatchToggledEvent;

        /**
         * Replacing this with a wrapper so that we can listen for changes to the current brush collection.
         */
        public BrushCollectionItemData CurrBrushCollection
        {
            get { return _currBrushCollectionItemData; }
            // Detaching before attaching keeps at most one collection subscribed, so a collection
            // that is no longer selected cannot later flip the list selection. Assigning the same
            // object again unsubscribes and resubscribes, which still leaves a single handler.
            private set
            {
                //get rid of our old attachment.
                if (_currBrushCollectionItemData != null)
                    _currBrushCollectionItemData.PropertyChanged -= CurrBrushCollectionPropertyChanged;

                //set the new value
                _currBrushCollectionItemData = value;

                //attach 
                if (_currBrushCollectionItemData != null)
                    _currBrushCollectionItemData.PropertyChanged += CurrBrushCollectionPropertyChanged;
            }
        }


        /// <summary>
        /// This list is replaced rather than edited on each selection change, and the setter raises
        /// no notification, so every assignment is followed by Bindings.Update.
        /// </summary>
        public BrushItemObservableList CurrBrushList { get; private set; }

        public BrushManagementPage(BridgeContainer bridgeContainer, BrushCollectionsObservableList brushCollectionItems)
        {
            this.InitializeComponent();

            // The collection list starts as the target of Show All and Hide All.
            BrushManagementViewModel.Instance.CollectionListSelected = true;

            _brushCollections = brushCollectionItems;

            _bridgeContainer = bridgeContainer;

            var binding = new Binding { Path = new PropertyPath("SpectrumGray300Brush"), Source = Application.Current.Resources["ThemeManager"] };

            this.Loaded += BrushManagementPageLoaded;
            this.Unloaded += BrushManagementPageUnloaded;

            // The title follows the active tool type, and any tool other than smudge, live or
            // vector gets the pixel brush title.
            switch (_bridgeContainer.ToolsBridge(b => b.SelectedToolType))
            {
                case ToolType.SmudgeBrush:
                    _brushManagementTitle.Text = LocalizationUtils.GetLocalizedString("GEMUI_BRUSH_MANAGER_SMUDGE_BRUSH_TITLE");
                    break;
                case ToolType.LiveBrush:
                    _brushManagementTitle.Text = LocalizationUtils.GetLocalizedString("GEMUI_BRUSH_MANAGER_LIVE_BRUSH_TITLE");
                    break;
                case ToolType.VectorBrush:
                    _brushManagementTitle.Text = LocalizationUtils.GetLocalizedString("GEMUI_BRUSH_MANAGER_VECTOR_BRUSH_TITLE");
                    break;
                default:
                    _brushManagementTitle.Text = LocalizationUtils.GetLocalizedString("GEMUI_BRUSH_MANAGER_PIXEL_BRUSH_TITLE");
                    break;
            }
        }

        public void UpdateCollectionViewVisibility()
        {
            // Reset runs before index 0 is read, so the selection comes from the refreshed
            // contents. If the first entry is not a BrushCollectionItemData, the as cast below
            // yields null and the setter attaches no handler.
            _brushCollections.Reset();

            // ScrollIntoView is only called when there is a first item to scroll to.
            if (_collectionsListView.Items.Count > 0 )
            {
                _collectionsListView.ScrollIntoView(_collectionsListView.Items[0]);
            }

            CurrBrushCollection = _brushCollections[0] as BrushCollectionItemData;
            BrushManagementViewModel.Instance.SelectedCollection = CurrBrushCollection;

            CurrBrushList = new BrushItemObservableList(_bridgeContainer, CurrBrushCollection, BrushCollectionFilter.Visible);

            Bindings.Update();

            Focus(FocusState.Pointer);
        }
        /// <summary>
        /// Rebuilds the brush list of the collection that is already selected and keeps the
        /// reader's place. If no ScrollViewer is found, the offset stays 0 and the restore step
        /// does nothing either.
        /// </summary>
        public void ReloadSelectedCollection()
        {
            // Find the scroll viewer and capture the current scroll position
            double scrollPosition = 0;
            var scrollViewer = FindScrollViewer(_brushList);
            if (scrollViewer != null)
            {
                scrollPosition = scrollViewer.VerticalOffset;
            }

            CurrBrushList = new BrushItemObservableList(_bridgeContainer, CurrBrushCollection, BrushCollectionFilter.Visible);
            Bindings.Update();

            // Schedule scroll position restoration after layout updates
            ScrollListViewToPosition(_brushList, scrollPosition);
        }

        /***
         * Searches the visual tree to find the ScrollViewer for the list view.
         */
        private ScrollViewer FindScrollViewer(UIElement element)
        {
            // Breadth-first search, so the ScrollViewer closest to the root is returned. The
            // starting element itself is never tested, only its descendants.
            var queue = new Queue<UIElement>();
            queue.Enqueue(element);

            while (queue.Count > 0)
            {
                var current = queue.Dequeue();
                var childrenCount = Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChildrenCount(current);

                for (int i = 0; i < childrenCount; i++)
                {
                    var child = Microsoft.UI.Xaml.Media.VisualTreeHelper.GetChild(current, i) as UIElement;
                    if (child is ScrollViewer scrollViewer)
                        return scrollViewer;

                    queue.Enqueue(child);
                }
            }

            return null;
        }
        /**
         * The ListView doesn't preserve scroll position when the underlying ItemsSource
         * is changed. Capture the scroll position before updating the list and then scroll back after the 
         * list is updated.
         */
        private void ScrollListViewToPosition(ListView listView, double position)
        {
            // The lookup runs again here because the rebuilt list may use a different visual tree.
            var scrollViewer = FindScrollViewer(listView);
            if (scrollViewer != null)
            {
                // Forcing a layout pass lets the scroll extent cover the new items before the old
                // offset is applied.
                listView.UpdateLayout();
                // The timer callback runs on a thread pool thread, so ChangeView is queued back
                // onto the dispatcher, where UI elements must be touched. Passing true disables
                // animation so the view jumps. For example, an offset of 480 captured before the
                // rebuild is reapplied after the list has reset to 0. A shorter new list is
                // clamped by the ScrollViewer to its maximum offset.
                ThreadPoolTimer.CreateTimer(async (source) =>
                {
                    await new DispatcherQueueObject().EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
                    {
                        scrollViewer.ChangeView(null, position, null, true);
                        return true;
                    });
                }, TimeSpan.FromMilliseconds(1));
            }
        }
        /// <summary>
        /// Linear search by GUID. Section title rows fail the as cast and are skipped. Returns null
        /// when no collection matches.
        /// </summary>
        public BrushCollectionItemData GetBrushCollection(string guid)
        {
            foreach (var item in _brushCollections)
            {
                var brushCollection = item as BrushCollectionItemData;
                if (brushCollection != null && brushCollection.CollectionGuid == guid)
                    return brushCollection;
            }

            return null;
        }

        private void BrushManagementPageLoaded(object sender, RoutedEventArgs e)
        {
            //Needed for two page swap.
            this.XamlRoot.Changed += XamlRootPropertyChanged;

            // Attached only while loaded so that recycling during teardown triggers no
            // cancellation.
            _brushList.ChoosingItemContainer += ChoosingBrushItemContainer;

            _brushManagementPageBackground.Height = XamlUtils.PageHeight;
            _brushManagementPageBackground.Width = XamlUtils.PageWidth;

            //Our list view currently has a built in footer.
            _collectionListViewFooter.Height = 0;
            // Zero height stops the XAML footers from adding to the list's built-in footer.
            _brushListViewFooter.Height = 0;

            // Selects the first collection and lists its brushes once the page is loaded.
            UpdateCollectionViewVisibility();
        }

        private void BrushManagementPageUnloaded(object sender, RoutedEventArgs e)
        {
            this.XamlRoot.Changed -= XamlRootPropertyChanged;

            //remove the brush load handler.
            _brushList.ChoosingItemContainer -= ChoosingBrushItemContainer;
        }

        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            _brushManagementPageBackground.Height = XamlUtils.PageHeight;
            _brushManagementPageBackground.Width = XamlUtils.PageWidth;

        }

        /// <summary>
        /// When a container is offered for reuse, its Content is still the brush it last showed.
        /// Cancelling that brush's load stops work for an item that is leaving the screen.
        /// </summary>
        private void ChoosingBrushItemContainer(ListViewBase sender, ChoosingItemContainerEventArgs args)
        {
            var listFactory = args.ItemContainer as ListViewItem;
            if (listFactory != null)
            {
                var brushData = listFactory.Content as BrushItemData;
                if(brushData != null)
                    brushData.cancelLoadingBrush();
            }
        }

        private void BrushListItemClicked(object sender, ItemClickEventArgs e)
        {
            var brushItem = e.ClickedItem as BrushItemData;

            // A brush whose IsBrushLoaded is already true also raises no click event.
            if (brushItem.Guid == "" || brushItem.FailedToDownload || brushItem.IsBrushLoaded  || brushItem.IsBrushPriorityLoading)
            {
                //never activate this brush if it isn't valid, is loading or has already failed to download.
                return;
            }

            BrushClickedHandler?.Invoke(brushItem);
        }

        private void CollectionListItemClicked(object sender, ItemClickEventArgs e)
        {
            // Section headers are clickable rows but select nothing.
            if (e.ClickedItem is BrushCollectionSectionTitleItem)
                return;

            var brushCollectionItem = e.ClickedItem as BrushCollectionItemData;

            // Clicking the collection that is already selected does nothing, so the brush list is
            // not rebuilt and keeps its scroll position.
            if (CurrBrushCollection == null || brushCollectionItem.CollectionGuid != CurrBrushCollection.CollectionGuid)
            {
                CurrBrushCollection = brushCollectionItem;

                BrushManagementViewModel.Instance.SelectedCollection = brushCollectionItem;

                CurrBrushList = new BrushItemObservableList(_bridgeContainer, CurrBrushCollection, BrushCollectionFilter.Visible);
                this.Bindings.Update();
            }
        }

        /// <summary>
        /// Reports the switch's new state and the collection GUID. Changing the data is left to the
        /// subscriber.
        /// </summary>
        private void CollectionSwitchToggled(object sender, RoutedEventArgs e)
        {
            var sw = sender as SpectrumSwitch;
            var brushCollectionItemData = (BrushCollectionItemData)sw.DataContext;

            if (brushCollectionItemData != null)
            {
                BrushCollectionVisibilityToggledEvent?.Invoke(sw.IsOn, brushCollectionItemData.CollectionGuid);
            }
        }

        private void BrushSwitchToggled(object sender, RoutedEventArgs e)
        {
            var sw = sender as SpectrumSwitch;
            var brushItemData = (BrushItemData)sw.DataContext;

            if (brushItemData != null)
            {
                // The brush list only shows the selected collection's brushes, so that
                // collection's GUID goes with the brush GUID.
                BrushVisibilityToggledEvent?.Invoke(sw.IsOn, brushItemData.Guid, CurrBrushCollection.CollectionGuid);
            }

        }

        private void ShowAllButtonClicked(object sender, RoutedEventArgs e)
        {
            // Acts on whichever list the shared flag marks, which is set by the last tap or focus.
            if (BrushManagementViewModel.Instance.CollectionListSelected)
                BrushCollectionVisibilityBatchToggledEvent?.Invoke(true);
            else
                BrushVisibilityBatchToggledEvent?.Invoke(true, CurrBrushCollection.CollectionGuid);
        }

        private void HideAllButtonClicked(object sender, RoutedEventArgs e)
        {
            if (BrushManagementViewModel.Instance.CollectionListSelected)
                BrushCollectionVisibilityBatchToggledEvent?.Invoke(false);
            else
                BrushVisibilityBatchToggledEvent?.Invoke(false, CurrBrushCollection.CollectionGuid);
        }
        private void CollectionListTapped(object sender, RoutedEventArgs e)
        {
            BrushManagementViewModel.Instance.CollectionListSelected = true;
        }

        /// <summary>
        /// The brush list becomes the batch target only when the selected collection is visible. If
        /// it is hidden or nothing is selected, the collection list stays the target.
        /// </summary>
        private void BrushListTapped(object sender, RoutedEventArgs e)
        {
            if (CurrBrushCollection == null || CurrBrushCollection.IsHidden)
                return;

            BrushManagementViewModel.Instance.CollectionListSelected = false;
        }

        private void DoneButtonClicked(object sender, RoutedEventArgs e)
        {
            BrushManagementPageDoneButtonClickedEvent?.Invoke();
        }

        private void CurrBrushCollectionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Runs on any property change, not only IsHidden. Setting the flag to true again while
            // the collection stays hidden changes nothing.
            if (sender is BrushCollectionItemData && ((BrushCollectionItemData)sender).IsHidden)
            {
                BrushManagementViewModel.Instance.CollectionListSelected = true;
            }
        }

        private void BrushListGotFocus(object sender, RoutedEventArgs e)
        {
            // Keyboard focus is treated like a tap. Passing null is fine because BrushListTapped
            // never reads its arguments.
            BrushListTapped(sender, null);
        }
    }
}
