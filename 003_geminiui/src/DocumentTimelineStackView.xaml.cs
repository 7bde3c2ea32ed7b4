/*
 * Shows a strip of fixed-width frame items, each 44 units wide, inside an inner draggable list
 * view. It builds placeholder Layer entries whose count comes from
 * DocumentTimelineFramesForDocumentEvent and highlights one of them as the current frame. Selected
 * indices from callers count from the opposite end of the backing collection, so the identifier
 * and selection conversions use Count - index - 1. When the collection, the XamlRoot or the list's
 * internal padding changes, it recomputes the padding and its own MaxWidth from the item count and
 * reports the expected content width through DocumentTimelineExpectedContentSizeChangedEvent. List
 * view callbacks are attached on Loaded and detached on Unloaded, while the constructor's lambdas
 * hold the control only weakly.
 */
using gemini_ui.layers;
using gemini_uwp_bridge;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Windows.Foundation;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui
{
    public sealed partial class DocumentTimelineStackView : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Width of one frame item. The code multiplies it by the item count to get the content
        /// width, multiplies it by an index to get a scroll offset, and divides an offset by it to
        /// get an index.
        /// </summary>
        private const double kFrameItemWidth = 44;
        /// <summary>
        /// MaxPadding compares XamlUtils.PageWidth with this value to choose between the wide
        /// padding cap and the compact one.
        /// </summary>
        private const double kMinScreenSizeForFullWidth = 750;
        private const double kMaxPadding = 290;
        private const double kMaxPaddingCompact = 160;

        /// <summary>
        /// Upper bound for both the inner list's MaxWidth and this control's MaxWidth, and also the
        /// cap on each width reported through DocumentTimelineExpectedContentSizeChangedEvent.
        /// </summary>
        private double _allowedMaxWidth;
        private ScrollViewer _scrollViewer;
        /// <summary>
        /// Selected frame index as callers count it, from the end opposite to the collection's
        /// order. GetDataForFrameWithIndex converts it with frames - index - 1 when it decides
        /// which item to highlight.
        /// </summary>
        private int _currentSelectedIndex;
        /// <summary>
        /// The data source is held through a weak reference. When it has been collected, DataSource
        /// returns null, and ReloadAll and PopulateFrameItemAtIndex then do nothing.
        /// </summary>
        private WeakReference<ILayersDataSource> _dataSource;
        private RoutedEventHandler _draggableListViewLoadedEventHandler;

        public double AllowedMaxWidth
        {
            get { return _allowedMaxWidth; }
            // Setting the value pushes it to the inner list view at once and recomputes this
            // control's MaxWidth.
            set { _allowedMaxWidth = value; SetupMaxWidthOfListView(); }
        }

        public bool ShouldProcessFurtherActions { get; set; }

        public ILayersDataSource DataSource
        {
            // Returns null both when no source was ever assigned and when the referenced source
            // has been collected.
            get { return _dataSource != null && _dataSource.TryGetTarget(out var ds) ? ds : null; }
            set { _dataSource = new WeakReference<ILayersDataSource>(value); }
        }

        /// <summary>
        /// Backing collection for the inner list view. Each item's identifier is its position
        /// string at creation, and the selection code reverses positions against Count.
        /// </summary>
        private InvertedListObservableCollection<Layer> FrameListSource { get; set; }

        public event DraggableListViewShouldInteractDraggedItemWithListViewHandler DocumentTimelineStackViewShouldInteractDraggedItemWithListView;
        public event DocumentTimelineExpectedContentSizeChangedHandler DocumentTimelineExpectedContentSizeChangedEvent;
        public event SelectDocumentFrameHandler SelectDocumentFrameEvent;
        public event DocumentFrameClickedHandler DocumentFrameClickedEvent;
        public event DocumentFramePotentiallyDoubleClickedHandler DocumentFramePotentiallyDoubleClickedEvent;
        public event DocumentFrameSelectedWithKeyboardEventHandler DocumentFrameSelectedWithKeyboardEvent;
        public event DocumentTimelineInternalListViewUpdatedHandler DocumentTimelineInternalListViewUpdatedEvent;
        public event DocumentTimelineListItemLoadedHandler DocumentTimelineListItemLoadedEvent;
        public event DocumentTimelineFramesForDocumentHandler DocumentTimelineFramesForDocumentEvent;
        public event DocumentTimelineStackViewShouldProcessInputHandler DocumentTimelineStackViewShouldProcessInputEvent;
        public event DocumentTimelineStackViewListCoordinatesHandler DocumentTimelineStackViewListCoordinatesEvent;
        public event PropertyChangedEventHandler PropertyChanged;
        public event ShouldBeginDragSessionForLayerWithIdentifierHandler ShouldBeginDragSessionForFrameWithIdentifierEvent;
        public event ShouldEnableHorizontalSwipingHandler ShouldEnableHorizontalSwipingEvent;

        /// <summary>
        /// Connects the inner list to the frame collection and a shared drag-and-drop manager. The
        /// other list view callbacks are attached only when the list loads.
        /// </summary>
        public DocumentTimelineStackView(IMultipleListDragAndDropManager multipleListDragAndDropManager, string stackViewIdentifier)
        {
            InitializeComponent();
            FrameListSource = new InvertedListObservableCollection<Layer>();
            ShouldProcessFurtherActions = true;
            _documentTimelineListView.SetListViewIdentifier(stackViewIdentifier);
            _documentTimelineListView.LayerCollection = FrameListSource;
            _documentTimelineListView.MultipleListDragAndDropManager = multipleListDragAndDropManager;
            // The lambdas below are stored by the inner list view. Capturing this weak reference
            // instead of this lets the control be collected, and once it is gone the lambdas
            // return -1 or null.
            System.WeakReference<DocumentTimelineStackView> weakContainer = new System.WeakReference<DocumentTimelineStackView>(this);

            _documentTimelineListView.IndexForLayerIdentifierEvent += (string frameIdentifier) => (weakContainer.TryGetTarget(out DocumentTimelineStackView c)) ? c.IndexForFrameIdentifier(frameIdentifier) : -1;
            _documentTimelineListView.LayerIdentifierForListViewIndexEvent += (int itemIndex) => (weakContainer.TryGetTarget(out DocumentTimelineStackView c)) ? c.FrameIdentifierForItemIndex(itemIndex) : null;
            _documentTimelineListView.Loaded += DocumentTimelineListViewLoaded;
            _documentTimelineListView.Unloaded += DocumentTimelineListViewUnloaded;

            // Kept in a field so the same delegate instance can be detached later. It forwards the
            // loaded StackPanel of a list item only while the control is still alive.
            _draggableListViewLoadedEventHandler = (object sender, RoutedEventArgs e) =>
            {
                if (weakContainer.TryGetTarget(out DocumentTimelineStackView c))
                {
                    c.ListViewItemInternalStackPanelLoaded(sender as StackPanel);
                }
            };
        }

        /// <summary>
        /// Example: with a page width of 800 the cap is 290, and with 600 it is 160.
        /// </summary>
        private double MaxPadding()
        {
            if(XamlUtils.PageWidth >= kMinScreenSizeForFullWidth)
            {
                return kMaxPadding;
            }
            return kMaxPaddingCompact;
        }

        private void SetupMaxWidthOfListView()
        {
            _documentTimelineListView.MaxWidth = _allowedMaxWidth;
            UpdateMaxWidthOfStackView();
        }

        /// <summary>
        /// An empty list still reserves one item's width. Example: 3 frames give 132, and with
        /// AllowedMaxWidth 100 the result is 100.
        /// </summary>
        private void UpdateMaxWidthOfStackView()
        {
            double maxWidth = kFrameItemWidth;
            if(FrameListSource.Count > 0)
            {
                maxWidth = GetWidthOfChildren();
            }
            if (maxWidth > _allowedMaxWidth)
            {
                maxWidth = _allowedMaxWidth;
            }
            this.MaxWidth = maxWidth;
        }

        private void UpdateListViewPadding()
        {

            // The padding centres the first and last items. Example: 10 frames give (440 - 44) / 2
            // = 198, which the compact cap lowers to 160. With no frames the negative result is
            // clamped to 0.
            double desiredPadding = Math.Max((GetWidthOfChildren() - kFrameItemWidth) / 2, 0);

            if (desiredPadding > MaxPadding())
            {
                desiredPadding = MaxPadding();
            }

            // The Padding assignment and the width update run only when the left padding actually
            // differs, so repeated calls with an unchanged count leave the layout alone.
            if (_documentTimelineListView.Padding.Left != desiredPadding)
            {
                _documentTimelineListView.Padding = new Microsoft.UI.Xaml.Thickness(desiredPadding, 0, desiredPadding, 0);
                UpdateMaxWidthOfStackView();
            }
        }

        /// <summary>
        /// The ScrollViewer is located here because the list's template children exist only after
        /// load. Each subscription below is matched by a removal in
        /// DocumentTimelineListViewUnloaded, so an unload and reload does not add duplicate
        /// handlers.
        /// </summary>
        private void DocumentTimelineListViewLoaded(object sender, RoutedEventArgs e)
        {
            _scrollViewer = GetScrollViewerFromListView();
            _documentTimelineListView.DraggableListViewCoordinatesEvent += DocumentTimelineStackViewListCoordinates;
            _documentTimelineListView.DraggableListViewElementToUseForRenditionDuringDraggingEvent += ElementToUseForRenditionDuringDragging;
            _documentTimelineListView.DraggableListViewItemCanAddGroupEvent += FrameListViewItemCanAddGroupEvent;
            _documentTimelineListView.DraggableListViewItemCanMoveLayerEvent += FrameListViewItemCanMoveFrame;
            _documentTimelineListView.DraggableListViewItemClickEvent += FrameListViewItemClickEvent;
            _documentTimelineListView.DraggableListViewItemMovedEvent += FrameListViewItemMovedEvent;
            _documentTimelineListView.DraggableListViewItemPotentialDoubleClickEvent += FrameListViewItemPotentialDoubleClickEvent;
            _documentTimelineListView.DraggableListViewLoadContentForItemEvent += FrameListViewLoadContentForItem;
            _documentTimelineListView.DraggableListViewSelectCenterItemEvent += FrameListViewSelectCenterItem;
            _documentTimelineListView.DraggableListViewSelectItemAtOffsetEvent += FrameListViewSelectItemAtOffset;
            // The public events are attached directly as handlers, so the list view calls whatever
            // subscribers those events have at the time of subscription.
            _documentTimelineListView.DraggableListViewShouldInteractDraggedItemWithListViewEvent += DocumentTimelineStackViewShouldInteractDraggedItemWithListView;
            _documentTimelineListView.DraggableListViewShouldShowBlockerBadgeEvent += FrameListViewShouldShowBlockerBadge;
            _documentTimelineListView.HighlightEvent += FrameListViewHighlightItem;
            _documentTimelineListView.InternalTopPaddingChangedEvent += DocumentTimelineListViewInternalPaddingChanged;
            _documentTimelineListView.ListViewItemDragBeginOrEndForLayerWithIdentifierEvent += FrameListViewItemDragBeginOrEndForFrameWithIdentifier;
            _documentTimelineListView.LongHoverListItemAnimateEvent += LongHoverListItemAnimateEventHandler;
            _documentTimelineListView.ShouldBeginDragSessionForLayerWithIdentifierEvent += ShouldBeginDragSessionForFrameWithIdentifierEvent;
            _documentTimelineListView.ShouldEnableHorizontalSwipingEvent += ShouldEnableHorizontalSwipingEvent;
            _documentTimelineListView.ShouldInterceptTouchInputEvent += ShouldProcessInput;
            _documentTimelineListView.ItemClick += DocumentTimelineListViewItemClick;
            FrameListSource.CollectionChanged += FrameListSourceCollectionChanged;
            // The padding is computed now so that frames added before load are reflected at once.
            UpdateListViewPadding();
            XamlRoot.Changed += XamlRootPropertyChanged;
        }

        /// <summary>
        /// Clearing _scrollViewer stops ScrollFrameAtIndexToCenter from scrolling while the control
        /// is unloaded. Any handler added or removed here must also change in the Loaded handler.
        /// </summary>
        private void DocumentTimelineListViewUnloaded(object sender, RoutedEventArgs e)
        {
            _scrollViewer = null;
            _documentTimelineListView.DraggableListViewCoordinatesEvent -= DocumentTimelineStackViewListCoordinates;
            _documentTimelineListView.DraggableListViewElementToUseForRenditionDuringDraggingEvent -= ElementToUseForRenditionDuringDragging;
            _documentTimelineListView.DraggableListViewItemCanAddGroupEvent -= FrameListViewItemCanAddGroupEvent;
            _documentTimelineListView.DraggableListViewItemCanMoveLayerEvent -= FrameListViewItemCanMoveFrame;
            _documentTimelineListView.DraggableListViewItemClickEvent -= FrameListViewItemClickEvent;
            _documentTimelineListView.DraggableListViewItemMovedEvent -= FrameListViewItemMovedEvent;
            _documentTimelineListView.DraggableListViewItemPotentialDoubleClickEvent -= FrameListViewItemPotentialDoubleClickEvent;
            _documentTimelineListView.DraggableListViewLoadContentForItemEvent -= FrameListViewLoadContentForItem;
            _documentTimelineListView.DraggableListViewSelectCenterItemEvent -= FrameListViewSelectCenterItem;
            _documentTimelineListView.DraggableListViewSelectItemAtOffsetEvent -= FrameListViewSelectItemAtOffset;
            _documentTimelineListView.DraggableListViewShouldInteractDraggedItemWithListViewEvent -= DocumentTimelineStackViewShouldInteractDraggedItemWithListView;
            _documentTimelineListView.DraggableListViewShouldShowBlockerBadgeEvent -= FrameListViewShouldShowBlockerBadge;
            _documentTimelineListView.HighlightEvent -= FrameListViewHighlightItem;
            _documentTimelineListView.InternalTopPaddingChangedEvent -= DocumentTimelineListViewInternalPaddingChanged;
            _documentTimelineListView.ListViewItemDragBeginOrEndForLayerWithIdentifierEvent -= FrameListViewItemDragBeginOrEndForFrameWithIdentifier;
            _documentTimelineListView.LongHoverListItemAnimateEvent -= LongHoverListItemAnimateEventHandler;
            _documentTimelineListView.ShouldBeginDragSessionForLayerWithIdentifierEvent -= ShouldBeginDragSessionForFrameWithIdentifierEvent;
            _documentTimelineListView.ShouldInterceptTouchInputEvent -= ShouldProcessInput;
            _documentTimelineListView.ShouldEnableHorizontalSwipingEvent -= ShouldEnableHorizontalSwipingEvent;
            _documentTimelineListView.ItemClick -= DocumentTimelineListViewItemClick;
            FrameListSource.CollectionChanged -= FrameListSourceCollectionChanged;
            XamlRoot.Changed -= XamlRootPropertyChanged;
            // A control with no parent has been removed from the tree, so the item-loaded delegate
            // is dropped as well.
            if (Parent == null)
            {
                _draggableListViewLoadedEventHandler = null;
            }
        }

        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            // The desired width is taken before the padding is updated, using the list's current
            // internal padding. Unlike a collection change, this path raises the size event only
            // when the result differs from the current ActualWidth.
            double desiredWidth = GetWidthOfChildren() + _documentTimelineListView.InternalPaddingWidth();
            UpdateMaxWidthOfStackView();
            UpdateListViewPadding();
            desiredWidth = Math.Min(_allowedMaxWidth, desiredWidth);

            if (desiredWidth != ActualWidth)
            {
                DocumentTimelineExpectedContentSizeChangedEvent?.Invoke(this, desiredWidth);
            }
        }

        /// <summary>
        /// Asks the host for the list's position. FrameListViewSelectCenterItem adds half the panel
        /// size to it to get the centre point.
        /// </summary>
        private Point DocumentTimelineStackViewListCoordinates()
        {
            return DocumentTimelineStackViewListCoordinatesEvent(this);
        }

        /// <summary>
        /// Every insert, removal or clear recomputes the padding and always reports the capped
        /// width. ReloadAll therefore raises this once per inserted frame.
        /// </summary>
        private void FrameListSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            double desiredWidth = GetWidthOfChildren() + _documentTimelineListView.InternalPaddingWidth();
            UpdateListViewPadding();
            desiredWidth = Math.Min(_allowedMaxWidth, desiredWidth);
            DocumentTimelineExpectedContentSizeChangedEvent?.Invoke(this, desiredWidth);
        }

        private bool ShouldProcessInput()
        {
            return DocumentTimelineStackViewShouldProcessInputEvent();
        }

        /// <summary>
        /// Identifiers are position strings created in AdjustNumberOfFrames or ReloadAll, so
        /// parsing one gives the item's position in the collection. Positions outside the
        /// collection are ignored.
        /// </summary>
        private void FrameListViewLoadContentForItem(string frameIdentifier)
        {
            int frameIndex = int.Parse(frameIdentifier);
            if (frameIndex >= 0 && frameIndex < FrameListSource.Count)
            {
                ProcessFrameModelRequest(frameIndex);
            }
        }

        private void ProcessFrameModelRequest(int index)
        {
            Layer frame = GetDataForFrameWithIndex(index);
            UpdateExistingFrame(index, frame);
        }

        /// <summary>
        /// Builds a fresh Layer whose only chosen value is the highlight flag. Example: with 10
        /// frames and selected index 2, actualIndex is 7, so only collection position 7 is
        /// highlighted. This matches the position UpdateTimeline chooses.
        /// </summary>
        private Layer GetDataForFrameWithIndex(int index)
        {
            Layer frame = new Layer();
            LayerItem frameItem = new LayerItem();
            int actualIndex = DocumentTimelineFramesForDocumentEvent() - _currentSelectedIndex - 1;
            frameItem.IsHighlighted = actualIndex == index;

            frame.ArtworkItem = frameItem;
            return frame;
        }

        /// <summary>
        /// Only the highlight, type and status are copied into the existing item. The type and
        /// status come from the fresh LayerItem, so they are whatever that type defaults to.
        /// </summary>
        private void UpdateExistingFrame(int index, Layer frame)
        {
            if (frame == null)
            {
                return;
            }
            PopulateFrameItemWithInfo(FrameListSource[index].ArtworkItem, frame.ArtworkItem.IsHighlighted, frame.ArtworkItem.LayerType, frame.ArtworkItem.LayerStatus, index);
        }

        /// <summary>
        /// Each list item's content StackPanel reports its load here. The two events are raised
        /// before the item's identifier is resolved.
        /// </summary>
        private void ListViewItemInternalStackPanelLoaded(StackPanel stackPanel)
        {
            DocumentTimelineListItemLoadedEvent?.Invoke(this);
            DocumentTimelineInternalListViewUpdatedEvent?.Invoke(this);
            FrameworkElement parent = (FrameworkElement)VisualTreeHelper.GetParent(stackPanel);
            if (parent != null)
            {
                //the parent of the item's content presenter is the list view item
                ListViewItem item = VisualTreeHelper.GetParent(parent) as ListViewItem;
                if (item != null)
                {
                    // IndexFromContainer gives the displayed index, and
                    // FrameIdentifierForItemIndex maps it back to the reversed collection entry.
                    int index = _documentTimelineListView.IndexFromContainer(item);
                    string frameIdentifier = FrameIdentifierForItemIndex(index);
                    if (frameIdentifier == null)
                    {
                        return;
                    }
                    FrameListViewLoadContentForItem(frameIdentifier);
                    // Content is filled in first, then the list view is told that the item is
                    // ready.
                    _documentTimelineListView.ItemLoaded(item, "");
                }
            }
        }

        /// <summary>
        /// The list view supplies the new internal padding, which is added to the content width
        /// before the result is capped and reported.
        /// </summary>
        private void DocumentTimelineListViewInternalPaddingChanged(double newPadding)
        {
            double desiredWidth = GetWidthOfChildren() + newPadding;
            UpdateMaxWidthOfStackView();
            desiredWidth = Math.Min(_allowedMaxWidth, desiredWidth);
            DocumentTimelineExpectedContentSizeChangedEvent?.Invoke(this, desiredWidth);
        }

        /// <summary>
        /// A null or empty identifier is ignored here, even though IndexForFrameIdentifier would
        /// map an empty identifier to Count.
        /// </summary>
        private void FrameListViewItemClickEvent(FrameworkElement sender, string frameIdentifier)
        {
            if (String.IsNullOrEmpty(frameIdentifier))
            {
                return;
            }
            int index = IndexForFrameIdentifier(frameIdentifier);
            DocumentFrameClickedEvent?.Invoke(sender, index);
        }

        /// <summary>
        /// The container's displayed index is used, not the identifier passed in.
        /// </summary>
        private void FrameListViewItemPotentialDoubleClickEvent(FrameworkElement sender, string frameIdentifier)
        {
            ListViewItem item = (ListViewItem)sender;
            int frameIndex = _documentTimelineListView.IndexFromContainer(item);
            DocumentFramePotentiallyDoubleClickedEvent?.Invoke(sender, frameIndex);
        }

        /// <summary>
        /// Maps an identifier to a displayed index by reversing the collection position. Example:
        /// with Count 5, an identifier at collection position 1 gives 3. An empty identifier gives
        /// Count (one past the last index), and an unknown or null identifier gives -1.
        /// </summary>
        private int IndexForFrameIdentifier(string frameIdentifier)
        {
            if (frameIdentifier == null)
            {
                return -1;
            }
            if (frameIdentifier == "")
            {
                return FrameListSource.Count;
            }
            for (int index = 0; index < FrameListSource.Count; index++)
            {
                if (FrameListSource[index].ArtworkItem.Identifier == frameIdentifier)
                {
                    return FrameListSource.Count - index - 1;
                }
            }
            return -1;
        }

        /// <summary>
        /// The inverse of IndexForFrameIdentifier. Example: with Count 5, item index 3 reads
        /// collection position 1. Indexes out of range give null.
        /// </summary>
        private string FrameIdentifierForItemIndex(int itemIndex)
        {
            if (itemIndex < 0 || itemIndex >= FrameListSource.Count)
            {
                return null;
            }
            return FrameListSource[FrameListSource.Count - itemIndex - 1].ArtworkItem.Identifier;
        }

        public int NumberOfFramesInStackView()
        {
            return FrameListSource.Count;
        }

        public void SetDocumentTimelineSelectedIndex(int selectedIndex)
        {
            _currentSelectedIndex = selectedIndex;
        }

        public void UpdateListForInteraction(bool shouldInteract)
        {
            _documentTimelineListView.UpdateListForInteraction(shouldInteract);
        }


        /// <summary>
        /// Resizes the collection to the current frame count, clamps the selection to the last
        /// index, and highlights the matching reversed position. Example: with 10 frames and
        /// selectedIndex 12, the selection becomes 9 and collection position 0 is highlighted.
        /// </summary>
        public void UpdateTimeline(int selectedIndex)
        {
            //an Adjustment is needed first else the closest will not be calculated correctly
            AdjustNumberOfFrames();

            int innerFrameIndex = FrameListSource.Count - 1;
            if (selectedIndex > innerFrameIndex)
            {
                selectedIndex = innerFrameIndex;
            }
            _currentSelectedIndex = selectedIndex;
            int targetInnerFrameIndex = innerFrameIndex - selectedIndex;
            ReloadFrameAtIndexAsSelected(targetInnerFrameIndex);
        }

        private void AdjustNumberOfFrames()
        {
            // The host reports how many frames the document has. The collection grows or shrinks
            // at its end to match.
            int target = DocumentTimelineFramesForDocumentEvent();
            if (FrameListSource.Count < target)
            {
                //the collection is smaller than the underlying queue so new frame models will have to be made
                for (int i = FrameListSource.Count; i < target; i++)
                {
                    // The position string serves as the identifier, and
                    // FrameListViewLoadContentForItem parses it back later.
                    string locator = i.ToString();
                    Layer framePurePlaceholder = new Layer();
                    framePurePlaceholder.ArtworkItem = new LayerItem();
                    framePurePlaceholder.ArtworkItem.AutomationId = "ATHFrameBar" + i.ToString() + "View";
                    framePurePlaceholder.ArtworkItem.AutomationName = locator;
                    framePurePlaceholder.ArtworkItem.LayerType = LayerType.MediumNewCroquis;
                    framePurePlaceholder.ArtworkItem.Identifier = locator;
                    // Frame numbers count down from the total at insertion time. Example: with
                    // target 4, position 0 shows 4 and position 3 shows 1.
                    framePurePlaceholder.ArtworkItem.FrameNumber = (target - i).ToString();
                    FrameListSource.Insert(i, framePurePlaceholder);
                }
            }
            else if (FrameListSource.Count > target)
            {
                // Removal runs from the last item backwards, so each RemoveAt leaves the positions
                // still to be visited unchanged. The automation id is cleared before each item
                // leaves the list.
                for (int i = FrameListSource.Count - 1; i >= target; i--)
                {
                    FrameListSource[i].ArtworkItem.AutomationId = "";
                    FrameListSource.RemoveAt(i);
                }
            }
        }

        #region Reload
        /// <summary>
        /// Unlike AdjustNumberOfFrames, this discards every item and rebuilds all placeholders, so
        /// the frame numbers are renumbered against the current total. Nothing happens if the data
        /// source is gone.
        /// </summary>
        public void ReloadAll()
        {
            if (DataSource == null)
            {
                return;
            }
            FrameListSource.Clear();
            int target = DocumentTimelineFramesForDocumentEvent();
            for (int i = 0; i < target; i++)
            {
                string locator = i.ToString();
                Layer framePurePlaceholder = new Layer();
                framePurePlaceholder.ArtworkItem = new LayerItem();
                framePurePlaceholder.ArtworkItem.AutomationId = "ATHFrameBar" + i.ToString() + "View";
                framePurePlaceholder.ArtworkItem.AutomationName = locator;
                framePurePlaceholder.ArtworkItem.LayerType = LayerType.MediumNewCroquis;
                framePurePlaceholder.ArtworkItem.Identifier = locator;
                framePurePlaceholder.ArtworkItem.FrameNumber = (target - i).ToString();
                FrameListSource.Insert(i, framePurePlaceholder);
            }
        }
        #endregion

        /// <summary>
        /// The selected index is stored even when scrolling is skipped. Example: index 3 scrolls to
        /// an offset of 132. The scroll is skipped when there is no ScrollViewer or when the index
        /// or offset falls outside the content.
        /// </summary>
        public void ScrollFrameAtIndexToCenter(int index)
        {
            _currentSelectedIndex = index;
            if (index >= 0 && index < FrameListSource.Count && _scrollViewer != null)
            {
                double offset = kFrameItemWidth * index;
                //keep the offset within the scrollable content
                if (offset >= 0 && offset < GetWidthOfChildren())
                {
                    // The zoom factor stays at 1, and false keeps the scroll animated.
                    _scrollViewer.ChangeView(offset, _scrollViewer.VerticalOffset, 1f, false);
                }
            }
        }

        /// <summary>
        /// Hit-tests the centre of the timeline panel in page coordinates. The first ListViewItem
        /// found gives the displayed index, and a miss selects nothing.
        /// </summary>
        public void FrameListViewSelectCenterItem()
        {
            Point point = DocumentTimelineStackViewListCoordinates();
            double x = point.X + _documentTimelinePanel.ActualWidth / 2;
            double y = point.Y + _documentTimelinePanel.ActualHeight / 2;
            IEnumerable<UIElement> elements = XamlUtils.FindElementsInPageCoordinates(new Point(x, y), _scrollViewer, true);
            int frameIndex = -1;
            foreach (UIElement element in elements)
            {
                if (element is ListViewItem)
                {
                    frameIndex = _documentTimelineListView.IndexFromContainer(element);
                    break;
                }
            }
            if (frameIndex >= 0)
            {
                // False marks a selection made from the centre hit test, while
                // FrameListViewSelectItemAtOffset passes true.
                SelectDocumentFrameEvent?.Invoke(frameIndex, false);
            }
        }

        public void FrameListViewSelectItemAtOffset(double offset)
        {
            // Math.Round rounds halves to even. Example: an offset of 66 gives 1.5, which becomes
            // 2, and an offset of 22 gives 0.5, which becomes 0. The index is then clamped to the
            // valid range, and an empty list yields -1.
            int index = (int)Math.Round(offset / kFrameItemWidth);
            index = Math.Max(index, 0);
            int maxIndex = FrameListSource.Count - 1;
            index = index > maxIndex ? maxIndex : index;
            SelectDocumentFrameEvent?.Invoke(index, true);
        }

        /// <summary>
        /// Only the list view's direct children are searched, for a Border that wraps a
        /// ScrollViewer. Any other template structure returns null.
        /// </summary>
        private ScrollViewer GetScrollViewerFromListView()
        {
            int childrenCount = VisualTreeHelper.GetChildrenCount(_documentTimelineListView);
            for (int i = 0; i < childrenCount; i++)
            {
                DependencyObject dependencyObject = VisualTreeHelper.GetChild(_documentTimelineListView, i);
                if (dependencyObject is Border)
                {
                    Border border = (Border)dependencyObject;
                    if (border.Child is ScrollViewer)
                    {
                        return (ScrollViewer)border.Child;
                    }
                }
            }
            return null;
        }

        private FrameworkElement ElementToUseForRenditionDuringDragging(ListViewItem listViewItem)
        {
            return null;
        }

        private void FrameListViewHighlightItem(string frameIdentifier, bool shouldHighlight) { }

        private bool FrameListViewItemCanAddGroupEvent(string layerIdentifier)
        {
            return false;
        }

        private bool FrameListViewShouldShowBlockerBadge()
        {
            return false;
        }

        private bool FrameListViewItemCanMoveFrame(string groupIdentifier, string frameIdentifierToRight)
        {
            return false;
        }

        private void FrameListViewItemDragBeginOrEndForFrameWithIdentifier(string frameIdentifier) { }

        private bool FrameListViewItemMovedEvent(string frameIdentifierRight)
        {
            return false;
        }

        private bool LongHoverListItemAnimateEventHandler(string layerIdentifier)
        {
            return false;
        }

        /// <summary>
        /// Every frame has the same width, so the total content width is a single multiplication.
        /// </summary>
        private double GetWidthOfChild()
        {
            return kFrameItemWidth;
        }

        public double GetWidthOfChildren()
        {
            int framesCount = FrameListSource.Count;
            return GetWidthOfChild() * framesCount;
        }

        /// <summary>
        /// Exactly one item is highlighted when toSelectIndex is in range, and none otherwise. Each
        /// item's automation id is also reset to match its position.
        /// </summary>
        public void ReloadFrameAtIndexAsSelected(int toSelectIndex)
        {
            for (int index = 0; index < FrameListSource.Count; index++)
            {
                if (index == toSelectIndex)
                {
                    //select the frame here
                    UpdateFrameListItemSourceAccordingToSelection(true, index, FrameListSource[index].ArtworkItem);
                }
                else
                {
                    UpdateFrameListItemSourceAccordingToSelection(false, index, FrameListSource[index].ArtworkItem);
                }
            }
        }

        private void UpdateFrameListItemSourceAccordingToSelection(bool isSelected, int index, LayerItem frameItem)
        {
            frameItem.AutomationId = "ATHFrameBar" + index.ToString() + "View";
            PopulateFrameItemAtIndex(frameItem, index, isSelected);
        }

        /// <summary>
        /// The automation id has already been set by the caller. The highlight changes only while
        /// the data source is alive and the index is valid.
        /// </summary>
        private void PopulateFrameItemAtIndex(LayerItem frameItem, int index, bool isCurrentLayerSelected)
        {
            if (DataSource == null || index < 0 || frameItem == null)
            {
                return;
            }
            frameItem.IsHighlighted = isCurrentLayerSelected;
            SetAutomationNameForFrameItem(frameItem);
        }

        /// <summary>
        /// The placeholder's position-based automation name is replaced by a fixed name, and the
        /// automation id is rebuilt from the index.
        /// </summary>
        private void PopulateFrameItemWithInfo(LayerItem frameItem, bool isCurrentFrameSelected, LayerType frameType, LayerStatus frameStatus, int index)
        {
            frameItem.LayerType = frameType;
            SetAutomationNameForFrameItem(frameItem);
            frameItem.LayerStatus = frameStatus;
            frameItem.IsHighlighted = isCurrentFrameSelected;
            frameItem.AutomationId = "ATHFrameBar" + index.ToString() + "View";
        }

        private void SetAutomationNameForFrameItem(LayerItem frameItem)
        {
            frameItem.AutomationName = "documentFrame";
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The item is taken from the currently focused element rather than from the click
        /// arguments, which suits keyboard activation. That element must be a ListViewItem for the
        /// cast to succeed.
        /// </summary>
        private void DocumentTimelineListViewItemClick(object sender, ItemClickEventArgs e)
        {
            ListViewItem item = (ListViewItem)FocusManager.GetFocusedElement(XamlUtils.RootElement);
            int index = _documentTimelineListView.IndexFromContainer(item);
            DocumentFrameSelectedWithKeyboardEvent?.Invoke(item, index);
        }

        /// <summary>
        /// These are handling the thresholds for panning and zooming
        /// </summary>
        #region direct manipulation

        public void HandlePointerPressed(object sender, uint pointerID, Point pointerPosition, ulong pointerTimestamp)
        {
            // Each pointer handler below forwards its arguments unchanged to the matching handler
            // on the inner list view.
            _documentTimelineListView.HandlePointerPressed(sender, pointerID, pointerPosition, pointerTimestamp);
        }

        public void HandlePointerMoved(object sender, uint pointerID, Point pointerPosition, ulong pointerTimestamp)
        {
            _documentTimelineListView.HandlePointerPressedPointerMoved(sender, pointerID, pointerPosition, pointerTimestamp);
        }

        public void HandlePointerReleasedOrCancelled(object sender, uint pointerID, Point pointerPosition, ulong pointerTimestamp)
        {
            _documentTimelineListView.HandlePointerPressedPointerReleasedOrCancelled(sender, pointerID, pointerPosition, pointerTimestamp);
        }

        public void HandlePointerCaptureLost(object sender, uint pointerID)
        {
            _documentTimelineListView.HandlePointerPressedPointerCaptureLost(sender, pointerID);
        }
        #endregion
    }
}
