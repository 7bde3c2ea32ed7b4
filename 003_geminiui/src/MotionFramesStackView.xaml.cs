/*
 * Shows the frames of one layer as a horizontal strip of thumbnail cells, backed by an inverted
 * observable collection that the draggable list view renders. UpdateFramesList, ReloadAll and
 * InsertFrame put cells into the collection, and a placeholder cell is filled from the weakly held
 * data source when its container loads; an empty AutomationName marks a cell that is still waiting
 * for that step. Two index spaces coexist: position i in FrameListSource, and the item index Count
 * - i - 1 used by events, scrolling and selection; frame numbers run from Count down to 1 along
 * the source. The list view's callbacks are attached on Loaded and detached on Unloaded, where
 * queued dispatcher work is also cancelled. Width, padding and the expected content size are
 * recomputed whenever the collection, the internal padding or the window root changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Windows.Foundation;
using gemini_uwp_bridge;
using System.Collections.Specialized;
using System.Numerics;
using Microsoft.UI.Dispatching;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Media.Imaging;

namespace gemini_ui
{
    public sealed partial class MotionFramesStackView : UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Several of these events are queries answered by the owner and are invoked without a null
        /// check: frames-for-layer, is-motion-brush, should-process-input, list-coordinates,
        /// drag-mode-active, selectable-index-for-scroll, move-dragged-frames and the after-insert
        /// and after-delete selection updates. An owner must subscribe to each of them before the
        /// code path that calls it runs.
        /// </summary>
        public event MotionFramesStackViewActualIndexForIdentifierHandler MotionFramesStackViewActualIndexForIdentifierEvent;
        public event DragBeganOrEndEventHandler DragBeganOrEndEvent;
        public event gemini_ui.layers.DraggableListViewShouldInteractDraggedItemWithListViewHandler MotionFramesStackViewShouldInteractDraggedItemWithListView;
        public event ExpectedContentSizeChangedHandler ExpectedContentSizeChangedEvent;
        public event FramePotentiallyDoubleClickedHandler FramePotentiallyDoubleClicked;
        public event FrameDoubleClickedHandler FrameDoubleClicked;
        public event FrameClickedHandler FrameClickedEvent;
        public event SelectFrameHandler SelectFrameEvent;
        public event FrameSelectedWithKeyboardEventHandler FrameSelectedWithKeyboardEvent;
        public event InternalListViewUpdatedHandler InternalListViewUpdatedEvent;
        public event ListItemLoadedHandler ListItemLoadedEvent;
        public event MotionFramesStackViewDragModeActiveHandler MotionFramesStackViewDragModeActiveEvent;
        public event MotionFramesStackViewFramesForLayerHandler MotionFramesStackViewFramesForLayerEvent;
        public event MotionFramesStackViewIsMotionBrushLayerHandler MotionFramesStackViewIsMotionBrushLayerEvent;
        public event MotionFramesStackViewShouldProcessInputHandler MotionFramesStackViewShouldProcessInputEvent;
        public event MotionFramesStackViewListCoordinatesHandler MotionFramesStackViewListCoordinatesEvent;
        public event MoveDraggedFramesLeftOfFrameIdentifierHandler MoveDraggedFramesLeftOfFrameIdentifierEvent;
        public event PropertyChangedEventHandler PropertyChanged;
        public event SelectableIndexForScrollHandler SelectableIndexForScrollEvent;
        public event gemini_ui.layers.ShouldBeginDragSessionForLayerWithIdentifierHandler ShouldBeginDragSessionForFrameWithIdentifierEvent;
        public event gemini_ui.layers.ShouldEnableHorizontalSwipingHandler ShouldEnableHorizontalSwipingEvent;
        public event UpdateFrameStackSelectionAfterDeleteHandler UpdateFrameStackSelectionAfterDeleteEvent;
        public event UpdateFrameStackSelectionAfterInsertHandler UpdateFrameStackSelectionAfterInsertEvent;

        /// <summary>
        /// Assumed width of one frame cell in pixels. It is the fallback when no container is
        /// realized, the divisor that turns a scroll offset into an index, and the scroll distance
        /// per frame.
        /// </summary>
        private const double kFrameItemWidth = 44;
        /// <summary>
        /// Page widths below this count as compact, which lowers the padding cap from kMaxPadding
        /// to kMaxPaddingCompact.
        /// </summary>
        private const double kMinScreenSizeForFullWidth = 750;
        private const double kMaxPadding = 154;
        private const double kMaxPaddingCompact = 69;
        /// <summary>
        /// Found in the list view's template on Loaded and cleared on Unloaded; the scrolling code
        /// does nothing while it is null.
        /// </summary>
        private ScrollViewer _scrollViewer;
        /// <summary>
        /// True from the first center-item selection of a pointer gesture until the pointer is
        /// released or its capture is lost. Only that first selection passes true to
        /// SelectableIndexForScrollEvent.
        /// </summary>
        private bool _scrollInProgress;
        /// <summary>
        /// Weak, so this view does not keep the data source alive. The DataSource getter returns
        /// null when none was set or the target has been collected.
        /// </summary>
        private WeakReference<gemini_ui.layers.ILayersDataSource> _dataSource;
        /// <summary>
        /// Identifier of the layer whose frames are shown. It is passed to the data source and the
        /// owner's events as the parent of every frame, and it is the identifier of the single
        /// placeholder frame.
        /// </summary>
        private string _stackViewIdentifier;
        private double _allowedMaxWidth;
        /// <summary>
        /// When true, every populate path marks cells highlighted regardless of selection. It
        /// changes only through SetHighlightForAllCells.
        /// </summary>
        private bool _isShowingAllCellsHighlighted = false;
        private gemini_ui.layers.StackViewSelection _selection;

        /// <summary>
        /// Holds the latest dispatcher work queued by the mask-thumbnail path. Each new request
        /// replaces the reference, and Unloaded cancels whatever is held.
        /// </summary>
        private DispatcherQueueObject _queueObjectForUpdatingThumbnail = null;
        private DispatcherQueueObject _queueObjectForUpdatingFrameModel = null;

        public double AllowedMaxWidth
        {
            get
            {
                return _allowedMaxWidth;
            }
            set
            {
                // Applying the cap at once keeps the list view's MaxWidth and this control's
                // MaxWidth in step with the new value.
                _allowedMaxWidth = value;
                SetupMaxWidthOfListView();
            }
        }

        /// <summary>
        /// Thumbnail callbacks check this before touching a cell, so setting it to false makes late
        /// thumbnail results be dropped. The constructor starts it as true.
        /// </summary>
        public bool ShouldProcessFurtherActions { set; get; }

        public gemini_ui.layers.ILayersDataSource DataSource
        {
            get
            {
                gemini_ui.layers.ILayersDataSource dataSource;
                if (_dataSource != null &&
                    _dataSource.TryGetTarget(out dataSource))
                {
                    return dataSource;
                }
                return null;
            }
            set
            {
                // Stores only a weak reference, so the caller must keep the data source alive for
                // as long as this view should use it.
                _dataSource = new WeakReference<gemini_ui.layers.ILayersDataSource>(value);
            }
        }

        /// <summary>
        /// Backing collection of the list view. Position 0 holds the frame numbered Count and the
        /// last position holds frame 1, matching the Count - i numbering used throughout.
        /// </summary>
        private InvertedListObservableCollection<gemini_ui.layers.Layer> FrameListSource { get; set; }

        public gemini_ui.layers.StackViewSelection Selection
        {
            get
            {
                return _selection;
            }
            set
            {
                _selection = value;
                // Before the list view exists no cell is touched; the stored selection still takes
                // effect later through the populate paths, which read _selection.
                if (_frameListView != null)
                {
                    for (int i = 0; i < FrameListSource.Count; i++)
                    {
                        // Each cell, and its masked companion cell when present, is compared with
                        // the new selection by source position. The helper skips cells that are
                        // not yet populated.
                        bool thisCellShouldBeSelected = _selection.Contains(FrameListSource[i].ArtworkItem.Identifier);
                        UpdateFrameListItemSourceAccordingToSelection(thisCellShouldBeSelected, i, FrameListSource[i].ArtworkItem);

                        if (FrameListSource[i].MaskedItem != null)
                        {
                            UpdateFrameListItemSourceAccordingToSelection(thisCellShouldBeSelected, i, FrameListSource[i].MaskedItem);
                        }
                    }
                }
            }
        }

        public int LayerCount
        {
            get { return FrameListSource.Count; }
        }

        public bool EventsAddedByParent { get; set; }

        /// <summary>
        /// Connects the list view to this control's collection, identifier and drag-and-drop
        /// manager before it loads, starting from an empty selection.
        /// </summary>
        public MotionFramesStackView(gemini_ui.layers.IMultipleListDragAndDropManager multipleListDragAndDropManager, string stackViewIdentifier)
        {
            InitializeComponent();

            FrameListSource = new InvertedListObservableCollection<gemini_ui.layers.Layer>();

            ShouldProcessFurtherActions = true;

            _frameListView.SetListViewIdentifier(stackViewIdentifier);

            _frameListView.MultipleListDragAndDropManager = multipleListDragAndDropManager;

            _frameListView.LayerCollection = FrameListSource;

            _selection = new gemini_ui.layers.EmptySelection();

            _stackViewIdentifier = stackViewIdentifier;

            // The two index lookups capture a weak reference so the list view's handlers do not
            // keep this control alive. After collection they answer -1 and null.
            var weakContainer = new WeakReference<MotionFramesStackView>(this);

            _frameListView.IndexForLayerIdentifierEvent += delegate (string frameIdentifier)
            {
                MotionFramesStackView currentContainer;
                return !weakContainer.TryGetTarget(out currentContainer) ? -1 : currentContainer.IndexForFrameIdentifier(frameIdentifier);
            };

            _frameListView.LayerIdentifierForListViewIndexEvent += delegate (int itemIndex)
            {
                MotionFramesStackView currentContainer;
                return weakContainer.TryGetTarget(out currentContainer) ? currentContainer.FrameIdentifierForItemIndex(itemIndex) : null;
            };

            // All other list view callbacks are attached only after the list view has loaded, and
            // they are detached when it unloads.
            _frameListView.Loaded += FrameListViewLoaded;
            _frameListView.Unloaded += FrameListViewUnloaded;

            EventsAddedByParent = false;
        }

        /// <summary>
        /// Runs each time the list view enters the visual tree, so every subscription here has a
        /// matching removal in FrameListViewUnloaded. Adding one without the other would attach a
        /// handler twice after the view is reloaded.
        /// </summary>
        private void FrameListViewLoaded(object sender, RoutedEventArgs e)
        {
            // The ScrollViewer exists only after the list view's template is applied, so it is
            // looked up here and not in the constructor.
            _scrollViewer = GetScrollViewerFromListView();

            _frameListView.DragInteractionStateChangedEvent += DragIntersectionStateChanged;
            _frameListView.DraggableListViewCoordinatesEvent += MotionFramesStackViewListCoordinates;
            _frameListView.DraggableListViewElementToUseForRenditionDuringDraggingEvent += ElementToUseForRenditionDuringDragging;
            _frameListView.DraggableListViewItemCanAddGroupEvent += FrameListViewItemCanAddGroupEvent;
            _frameListView.DraggableListViewItemCanMoveLayerEvent += FrameListViewItemCanMoveFrame;
            _frameListView.DraggableListViewItemClickEvent += FrameListViewItemClickEvent;
            _frameListView.DraggableListViewItemDoubleClickEvent += FrameListViewItemDoubleClickEvent;
            _frameListView.DraggableListViewItemMovedEvent += FrameListViewItemMovedEvent;
            _frameListView.DraggableListViewItemPotentialDoubleClickEvent += FrameListViewItemPotentialDoubleClickEvent;
            _frameListView.DraggableListViewLoadContentForItemEvent += FrameListViewLoadContentForItem;
            _frameListView.DraggableListViewSelectCenterItemEvent += FrameListViewSelectCenterItem;
            _frameListView.DraggableListViewSelectItemAtOffsetEvent += FrameListViewSelectItemAtOffset;
            _frameListView.DraggableListViewShouldInteractDraggedItemWithListViewEvent += MotionFramesStackViewShouldInteractDraggedItemWithListView;
            _frameListView.DraggableListViewShouldShowBlockerBadgeEvent += FrameListViewShouldShowBlockerBadge;
            _frameListView.HighlightEvent += FrameListViewHighlightItem;
            _frameListView.InternalTopPaddingChangedEvent += FrameListViewInternalPaddingChanged;
            _frameListView.ListViewItemDragBeginOrEndForLayerWithIdentifierEvent += FrameListViewItemDragBeginOrEndForFrameWithIdentifier;
            _frameListView.LongHoverListItemAnimateEvent += LongHoverListItemAnimateEventHandler;
            _frameListView.ShouldBeginDragSessionForLayerWithIdentifierEvent += ShouldBeginDragSessionForFrameWithIdentifierEvent;
            _frameListView.ShouldEnableHorizontalSwipingEvent += ShouldEnableHorizontalSwipingEvent;
            _frameListView.ShouldInterceptTouchInputEvent += ShouldProcessInput;
            _frameListView.ItemClick += FrameListViewItemClick;

            // From here on, collection changes drive the width, the padding, the expected-size
            // event and placeholder visibility.
            FrameListSource.CollectionChanged += FrameListSourceCollectionChanged;
            ModifyFramePlaceHolderVisibility();

            UpdateListViewPadding();

            // Window size changes can switch the padding cap between compact and full width, so
            // they are watched while the view is loaded.
            XamlRoot.Changed += XamlRootPropertyChanged;

            LearnLessonElementReferencesManager.RegisterElement("GEMUITimelineCollection", _frameListView);
        }

        /// <summary>
        /// The owner answers with this list's position in the owner's coordinate space.
        /// FrameListViewSelectCenterItem uses that point for hit testing.
        /// </summary>
        private Point MotionFramesStackViewListCoordinates()
        {
            return MotionFramesStackViewListCoordinatesEvent(this);
        }

        /// <summary>
        /// The expected content width is the children width plus the list view's internal padding,
        /// capped at AllowedMaxWidth. For example, 6 cells of 44 with 40 of padding give 304, which
        /// is reported as 300 when the cap is 300.
        /// </summary>
        private void FrameListSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            double newSizeOfListView = GetWidthOfChildren() + _frameListView.InternalPaddingWidth();
            UpdateListViewPadding();

            newSizeOfListView = Math.Min(_allowedMaxWidth, newSizeOfListView);

            ExpectedContentSizeChangedEvent?.Invoke(this, newSizeOfListView);

            ModifyFramePlaceHolderVisibility();
        }

        /// <summary>
        /// Mirrors FrameListViewLoaded handler for handler. It also cancels queued dispatcher work
        /// so that no thumbnail assignment reaches a cell after the view has left the tree.
        /// </summary>
        private void FrameListViewUnloaded(object sender, RoutedEventArgs e)
        {
            _scrollViewer = null;

            _frameListView.DragInteractionStateChangedEvent -= DragIntersectionStateChanged;
            _frameListView.DraggableListViewCoordinatesEvent -= MotionFramesStackViewListCoordinates;
            _frameListView.DraggableListViewElementToUseForRenditionDuringDraggingEvent -= ElementToUseForRenditionDuringDragging;
            _frameListView.DraggableListViewItemCanAddGroupEvent -= FrameListViewItemCanAddGroupEvent;
            _frameListView.DraggableListViewItemCanMoveLayerEvent -= FrameListViewItemCanMoveFrame;
            _frameListView.DraggableListViewItemClickEvent -= FrameListViewItemClickEvent;
            _frameListView.DraggableListViewItemDoubleClickEvent -= FrameListViewItemDoubleClickEvent;
            _frameListView.DraggableListViewItemMovedEvent -= FrameListViewItemMovedEvent;
            _frameListView.DraggableListViewItemPotentialDoubleClickEvent -= FrameListViewItemPotentialDoubleClickEvent;
            _frameListView.DraggableListViewLoadContentForItemEvent -= FrameListViewLoadContentForItem;
            _frameListView.DraggableListViewSelectCenterItemEvent -= FrameListViewSelectCenterItem;
            _frameListView.DraggableListViewSelectItemAtOffsetEvent -= FrameListViewSelectItemAtOffset;
            _frameListView.DraggableListViewShouldInteractDraggedItemWithListViewEvent -= MotionFramesStackViewShouldInteractDraggedItemWithListView;
            _frameListView.DraggableListViewShouldShowBlockerBadgeEvent -= FrameListViewShouldShowBlockerBadge;
            _frameListView.HighlightEvent -= FrameListViewHighlightItem;
            _frameListView.InternalTopPaddingChangedEvent -= FrameListViewInternalPaddingChanged;
            _frameListView.ListViewItemDragBeginOrEndForLayerWithIdentifierEvent -= FrameListViewItemDragBeginOrEndForFrameWithIdentifier;
            _frameListView.LongHoverListItemAnimateEvent -= LongHoverListItemAnimateEventHandler;
            _frameListView.ShouldBeginDragSessionForLayerWithIdentifierEvent -= ShouldBeginDragSessionForFrameWithIdentifierEvent;
            _frameListView.ShouldEnableHorizontalSwipingEvent -= ShouldEnableHorizontalSwipingEvent;
            _frameListView.ShouldInterceptTouchInputEvent -= ShouldProcessInput;
            _frameListView.ItemClick -= FrameListViewItemClick;

            FrameListSource.CollectionChanged -= FrameListSourceCollectionChanged;

            _queueObjectForUpdatingThumbnail?.SetCancelled();
            _queueObjectForUpdatingThumbnail = null;

            _queueObjectForUpdatingFrameModel?.SetCancelled();
            _queueObjectForUpdatingFrameModel = null;

            XamlRoot.Changed -= XamlRootPropertyChanged;
        }

        /// <summary>
        /// Recomputes the width cap and the padding after a root change.
        /// ExpectedContentSizeChangedEvent is raised only when the capped width differs from the
        /// current ActualWidth, so an unchanged width raises nothing.
        /// </summary>
        private void XamlRootPropertyChanged(XamlRoot sender, XamlRootChangedEventArgs args)
        {
            double newSizeOfListView = GetWidthOfChildren() + _frameListView.InternalPaddingWidth();

            UpdateMaxWidthOfStackView();

            UpdateListViewPadding();

            newSizeOfListView = Math.Min(_allowedMaxWidth, newSizeOfListView);

            // Only push frame stack size update if actual width is changed
            if (newSizeOfListView != ActualWidth)
            {
                ExpectedContentSizeChangedEvent?.Invoke(this, newSizeOfListView);
            }
        }

        /// <summary>
        /// Delegates to the owner; the list view uses the answer for its touch-interception
        /// decision.
        /// </summary>
        private bool ShouldProcessInput()
        {
            return MotionFramesStackViewShouldProcessInputEvent();
        }

        /// <summary>
        /// Entry point for filling a cell lazily. Only a cell that exists and whose AutomationName
        /// is still empty is filled from the data source, so repeated loads of a populated cell do
        /// nothing.
        /// </summary>
        private void FrameListViewLoadContentForItem(string frameIdentifier)
        {
            gemini_ui.layers.Layer frame = FrameForFrameIdentifier(frameIdentifier);
            if (frame != null && frame.ArtworkItem.AutomationName.Equals(""))
            {
                ProcessFrameModelRequestOnMainThread(frameIdentifier);
            }
        }

        /// <summary>
        /// Runs synchronously on the calling thread. It builds a temporary frame description and
        /// applies it to the existing cell.
        /// </summary>
        private void ProcessFrameModelRequestOnMainThread(string identifier)
        {
            gemini_ui.layers.Layer dataObject = GetDataForFrameWithID(identifier);
            UpdateExistingFrame(dataObject);
        }

        /// <summary>
        /// Returns a detached Layer that only carries appearance values and is never added to
        /// FrameListSource. It returns null when the data source has no appearance for the
        /// identifier, and it requires DataSource to be set.
        /// </summary>
        private gemini_ui.layers.Layer GetDataForFrameWithID(String identifier)
        {
            gemini_ui.layers.Layer frame = new gemini_ui.layers.Layer();
            gemini_ui.layers.LayerItem frameItem = new gemini_ui.layers.LayerItem();

            LayerAppearance appearance = DataSource.LayerAppearanceForLayerID(identifier);
            if (appearance == null)
            {
                return null;
            }

            // Create artwork object

            frameItem.IsHighlighted = appearance.IsSelected;
            frameItem.LayerStatus = appearance.LayerStatusAttribute;
            frameItem.IsClipped = appearance.IsClipped;
            frameItem.LayerType = appearance.LayerTypeAttribute;
            frameItem.MaskDensity = appearance.MaskDensityAttribute;
            frameItem.IsMotionLayer = appearance.IsMotionLayer;
            frameItem.Identifier = identifier;

            frame.ArtworkItem = frameItem;

            return frame;
        }

        /// <summary>
        /// Copies the carrier's type, clipping, status and mask density into each unpopulated cell
        /// with the same identifier and refreshes its thumbnail. Selection comes from the current
        /// _selection, not from the carrier's IsHighlighted. The loop ends at the first matching
        /// cell that is already populated.
        /// </summary>
        private void UpdateExistingFrame(gemini_ui.layers.Layer frame)
        {
            if (frame == null)
            {
                return;
            }

            string idOfFrame = frame.ArtworkItem.Identifier;
            int count = FrameListSource.Count;
            for (int i = 0; i < count; i++)
            {
                if (FrameListSource[i].ArtworkItem.Identifier.Equals(idOfFrame))
                {
                    if (!FrameListSource[i].ArtworkItem.AutomationName.Equals(""))
                    {
                        // discard because cell has already be loaded and populated.
                        return;
                    }

                    bool currentCellBeingSelected = _selection.Contains(FrameListSource[i].ArtworkItem.Identifier);
                    PopulateFrameItemWithInfo(FrameListSource[i].ArtworkItem, true, currentCellBeingSelected, frame.ArtworkItem.IsClipped, frame.ArtworkItem.LayerType, frame.ArtworkItem.LayerStatus, frame.ArtworkItem.MaskDensity, i, false);
                }
            }
        }

        // On items load.
        private void ListViewItemInternalStackPanelLoaded(object sender, RoutedEventArgs e)
        {
            // Both loaded events fire for every item before the container lookup, even when the
            // lookup later fails.
            ListItemLoadedEvent?.Invoke(this);
            InternalListViewUpdatedEvent?.Invoke(this);

            // The StackPanel must sit two visual parents below its ListViewItem. If the template
            // nests it differently the lookup yields null, and the item is neither filled nor
            // reported to the list view.
            FrameworkElement parent = VisualTreeHelper.GetParent(sender as StackPanel) as FrameworkElement;
            if (parent != null)
            {
                ListViewItem thisContainer = VisualTreeHelper.GetParent(parent) as ListViewItem;
                if (thisContainer != null)
                {
                    // IndexFromContainer gives the item index, which FrameIdentifierForItemIndex
                    // maps back to source position Count - index - 1.
                    int index = _frameListView.IndexFromContainer(thisContainer);
                    string frameIdentifier = FrameIdentifierForItemIndex(index);

                    if (frameIdentifier == null)
                    {
                        return;
                    }

                    // The cell is filled first, and then the list view is told which identifier
                    // this container now shows.
                    FrameListViewLoadContentForItem(frameIdentifier);
                    _frameListView.ItemLoaded(thisContainer, frameIdentifier);
                }
            }
        }

        #region Callbacks
        /// <summary>
        /// Same capped size computation as a collection change, but it uses the new padding
        /// reported by the list view. For example, 3 cells of 44 with a padding of 60 give 192.
        /// </summary>
        private void FrameListViewInternalPaddingChanged(double newPadding)
        {
            double newSizeOfListView = GetWidthOfChildren() + newPadding;

            UpdateMaxWidthOfStackView();

            newSizeOfListView = Math.Min(_allowedMaxWidth, newSizeOfListView);

            ExpectedContentSizeChangedEvent?.Invoke(this, newSizeOfListView);
        }
        #endregion

        /// <summary>
        /// Linear search that returns the first cell with the identifier, or null for a null, empty
        /// or unknown identifier.
        /// </summary>
        private gemini_ui.layers.Layer FrameForFrameIdentifier(string frameIdentifier)
        {
            if (string.IsNullOrEmpty(frameIdentifier))
            {
                return null;
            }

            foreach (gemini_ui.layers.Layer frame in FrameListSource)
            {
                if (frame.ArtworkItem.Identifier == frameIdentifier)
                {
                    return frame;
                }
            }

            return null;
        }

        /// <summary>
        /// Like the potential-double-click and double-click handlers below, it drops empty
        /// identifiers and forwards the item index of the frame together with the sender.
        /// </summary>
        private void FrameListViewItemClickEvent(FrameworkElement sender, string frameIdentifier)
        {
            if (string.IsNullOrEmpty(frameIdentifier))
            {
                return;
            }

            int startingIndex = IndexForFrameIdentifier(frameIdentifier);
            FrameClickedEvent?.Invoke(sender, frameIdentifier, startingIndex);
        }

        private void FrameListViewItemPotentialDoubleClickEvent(FrameworkElement sender, string frameIdentifier)
        {
            if (string.IsNullOrEmpty(frameIdentifier))
            {
                return;
            }
            int startingIndex = IndexForFrameIdentifier(frameIdentifier);
            FramePotentiallyDoubleClicked?.Invoke(sender, frameIdentifier, startingIndex);
        }

        private void FrameListViewItemDoubleClickEvent(FrameworkElement sender, string frameIdentifier)
        {
            if (string.IsNullOrEmpty(frameIdentifier))
            {
                return;
            }

            int startingIndex = IndexForFrameIdentifier(frameIdentifier);
            FrameDoubleClicked?.Invoke(sender, frameIdentifier, startingIndex);
        }

        /// <summary>
        /// Converts an identifier to an item index counted from the end of FrameListSource: with 5
        /// cells, the cell at position 1 gives 5 - 1 - 1 = 3. A null or unknown identifier gives
        /// -1. The empty string gives Count, one past the last item index.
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

            for (int i = 0; i < FrameListSource.Count; i++)
            {
                if (FrameListSource[i].ArtworkItem.Identifier == frameIdentifier)
                {
                    return FrameListSource.Count - i - 1;
                }
            }

            return -1;
        }

        /// <summary>
        /// Inverse of IndexForFrameIdentifier: with 5 cells, item index 3 reads position 1.
        /// Out-of-range indexes, including -1, return null.
        /// </summary>
        private string FrameIdentifierForItemIndex(int itemIndex)
        {
            if (itemIndex < 0 || itemIndex >= FrameListSource.Count)
            {
                return null;
            }

            return FrameListSource[FrameListSource.Count - itemIndex - 1].ArtworkItem.Identifier;
        }

        /// <summary>
        /// Same value as LayerCount.
        /// </summary>
        public int NumberOfFramesInStackView()
        {
            return FrameListSource.Count;
        }

        public void FrameUpdatesCompleted()
        {
        }

        // Identifier for this stack view. Use for comparison only, not to fetch from Core/DSA.
        public string StackViewIdentifier()
        {
            return _stackViewIdentifier;
        }

        /// <summary>
        /// Keeps the list view's identifier equal to this view's. Cells already present keep their
        /// identifiers until the list is rebuilt.
        /// </summary>
        public void SetStackViewIdentifier(string stackViewIdentifier)
        {
            _stackViewIdentifier = stackViewIdentifier;
            _frameListView.SetListViewIdentifier(stackViewIdentifier);
        }

        #region Required by Stack View Managed List

        public double FrameListViewXMargin()
        {
            return _frameListView.Margin.Left;
        }

        public double FrameListViewYMargin()
        {
            return _frameListView.Margin.Top;
        }

        /// <summary>
        /// Forwards the interaction switch to the list view unchanged.
        /// </summary>
        public void UpdateListForInteraction(bool shouldInteract)
        {
            _frameListView.UpdateListForInteraction(shouldInteract);
        }
        #endregion

        #region Public Interface

        /// <summary>
        /// Does nothing without a data source or for a motion brush layer. An identifier that is
        /// already present is reloaded in place rather than inserted again, so this path keeps one
        /// cell per identifier.
        /// </summary>
        public void InsertFrame(string parentIdentifier, string frameIdentifier, bool isStroking)
        {
            if (DataSource == null)
            {
                return;
            }

            if (MotionFramesStackViewIsMotionBrushLayerEvent(frameIdentifier))
            {
                return;
            }

            foreach (gemini_ui.layers.Layer oldFrame in FrameListSource)
            {
                if (oldFrame.ArtworkItem.Identifier.Equals(frameIdentifier))
                {
                    ReloadFrameWithIdentifier(frameIdentifier);

                    return;
                }
            }

            InsertFrameWithIdentifier(frameIdentifier, isStroking);
        }

        /// <summary>
        /// Removes the first cell with the identifier and reports its item index as it was before
        /// removal: with 4 cells, deleting position 0 reports 3. The AutomationId is cleared before
        /// removal. When nothing matches, no event is raised. Equals is called on frameIdentifier,
        /// so it must not be null.
        /// </summary>
        public void DeleteFrame(string frameIdentifier)
        {
            int index = -1;
            for (int i = 0; i < FrameListSource.Count; i++)
            {
                if (frameIdentifier.Equals(FrameListSource[i].ArtworkItem.Identifier))
                {
                    index = FrameListSource.Count - i - 1;
                    FrameListSource[i].ArtworkItem.AutomationId = "";
                    FrameListSource.RemoveAt(i);
                    break;
                }
            }
            if (index > -1)
            {
                // The remaining cells are renumbered before the owner updates the selection for
                // the deleted index.
                UpdateFrameNumbers();

                UpdateFrameStackSelectionAfterDeleteEvent(frameIdentifier, index);
            }
        }

        /// <summary>
        /// Takes a source position, not an item index. Every other cell is shown unselected, and
        /// the helper skips unpopulated cells.
        /// </summary>
        public void ReloadFrameAtIndexAsSelected(int toSelectIndex)
        {
            for (int i = 0; i < FrameListSource.Count; i++)
            {
                if (i == toSelectIndex)
                {
                    UpdateFrameListItemSourceAccordingToSelection(true, i, FrameListSource[i].ArtworkItem);
                }
                else
                {
                    UpdateFrameListItemSourceAccordingToSelection(false, i, FrameListSource[i].ArtworkItem);
                }
            }
        }

        /// <summary>
        /// Takes a source position. Only cells that are already filled are repopulated, and they
        /// get a fresh thumbnail.
        /// </summary>
        public void ReloadFrameAtIndex(int index)
        {
            bool currentFrameSelected = _selection.Contains(FrameListSource[index].ArtworkItem.Identifier);

            if (!FrameListSource[index].ArtworkItem.AutomationName.Equals(""))
            {
                PopulateFrameItemAtIndex(FrameListSource[index].ArtworkItem, index, true, currentFrameSelected);
            }
        }

        /// <summary>
        /// Reloads each matching cell and, in the same pass, refreshes LayerStatus for every cell,
        /// matching or not, from the data source.
        /// </summary>
        public void ReloadFrameWithIdentifier(string identifier)
        {
            if (DataSource == null)
            {
                return;
            }

            for (int i = 0; i < FrameListSource.Count; i++)
            {
                if (FrameListSource[i].ArtworkItem.Identifier.Equals(identifier))
                {
                    ReloadFrameAtIndex(i);
                }
                FrameListSource[i].ArtworkItem.LayerStatus = DataSource.LayerStatus(FrameListSource[i].ArtworkItem.Identifier);
            }
        }

        /// <summary>
        /// Builds a placeholder cell that is untyped and carries the given number and an
        /// AutomationId built from it. It does not set AutomationName, so the lazy-load check
        /// decides later whether the cell is filled.
        /// </summary>
        private gemini_ui.layers.Layer CreateFrameWithIdentifier(string identifier, string frameNumber)
        {
            gemini_ui.layers.Layer frame = new gemini_ui.layers.Layer();
            frame.ArtworkItem = new gemini_ui.layers.LayerItem();
            frame.ArtworkItem.AutomationId = "ATHFrameThumbnail" + frameNumber + "View";
            frame.ArtworkItem.LayerType = LayerType.untyped;
            frame.ArtworkItem.Identifier = identifier;
            frame.ArtworkItem.FrameNumber = frameNumber;
            return frame;
        }

        /// <summary>
        /// Reconciles the collection with the owner's frame count in place instead of rebuilding
        /// it. Cells past the count are removed, the remaining cells are rebound to the data
        /// source's child identifiers, and missing cells are appended as placeholders. Example:
        /// with 2 cells and a new count of 4, positions 0 and 1 are kept and rebound, then
        /// placeholders numbered 2 and 1 are inserted at positions 2 and 3.
        /// </summary>
        public void UpdateFramesList(bool useSelectedIdAsOnlyFrame)
        {
            if (DataSource == null)
            {
                return;
            }

            // Single-frame mode replaces everything with one placeholder that carries the stack
            // view's own identifier, numbered 1.
            if (useSelectedIdAsOnlyFrame)
            {
                FrameListSource.Clear();
                gemini_ui.layers.Layer frame2 = CreateFrameWithIdentifier(_stackViewIdentifier, "1");
                FrameListSource.Insert(0, frame2);
                return;
            }

            int count = MotionFramesStackViewFramesForLayerEvent();

            // Trimming from the end keeps the positions below count in place. For 5 cells and a
            // count of 3, positions 4 and 3 are removed.
            for (int i = FrameListSource.Count - 1; i >= count; i--)
            {
                FrameListSource[i].ArtworkItem.AutomationId = "";
                FrameListSource.RemoveAt(i);
            }

            // Rebinding walks downward and stops at the first motion brush identifier, so lower
            // positions keep their old identifiers. Each rebound cell keeps its previous
            // highlight, clipping, type, status and mask density. It gets a new identifier,
            // number, AutomationId and thumbnail.
            for (int i = FrameListSource.Count - 1; i >= 0; i--)
            {
                String newIdentifier = DataSource.ChildIdentifier(_stackViewIdentifier, i);

                if (MotionFramesStackViewIsMotionBrushLayerEvent(newIdentifier))
                {
                    break;
                }

                gemini_ui.layers.Layer newFrame = FrameListSource[i];
                newFrame.ArtworkItem.Identifier = newIdentifier;
                PopulateFrameItemWithInfo(newFrame.ArtworkItem, true, newFrame.ArtworkItem.IsHighlighted, newFrame.ArtworkItem.IsClipped, newFrame.ArtworkItem.LayerType, newFrame.ArtworkItem.LayerStatus, newFrame.ArtworkItem.MaskDensity, i, false);

                // Position i is shown at item index Count - i - 1. Only a realized container is
                // notified here; the others report through their StackPanel load handler.
                ListViewItem thisContainer = (ListViewItem)_frameListView.ContainerFromIndex(FrameListSource.Count - i - 1);
                if (thisContainer != null)
                {
                    _frameListView.ItemLoaded(thisContainer, newIdentifier);
                }
            }

            // Appending starts at the current Count, so after trimming this loop runs only when
            // the count grew. The first motion brush identifier ends it.
            for (int i = FrameListSource.Count; i < count; i++)
            {
                String newIdentifier = DataSource.ChildIdentifier(_stackViewIdentifier, i);

                if (MotionFramesStackViewIsMotionBrushLayerEvent(newIdentifier))
                {
                    break;
                }

                // Placeholder number is count - i: with count 4, the cell at position 2 is
                // numbered 2 and the cell at position 3 is numbered 1.
                gemini_ui.layers.Layer newFrame = CreateFrameWithIdentifier(newIdentifier, (count - i).ToString());
                FrameListSource.Insert(i, newFrame);
            }
        }

        // Reset frames and reload all frames. Used as a fallback in force refresh.
        public void ReloadAll(bool useSelectedIdAsOnlyFrame)
        {
            // Without a data source the collection is left untouched, including in single-frame
            // mode.
            if (DataSource == null)
            {
                return;
            }

            FrameListSource.Clear();

            if (useSelectedIdAsOnlyFrame)
            {
                gemini_ui.layers.Layer frame2 = CreateFrameWithIdentifier(_stackViewIdentifier, "1");
                FrameListSource.Insert(0, frame2);
                return;
            }

            int count = MotionFramesStackViewFramesForLayerEvent();

            // With zero frames no item StackPanel loads, so without this line ListItemLoadedEvent
            // would not be raised for this reload.
            if (count == 0)
            {
                ListItemLoadedEvent?.Invoke(this);
            }

            // Cells are appended in order with numbers from count down. A motion brush identifier
            // ends the build early and leaves fewer cells than count.
            for (int i = 0; i < count; i++)
            {
                String newIdentifier = DataSource.ChildIdentifier(_stackViewIdentifier, i);

                if (MotionFramesStackViewIsMotionBrushLayerEvent(newIdentifier))
                {
                    break;
                }

                gemini_ui.layers.Layer newFrame = CreateFrameWithIdentifier(newIdentifier, (count - i).ToString());

                FrameListSource.Insert(i, newFrame);
            }

        }

        // Update all thumbnail for frames.
        public void UpdateAllThumbnails()
        {
            // Passes item indexes 0 to Count - 1, which UpdateThumbnailAtIndex converts back, so
            // each cell is refreshed exactly once.
            for (int i = 0; i < FrameListSource.Count; i++)
            {
                UpdateThumbnailAtIndex(i);
            }
        }

        /// <summary>
        /// Takes an item index and ignores out-of-range values. With 4 cells, index 0 refreshes
        /// position 3.
        /// </summary>
        public void UpdateThumbnailAtIndex(int index)
        {
            if (index >= 0 && index < FrameListSource.Count)
            {
                int correctIndex = FrameListSource.Count - index - 1;
                gemini_ui.layers.LayerItem frameItem = FrameListSource[correctIndex].ArtworkItem;
                UpdateThumbnail(frameItem);
            }
        }

        /// <summary>
        /// Scrolls to kFrameItemWidth times the cell's source position: with 5 cells, item index 1
        /// maps to position 3 and offset 132. Nothing happens without a ScrollViewer, for an
        /// out-of-range index, when the offset is not below the children width, or when the view is
        /// already at the offset and forceUpdate is false.
        /// </summary>
        public void ScrollFrameAtIndexToCenter(int index, bool forceUpdate)
        {
            if (index >= 0 && index < FrameListSource.Count && _scrollViewer != null)
            {
                int correctIndex = FrameListSource.Count - index - 1;
                double offsetValue = kFrameItemWidth * correctIndex;

                if (offsetValue >= 0 && offsetValue < GetWidthOfChildren() && ((offsetValue != _scrollViewer.HorizontalOffset) || forceUpdate))
                {
                    // Keeps the vertical offset and a zoom factor of 1, with animation allowed.
                    _scrollViewer.ChangeView(offsetValue, _scrollViewer.VerticalOffset, 1.0f, false);
                }
            }
        }

        /// <summary>
        /// Finds the first selected position, converts it to an item index, lets the owner
        /// substitute a selectable index, converts back and scrolls. Example with 5 cells and
        /// position 1 selected: item index 3 goes to the owner, and if 3 comes back, the value 1 is
        /// passed on, which ScrollFrameAtIndexToCenter maps to position 3 and offset 132. With
        /// nothing selected, the owner receives Count.
        /// </summary>
        public void ScrollSelectedFrameToCenter()
        {
            int currentSelectedIndex = -1;
            for (int i = 0; i < FrameListSource.Count; i++)
            {
                if (_selection.Contains(FrameListSource[i].ArtworkItem.Identifier))
                {
                    currentSelectedIndex = i;
                    break;
                }
            }

            int frameIndex = FrameListSource.Count - currentSelectedIndex - 1;
            int minimumFrameIndex = SelectableIndexForScrollEvent(frameIndex, false);

            currentSelectedIndex = FrameListSource.Count - minimumFrameIndex - 1;
            ScrollFrameAtIndexToCenter(currentSelectedIndex, false);
        }

        #endregion

        #region Helper Methods shared with ManagedList

        public void FrameListViewSelectCenterItem()
        {
            // While a drag is active, scrolling does not change the selection.
            if (MotionFramesStackViewDragModeActiveEvent(this))
            {
                return;
            }

            // We're going to hit test on the long axis of the _frameListView, so we need to find the midpoint on the long axis
            Point _frameListViewFrameInCallerCoordinateSpace = MotionFramesStackViewListCoordinates();
            // For example, a strip at (100, 20) that is 300 by 60 is probed at (250, 50).
            double frameListViewLongAxisCoordinate = _frameListViewFrameInCallerCoordinateSpace.X + (_frameStackPanel.ActualWidth / 2);
            double frameListViewOtherAxisCoordinate = _frameListViewFrameInCallerCoordinateSpace.Y + (_frameStackPanel.ActualHeight / 2);

            // Hit testing is done in the caller's coordinate system, so we need to pass the point found above in that coordinate space
            IEnumerable<UIElement> elementStack = XamlUtils.FindElementsInPageCoordinates(new Point(frameListViewLongAxisCoordinate, frameListViewOtherAxisCoordinate), _scrollViewer, true);
            // Stays empty when no cell is hit, and then nothing is selected.
            string newSelectedFrameIdentifier = "";

            // Takes the identifier of the first ListViewItem in the hit-test stack. Its content
            // must be a Layer.
            foreach (UIElement currElement in elementStack)
            {
                if (currElement is ListViewItem)
                {
                    newSelectedFrameIdentifier = ((currElement as ListViewItem).Content as gemini_ui.layers.Layer).ArtworkItem.Identifier;
                    break;
                }
            }

            if (newSelectedFrameIdentifier != "")
            {
                int itemIndex = IndexForFrameIdentifier(newSelectedFrameIdentifier);
                // Only the first call in a gesture passes true. The flag then stays set until
                // HandlePointerReleasedOrCancelled or HandlePointerCaptureLost clears it.
                itemIndex = SelectableIndexForScrollEvent(itemIndex, !_scrollInProgress);

                if (!_scrollInProgress)
                {
                    _scrollInProgress = true;
                }

                // The owner may have substituted another index, so the identifier is looked up
                // again; it is null if that index is out of range. The third event argument is
                // false here and true from FrameListViewSelectItemAtOffset.
                newSelectedFrameIdentifier = FrameIdentifierForItemIndex(itemIndex);
                SelectFrameEvent?.Invoke(newSelectedFrameIdentifier, itemIndex, false);
            }
        }

        public void FrameListViewSelectItemAtOffset(double offset)
        {
            if (MotionFramesStackViewDragModeActiveEvent(this))
            {
                return;
            }

            // Divides by kFrameItemWidth and rounds midpoints to even: an offset of 100 gives 2,
            // 110 (2.5) gives 2, and 154 (3.5) gives 4.
            int itemIndex = (int)Math.Round(offset / kFrameItemWidth);
            itemIndex = Math.Max(itemIndex, 0);

            // The clamp to 0..Count-1 yields -1 for an empty list, and that value still goes to
            // the owner and then to the identifier lookup, which returns null.
            int maximumIndex = FrameListSource.Count - 1;
            itemIndex = (itemIndex > maximumIndex) ? maximumIndex : itemIndex;

            itemIndex = SelectableIndexForScrollEvent(itemIndex, false);

            string newSelectedFrameIdentifier = FrameIdentifierForItemIndex(itemIndex);
            SelectFrameEvent?.Invoke(newSelectedFrameIdentifier, itemIndex, true);
        }

        /// <summary>
        /// Does nothing when the requested state is already shown. Otherwise every cell is
        /// highlighted when highlightAll is true, and only selected cells stay highlighted when it
        /// is false. The flag also feeds later populate calls.
        /// </summary>
        public void SetHighlightForAllCells(bool highlightAll)
        {
            if (highlightAll != _isShowingAllCellsHighlighted)
            {
                for (int i = 0; i < FrameListSource.Count; i++)
                {
                    int currentFrameIndex = FrameListSource.Count - i - 1;
                    gemini_ui.layers.LayerItem thisFrameArtwork = FrameListSource[currentFrameIndex].ArtworkItem;
                    bool thisFrameArtworkIsSelected = _selection.Contains(thisFrameArtwork.Identifier);
                    thisFrameArtwork.IsHighlighted = highlightAll || thisFrameArtworkIsSelected;
                }

                _isShowingAllCellsHighlighted = highlightAll;
            }
        }

        #endregion

        #region Utility Methods
        /// <summary>
        /// Looks only at direct Border children of the list view whose Child is a ScrollViewer. Any
        /// other template shape yields null, and scrolling is then skipped.
        /// </summary>
        private ScrollViewer GetScrollViewerFromListView()
        {
            int childCount = VisualTreeHelper.GetChildrenCount(_frameListView);
            for (int i = 0; i < childCount; i++)
            {
                var child = VisualTreeHelper.GetChild(_frameListView, i);

                if (child is Border)
                {
                    var border = (Border)child;
                    if (border.Child is ScrollViewer)
                    {
                        return ((ScrollViewer)border.Child);
                    }
                }
            }
            return null;
        }

        private double MaxPadding()
        {
            // Returns 69 on pages narrower than 750 and 154 otherwise.
            return XamlUtils.PageWidth < kMinScreenSizeForFullWidth ? kMaxPaddingCompact : kMaxPadding;
        }

        /// <summary>
        /// Caps the list view directly; the control itself gets the smaller of that cap and its
        /// children's width.
        /// </summary>
        private void SetupMaxWidthOfListView()
        {
            _frameListView.MaxWidth = _allowedMaxWidth;

            UpdateMaxWidthOfStackView();
        }

        /// <summary>
        /// Uses one cell width when the list is empty, so an empty strip still allows one cell's
        /// width. Examples: 10 cells of 44 with a cap of 300 give 300, and 0 cells with a large cap
        /// give 44.
        /// </summary>
        private void UpdateMaxWidthOfStackView()
        {
            double childrenWidth = kFrameItemWidth;
            if (FrameListSource.Count > 0)
            {
                childrenWidth = GetWidthOfChildren();
            }

            childrenWidth = (childrenWidth > _allowedMaxWidth) ? _allowedMaxWidth : childrenWidth;
            MaxWidth = childrenWidth;
        }

        private void UpdateListViewPadding()
        {
            // Applies the same padding left and right: half of the children width minus one cell,
            // capped by MaxPadding. 5 cells of 44 give (220 - 44) / 2 = 88, cut to 69 on a compact
            // page; a single cell gives 0.
            double padding = Math.Max((GetWidthOfChildren() - kFrameItemWidth) / 2, 0);
            if (padding > MaxPadding())
            {
                padding = MaxPadding();
            }

            // The padding and the max width are reassigned only when the left padding actually
            // changed.
            if (_frameListView.Padding.Left != padding)
            {
                _frameListView.Padding = new Thickness(padding, 0.0, padding, 0.0);
                UpdateMaxWidthOfStackView();
            }
        }

        #endregion

        #region UWP GUI Methods

        private void DragIntersectionStateChanged(bool isIntersecting)
        {
            // Only an empty list reacts: the placeholder hides while a dragged item is over it and
            // returns when the item leaves. When frames are present, the placeholder is left
            // alone.
            if (FrameListSource.Count == 0)
            {
                _framePlaceHolder.Visibility = isIntersecting ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Returns the first ThumbnailView directly inside the item template's root StackPanel, or
        /// null if there is none. The template root must be a StackPanel.
        /// </summary>
        private FrameworkElement ElementToUseForRenditionDuringDragging(ListViewItem listViewItem)
        {
            object item = listViewItem.Content;

            // Find the thumnail in the item. Just going down a couple
            // of visual tree hops, ignoring the possibility that it's a group
            StackPanel stackPanel = listViewItem.ContentTemplateRoot as StackPanel;
            foreach (UIElement child in stackPanel.Children)
            {
                if (child is gemini_ui.layers.ThumbnailView)
                {
                    return child as FrameworkElement;
                }
            }
            return null;
        }

        private void FrameListViewHighlightItem(string frameIdentifier, bool shouldHighlight)
        {
        }

        /// <summary>
        /// Frames cannot form groups and show no blocker badge, and every move passes the check
        /// below, so the owner's move handler decides the outcome.
        /// </summary>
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
            return true;
        }

        private void FrameListViewItemDragBeginOrEndForFrameWithIdentifier(string frameIdentifier)
        {
            // Forwards the identifier of the frame whose drag began or ended.
            DragBeganOrEndEvent?.Invoke(frameIdentifier);
        }

        private bool FrameListViewItemMovedEvent(string frameIdentifierRight)
        {
            // The owner moves the dragged frames to the left of the given frame, and its result
            // goes back to the list view.
            return MoveDraggedFramesLeftOfFrameIdentifierEvent(frameIdentifierRight);
        }

        private bool LongHoverListItemAnimateEventHandler(string layerIdentifier)
        {
            // Frames do not support this yet
            return false;
        }

        private void ModifyFramePlaceHolderVisibility()
        {
            // The placeholder shows only when there are no frames.
            if (FrameListSource.Count == 0)
            {
                _framePlaceHolder.Visibility = Visibility.Visible;
            }
            else
            {
                _framePlaceHolder.Visibility = Visibility.Collapsed;
            }
        }


        private double GetWidthOfChildAtIndex(int index)
        {
            // Returns the measured width plus horizontal margins of a realized container, or
            // kFrameItemWidth when that container does not exist yet.
            var thisItem = (ListViewItem)_frameListView.ContainerFromIndex(index);

            if (thisItem != null)
            {
                return thisItem.ActualWidth + thisItem.Margin.Left + thisItem.Margin.Right;
            }

            return kFrameItemWidth;
        }

        public double GetWidthOfChildren()
        {
            // Assumes equal-width cells and multiplies the first container's width by Count. For 7
            // unrealized cells that is 7 × 44 = 308, and an empty list gives 0.
            return GetWidthOfChildAtIndex(0) * FrameListSource.Count;
        }

        private void UpdateFrameListItemSourceAccordingToSelection(bool isSelected, int index, gemini_ui.layers.LayerItem frameItem)
        {
            // Takes a source position and skips unpopulated cells.
            if (frameItem.AutomationName == null || frameItem.AutomationName.Equals(""))
            {
                return;
            }

            // The AutomationId is refreshed for every populated cell, even when nothing else
            // changes.
            frameItem.AutomationId = "ATHFrameThumbnail" + index.ToString() + "View";

            int layerNumber = FrameListSource.Count - index;
            // A lone frame is always shown selected. The cell is repopulated, without a new
            // thumbnail, only when its highlight or its number Count - index differs.
            isSelected = isSelected || FrameListSource.Count == 1;

            if (frameItem.IsHighlighted != isSelected || frameItem.FrameNumber != layerNumber.ToString())
            {
                PopulateFrameItemAtIndex(frameItem, index, false, isSelected);
            }
        }
        #endregion

        private void PopulateFrameItemAtIndex(gemini_ui.layers.LayerItem frameItem, int index, bool shouldUpdateThumbnailRendition, bool isCurrentLayerSelected)
        {
            // Fills a cell from DataForLayer. The highlight is applied before the data lookup, so
            // a cell with missing data still shows the new highlight but keeps its other values.
            if (DataSource == null || index < 0 || frameItem == null)
            {
                return;
            }

            isCurrentLayerSelected = isCurrentLayerSelected || _isShowingAllCellsHighlighted;
            if (frameItem.IsHighlighted != isCurrentLayerSelected)
            {
                frameItem.IsHighlighted = isCurrentLayerSelected;
            }

            var dataForLayer = DataSource.DataForLayer(frameItem.Identifier);

            if (dataForLayer == null)
            {
                return;
            }

            LayerType layerType = dataForLayer.Type;
            if (frameItem.LayerType != layerType)
            {
                frameItem.LayerType = layerType;
            }

            SetAutomationNameForFrameItem(frameItem, layerType);

            // Position 0 of 4 becomes frame 4.
            var frameNumber = FrameListSource.Count - index;
            frameItem.FrameNumber = frameNumber.ToString();

            frameItem.LayerStatus = DataSource.LayerStatus(frameItem.Identifier);
            // Mask layers use their opacity as density; all other layers get 1.0.
            frameItem.MaskDensity = dataForLayer.IsMask ? dataForLayer.Opacity : 1.0;
            frameItem.IsClipped = dataForLayer.IsClipped;

            if (shouldUpdateThumbnailRendition)
            {
                UpdateThumbnail(frameItem);
            }
        }

        private void PopulateFrameItemWithInfo(gemini_ui.layers.LayerItem frameItem, bool shouldUpdateThumbnailRendition, bool isCurrentFrameSelected, bool isCurrentFrameClipped, LayerType frameType, LayerStatus frameStatus, double maskDensity, int index, bool isMask)
        {
            // These do not change for frame.
            frameItem.LayerType = frameType;
            SetAutomationNameForFrameItem(frameItem, frameType);

            // These properties can change for frame.
            frameItem.LayerStatus = frameStatus;
            frameItem.IsHighlighted = isCurrentFrameSelected || _isShowingAllCellsHighlighted;
            frameItem.IsClipped = isCurrentFrameClipped;
            frameItem.MaskDensity = maskDensity;

            var frameNumber = FrameListSource.Count - index;
            frameItem.FrameNumber = frameNumber.ToString();

            if (shouldUpdateThumbnailRendition)
            {
                UpdateThumbnail(frameItem);
            }

            // Needed for UI automation testing for screenshots.
            frameItem.AutomationId = "ATHFrameThumbnail" + index.ToString() + "View";
        }

        private void SetAutomationNameForFrameItem(gemini_ui.layers.LayerItem frameItem, LayerType frameType)
        {
            // A non-empty AutomationName marks a cell as populated, so this assignment is what
            // ends lazy loading for the cell. A type outside the listed cases leaves the name
            // unchanged.
            switch (frameType)
            {
                case LayerType.glob:
                    frameItem.AutomationName = "glob";
                    break;
                case LayerType.group:
                    frameItem.AutomationName = "group";
                    break;
                case LayerType.image:
                    frameItem.AutomationName = "image";
                    break;
                case LayerType.pixel:
                    frameItem.AutomationName = "pixel";
                    break;
                case LayerType.smartObject:
                    frameItem.AutomationName = "smartObject";
                    break;
                case LayerType.untyped:
                    frameItem.AutomationName = "untyped";
                    break;
                case LayerType.vector:
                    frameItem.AutomationName = "vector";
                    break;
                case LayerType.text:
                    frameItem.AutomationName = "text";
                    break;
                case LayerType.adjustment:
                    frameItem.AutomationName = "adjustment";
                    break;
                default:
                    break;
            }
        }

        private void UpdateThumbnail(gemini_ui.layers.LayerItem frameItem)
        {
            // The data source may call the thumbnail callback later, so the callback reaches this
            // view only through a weak reference and stops when ShouldProcessFurtherActions is
            // false. DataSource must be set, and no request is made when DataForLayer returns
            // nothing.
            var weakStackView = new WeakReference<MotionFramesStackView>(this);

            var frameData = DataSource.DataForLayer(frameItem.Identifier);
            if (frameData == null)
            {
                // Null frame -> no data
                return;
            }

            // Reveal-mode masks are flagged here so the callback places their bitmap on a white
            // background, resized to the layer thumbnail size, before showing it.
            bool shouldAdjustMaskThumbnail = frameData.IsMask && frameData.MaskMode == MaskMode.Reveal;

            Action<WriteableBitmap> thumbnailSetter = (bitmapSource) =>
            {
                MotionFramesStackView currentContainer;
                if (weakStackView != null &&
                weakStackView.TryGetTarget(out currentContainer))
                {
                    if (!currentContainer.ShouldProcessFurtherActions)
                    {
                        return;
                    }

                    // Set on every delivered thumbnail: true whenever MaskMode is Reveal, false
                    // otherwise.
                    frameItem.LayerMaskInverted = frameData.MaskMode == MaskMode.Reveal;

                    if (shouldAdjustMaskThumbnail)
                    {
                        var thumbnailSizeOfLayer = AppResources.LayerThumbnailSize();
                        // The resize runs asynchronously, and its result is applied in a
                        // continuation that checks again that the view is alive and still
                        // processing actions.
                        Task<WriteableBitmap> finalBitmapAsync = BitmapUtils.getResizedWriteableBitmapWithBackgroundAsync(bitmapSource, thumbnailSizeOfLayer, (Windows.UI.Color)Application.Current.Resources["SpectrumStaticWhite"], false);
                        WeakReference<gemini_ui.MotionFramesStackView> weakStack = new WeakReference<MotionFramesStackView>(currentContainer);
                        finalBitmapAsync.ContinueWith(finalBitmapTask =>
                        {
                            MotionFramesStackView newCurrentContainer;
                            if (weakStack != null &&
                            weakStack.TryGetTarget(out newCurrentContainer))
                            {
                                if (!newCurrentContainer.ShouldProcessFurtherActions)
                                {
                                    return;
                                }
                                // The assignment is queued on the dispatcher through a
                                // DispatcherQueueObject kept in the field so Unloaded can cancel
                                // it. Each new request replaces the previous reference.
                                _queueObjectForUpdatingThumbnail = new DispatcherQueueObject();
                                FuncToExecute fte = () =>
                                {
                                    frameItem.Rendition = finalBitmapTask.Result;
                                    return true;
                                };
                                _queueObjectForUpdatingThumbnail.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, fte);
                            }

                        });
                    }
                    else
                    {
                        // A bitmap that needs no adjustment is assigned directly inside the
                        // callback.
                        frameItem.Rendition = bitmapSource;
                    }
                }
            };
            DataSource.Thumbnail(frameItem.Identifier, thumbnailSetter, true);
        }

        public void UpdateFrameNumbers()
        {
            // Numbers run from Count at position 0 down to 1, so 3 cells get 3, 2 and 1.
            for (int i = 0; i < FrameListSource.Count; i++)
            {
                FrameListSource[i].ArtworkItem.FrameNumber = (FrameListSource.Count - i).ToString();
            }
        }

        private void InsertFrameWithIdentifier(string frameIdentifier, bool isStroking)
        {
            // Without the owner's actual-index handler, or for a frame it reports as -1, nothing
            // is inserted.
            if (MotionFramesStackViewActualIndexForIdentifierEvent == null)
            {
                return;
            }

            int frameIndex = MotionFramesStackViewActualIndexForIdentifierEvent(_stackViewIdentifier, frameIdentifier);
            if (frameIndex == -1)
            {
                return;
            }

            int insertIndex = 0;
            // The new cell goes before the first existing cell whose actual index is greater than
            // the new frame's, and is appended when there is none. With existing indexes 0, 2 and
            // 5 and a new index of 3, insertIndex ends at 2. The owner is queried once per
            // existing cell.
            for (int i = 0; i < FrameListSource.Count; i++)
            {
                int currentIndex = MotionFramesStackViewActualIndexForIdentifierEvent(_stackViewIdentifier, FrameListSource[i].ArtworkItem.Identifier);

                if (frameIndex < currentIndex)
                {
                    insertIndex = i;
                    break;
                }

                insertIndex++;
            }

            var frame = new gemini_ui.layers.Layer();
            // New frames always start selected. The cell is populated now only while stroking, and
            // then without a thumbnail; otherwise it waits for lazy loading.
            var isSelected = true;

            frame.ArtworkItem = CreateNewFrameItemForIdentifier(frameIdentifier, insertIndex, !isStroking, isSelected, isStroking);

            FrameListSource.Insert(insertIndex, frame);

            // All cells are renumbered. The owner then receives the new frame's item index, Count
            // - position - 1 after the insert.
            UpdateFrameNumbers();

            var indexOfFrameID = IndexForFrameIdentifier(frameIdentifier);
            UpdateFrameStackSelectionAfterInsertEvent(frameIdentifier, indexOfFrameID);
        }

        private gemini_ui.layers.LayerItem CreateNewFrameItemForIdentifier(string frameIdentifier, int index, bool shouldUpdateThumbnailRendition, bool isSelected, bool populate)
        {
            // Returns null for a null or empty identifier. The AutomationId is set after the
            // optional population, which does not set it itself.
            if (string.IsNullOrEmpty(frameIdentifier))
            {
                return null;
            }

            gemini_ui.layers.LayerItem item = new gemini_ui.layers.LayerItem() { Identifier = frameIdentifier };

            if (populate)
            {
                PopulateFrameItemAtIndex(item, index, shouldUpdateThumbnailRendition, isSelected);
            }

            item.AutomationId = "ATHFrameThumbnail" + index.ToString() + "View";

            return item;
        }

        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Raises PropertyChanged with the caller's member name. The event is invoked without a
            // null check, so a listener must be attached.
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private void FrameListViewItemClick(object sender, ItemClickEventArgs e)
        {
            // Keyboard selection path: the focused element must be a ListViewItem for this cast.
            // It is reported together with the clicked frame's identifier and item index.
            ListViewItem element = (ListViewItem)FocusManager.GetFocusedElement(XamlUtils.RootElement);
            string frameID = (e.ClickedItem as gemini_ui.layers.Layer).ArtworkItem.Identifier;
            int index = IndexForFrameIdentifier(frameID);
            FrameSelectedWithKeyboardEvent?.Invoke(element, frameID, index);
        }

        public void HandlePointerPressed(object sender, uint pointerID, Point pointerPosition, ulong pointerTimestamp)
        {
            // Pointer input arrives from the owner and is forwarded to the list view's drag
            // handling.
            _frameListView.HandlePointerPressed(sender, pointerID, pointerPosition, pointerTimestamp);
        }

        public void HandlePointerMoved(object sender, uint pointerID, Point pointerPosition, ulong pointerTimestamp)
        {
            _frameListView.HandlePointerPressedPointerMoved(sender, pointerID, pointerPosition, pointerTimestamp);
        }

        public void HandlePointerReleasedOrCancelled(object sender, uint pointerID, Point pointerPosition, ulong pointerTimestamp)
        {
            // Ending a gesture clears _scrollInProgress so the next center-item selection is again
            // the first of its gesture.
            _scrollInProgress = false;
            _frameListView.HandlePointerPressedPointerReleasedOrCancelled(sender, pointerID, pointerPosition, pointerTimestamp);
        }

        public void HandlePointerCaptureLost(object sender, uint pointerID)
        {
            // Losing capture ends the gesture in the same way as a release.
            _scrollInProgress = false;
            _frameListView.HandlePointerPressedPointerCaptureLost(sender, pointerID);
        }
    }
}
