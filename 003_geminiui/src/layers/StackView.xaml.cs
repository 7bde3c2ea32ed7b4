/*
 * Shows one level of a layer stack as a reversed, draggable list whose rows are filled in lazily
 * from a data source that is held by weak reference. ReloadAll and InsertLayer create rows that
 * carry little more than identifiers. When a row's template loads, its identifier is either loaded
 * at once or queued. The queue is drained synchronously, or, while a drag is active, by one
 * background fetch at a time whose result may be parked until LayerUpdatesCompleted. Clicks,
 * drags, swipes between contents and mask, and arrow keys from the inner list view are mostly
 * forwarded as events, and many yes/no decisions are delegated to event handlers, while tooltips,
 * automation names and walkthrough registrations are kept in step with the rows. Handlers attached
 * on Loaded are detached by RemoveEventsOnLayerListView, which also cancels pending dispatcher
 * work and empties the list.
 */
using static Adobe.SpectrumComponents.Controls.SpectrumPopover;
using gemini_uwp_bridge;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Graphics.Display;
using Windows.UI;
using Window = Microsoft.UI.Xaml.Window;

namespace gemini_ui.layers
{
    public sealed partial class StackView : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Scroll viewer inside the list view's template, found on Loaded and cleared on teardown;
        /// hover tooltips and centering the selection do nothing while it is null.
        /// </summary>
        private ScrollViewer _scrollViewer = null;

        /// <summary>
        /// Held weakly so this view does not keep the data source alive; the DataSource getter
        /// returns null before a source is set and after the target has been collected.
        /// </summary>
        private WeakReference<ILayersDataSource> _dataSource;

        /// <summary>
        /// Raw limit from the host; the applied maximum is rounded down to whole rows by
        /// SetupMaxHeightOfListView.
        /// </summary>
        private double _allowedMaxHeight;

        /// <summary>
        /// Horizontal offset of the row's inner scroll viewer when a successful swipe began; every
        /// swipe move is applied relative to it.
        /// </summary>
        private double _startOffsetForSwipe;

        private string _stackViewIdentifier;

        /// <summary>
        /// List view index of the row whose tooltip is showing, or -1 when none is; it stops the
        /// same row's tooltip from being rebuilt on every pointer move or focus event.
        /// </summary>
        private int _toolTipItemIndex = -1;

        private StackViewSelection _selection;

        /// <summary>
        /// Holds only the most recently queued thumbnail assignment, which teardown cancels.
        /// </summary>
        private DispatcherQueueObject _queueObjectForUpdatingThumbnail;

        /// <summary>
        /// Holds the queued application of a background-fetched layer model, which teardown
        /// cancels.
        /// </summary>
        private DispatcherQueueObject _queueObjectForUpdatingLayerModel;

        /// <summary>
        /// Percentage of a row's width that a swipe must pass before it switches the layer target
        /// between contents and mask.
        /// </summary>
        private const double _thresholdPercentageToModifyListItemWhileSwiping = 20;

        /// <summary>
        /// Extra height added to every expected-content-size report.
        /// </summary>
        private const double kShadowPadding = 8;

        private const string _maskIndicatorId = "GEMUILayerMaskIndicator";

        private const string _referenceLayerId = "ATHLayerCellHighlightedReferenceLayer";

        /// <summary>
        /// Source indexes of rows whose thumbnail views are registered for walkthroughs.
        /// </summary>
        private List<int> _layersToTrackForLearn;

        /// <summary>
        /// Source indexes of rows whose thumbnail badges are registered for walkthroughs, under the
        /// row's id with "Badge" appended.
        /// </summary>
        private List<int> _badgesToTrackForLearn;

        /// <summary>
        /// Identifiers waiting for their row data, in arrival order. Entries are removed only by
        /// teardown; _indexToLoadInLayerRequestsToProcess marks how far the queue has been
        /// processed.
        /// </summary>
        private ObservableCollection<string> _layerRequestsToProcessOnContentLoad;

        private int _indexToLoadInLayerRequestsToProcess = 0;

        /// <summary>
        /// True while a background fetch is outstanding or its result is parked; it blocks further
        /// scheduling so that only one fetch runs at a time.
        /// </summary>
        private bool _layerModelRequestActive = false;

        /// <summary>
        /// Fetched model held back because LayerUpdatesRemainingEvent reported pending updates;
        /// LayerUpdatesCompleted applies it and resumes the queue.
        /// </summary>
        private Layer _layerModelToUpdate = null;

        /// <summary>
        /// Set by StartLoadingDataForListItems; until then, row loads are only queued.
        /// </summary>
        private bool _startLoadingData = false;

        /// <summary>
        /// Debounce timer: every populated row restarts it, so walkthrough registration runs 0.2 s
        /// after the last row update.
        /// </summary>
        private DispatcherTimer _registerLearnElementsTimer;

        private AthenaPopup _layerTooltipPopup;

        private TextBlock _tooltipTextBlock;

        /// <summary>
        /// True between a pointer press and its release or capture loss; it suppresses the hover
        /// tooltip.
        /// </summary>
        private bool _userInteractionBegan = false;

        private bool _shouldSetWindowsFocus = false;

        /// <summary>
        /// Makes RemoveEventsOnLayerListView run only once per attach, and tells Loaded whether the
        /// index handlers added by the constructor must be attached again.
        /// </summary>
        private bool _isStackViewEventsRemoved = false;

        /// <summary>
        /// Read once from resources; its top and bottom values are added to each row's fixed
        /// height.
        /// </summary>
        private Thickness _thumbnailMargin;

        public event DragBeganOrEndHandler DragBeganOrEndEvent;
        public event ScrollBeganHandler ScrollBeganEvent;

        public event SwipeBeganHandler SwipeBeganEvent;

        public event LayerPotentiallyDoubleClickedHandler LayerPotentiallyDoubleClicked;

        public event LayerSelectedHandler LayerSelected;

        public event LayerSelectedWithKeyboardEventHandler LayerSelectedWithKeyboardEvent;
        public event LayerDoubleClickedHandler LayerDoubleClicked;

        public event LayerGroupReloadHandler ReloadLayerGroup;

        public event MoveDraggedLayersAboveLayerIdentifierHandler MoveDraggedLayersAboveLayerIdentifier;

        public event CanAddToGroupOrCreateGroupHandler CanAddToGroupOrCreateGroupEvent;

        public event ShouldBeginDragSessionForLayerWithIdentifierHandler ShouldBeginDragSessionForLayerWithIdentifierEvent;

        public event ShouldEnableHorizontalSwipingHandler ShouldEnableHorizontalSwipingEvent;

        public event CanMoveLayerToGroupAboveLayerHandler CanMoveLayerToGroupAboveLayerEvent;

        public event AddLayerGroupWithIdentifierHandler AddLayerGroupWithIdentifierEvent;
        /// <summary>
        /// Copied onto mask items by PopulateLayerItemWithInfo; the other reload paths take the
        /// overlay flag as an argument instead.
        /// </summary>
        public bool ShowMaskOverlay { get; set; }

        /// <summary>
        /// When false, keyboard-focus tooltips, swipe-end handling and late thumbnail callbacks are
        /// skipped.
        /// </summary>
        public bool ShouldProcessFurtherActions { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public event LayerTargetChangedHandler LayerTargetChangedEvent;

        public event StackViewExpectedContentSizeChangedHandler ExpectedContentSizeChangedEvent;

        public event StackViewInternalListViewUpdatedHandler InternalListViewUpdatedEvent;

        public event DraggableListViewDragPotentialLongHoverDetectedHandler PotentialLongHoverDetectedEvent;

        public event LayerUpdatesRemainingHandler LayerUpdatesRemainingEvent;

        public event StackViewListItemLoadedHandler ListItemLoadedEvent;

        public event StackViewShouldProcessInputHandler StackViewShouldProcessInputEvent;

        public event StackViewActualIndexForIdentifierHandler StackViewActualIndexForIdentifierEvent;

        public event StackViewListCoordinatesHandler StackViewListCoordinatesEvent;

        public event DraggableListViewShouldInteractDraggedItemWithListViewHandler StackViewShouldInteractDraggedItemWithListView;

        public event StackViewDragModeActiveHandler StackViewDragModeActiveEvent;
        public event LayerNameHandler LayerNameEvent;

        public event LayerForFrameHandler LayerForFrameEvent;

        public event FrameForLayerHandler FrameForLayerEvent;

        public event IsMotionPathEnabledHandler IsMotionPathEnabledEvent;

        public event RightArrowPressedEventHandler RightArrowPressedEvent;
        public event LeftArrowPressedEventHandler LeftArrowPressedEvent;

        /// <summary>
        /// Setting the limit re-applies the rounded maximum height at once.
        /// </summary>
        public double AllowedMaxHeight
        {
            get
            {
                return _allowedMaxHeight;
            }
            set
            {
                _allowedMaxHeight = value;
                SetupMaxHeightOfListView();
            }
        }

        /// <summary>
        /// A null value is wrapped like any other, so the getter then returns null and the public
        /// reload methods return early.
        /// </summary>
        public ILayersDataSource DataSource
        {
            get
            {
                if (_dataSource != null && _dataSource.TryGetTarget(out var target))
                {
                    return target;
                }
                return null;
            }
            set
            {
                _dataSource = new WeakReference<ILayersDataSource>(value);
            }
        }

        /// <summary>
        /// Replacing the selection refreshes each row's highlight and automation id. A masked row's
        /// mask item gets the same selected state as its artwork item. Unpopulated items are
        /// skipped inside UpdateLayerListItemSourceAccordingToSelection, so they pick up selection
        /// when they load.
        /// </summary>
        public StackViewSelection Selection
        {
            get { return _selection; }
            set
            {
                _selection = value;
                if (_layerListView != null)
                {
                    for (int i = 0; i < LayerListSource.Count; i++)
                    {
                        bool selected = _selection.Contains(LayerListSource[i].ArtworkItem.Identifier);
                        // The loop index is the source index, which is also the index that the
                        // automation ids are built from.
                        UpdateLayerListItemSourceAccordingToSelection(selected, i, LayerListSource[i].ArtworkItem);
                        if (LayerListSource[i].MaskedItem != null)
                        {
                            UpdateLayerListItemSourceAccordingToSelection(selected, i, LayerListSource[i].MaskedItem);
                        }
                    }
                }
            }
        }

        public int LayerCount
        {
            get { return LayerListSource.Count; }
        }

        /// <summary>
        /// Rows in source order. The list view shows them reversed, so source index i is list view
        /// index Count - i - 1; with 5 rows, source 1 is view 3.
        /// </summary>
        private InvertedListObservableCollection<Layer> LayerListSource { get; set; }

        private UIElement _rootElement { get; set; }

        /// <summary>
        /// Wires the collection and the two index-translation callbacks immediately, so the inner
        /// list can map identifiers before it loads; everything else is attached in
        /// LayerListViewLoaded.
        /// </summary>
        public StackView(IMultipleListDragAndDropManager multipleListDragAndDropManager, string stackViewIdentifier, bool setWindowsFocus)
        {
            InitializeComponent();
            _shouldSetWindowsFocus = setWindowsFocus;
            LayerListSource = new InvertedListObservableCollection<Layer>();
            _selection = new EmptySelection();
            _stackViewIdentifier = stackViewIdentifier;
            _layerListView.SetListViewIdentifier(stackViewIdentifier);
            _layerListView.MultipleListDragAndDropManager = multipleListDragAndDropManager;
            _layerListView.LayerCollection = LayerListSource;
            ShouldProcessFurtherActions = true;
            _layersToTrackForLearn = new List<int> { 1, 5 };
            _badgesToTrackForLearn = new List<int> { 0, 5, 6 };
            // Registers this view under its own automation id so walkthroughs can find the whole
            // stack.
            LearnLessonElementReferencesManager.RegisterElement(AutomationProperties.GetAutomationId(this), this);
            _layerRequestsToProcessOnContentLoad = new ObservableCollection<string>();
            _registerLearnElementsTimer = new Microsoft.UI.Xaml.DispatcherTimer();
            _registerLearnElementsTimer.Interval = TimeSpan.FromSeconds(0.2);
            _rootElement = XamlUtils.WindowContent;
            // Clearing _isStackViewEventsRemoved records that these two handlers are attached, so
            // the first Loaded does not add them a second time.
            _layerListView.IndexForLayerIdentifierEvent += IndexForLayerIdentifier;
            _layerListView.LayerIdentifierForListViewIndexEvent += ListViewIdentifierForItemIndex;
            _isStackViewEventsRemoved = false;
            _thumbnailMargin = (Thickness)Resources["ThumbnailMargin"];
        }

        /// <summary>
        /// Runs on every load. It reattaches the index handlers only if teardown removed them, so
        /// they are never doubled. It then attaches the list, collection, timer, key and focus
        /// handlers that RemoveEventsOnLayerListView detaches again on unload.
        /// </summary>
        private void LayerListViewLoaded(object sender, RoutedEventArgs e)
        {
            if (_isStackViewEventsRemoved)
            {
                _isStackViewEventsRemoved = false;
                _layerListView.IndexForLayerIdentifierEvent += IndexForLayerIdentifier;
                _layerListView.LayerIdentifierForListViewIndexEvent += ListViewIdentifierForItemIndex;
            }
            ViewNotifications.Subscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", AppThemeChanged);

            ViewNotifications.Subscribe("SET_FOCUS_ON_TOPBAR", SetFocusOnSelectedLayer);

            // The scroll viewer must be found before centering, because
            // ScrollSelectedLayerToCenter returns early without one.
            _scrollViewer = GetScrollViewerFromListView();
            ScrollSelectedLayerToCenter();
            _layerListView.ListViewItemDragBeginOrEndForLayerWithIdentifierEvent += ListViewItemDragBeginOrEndForLayerWithIdentifier;
            _layerListView.DraggableListViewItemMovedEvent += LayerListViewItemMovedEvent;
            _layerListView.DraggableListViewItemClickEvent += LayerListViewItemClickEvent;
            _layerListView.DraggableListViewItemPotentialDoubleClickEvent += LayerListViewItemPotentialDoubleClickEvent;
            _layerListView.DraggableListViewItemDoubleClickEvent += LayerListViewItemDoubleClickEvent;
            _layerListView.DraggableListViewReloadGroupEvent += LayerListViewReloadGroupEvent;
            _layerListView.ShouldBeginDragSessionForLayerWithIdentifierEvent += ShouldBeginDragSessionForLayerWithIdentifier;
            _layerListView.ShouldEnableHorizontalSwipingEvent += ShouldEnableHorizontalSwiping;
            _layerListView.DraggableListViewShouldAllowSwipeGestureOnLayerWithIdentifierEvent += ShouldAllowSwipeGestureOnLayerWithIdentifier;
            _layerListView.ListViewItemSwipedWithHorizontalDistanceEvent += HandleHorizontalSwipeOfMaskedItem;
            _layerListView.ListViewItemSwipedBeginEvent += HandleBeginSwipeOnItem;
            _layerListView.ListViewItemSwipedEndedEvent += HandleEndSwipeOnItem;
            _layerListView.DraggableListViewItemAddGroupEvent += LayerListViewItemAddGroupHandler;
            _layerListView.DraggableListViewItemCanAddGroupEvent += LayerListViewItemCanAddGroupHandler;
            _layerListView.DraggableListViewItemCanMoveLayerEvent += LayerListViewItemCanMoveLayer;
            _layerListView.HighlightEvent += LayerListViewHighlightItem;
            _layerListView.LongHoverListItemAnimateEvent += LongHoverListItemAnimateEventHandler;
            _layerListView.InternalTopPaddingChangedEvent += LayerListViewInternalTopPaddingChanged;
            _layerListView.DraggableListViewElementToUseForRenditionDuringDraggingEvent += ElementToUseForRenditionDuringDragging;
            _layerListView.DragInteractionStateChangedEvent += DragIntersectionStateChanged;
            _layerListView.ListViewScrollBeganEvent += HandleBeginScrolling;
            _layerListView.DraggableListViewDragPotentialLongHoverDetectedEvent += PotentialLongHoverDetected;
            _layerListView.DraggableListViewLoadContentForItemEvent += LayerListViewLoadContentForItem;
            _layerListView.ShouldInterceptTouchInputEvent += ShouldProcessInput;
            _layerListView.DraggableListViewCoordinatesEvent += StackViewListCoordinates;
            _layerListView.DraggableListViewShouldInteractDraggedItemWithListViewEvent += ShouldInteractDraggedItemWithListView;
            _layerListView.DraggableListViewShouldShowBlockerBadgeEvent += LayerListViewShouldShowBlockerBadge;
            LayerListSource.CollectionChanged += LayerListSourceCollectionChanged;
            _layerRequestsToProcessOnContentLoad.CollectionChanged += LayerRequestsToProcessCollectionChanged;
            _registerLearnElementsTimer.Tick += RegisterLearnElementsTimerTick;
            // Key presses are previewed on the window content, so the tooltip can be closed
            // wherever focus is.
            _rootElement.PreviewKeyDown += LayerTooltipPopupKeyDown;
            _layerListView.GettingFocus += LayerListViewGettingFocus;
            _layerListView.LosingFocus += LayerListViewLosingFocus;
            ModifyLayerPlaceHolderVisibility();
            // Only views built with setWindowsFocus take focus when they load.
            if (_shouldSetWindowsFocus)
            {
                SetFocusOnSelectedLayer();
            }
        }

        /// <summary>
        /// Any focus loss by the list closes the tooltip.
        /// </summary>
        private void LayerListViewLosingFocus(UIElement sender, LosingFocusEventArgs args)
        {
            HideLayerToolTip();
        }

        /// <summary>
        /// Shows the layer-name tooltip when a row gets keyboard focus. Pointer or programmatic
        /// focus, a non-row source, an unknown index, a missing identifier or an empty name leave
        /// the tooltip alone. A row that is already showing it is skipped via _toolTipItemIndex.
        /// The index kept is the list view index, as with hover tooltips.
        /// </summary>
        private void LayerListViewGettingFocus(UIElement sender, GettingFocusEventArgs args)
        {
            if (args.FocusState != FocusState.Keyboard || !ShouldProcessFurtherActions)
            {
                return;
            }
            int index = -1;
            ListViewItem item = args.OriginalSource as ListViewItem;
            if (item == null)
            {
                return;
            }
            string identifier = (item.Content as Layer)?.ArtworkItem.Identifier;
            index = _layerListView.IndexFromContainer(item);
            if (index < 0 || identifier == null)
            {
                return;
            }
            // LayerNameEvent is optional here; without a handler the name is null and no tooltip
            // appears.
            string layerName = LayerNameEvent?.Invoke(identifier);
            if (_toolTipItemIndex != index && item != null && !string.IsNullOrEmpty(layerName))
            {
                // SetupTooltipPopup hides and replaces the previous popup, so a fresh popup is
                // built from the template each time. The template's first child must be the
                // TextBlock that receives the name.
                SetupTooltipPopup();
                UIElement contentTemplateRootObject = (Resources["TootipDataTemplate"] as DataTemplate).LoadContent() as UIElement;
                _tooltipTextBlock = VisualTreeHelper.GetChild(contentTemplateRootObject, 0) as TextBlock;
                _tooltipTextBlock.Text = layerName;
                _layerTooltipPopup.PopupContent = contentTemplateRootObject as FrameworkElement;
                ShowLayerToolTip(item, index);
            }
        }

        /// <summary>
        /// Without a handler, drag sessions are refused; otherwise the handler decides for each
        /// layer.
        /// </summary>
        private bool ShouldBeginDragSessionForLayerWithIdentifier(string layerIdentifier)
        {
            if (ShouldBeginDragSessionForLayerWithIdentifierEvent != null)
            {
                return ShouldBeginDragSessionForLayerWithIdentifierEvent?.Invoke(layerIdentifier) ?? false;
            }
            return false;
        }

        /// <summary>
        /// Without a handler, horizontal swiping stays off.
        /// </summary>
        private bool ShouldEnableHorizontalSwiping()
        {
            if (ShouldEnableHorizontalSwipingEvent != null)
            {
                return ShouldEnableHorizontalSwipingEvent?.Invoke() ?? false;
            }
            return false;
        }
        /// <summary>
        /// Without a handler, dragged items do not interact with this list.
        /// </summary>
        private bool ShouldInteractDraggedItemWithListView()
        {
            if (StackViewShouldInteractDraggedItemWithListView != null)
            {
                return StackViewShouldInteractDraggedItemWithListView?.Invoke() ?? false;
            }
            return false;
        }

        private void PotentialLongHoverDetected(bool hoverDetected, double x, double y, double width, double height)
        {
            PotentialLongHoverDetectedEvent?.Invoke(hoverDetected, x, y, width, height);
        }

        /// <summary>
        /// A theme change rebuilds every row from the data source, so rows are recreated with
        /// identifiers only and repopulated as their templates load.
        /// </summary>
        private void AppThemeChanged(object value)
        {
            ReloadAll();
        }

        /// <summary>
        /// Focuses the first row, in source order, whose frame identifier is in the selection. The
        /// view index is derived from the data source's child count rather than the row count, so
        /// the two are expected to match. If the container is not realized, nothing gets focus.
        /// LayerForFrameEvent is invoked directly and needs a handler.
        /// </summary>
        public void SetFocusOnSelectedLayer()
        {
            if (DataSource == null)
            {
                return;
            }
            int count = DataSource.ChildCount(_stackViewIdentifier);
            ListView listView = _layerListView;
            for (int i = 0; i < LayerListSource.Count; i++)
            {
                LayerItem item = LayerListSource[i].ArtworkItem;
                string frameId = LayerForFrameEvent.Invoke(item.Identifier);
                if (_selection.Contains(frameId))
                {
                    ListViewItem selectedItem = (ListViewItem)listView.ContainerFromIndex(count - i - 1);
                    if (selectedItem == null)
                    {
                        break;
                    }
                    selectedItem.Focus(FocusState.Programmatic);
                    break;
                }
            }
        }

        /// <summary>
        /// Pressing Control anywhere in the window closes the tooltip.
        /// </summary>
        private void LayerTooltipPopupKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == Windows.System.VirtualKey.Control)
            {
                HideLayerToolTip();
            }
        }

        /// <summary>
        /// Looks rows up by the generic id built with Indeterminate status and unselected state;
        /// for example, index 5 gives ATHLayerThumbnail5View. A selected reference layer carries
        /// another id and is not found this way.
        /// </summary>
        private void RegisterLearnElements()
        {
            foreach (int trackingInfoId in _layersToTrackForLearn)
            {
                string automationId = LayerItemAutomationId(trackingInfoId, LayerStatus.Indeterminate, false, false);
                FrameworkElement element = FindElement(_layerListView, automationId);
                LearnLessonElementReferencesManager.RegisterElement(automationId, element);
            }

            // For badges, a row that is found is replaced by its GEMLayerThumbnailBadge descendant
            // and registered under the id with "Badge" appended. A missing row is registered as
            // null under the plain row id.
            foreach (int trackingInfoId in _badgesToTrackForLearn)
            {
                string automationId = LayerItemAutomationId(trackingInfoId, LayerStatus.Indeterminate, false, false);
                FrameworkElement element = FindElement(_layerListView, automationId);
                if (element != null)
                {
                    automationId = automationId + "Badge";
                    element = FindElement(element, "GEMLayerThumbnailBadge");
                }
                LearnLessonElementReferencesManager.RegisterElement(automationId, element);
            }
        }

        /// <summary>
        /// Mirrors RegisterLearnElements with the same generated ids, and also drops the mask
        /// indicator.
        /// </summary>
        private void DeregisterLearnElements()
        {
            LearnLessonElementReferencesManager.DeregisterElement(_maskIndicatorId);
            foreach (int trackingInfoId in _layersToTrackForLearn)
            {
                string automationId = LayerItemAutomationId(trackingInfoId, LayerStatus.Indeterminate, false, false);
                LearnLessonElementReferencesManager.DeregisterElement(automationId);
            }
            foreach (int trackingInfoId in _badgesToTrackForLearn)
            {
                string automationId = LayerItemAutomationId(trackingInfoId, LayerStatus.Indeterminate, false, false);
                LearnLessonElementReferencesManager.DeregisterElement(automationId + "Badge");
            }
        }

        /// <summary>
        /// Only a running timer does work. It stops itself, and while a drag is active it starts
        /// again to retry 0.2 s later, so registration never walks the visual tree mid-drag.
        /// </summary>
        private void RegisterLearnElementsTimerTick(object sender, object e)
        {
            if (((Microsoft.UI.Xaml.DispatcherTimer)sender).IsEnabled == true)
            {
                ((Microsoft.UI.Xaml.DispatcherTimer)sender).Stop();
                if (StackViewDragModeActiveEvent != null && StackViewDragModeActiveEvent.Invoke(this) == true)
                {
                    ((Microsoft.UI.Xaml.DispatcherTimer)sender).Start();
                    return;
                }
                RegisterMaskIndicator();
                RegisterLearnElements();
            }
        }

        /// <summary>
        /// Each insert, remove or clear reports a new expected height: fixed row heights, plus
        /// shadow padding, plus the list's internal padding. For example, three rows of 72 with no
        /// internal padding give 216 + 8 = 224. The placeholder follows whether the list is empty.
        /// </summary>
        private void LayerListSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            double totalHeight = GetHeightOfChildren() + kShadowPadding + _layerListView.InternalPaddingHeight();
            ExpectedContentSizeChangedEvent?.Invoke(this, totalHeight);
            ModifyLayerPlaceHolderVisibility();
        }

        /// <summary>
        /// New queue entries are drained only after loading has started and while no background
        /// fetch is in flight; otherwise the fetch's completion continues the queue.
        /// </summary>
        private void LayerRequestsToProcessCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_startLoadingData)
            {
                if (!_layerModelRequestActive)
                {
                    ScheduleLayerModelRequest();
                }
            }
        }

        /// <summary>
        /// The coordinates come from the host; a handler is required, since it is invoked directly.
        /// </summary>
        private Windows.Foundation.Point StackViewListCoordinates()
        {
            return StackViewListCoordinatesEvent.Invoke(this);
        }

        /// <summary>
        /// Unloading tears down everything that Loaded attached.
        /// </summary>
        private void LayerListViewUnloaded(object sender, RoutedEventArgs e)
        {
            RemoveEventsOnLayerListView();
        }

        /// <summary>
        /// Safe to call more than once: the flag makes later calls return at once until Loaded
        /// attaches the handlers again.
        /// </summary>
        public void RemoveEventsOnLayerListView()
        {
            if (_isStackViewEventsRemoved == true)
                return;

            _isStackViewEventsRemoved = true;
            ViewNotifications.UnSubscribe("APP_COLOR_THEME_CHANGED_NOTIFICATION", AppThemeChanged);

            ViewNotifications.UnSubscribe("SET_FOCUS_ON_TOPBAR", SetFocusOnSelectedLayer);
            _scrollViewer = null;
            _layerListView.IndexForLayerIdentifierEvent -= IndexForLayerIdentifier;
            _layerListView.LayerIdentifierForListViewIndexEvent -= ListViewIdentifierForItemIndex;
            _layerListView.ListViewItemDragBeginOrEndForLayerWithIdentifierEvent -= ListViewItemDragBeginOrEndForLayerWithIdentifier;
            _layerListView.DraggableListViewItemMovedEvent -= LayerListViewItemMovedEvent;
            _layerListView.DraggableListViewItemClickEvent -= LayerListViewItemClickEvent;
            _layerListView.DraggableListViewItemPotentialDoubleClickEvent -= LayerListViewItemPotentialDoubleClickEvent;
            _layerListView.DraggableListViewItemDoubleClickEvent -= LayerListViewItemDoubleClickEvent;
            _layerListView.DraggableListViewReloadGroupEvent -= LayerListViewReloadGroupEvent;
            _layerListView.ShouldBeginDragSessionForLayerWithIdentifierEvent -= ShouldBeginDragSessionForLayerWithIdentifier;
            _layerListView.ShouldEnableHorizontalSwipingEvent -= ShouldEnableHorizontalSwiping;
            _layerListView.DraggableListViewShouldAllowSwipeGestureOnLayerWithIdentifierEvent -= ShouldAllowSwipeGestureOnLayerWithIdentifier;
            _layerListView.ListViewItemSwipedWithHorizontalDistanceEvent -= HandleHorizontalSwipeOfMaskedItem;
            _layerListView.ListViewItemSwipedBeginEvent -= HandleBeginSwipeOnItem;
            _layerListView.ListViewItemSwipedEndedEvent -= HandleEndSwipeOnItem;
            _layerListView.DraggableListViewItemAddGroupEvent -= LayerListViewItemAddGroupHandler;
            _layerListView.DraggableListViewItemCanAddGroupEvent -= LayerListViewItemCanAddGroupHandler;
            _layerListView.DraggableListViewItemCanMoveLayerEvent -= LayerListViewItemCanMoveLayer;
            _layerListView.HighlightEvent -= LayerListViewHighlightItem;
            _layerListView.LongHoverListItemAnimateEvent -= LongHoverListItemAnimateEventHandler;
            _layerListView.InternalTopPaddingChangedEvent -= LayerListViewInternalTopPaddingChanged;
            _layerListView.DraggableListViewElementToUseForRenditionDuringDraggingEvent -= ElementToUseForRenditionDuringDragging;
            _layerListView.DragInteractionStateChangedEvent -= DragIntersectionStateChanged;
            _layerListView.ListViewScrollBeganEvent -= HandleBeginScrolling;
            LayerListSource.CollectionChanged -= LayerListSourceCollectionChanged;
            _layerListView.DraggableListViewDragPotentialLongHoverDetectedEvent -= PotentialLongHoverDetected;
            _layerListView.DraggableListViewLoadContentForItemEvent -= LayerListViewLoadContentForItem;
            _layerListView.DraggableListViewCoordinatesEvent -= StackViewListCoordinates;
            _layerListView.DraggableListViewShouldInteractDraggedItemWithListViewEvent -= ShouldInteractDraggedItemWithListView;
            _layerListView.DraggableListViewShouldShowBlockerBadgeEvent -= LayerListViewShouldShowBlockerBadge;
            _layerListView.ShouldInterceptTouchInputEvent -= ShouldProcessInput;
            _layerListView.RemoveEventsOnListView();
            _layerRequestsToProcessOnContentLoad.CollectionChanged -= LayerRequestsToProcessCollectionChanged;

            // Pending dispatcher callbacks are cancelled so they do not apply data after teardown;
            // clearing the queue and the list drops any remaining lazy-load work.
            _queueObjectForUpdatingThumbnail?.SetCancelled();
            _queueObjectForUpdatingThumbnail = null;
            _queueObjectForUpdatingLayerModel?.SetCancelled();
            _queueObjectForUpdatingLayerModel = null;
            _layerRequestsToProcessOnContentLoad.Clear();
            DeregisterLearnElements();
            _registerLearnElementsTimer.Tick -= RegisterLearnElementsTimerTick;
            _rootElement.PreviewKeyDown -= LayerTooltipPopupKeyDown;
            _layerListView.GettingFocus -= LayerListViewGettingFocus;
            _layerListView.LosingFocus -= LayerListViewLosingFocus;
            _registerLearnElementsTimer.Stop();
            HideLayerToolTip();
            LayerListSource.Clear();
        }

        /// <summary>
        /// Always replaces the current popup with a new one that has light dismissal turned off and
        /// a transparent style.
        /// </summary>
        private void SetupTooltipPopup()
        {
            HideLayerToolTip();
            _layerTooltipPopup = new AthenaPopup(null, (SpectrumPopoverAnimation)2)
            {
                PopupVerticalAlignment = PopupVerticalAlignment.Center,
                PopupHorizontalAlignment = PopupHorizontalAlignment.Left,
                LightDismissalOption = false,
                SetTransparentStyle = true
            };
        }

        /// <summary>
        /// The popup side follows the toolbar setting: aligned left for a left toolbar, right
        /// otherwise. The index is recorded so the same row is not shown twice in a row.
        /// </summary>
        private void ShowLayerToolTip(Microsoft.UI.Xaml.Controls.ListViewItem layerItem, int index)
        {
            if (AppSettingsBridge.IsLeftToolbar())
            {
                _layerTooltipPopup.PopupHorizontalAlignment = PopupHorizontalAlignment.Left;
            }
            else
            {
                _layerTooltipPopup.PopupHorizontalAlignment = PopupHorizontalAlignment.Right;
            }
            _layerTooltipPopup.HorizontalOffset = 0;
            _layerTooltipPopup.ShowAt(layerItem);
            _toolTipItemIndex = index;
        }

        /// <summary>
        /// Resetting the index lets the next hover or focus on the same row show the tooltip again.
        /// </summary>
        private void HideLayerToolTip()
        {
            if (_layerTooltipPopup != null)
            {
                _layerTooltipPopup.Hide();
            }
            _toolTipItemIndex = -1;
        }

        /// <summary>
        /// Opens the gate for lazy loading. During a drag it starts the one-at-a-time background
        /// chain. Otherwise it loads every queued identifier synchronously from the start of the
        /// queue, with rows that are already populated skipped inside UpdateExistingLayer, and
        /// moves the cursor to the end.
        /// </summary>
        public void StartLoadingDataForListItems()
        {
            _startLoadingData = true;
            if (StackViewDragModeActiveEvent != null && StackViewDragModeActiveEvent.Invoke(this) == true)
            {
                if (!_layerModelRequestActive)
                {
                    ScheduleLayerModelRequest();
                }
            }
            else
            {
                for (int i = 0; i < _layerRequestsToProcessOnContentLoad.Count; i++)
                {
                    ProcessLayerModelRequestOnMainThread(_layerRequestsToProcessOnContentLoad[i]);
                }
                _indexToLoadInLayerRequestsToProcess = _layerRequestsToProcessOnContentLoad.Count;
            }
        }

        /// <summary>
        /// Touch interception is decided by the host; a handler is required, since it is invoked
        /// directly.
        /// </summary>
        private bool ShouldProcessInput()
        {
            return StackViewShouldProcessInputEvent.Invoke();
        }

        /// <summary>
        /// Only rows whose artwork item has an empty AutomationName, meaning not yet populated, are
        /// loaded. Before loading starts, or during a drag, the identifier is queued and the
        /// queue's change handler schedules it. Otherwise it is fetched and applied at once on the
        /// calling thread.
        /// </summary>
        private void LayerListViewLoadContentForItem(string layerIdentifier)
        {
            Layer layer = LayerForLayerIdentifier(layerIdentifier);
            if (layer != null
                && layer.ArtworkItem.AutomationName.Equals(""))
            {
                if (_startLoadingData == false
                    || (StackViewDragModeActiveEvent != null && StackViewDragModeActiveEvent.Invoke(this) == true))
                {
                    _layerRequestsToProcessOnContentLoad.Add(layerIdentifier);
                }
                else
                {
                    ProcessLayerModelRequestOnMainThread(layerIdentifier);
                }

            }
        }

        /// <summary>
        /// Advances the queue cursor. During a drag, exactly one entry is fetched in the background
        /// and the active flag blocks further scheduling until its result is applied. Otherwise,
        /// all remaining entries are loaded synchronously. For example, outside a drag with 4
        /// entries and the cursor at 1, entries 1 to 3 are processed and the cursor ends at 4.
        /// </summary>
        private void ScheduleLayerModelRequest()
        {
            if (_layerRequestsToProcessOnContentLoad.Count == 0)
            {
                return;
            }
            if (_indexToLoadInLayerRequestsToProcess >= _layerRequestsToProcessOnContentLoad.Count)
            {
                return;
            }

            if (StackViewDragModeActiveEvent != null && StackViewDragModeActiveEvent.Invoke(this) == true)
            {
                string identifier = _layerRequestsToProcessOnContentLoad[_indexToLoadInLayerRequestsToProcess];
                _layerModelRequestActive = true;
                ProcessLayerModelRequest(identifier);
                // The cursor moves past the entry as soon as its fetch starts, so a failed fetch
                // is not retried.
                _indexToLoadInLayerRequestsToProcess++;
                return;
            }
            while (_indexToLoadInLayerRequestsToProcess < _layerRequestsToProcessOnContentLoad.Count)
            {
                ProcessLayerModelRequestOnMainThread(_layerRequestsToProcessOnContentLoad[_indexToLoadInLayerRequestsToProcess]);
                _indexToLoadInLayerRequestsToProcess++;
            }
        }

        /// <summary>
        /// Fetches and applies on the current thread.
        /// </summary>
        private void ProcessLayerModelRequestOnMainThread(string identifier)
        {
            Layer layerModel = GetDataForLayerWithID(identifier);
            UpdateExistingLayer(layerModel);
        }

        /// <summary>
        /// Fetches on the thread pool and applies the result on the dispatcher. A faulted,
        /// cancelled or null result clears the active flag and continues the queue. If
        /// LayerUpdatesRemainingEvent reports pending updates, the model is parked in
        /// _layerModelToUpdate with the flag still set, so the queue stalls until
        /// LayerUpdatesCompleted applies it. In every other case the row is updated and the next
        /// entry is scheduled.
        /// </summary>
        private void ProcessLayerModelRequest(string identifier)
        {
            Task.Run(() =>
            {
                return GetDataForLayerWithID(identifier);
            }).ContinueWith(layerModelTask =>
            {
                Layer layer = layerModelTask.Status == TaskStatus.RanToCompletion ? layerModelTask.Result : null;

                // The field is replaced on each fetch, so teardown can cancel only the latest
                // queued application.
                _queueObjectForUpdatingLayerModel = new DispatcherQueueObject();
                FuncToExecute functionToDispatchToMainThread = new FuncToExecute(() =>
                {
                    if (layerModelTask.Status == TaskStatus.RanToCompletion == false
                        || null == layerModelTask.Result)
                    {
                        _layerModelRequestActive = false;
                        ScheduleLayerModelRequest();
                        return true;                            
                    }

                    if (LayerUpdatesRemainingEvent != null 
                        && LayerUpdatesRemainingEvent.Invoke(this) == true)
                    {
                        _layerModelToUpdate = layer;
                        return true;
                    }
                    UpdateExistingLayer(layer);
                    _layerModelRequestActive = false;
                    ScheduleLayerModelRequest();
                    return true;
                });
                _queueObjectForUpdatingLayerModel.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, functionToDispatchToMainThread);
            });
        }

        /// <summary>
        /// Builds a detached model from the data source's appearance data for the layer and, when
        /// it has a mask identifier, for its mask. It returns null if either appearance is missing,
        /// so a layer whose mask cannot be read is not loaded. During drags this runs on a
        /// thread-pool thread.
        /// </summary>
        private Layer GetDataForLayerWithID(string identifier)
        {
            Layer layer = new Layer();
            LayerItem artworkItem = new LayerItem();
            LayerAppearance layerAppearance = DataSource.LayerAppearanceForLayerID(identifier);
            if (layerAppearance == null)
            {
                return null;
            }

            artworkItem.IsHighlighted = layerAppearance.IsSelected;
            artworkItem.LayerStatus = layerAppearance.LayerStatusAttribute;
            artworkItem.IsClipped = layerAppearance.IsClipped;
            artworkItem.LayerType = layerAppearance.LayerTypeAttribute;
            artworkItem.LayerBadgeType = DataSource.BadgeType(identifier);
            artworkItem.MaskDensity = layerAppearance.MaskDensityAttribute;

            artworkItem.IsMotionLayer = layerAppearance.IsMotionLayer;

            artworkItem.Identifier = identifier;
            layer.ArtworkItem = artworkItem;
            string maskedLayerIdentifier = DataSource.MaskIdentifier(identifier);
            if (!string.IsNullOrEmpty(maskedLayerIdentifier))
            {
                LayerItem maskedItem = new LayerItem();
                LayerAppearance maskedLayerAppearance = DataSource.LayerAppearanceForLayerID(maskedLayerIdentifier);
                if (maskedLayerAppearance == null)
                {
                    return null;
                }

                maskedItem.IsHighlighted = maskedLayerAppearance.IsSelected;
                maskedItem.LayerStatus = maskedLayerAppearance.LayerStatusAttribute;
                maskedItem.LayerType = maskedLayerAppearance.LayerTypeAttribute;
                // Mask items never carry a badge.
                maskedItem.LayerBadgeType = LayerBadgeType.untyped;
                maskedItem.MaskDensity = maskedLayerAppearance.MaskDensityAttribute;

                maskedItem.Identifier = maskedLayerIdentifier;
                layer.MaskedItem = maskedItem;
            }
            return layer;
        }

        /// <summary>
        /// Copies a fetched model into the matching row instead of replacing it, so the existing
        /// row objects are updated in place. A row that is already populated is left as it is and
        /// the walkthrough timer is not restarted; an identifier with no matching row still
        /// restarts it. The mask item is filled only when both the fetched model and the row have
        /// one, and it takes its identifier from the fetched model.
        /// </summary>
        private void UpdateExistingLayer(Layer layer)
        {
            if (layer == null)
            {
                return;
            }
            string modelIdentifier = layer.ArtworkItem.Identifier;
            int count = LayerListSource.Count;
            for (int i = 0; i < count; i++)
            {
                if (LayerListSource[i].ArtworkItem.Identifier.Equals(modelIdentifier))
                {
                    //already populated
                    if (LayerListSource[i].ArtworkItem.AutomationName.Equals("") == false)
                    {
                        return;
                    }

                    // Selection comes from the current selection rather than the highlight
                    // captured at fetch time, so the row matches the selection as it is now.
                    bool selected = _selection.Contains(LayerListSource[i].ArtworkItem.Identifier);
                    bool shouldUpdateThumbnailRendition = true;

                    PopulateLayerItemWithInfo(LayerListSource[i].ArtworkItem,
                                              shouldUpdateThumbnailRendition,
                                              selected,
                                              layer.ArtworkItem.IsClipped,
                                              layer.ArtworkItem.LayerType,
                                              layer.ArtworkItem.LayerStatus,
                                              layer.ArtworkItem.MaskDensity,
                                              layer.ArtworkItem.IsMotionLayer,
                                              i, 
                                              false);

                    if (layer.MaskedItem != null && LayerListSource[i].MaskedItem != null)
                    {
                        // The result is handed to ChangeMaskSeparatorColor, which casts it to bool
                        // and stores the inverse as the mask link state.
                        var maskedLayerIdentifier = DataSource.CanLinkMaskWithIdentifier(LayerListSource[i].ArtworkItem.Identifier);
                        ChangeMaskSeparatorColor(maskedLayerIdentifier, LayerListSource[i].ArtworkItem.Identifier);
                        LayerListSource[i].MaskedItem.Identifier = layer.MaskedItem.Identifier;
                        PopulateLayerItemWithInfo(LayerListSource[i].MaskedItem,
                                                  shouldUpdateThumbnailRendition,
                                                  selected,
                                                   layer.ArtworkItem.IsClipped,
                                                  layer.MaskedItem.LayerType,
                                                  layer.MaskedItem.LayerStatus,
                                                  layer.MaskedItem.MaskDensity,
                                                    layer.ArtworkItem.IsMotionLayer,
                                                  i,
                                                  true);
                    }
                    break;
                }
            }
            // Restarting debounces walkthrough registration until the row updates settle.
            _registerLearnElementsTimer.Stop();
            _registerLearnElementsTimer.Start();
        }

        /// <summary>
        /// Handles rows whose item template root is a ScrollViewer. It walks up two visual parents
        /// to the ListViewItem, turns its view index into an identifier, starts lazy loading, tells
        /// the list the item loaded, and snaps the row's horizontal offset to the layer's current
        /// target. SetScrollViewerOffsetForListItemAtIndex takes a source index, hence Count -
        /// index - 1.
        /// </summary>
        private void ListViewItemScrollViewerLoaded(object sender, RoutedEventArgs e)
        {
            if (_isStackViewEventsRemoved == true)
                return;

            FrameworkElement borderParentElement = (FrameworkElement)VisualTreeHelper.GetParent(
                                                                       (ScrollViewer)sender
                                                                       );
            if (borderParentElement != null)
            {
                ListViewItem listViewItem = VisualTreeHelper.GetParent(borderParentElement) as ListViewItem;
                if (listViewItem != null)
                {
                    int index = _layerListView.IndexFromContainer(listViewItem);
                    string layerIdentifier = ListViewIdentifierForItemIndex(index);
                    if (layerIdentifier == null)
                    {
                        return;
                    }
                    LayerListViewLoadContentForItem(layerIdentifier);
                    _layerListView.ItemLoaded(listViewItem, layerIdentifier);
                    SetScrollViewerOffsetForListItemAtIndex(LayerListSource.Count - index - 1, sender as ScrollViewer);
                    RegisterMaskIndicator();
                }
            }
        }

        /// <summary>
        /// Handles rows whose template root is a StackPanel. The loaded and updated events are
        /// raised before the lookups, so they fire even when the identifier cannot be resolved.
        /// </summary>
        private void ListViewItemInternalStackPanelLoaded(object sender, RoutedEventArgs e)
        {
            if (_isStackViewEventsRemoved == true)
                return;

            {
                ListItemLoadedEvent?.Invoke(this);
                InternalListViewUpdatedEvent?.Invoke(this);
                FrameworkElement borderParentElement = (FrameworkElement)VisualTreeHelper.GetParent(
                                                                           (StackPanel)sender
                                                                           );
                if (borderParentElement != null)
                {
                    ListViewItem listViewItem = VisualTreeHelper.GetParent(borderParentElement) as ListViewItem;
                    if (listViewItem != null)
                    {
                        int index = _layerListView.IndexFromContainer(listViewItem);
                        string layerIdentifier = ListViewIdentifierForItemIndex(index);
                        if (layerIdentifier == null)
                        {
                            return;
                        }

                        LayerListViewLoadContentForItem(layerIdentifier);
                        _layerListView.ItemLoaded(listViewItem, layerIdentifier);
                    }
                }
            }
        }

        /// <summary>
        /// Only group rows animate on long hover during a drag; unknown layers do not.
        /// </summary>
        private bool LongHoverListItemAnimateEventHandler(string layerIdentifier)
        {
            ILayerData layerData = DataSource.DataForLayer(layerIdentifier);
            if (layerData == null)
            {
                return false;
            }
            return layerData.Type == LayerType.group;
        }

        /// <summary>
        /// Chooses the element the drag visual is rendered from. For a masked row it picks the
        /// thumbnail that matches the layer's target: the mask thumbnail for rasterMask, the
        /// content thumbnail otherwise, and the whole row if neither is found. Unmasked rows give
        /// their first thumbnail, or null.
        /// </summary>
        private FrameworkElement ElementToUseForRenditionDuringDragging(ListViewItem listViewItem)
        {
            Layer layer = listViewItem.Content as Layer;
            if (layer.MaskedItem != null)
            {
                ScrollViewer itemScrollViewer = listViewItem.ContentTemplateRoot as ScrollViewer;
                StackPanel thumbnailStackPanel = itemScrollViewer.Content as StackPanel;
                bool isSwitchedToMask = DataSource.LayerTarget(layer.ArtworkItem.Identifier) == LayerTarget.rasterMask;

                foreach (var element in thumbnailStackPanel.Children)
                {
                    if (element is ThumbnailView thumbnailView)
                    {
                        if (isSwitchedToMask && thumbnailView.IsMaskLayer)
                        {
                            return element as FrameworkElement;
                        }
                        else if (!isSwitchedToMask && !(element as ThumbnailView).IsMaskLayer)
                        {
                            return element as FrameworkElement;
                        }
                    }
                }
                return listViewItem.ContentTemplateRoot as FrameworkElement;
            }
            StackPanel thumbnailStackPanelInstance = listViewItem.ContentTemplateRoot as StackPanel;
            foreach (var element in thumbnailStackPanelInstance.Children)
            {
                if (element is ThumbnailView thumbnailView)
                {
                    return element as FrameworkElement;
                }
            }

            return null;
        }

        /// <summary>
        /// The same total as LayerListSourceCollectionChanged, but using the padding value supplied
        /// by the event.
        /// </summary>
        private void LayerListViewInternalTopPaddingChanged(double newTopPadding)
        {
            double totalHeight = GetHeightOfChildren() + kShadowPadding + newTopPadding;
            ExpectedContentSizeChangedEvent?.Invoke(this, totalHeight);
        }

        /// <summary>
        /// Matters only while the stack is empty: the placeholder hides while a dragged item is
        /// over the list and comes back when the item leaves.
        /// </summary>
        private void DragIntersectionStateChanged(bool isIntersecting)
        {
            if (LayerListSource.Count == 0)
            {
                if (isIntersecting)
                {
                    _layerPlaceHolder.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                }
                else
                {
                    _layerPlaceHolder.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Linear search by artwork identifier that returns the first match; mask identifiers are
        /// not matched.
        /// </summary>
        private Layer LayerForLayerIdentifier(string layerIdentifier)
        {
            if (String.IsNullOrEmpty(layerIdentifier))
            {
                return null;
            }

            foreach (Layer layer in LayerListSource)
            {
                if (layer.ArtworkItem.Identifier == layerIdentifier)
                {
                    return layer;
                }
            }
            return null;
        }

        /// <summary>
        /// Assigns the blur-highlight flag only when it differs from the requested state.
        /// </summary>
        private void LayerListViewHighlightItem(string layerIdentifier, bool shouldHighlight)
        {
            if (String.IsNullOrEmpty(layerIdentifier))
            {
                return;
            }

            Layer layer = LayerForLayerIdentifier(layerIdentifier);
            if (layer == null
                || layer.ArtworkItem.HighlightBlurRect == shouldHighlight)
            {
                return;
            }

            layer.ArtworkItem.HighlightBlurRect = shouldHighlight;
        }

        /// <summary>
        /// A CanAddToGroupOrCreateGroupEvent handler is required, as the nullable result is read
        /// through Value.
        /// </summary>
        private bool LayerListViewItemCanAddGroupHandler(string layerIdentifier)
        {
            bool? canAdd = CanAddToGroupOrCreateGroupEvent?.Invoke(layerIdentifier);
            return canAdd.Value;
        }

        private bool LayerListViewShouldShowBlockerBadge()
        {
            return true;
        }

        /// <summary>
        /// A CanMoveLayerToGroupAboveLayerEvent handler is required, as the nullable result is read
        /// through Value.
        /// </summary>
        private bool LayerListViewItemCanMoveLayer(string groupIdentifier, string layerIdentifierBelow)
        {
            bool? canMove = CanMoveLayerToGroupAboveLayerEvent?.Invoke(groupIdentifier, layerIdentifierBelow);
            return canMove.Value;
        }

        private void LayerListViewItemAddGroupHandler(string layerIdentifier)
        {
            AddLayerGroupWithIdentifierEvent?.Invoke(layerIdentifier);
        }

        /// <summary>
        /// Clicks, potential double clicks, double clicks and group reloads with an empty
        /// identifier are dropped; the rest are forwarded unchanged.
        /// </summary>
        private void LayerListViewItemClickEvent(FrameworkElement sender, string layerIdentifier)
        {
            if (String.IsNullOrEmpty(layerIdentifier))
            {
                return;
            }

            LayerSelected?.Invoke(sender, layerIdentifier);
        }

        private void LayerListViewItemPotentialDoubleClickEvent(FrameworkElement sender, string layerIdentifier)
        {
            if (String.IsNullOrEmpty(layerIdentifier))
            {
                return;
            }

            LayerPotentiallyDoubleClicked?.Invoke(sender, layerIdentifier);
        }

        private void LayerListViewItemDoubleClickEvent(FrameworkElement sender, string layerIdentifier)
        {
            if (String.IsNullOrEmpty(layerIdentifier))
            {
                return;
            }

            LayerDoubleClicked?.Invoke(sender, layerIdentifier);
        }

        private void LayerListViewReloadGroupEvent(string layerIdentifier)
        {
            if (String.IsNullOrEmpty(layerIdentifier))
            {
                return;
            }

            ReloadLayerGroup?.Invoke(this, layerIdentifier);
        }

        /// <summary>
        /// Turns an identifier into a list view index. Null gives -1, an empty string gives Count
        /// (one past the last view index), and a match at source index i gives Count - i - 1; for
        /// example, with 4 rows source 0 is view 3. Unknown identifiers give -1.
        /// </summary>
        private int IndexForLayerIdentifier(string layerIdentifier)
        {
            if (layerIdentifier == null)
            {
                return -1;
            }

            if (layerIdentifier == "")
            {
                return LayerListSource.Count;
            }
            for (int index = 0; index < LayerListSource.Count; index++)
            {
                if (LayerListSource[index].ArtworkItem.Identifier == layerIdentifier)
                {
                    return LayerListSource.Count - (index) - 1;
                }
            }
            return -1;
        }

        /// <summary>
        /// Inverse of IndexForLayerIdentifier: view indexes out of range give null, and view 0 of 4
        /// rows maps to source 3.
        /// </summary>
        private string ListViewIdentifierForItemIndex(int itemIndex)
        {
            if (itemIndex < 0 || itemIndex >= LayerListSource.Count)
            {
                return null;
            }
            return LayerListSource[LayerListSource.Count - itemIndex - 1].ArtworkItem.Identifier;
        }

        private void ListViewItemDragBeginOrEndForLayerWithIdentifier(string layerIdentifier)
        {
            DragBeganOrEndEvent?.Invoke(layerIdentifier);
        }

        private bool LayerListViewItemMovedEvent(string layerIdentifierBelow)
        {
            // A MoveDraggedLayersAboveLayerIdentifier handler is required; its result is returned
            // to the list as is.
            return MoveDraggedLayersAboveLayerIdentifier.Invoke(layerIdentifierBelow);
        }
        /// <summary>
        /// Applies the rounded limit to both the list and this control. Very small limits give
        /// negative results, which are clamped to 0.
        /// </summary>
        private void SetupMaxHeightOfListView()
        {
            double newMaxHeight = Math.Max(0, MaxHeightOfListView(_allowedMaxHeight));
            this._layerListView.MaxHeight = newMaxHeight;
            this.MaxHeight = newMaxHeight;
        }

        /// <summary>
        /// Rounds a height limit down so the list holds whole rows plus half a row. Rows count as
        /// 72 and the trailing half as 36: for 400, floor((400 - 36) / 72) = 5 rows, giving 5 * 72
        /// + 36 = 396. Limits under 36 give negative values; for example, 20 gives -36.
        /// </summary>
        public static double MaxHeightOfListView(double allowedMaxHeight)
        {
            double baseHeight = allowedMaxHeight;
            double layerItemHeight = 100 - 28;
            double layerItemInternalMargin = 0;
            double itemHeight = layerItemHeight + layerItemInternalMargin;
            double marginAfterLastItem = layerItemHeight / 2 + layerItemInternalMargin;

            return Math.Floor((baseHeight - marginAfterLastItem) / (itemHeight)) * itemHeight + marginAfterLastItem;
        }

        /// <summary>
        /// Swipes are allowed only on masked rows, and never while the motion path is on; that
        /// handler is required. The view index from IndexForLayerIdentifier is turned back into a
        /// source index before the mask check.
        /// </summary>
        private bool ShouldAllowSwipeGestureOnLayerWithIdentifier(string layerIdentifier)
        {
            if (String.IsNullOrEmpty(layerIdentifier))
            {
                return false;
            }
            if (IsMotionPathEnabledEvent.Invoke() == true)
            {
                return false;
            }
            int index = IndexForLayerIdentifier(layerIdentifier);
            return index < 0 || LayerListSource[LayerListSource.Count - index - 1].MaskedItem == null ? false : true;
        }

        private void HandleBeginScrolling(bool gestureBeganSuccessfully)
        {
            ScrollBeganEvent?.Invoke(gestureBeganSuccessfully);
        }

        /// <summary>
        /// The start offset is recorded only for gestures that began successfully; the event is
        /// forwarded either way.
        /// </summary>
        private void HandleBeginSwipeOnItem(ListViewItem item, bool gestureBeganSuccessfully)
        {
            if (gestureBeganSuccessfully)
            {
                var itemScrollViewer = item.ContentTemplateRoot as ScrollViewer;
                _startOffsetForSwipe = itemScrollViewer.HorizontalOffset;
            }
            SwipeBeganEvent?.Invoke(gestureBeganSuccessfully);
        }

        /// <summary>
        /// The row follows the finger from the recorded start: from offset 0, a distance of -50
        /// scrolls to 50, toward the side that HandleEndSwipeOnItem treats as the mask.
        /// </summary>
        private void HandleHorizontalSwipeOfMaskedItem(ListViewItem item, double horizonalDistance)
        {
            var itemScrollViewer = item.ContentTemplateRoot as ScrollViewer;
            itemScrollViewer.ChangeView(_startOffsetForSwipe - horizonalDistance, null, null);
        }

        /// <summary>
        /// Snaps the row after a swipe, and switches the target when the swipe passed the
        /// threshold. From contents, an offset beyond 20% of the row's width snaps to ActualWidth
        /// and requests rasterMask. From rasterMask, an offset below 80% snaps to 0 and requests
        /// contents. With a row 200 wide, contents switches above 40 and rasterMask below 160;
        /// otherwise the row snaps back.
        /// </summary>
        private void HandleEndSwipeOnItem(ListViewItem item)
        {
            if (!ShouldProcessFurtherActions)
            {
                return;
            }
            var itemScrollViewer = item.ContentTemplateRoot as ScrollViewer;
            LayerTarget target = DataSource.LayerTarget((item.Content as Layer).ArtworkItem.Identifier);
            double currentOffset = itemScrollViewer.HorizontalOffset;

            switch (target)
            {
                case LayerTarget.contents:
                    if (currentOffset > itemScrollViewer.ActualWidth * _thresholdPercentageToModifyListItemWhileSwiping / 100)
                    {
                        // The snap targets this control's width, while the threshold uses the
                        // row's scroll viewer width.
                        itemScrollViewer.ChangeView(ActualWidth, null, null, false);
                        LayerTargetChangedEvent?.Invoke((item.Content as Layer).ArtworkItem.Identifier, LayerTarget.rasterMask);
                        return;
                    }
                    itemScrollViewer.ChangeView(0, null, null, false);
                    break;
                case LayerTarget.rasterMask:
                    if (currentOffset < itemScrollViewer.ActualWidth * (100 - _thresholdPercentageToModifyListItemWhileSwiping) / 100)
                    {
                        itemScrollViewer.ChangeView(0, null, null, false);
                        LayerTargetChangedEvent?.Invoke((item.Content as Layer).ArtworkItem.Identifier, LayerTarget.contents);
                        return;
                    }
                    itemScrollViewer.ChangeView(ActualWidth, null, null, false);
                    break;
            }
        }

        /// <summary>
        /// The placeholder is shown exactly when there are no rows.
        /// </summary>
        private void ModifyLayerPlaceHolderVisibility()
        {
            if (LayerListSource.Count == 0)
            {
                _layerPlaceHolder.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
            }
            else
            {
                _layerPlaceHolder.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Applies the model parked by the background chain and resumes the queue. Without a parked
        /// model it does nothing and leaves the active flag as it is.
        /// </summary>
        public void LayerUpdatesCompleted()
        {
            if (_layerModelToUpdate != null)
            {
                UpdateExistingLayer(_layerModelToUpdate);
                _layerModelToUpdate = null;
                _layerModelRequestActive = false;
                ScheduleLayerModelRequest();
            }
        }

        public string StackViewIdentifier()
        {
            return _stackViewIdentifier;
        }

        /// <summary>
        /// Unlike the size events, this leaves out the list's internal padding.
        /// </summary>
        public double ExpectedContentHeight()
        {
            return GetHeightOfChildren() + kShadowPadding;
        }

        public double LayerListViewXMargin()
        {
            return _layerListView.Margin.Left;
        }

        public double LayerListViewYMargin()
        {
            return _layerListView.Margin.Top;
        }

        public void UpdateListForInteraction(bool shouldInteract)
        {
            _layerListView.UpdateListForInteraction(shouldInteract);
        }

        /// <summary>
        /// An identifier already in the stack is reloaded instead of inserted, so repeated
        /// notifications do not create duplicate rows. Only artwork identifiers are compared.
        /// </summary>
        public void InsertLayer(string parentIdentifier, string layerIdentifier, bool isStroking, bool showMaskOverlay)
        {
            if (DataSource == null)
            {
                return;
            }
            int count = LayerListSource.Count;
            for (int i = 0; i < count; i++)
            {
                if (LayerListSource[i].ArtworkItem.Identifier.Equals(layerIdentifier))
                {
                    //child already exists, let's just reload it
                    ReloadLayerWithIdentifier(layerIdentifier, showMaskOverlay);
                    return;
                }
            }

            InsertLayerWithIdentifier(layerIdentifier, isStroking, showMaskOverlay);
        }

        /// <summary>
        /// Removes the row whose artwork matches. When the identifier is a row's mask instead, the
        /// row is replaced by a new Layer that keeps the artwork item and has no mask. Only the
        /// first match is handled.
        /// </summary>
        public void DeleteLayer(string layerIdentifier)
        {
            int count = LayerListSource.Count;
            for (int i = 0; i < count; i++)
            {
                if (LayerListSource[i].ArtworkItem.Identifier.Equals(layerIdentifier))
                {
                    //Clear the AutomationId so that we don't accidentally allow walkthroughs to point to something deleted
                    LayerListSource[i].ArtworkItem.AutomationId = "";
                    
                    if (LayerListSource[i].MaskedItem != null)
                    {
                        // The mask indicator registration is dropped whenever a masked row goes;
                        // later row loads register it again if an indicator is still in the tree.
                        LearnLessonElementReferencesManager.DeregisterElement(_maskIndicatorId);
                    }
                    LayerListSource.RemoveAt(i);
                    break;
                }
                else if (LayerListSource[i].MaskedItem != null && layerIdentifier.Equals(LayerListSource[i].MaskedItem.Identifier))
                {
                    LearnLessonElementReferencesManager.DeregisterElement(_maskIndicatorId);
                    Layer layer = new Layer();
                    layer.ArtworkItem = LayerListSource[i].ArtworkItem;
                    // RemoveAt followed by Insert makes the collection report that row as removed
                    // and added, instead of mutating the row object.
                    LayerListSource.RemoveAt(i);
                    LayerListSource.Insert(i, layer);
                    break;
                }
            }
        }

        /// <summary>
        /// Re-syncs one row, by source index, with the data source's current mask identifier. There
        /// are three cases: no mask before or after; the same mask before and after; or a mask
        /// added, removed or changed. In the first two, only populated rows are refreshed in place,
        /// and an unpopulated row waits for lazy loading. The index must be in range.
        /// </summary>
        public void ReloadLayerAtIndex(int index, bool showMaskOverlay)
        {
            bool selected = _selection.Contains(LayerListSource[index].ArtworkItem.Identifier);
            string maskedLayerIdentifier = DataSource.MaskIdentifier(LayerListSource[index].ArtworkItem.Identifier);
            if (string.IsNullOrEmpty(maskedLayerIdentifier) && LayerListSource[index].MaskedItem == null)
            {
                //is not and was not a mask layer
                //update only if the layer has already been loaded
                if (LayerListSource[index].ArtworkItem.AutomationName.Equals("") == false)
                {
                    PopulateLayerItemAtIndex(LayerListSource[index].ArtworkItem, index, true, selected);
                }
                return;
            }
            else if (string.IsNullOrEmpty(maskedLayerIdentifier) == false
                    && LayerListSource[index].MaskedItem != null
                    && maskedLayerIdentifier.Equals(LayerListSource[index].MaskedItem.Identifier))
            {
                //is and was a mask layer
                //update only if the layer has already been loaded
                if (LayerListSource[index].ArtworkItem.AutomationName.Equals("") == false)
                {
                    PopulateLayerItemAtIndex(LayerListSource[index].ArtworkItem, index, true, selected);
                    PopulateLayerItemAtIndex(LayerListSource[index].MaskedItem, index, true, selected);
                    LayerListSource[index].MaskedItem.ShowMaskOverlay = showMaskOverlay;
                }
                // The row's horizontal offset is realigned with the current target even when the
                // row is unpopulated.
                SetScrollViewerOffsetForListItemAtIndex(index, null);
                RegisterMaskIndicator();
                return;
            }
            //either a mask has been created or the masked layer has been removed for this index
            //create a new Layer and replace the existing
            Layer newLayer = new Layer();
            // A change in mask presence puts a new Layer object in the row while reusing the
            // artwork item.
            newLayer.ArtworkItem = LayerListSource[index].ArtworkItem;
            if (string.IsNullOrEmpty(maskedLayerIdentifier))
            {
                LayerListSource[index].MaskedItem = null;
            }
            else
            {
                // The new mask item is populated at once, with a thumbnail.
                LayerListSource[index].MaskedItem = CreateNewLayerItemForIdentifier(maskedLayerIdentifier, index, true, selected, true);
                LayerListSource[index].MaskedItem.ShowMaskOverlay = showMaskOverlay;
                RegisterLearnElements();
            }
            
            newLayer.MaskedItem = LayerListSource[index].MaskedItem;
            if(newLayer.MaskedItem == null)
            {
                //all mask layers are deleted.
                LearnLessonElementReferencesManager.DeregisterElement(_maskIndicatorId);
            }
            // RemoveAt followed by Insert makes the collection report the row as replaced.
            LayerListSource.RemoveAt(index);
            LayerListSource.Insert(index, newLayer);
        }

        /// <summary>
        /// Registers only when the element is found; a missing element leaves any earlier
        /// registration as it was.
        /// </summary>
        private void RegisterReferenceLayer()
        {
            var element = FindElement(_layerListView, _referenceLayerId);
            if (element != null)
            {
                LearnLessonElementReferencesManager.RegisterElement(_referenceLayerId, element);
            }
        }

        /// <summary>
        /// Always deregisters the fixed reference-layer id.
        /// </summary>
        private void DeregisterReferenceLayer(string automationId)
        {
            LearnLessonElementReferencesManager.DeregisterElement(_referenceLayerId);
        }

        /// <summary>
        /// Registers only when the element is found; a missing element leaves any earlier
        /// registration as it was.
        /// </summary>
        private void RegisterMaskIndicator()
        {
            var element = FindElement(_layerListView, _maskIndicatorId);
            if (element != null)
            {
                LearnLessonElementReferencesManager.RegisterElement(_maskIndicatorId, element);
            }
        }

        /// <summary>
        /// Depth-first search below parent for the first FrameworkElement whose AutomationId or
        /// Name equals name; parent itself is not tested. Children that are not FrameworkElements
        /// are skipped along with everything beneath them.
        /// </summary>
        private FrameworkElement FindElement(FrameworkElement parent, string name)
        {
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(parent); ++i)
            {
                var child = VisualTreeHelper.GetChild(parent, i) as FrameworkElement;
                if (child != null)
                {
                    string childId = AutomationProperties.GetAutomationId(child);
                    if ((childId != null && childId.Equals(name) || child.Name.Equals(name)))
                    {
                        return child;
                    }
                    else
                    {
                    FrameworkElement element = FindElement(child, name);
                    if (element != null)
                    {
                        return element;
                    }
                }
            }
            }
            return null;
        }

        /// <summary>
        /// Maps the identifier through LayerForFrameEvent, which is required, then reloads every
        /// row whose artwork or mask matches it. Matching rows also refresh the mask link state,
        /// looked up by frame identifier, and the mask indicator registration. Whatever matched,
        /// each row's LayerStatus is read again.
        /// </summary>
        public void ReloadLayerWithIdentifier(string identifier, bool showMaskOverlay)
        {
            if (DataSource == null)
            {
                return;
            }
            identifier = LayerForFrameEvent.Invoke(identifier);

            int count = LayerListSource.Count;
            for (int i = 0; i < count; i++)
            {
                if (LayerListSource[i].ArtworkItem.Identifier.Equals(identifier))
                {
                    ReloadLayerAtIndex(i, showMaskOverlay);
                    // ReloadAtIndex may have replaced the row object, so the row is read again
                    // here.
                    if (LayerListSource[i].MaskedItem != null)
                    {
                        string frameId = FrameForLayerEvent.Invoke(identifier);
                        var maskedLayerIdentifier = DataSource.CanLinkMaskWithIdentifier(frameId);
                        ChangeMaskSeparatorColor(maskedLayerIdentifier, identifier);
                        RegisterMaskIndicator();
                    }
                }
                if (LayerListSource[i].MaskedItem != null
                    && LayerListSource[i].MaskedItem.Identifier.Equals(identifier))
                {
                    string frameId = FrameForLayerEvent.Invoke(identifier);
                    var maskedLayerIdentifier = DataSource.CanLinkMaskWithIdentifier(frameId);
                    ChangeMaskSeparatorColor(maskedLayerIdentifier, identifier);
                    ReloadLayerAtIndex(i, showMaskOverlay);
                    RegisterMaskIndicator();
                }

                //LayerStatus needs to be synced at only this point. It is updated independently of the PopulateLayerItem method
                LayerListSource[i].ArtworkItem.LayerStatus = DataSource.LayerStatus(LayerListSource[i].ArtworkItem.Identifier);
            }
        }

        /// <summary>
        /// Only LayerStatus is refreshed, for each row; nothing else is read.
        /// </summary>
        public void ReloadAllLayerStatus()
        {
            if (DataSource == null)
            {
                return;
            }
            int layerlistSourceCount = LayerListSource.Count;
            for (int i = 0; i < layerlistSourceCount; i++)
            {
                LayerListSource[i].ArtworkItem.LayerStatus = DataSource.LayerStatus(LayerListSource[i].ArtworkItem.Identifier);
            }
        }

        /// <summary>
        /// Finds the first selected row the same way SetFocusOnSelectedLayer does and plays the
        /// emphasis animation on its container, if that container is realized.
        /// </summary>
        public void EmphasizeSelectedLayer()
        {
            if (DataSource == null)
            {
                return;
            }
            int count = DataSource.ChildCount(_stackViewIdentifier);
            ListView listView = _layerListView;
            int selectedIndex = -1;
            for (int i = 0; i < LayerListSource.Count; i++)
            {
                LayerItem item = LayerListSource[i].ArtworkItem;
                string frameId = LayerForFrameEvent.Invoke(item.Identifier);
                if (_selection.Contains(frameId))
                {
                    selectedIndex = i;
                    break;
                }
            }
            if (selectedIndex != -1)
            {
                ListViewItem selectedItem = (ListViewItem)listView.ContainerFromIndex(count - selectedIndex - 1);
                if (selectedItem != null)
                {
                    AnimationAttributes animationAttributes = new AnimationAttributes(100, 1.0, 1.1);
                    selectedItem.EmphasizeElement(animationAttributes);
                }
            }
        }

        /// <summary>
        /// Rebuilds every row from the data source as a placeholder. Each row gets its automation
        /// id, the untyped type, its badge and identifier, and, when the layer has a raster mask, a
        /// mask item that holds only an identifier. Content is filled in later by lazy loading.
        /// </summary>
        public void ReloadAll()
        {
            if (DataSource == null)
            {
                return;
            }
            LayerListSource.Clear();
            int count = DataSource.ChildCount(_stackViewIdentifier);
            // An empty stack raises ListItemLoadedEvent at once, since no row will load to raise
            // it.
            if (count == 0)
            {
                ListItemLoadedEvent?.Invoke(this);
            }

            for (int i = 0; i < count; i++)
            {
                string identifier = DataSource.ChildIdentifier(_stackViewIdentifier, i);
                ILayerData layerData = DataSource.DataForLayer(identifier);
                Layer layer = new Layer();
                layer.ArtworkItem = new LayerItem();
                layer.ArtworkItem.AutomationId = LayerItemAutomationId(i, DataSource.LayerStatus(identifier), false, false);
                layer.ArtworkItem.LayerType = LayerType.untyped;
                layer.ArtworkItem.LayerBadgeType = DataSource.BadgeType(identifier);
                layer.ArtworkItem.Identifier = identifier;
                // FrameForLayerEvent is required here, as it is invoked directly.
                string frameId = FrameForLayerEvent.Invoke(identifier);
                if (layerData.RasterMask != null)
                {
                    layer.MaskedItem = new LayerItem();
                    // The mask identifier is looked up by frame identifier, while the artwork
                    // keeps the child identifier.
                    layer.MaskedItem.Identifier = DataSource.MaskIdentifier(frameId);
                }
                // Children are inserted at their own index, so source order matches the data
                // source's child order.
                LayerListSource.Insert(i, layer);
            }
        }

        /// <summary>
        /// Only layers that currently have a mask are reloaded, each through
        /// ReloadLayerWithIdentifier.
        /// </summary>
        public void ReloadAllLayersWithLayerMask(bool showMaskOverlay)
        {
            if (DataSource == null)
            {
                return;
            }
            int count = DataSource.ChildCount(_stackViewIdentifier);
            for (int i = 0; i < count; i++)
            {
                string identifier = DataSource.ChildIdentifier(_stackViewIdentifier, i);
                if (!string.IsNullOrEmpty(DataSource.MaskIdentifier(identifier)))
                {
                    ReloadLayerWithIdentifier(identifier, showMaskOverlay);
                }
            }
        }

        /// <summary>
        /// Sets the mask link state to the inverse of val, which must be a bool. The row is found
        /// by the data source's index within the current group, used directly as a source index;
        /// results out of range are ignored.
        /// </summary>
        public void ChangeMaskSeparatorColor(object val, string layerIdentifier)
        {
            var layerIndex = DataSource.LayerIndex(DataSource.CurrentGroupIdentifier, layerIdentifier);
            if (layerIndex >= LayerListSource.Count || layerIndex < 0)
            {
                return;
            }
            var layerItem = LayerListSource[layerIndex];
            if (layerItem.MaskedItem != null)
            {
                layerItem.MaskedItem.MaskLinkState = !((bool)val);
            }
        }

        /// <summary>
        /// Scrolls so the first selected row sits in the middle of the list, unless it is already
        /// fully visible. Frame identifiers come from LayerForFrameEvent when it has a handler,
        /// otherwise the artwork identifier is used. Nothing happens with no rows, no selected row,
        /// or no scroll viewer.
        /// </summary>
        public void ScrollSelectedLayerToCenter()
        {
            if (LayerListSource.Count == 0)
            {
                return;
            }
            int index = -1;

            for (int i = 0; i < LayerListSource.Count; i++)
            {
                string frameIdentifier = "";
                if (LayerForFrameEvent != null)
                {
                    frameIdentifier = LayerForFrameEvent.Invoke(LayerListSource[i].ArtworkItem.Identifier);
                }
                else
                {
                    frameIdentifier = LayerListSource[i].ArtworkItem.Identifier;
                }

                if (_selection.Contains(frameIdentifier))
                {
                    index = i;
                    break;
                }
            }
            if (index < 0 || index >= LayerListSource.Count || _scrollViewer == null)
            {
                return;
            }

            // Rows with a greater source index come before this one in the view. Example: 10 rows,
            // selected source 2, rows 72 high, view 300 high: the rows before it total 7 * 72 =
            // 504, so scrollPos = 504 + 36 - 150 = 390.
            double heightBelowSelection = GetHeightOfChildrenBetweenIndexes(index + 1, LayerListSource.Count);
            double selectedItemHeight = GetHeightOfChildAtIndex(index);

            double scrollPos = heightBelowSelection + selectedItemHeight / 2 - _layerListView.ActualHeight / 2;

            double maxScrollPosition = scrollPos + _layerListView.ActualHeight / 2 - selectedItemHeight / 2;
            double minScrollPosition = scrollPos - _layerListView.ActualHeight / 2 + selectedItemHeight / 2;

            // The bounds reduce to heightBelowSelection and heightBelowSelection + itemHeight -
            // viewHeight; in the example that is 276 to 504, so an offset of 300 already shows the
            // whole row and nothing scrolls.
            if (_scrollViewer.VerticalOffset < maxScrollPosition && _scrollViewer.VerticalOffset > minScrollPosition)
            {
                return;
            }
            // Animated scroll, keeping the horizontal offset and a zoom factor of 1.
            _scrollViewer.ChangeView(_scrollViewer.HorizontalOffset, scrollPos, 1, false);
        }

        /// <summary>
        /// Searches only the list view's direct children for a Border that wraps a ScrollViewer; it
        /// returns null when there is none, for example before the template is applied.
        /// </summary>
        private ScrollViewer GetScrollViewerFromListView()
        {
            ScrollViewer scrollViewer = null;
            int childCount = VisualTreeHelper.GetChildrenCount(_layerListView);
            for (int i = 0; i < childCount; i++)
            {
                DependencyObject border = VisualTreeHelper.GetChild(_layerListView, i);
                if (border is Border)
                {
                    Border tmpborder = (Border)border;
                    if (tmpborder.Child is ScrollViewer)
                    {
                        scrollViewer = (ScrollViewer)tmpborder.Child;
                        break;
                    }
                }
            }
            return scrollViewer;
        }

        /// <summary>
        /// Every row has the same height: 64 plus the thumbnail margin's top and bottom. With 4 and
        /// 4 that is 72, whatever the index.
        /// </summary>
        private double GetHeightOfChildAtIndex(int index)
        {
            double thumbnailMargin = _thumbnailMargin.Bottom + _thumbnailMargin.Top;
            return 64 + thumbnailMargin;
        }

        /// <summary>
        /// Sums heights over the source indexes from start up to, but not including, end; an empty
        /// or out-of-range span gives 0.
        /// </summary>
        private double GetHeightOfChildrenBetweenIndexes(int start, int end)
        {
            if (end <= start || start < 0 || end > LayerListSource.Count)
            {
                return 0;
            }
            double scrollPos = 0;
            for (int i = start; i < end; i++)
            {
                scrollPos += GetHeightOfChildAtIndex(i);
            }
            return scrollPos;
        }

        public double GetHeightOfChildren()
        {
            return GetHeightOfChildrenBetweenIndexes(0, LayerListSource.Count);
        }

        /// <summary>
        /// Snaps a row's inner scroll viewer, without animation, to match the layer's target: 0 for
        /// contents, this control's width for rasterMask. index is a source index. When no viewer
        /// is given, it is taken from the row's container, and rows that are unrealized or whose
        /// root is not a ScrollViewer are skipped.
        /// </summary>
        private void SetScrollViewerOffsetForListItemAtIndex(int index, ScrollViewer scrollViewer)
        {
            if (scrollViewer == null)
            {
                ListViewItem listViewItem = (ListViewItem)_layerListView.ContainerFromIndex(LayerListSource.Count - index - 1);
                if (listViewItem != null && listViewItem.ContentTemplateRoot != null && listViewItem.ContentTemplateRoot is ScrollViewer)
                {
                    scrollViewer = listViewItem.ContentTemplateRoot as ScrollViewer;
                }
            }
            if (scrollViewer != null)
            {
                switch (DataSource.LayerTarget(LayerListSource[index].ArtworkItem.Identifier))
                {
                    case LayerTarget.contents:
                        scrollViewer.ChangeView(0, null, null, true);
                        break;
                    case LayerTarget.rasterMask:
                        scrollViewer.ChangeView(ActualWidth, null, null, true);
                        break;
                }

            }
        }

        /// <summary>
        /// Unpopulated items are skipped so they are not half filled before lazy loading. The
        /// automation id is refreshed every time, but the full repopulation, without a thumbnail,
        /// happens only when the highlight changed.
        /// </summary>
        private void UpdateLayerListItemSourceAccordingToSelection(bool isSelected, int index, LayerItem layerItem)
        {
            if (layerItem.AutomationName == null || layerItem.AutomationName.Equals(""))
            {
                return;
            }
            layerItem.AutomationId = LayerItemAutomationId(index, layerItem.LayerStatus, isSelected, false);
            if (layerItem.IsHighlighted != isSelected)
            {
                PopulateLayerItemAtIndex(layerItem, index, false, isSelected);
            }
        }

        /// <summary>
        /// Refreshes an item from live layer data: highlight, type and badge, automation names,
        /// status and id, mask density, clipping, motion flag and, optionally, the thumbnail. It
        /// does nothing without a data source, with a negative index or with a null item. Missing
        /// layer data stops it right after the highlight update.
        /// </summary>
        private void PopulateLayerItemAtIndex(LayerItem layerItem, int index, bool shouldUpdateThumbnailRendition, bool isCurrentLayerSelected)
        {
            if (DataSource == null
                || index < 0
                || layerItem == null)
            {
                return;
            }

            if (layerItem.IsHighlighted != isCurrentLayerSelected)
            {
                layerItem.IsHighlighted = isCurrentLayerSelected;
            }
            ILayerData layerData = DataSource.DataForLayer(layerItem.Identifier);
            if (layerData == null)
            {
                return;
            }

            LayerType layerType = layerData.Type;
            // Text layers refresh their badge every time, even when the type is unchanged.
            if (layerItem.LayerType != layerType || layerItem.LayerType == LayerType.text)
            {
                layerItem.LayerType = layerType;
                layerItem.LayerBadgeType = DataSource.BadgeType(layerItem.Identifier);
            }

            SetAutomationNameForLayerItem(layerItem, layerType);
            SetAutomationNameForLayerListItem(layerItem, index);


            LayerStatus layerStatus = DataSource.LayerStatus(layerItem.Identifier);
            layerItem.LayerStatus = layerStatus;
            layerItem.AutomationId = LayerItemAutomationId(index, layerStatus, isCurrentLayerSelected, false);
            // The reference-layer registration follows whether this item now carries the reference
            // id; any other id drops it.
            if (layerItem.AutomationId == _referenceLayerId)
            {
                RegisterReferenceLayer();
            }
            else
            {
                DeregisterReferenceLayer(layerItem.AutomationId);
            }
            // Items that are not masks always get density 1.0; mask items take the layer's
            // opacity.
            layerItem.MaskDensity = layerData.IsMask ? layerData.Opacity : 1.0;
            bool isClippedForLearn = layerItem.IsClipped != layerData.IsClipped;
            layerItem.IsClipped = layerData.IsClipped;

            bool isMotionLayer = DataSource.IsMotionLayer(layerItem.Identifier);

            layerItem.IsMotionLayer = isMotionLayer;

            if (shouldUpdateThumbnailRendition)
            {
                UpdateThumbnail(layerItem);
            }

            // A change in clipping triggers a new expected-size report.
            if (isClippedForLearn)
            {
                double totalHeight = GetHeightOfChildren() + kShadowPadding + _layerListView.InternalPaddingHeight();
                ExpectedContentSizeChangedEvent?.Invoke(this, totalHeight);
            }
        }

        /// <summary>
        /// A selected reference layer gets the fixed reference id even when isMask is true.
        /// Otherwise masks get the mask indicator id, and every other item gets an indexed id; for
        /// example, index 2 gives ATHLayerThumbnail2View. The index is whatever the caller passes,
        /// which is usually the source index.
        /// </summary>
        private string LayerItemAutomationId(int index, LayerStatus layerStatus, bool isSelected, bool isMask)
        {
            if (layerStatus == LayerStatus.layerStatusReferenceLayer
                && isSelected == true)
            {
                return _referenceLayerId;
            }
            else if (isMask == true)
            {
                return _maskIndicatorId;
            }

            return "ATHLayerThumbnail" + index.ToString() + "View";
        }

        /// <summary>
        /// Applies values already fetched by GetDataForLayerWithID instead of reading them again;
        /// only the badge and the layer data for the clipping comparison are read live. Nothing
        /// happens when the layer data is missing. Mask items also receive the view's
        /// ShowMaskOverlay setting.
        /// </summary>
        private void PopulateLayerItemWithInfo(LayerItem layerItem, bool shouldUpdateThumbnailRendition, bool isCurrentLayerSelected, bool isCurrentLayerClipped, LayerType layerType, LayerStatus layerStatus, double maskDensity, bool isMotionLayer, int index, bool isMask)
        {
            ILayerData layerData = DataSource.DataForLayer(layerItem.Identifier);
            if (layerData == null)
            {
                return;
            }
            layerItem.LayerType = layerType;
            layerItem.LayerBadgeType = DataSource.BadgeType(layerItem.Identifier);
            SetAutomationNameForLayerItem(layerItem, layerType);
            SetAutomationNameForLayerListItem(layerItem, index);
            layerItem.LayerStatus = layerStatus;
            layerItem.IsHighlighted = isCurrentLayerSelected;
            // The comparison uses the live clipping state against the item's previous value,
            // before the passed-in value is stored.
            bool isClippedForLearn = layerItem.IsClipped != layerData.IsClipped;
            layerItem.IsClipped = isCurrentLayerClipped;
            layerItem.MaskDensity = maskDensity;
            layerItem.IsMotionLayer = isMotionLayer;

            if (shouldUpdateThumbnailRendition)
            {
                UpdateThumbnail(layerItem);
            }

            if (isClippedForLearn)
            {
                double totalHeight = GetHeightOfChildren() + kShadowPadding + _layerListView.InternalPaddingHeight();
                ExpectedContentSizeChangedEvent?.Invoke(this, totalHeight);
            }

            layerItem.AutomationId = LayerItemAutomationId(index, layerStatus, isCurrentLayerSelected, isMask);
            if (isMask)
            {
                layerItem.ShowMaskOverlay = ShowMaskOverlay;
            }
        }

        /// <summary>
        /// A layer type not listed leaves the name unchanged, so an item whose name is still empty
        /// keeps counting as unpopulated.
        /// </summary>
        private void SetAutomationNameForLayerItem(LayerItem layerItem, LayerType layerType)
        {
            switch (layerType)
            {
                case LayerType.glob:
                    layerItem.AutomationName = "glob";
                    break;
                case LayerType.group:
                    layerItem.AutomationName = "group";
                    break;
                case LayerType.image:
                    layerItem.AutomationName = "image";
                    break;
                case LayerType.pixel:
                    layerItem.AutomationName = "pixel";
                    break;
                case LayerType.smartObject:
                    layerItem.AutomationName = "smartObject";
                    break;
                case LayerType.untyped:
                    layerItem.AutomationName = "untyped";
                    break;
                case LayerType.vector:
                    layerItem.AutomationName = "vector";
                    break;
                case LayerType.text:
                    layerItem.AutomationName = "text";
                    break;
                case LayerType.adjustment:
                    layerItem.AutomationName = "adjustment";
                    break;
            }
        }

        /// <summary>
        /// Defers setting the row container's accessible name to the layer's name through the
        /// dispatcher queue. The container is looked up when the callback runs; if rows were
        /// removed in the meantime and the index is now past the end, nothing happens.
        /// </summary>
        private void SetAutomationNameForLayerListItem(LayerItem layerItem, int index)
        {
            var updateListItemAutomationNameFunc = new Windows.UI.Core.DispatchedHandler(() =>
            {
                if (index >= LayerListSource.Count)
                {
                    return;
                }
                string layerName = LayerNameEvent?.Invoke(layerItem.Identifier);
                var listViewItem = (ListViewItem)_layerListView.ContainerFromItem(LayerListSource[index]);
                if (listViewItem != null)
                {
                    AutomationProperties.SetName(listViewItem, layerName);
                }
            });

            DispatcherQueueObject dispatcherQueueObjectForAutomationName = new DispatcherQueueObject();
            FuncToExecute functionToDispatchToMainThreadForAutomationName = new FuncToExecute(() =>
            {
                updateListItemAutomationNameFunc();
                return true;
            });
            dispatcherQueueObjectForAutomationName.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, functionToDispatchToMainThreadForAutomationName);
        }

        /// <summary>
        /// Indexes out of range are ignored; only the artwork item's thumbnail is refreshed.
        /// </summary>
        public void UpdateThumbnail(int index)
        {
            if (index >= 0 && index < LayerListSource.Count)
            {
                LayerItem layerItem = LayerListSource[index].ArtworkItem;
                UpdateThumbnail(layerItem);
            }
        }

        /// <summary>
        /// Requests a thumbnail and assigns it in the callback. Layer data is read once up front,
        /// and the callback uses that snapshot. Weak references let the view be collected while
        /// requests are pending, and ShouldProcessFurtherActions stops late callbacks. Adjustment
        /// layers and masks in hide mode are first drawn onto a background asynchronously, with the
        /// result assigned through the dispatcher queue; all other bitmaps are assigned directly.
        /// </summary>
        private void UpdateThumbnail(LayerItem layerItem)
        {
            WeakReference<StackView> weakStackView = new WeakReference<StackView>(this);
            ILayerData layerData = DataSource.DataForLayer(layerItem.Identifier);
            bool adjustmentLayer = layerData.Type == LayerType.adjustment;
            bool shouldAdjustMaskThumbnail = layerData.IsMask && layerData.MaskMode == MaskMode.Hide;
            Action<WriteableBitmap> setThumbnail = delegate (WriteableBitmap bitmapSource)
            {
                if (weakStackView != null && weakStackView.TryGetTarget(out StackView stackView))
                {
                    if (!stackView.ShouldProcessFurtherActions)
                    {
                        return;
                    }

                    layerItem.LayerMaskInverted = layerData.MaskMode == MaskMode.Hide;

                    if (adjustmentLayer | shouldAdjustMaskThumbnail)
                    {
                        Size frameSize = AppResources.LayerThumbnailSize();
                        Color resultingFrameBackgroundColor = (Color)Application.Current.Resources["SpectrumStaticWhite"];
                        bool drawShadow = false;
                        if (adjustmentLayer)
                        {
                            // Adjustment layers get a frame 1.4 times the bitmap size on gray,
                            // with a shadow; for example, 50 x 40 becomes 70 x 56. Hide-mode masks
                            // use the standard thumbnail size on white.
                            frameSize = new Size(bitmapSource.PixelWidth * 1.4, bitmapSource.PixelHeight * 1.4);
                            resultingFrameBackgroundColor = (Color)Application.Current.Resources["SpectrumGray200"];
                            drawShadow = true;
                        }
                        Task<WriteableBitmap> finalBitmapAsync = BitmapUtils.getResizedWriteableBitmapWithBackgroundAsync(bitmapSource,
                                                                                                                         frameSize,
                                                                                                                         resultingFrameBackgroundColor,
                                                                                                                         drawShadow);

                        WeakReference<StackView> weakStack = new WeakReference<StackView>(stackView);
                        finalBitmapAsync.ContinueWith(finalBitmapAsync =>
                        {
                            if (weakStack != null && weakStack.TryGetTarget(out StackView stackViewInner) && stackViewInner.ShouldProcessFurtherActions)
                            {
                                _queueObjectForUpdatingThumbnail = new DispatcherQueueObject();
                                FuncToExecute functionToDispatchToMainThread = new FuncToExecute(() =>
                                {
                                    layerItem.Rendition = finalBitmapAsync.Result;
                                    return true;
                                });
                                _queueObjectForUpdatingThumbnail.EnqueueInDispatcherQueue(DispatcherQueuePriority.Normal, functionToDispatchToMainThread);
                            }
                        });
                    }
                    else
                    {
                        layerItem.Rendition = bitmapSource;
                    }
                }
            };
            DataSource.Thumbnail(layerItem.Identifier, setThumbnail, false);
        }

        /// <summary>
        /// Inserts a row at the position given by the host's actual indexes. Nothing happens
        /// without an index handler, or when the handler returns -1 for the new layer.
        /// </summary>
        private void InsertLayerWithIdentifier(string layerIdentifier, bool isStroking, bool showMaskOverlay)
        {
            if (StackViewActualIndexForIdentifierEvent == null)
            {
                return;
            }
            int layerActualIndex = StackViewActualIndexForIdentifierEvent.Invoke(_stackViewIdentifier, layerIdentifier);
            if (layerActualIndex == -1)
            {
                return;
            }
            int count = LayerListSource.Count;
            int insertIndex = 0;
            // The row goes before the first row with a greater actual index, or at the end. For
            // example, rows with actual indexes 0, 2 and 5 and a new index of 3 give position 2.
            for (int i = 0; i < count; i++)
            {
                int tmpActualIndex = StackViewActualIndexForIdentifierEvent.Invoke(_stackViewIdentifier, LayerListSource[i].ArtworkItem.Identifier);
                if (layerActualIndex < tmpActualIndex)
                {
                    insertIndex = i;
                    break;
                }
                insertIndex++;
            }

            Layer layerModel = new Layer();
            bool selected = _selection.Contains(layerIdentifier);
            // While stroking, items are populated at once but without a thumbnail; otherwise they
            // stay empty for lazy loading.
            layerModel.ArtworkItem = CreateNewLayerItemForIdentifier(layerIdentifier, insertIndex, !isStroking, selected, isStroking);
            // An empty mask identifier gives a null item, which leaves the row unmasked.
            layerModel.MaskedItem = CreateNewLayerItemForIdentifier(DataSource.MaskIdentifier(layerIdentifier), insertIndex, !isStroking, selected, isStroking);
            if (layerModel.MaskedItem != null)
            {
                layerModel.MaskedItem.ShowMaskOverlay = showMaskOverlay;
            }
            LayerListSource.Insert(insertIndex, layerModel);
            if (layerModel.MaskedItem != null)
            {
                // The flag stored is the inverse of the data source's link answer, matching
                // ChangeMaskSeparatorColor.
                var maskedLayerIdentifier = !DataSource.CanLinkMaskWithIdentifier(layerIdentifier);
                layerModel.MaskedItem.MaskLinkState = maskedLayerIdentifier;
            }
            else
            {
                LearnLessonElementReferencesManager.DeregisterElement(_maskIndicatorId);
            }
        }

        private LayerItem CreateNewLayerItemForIdentifier(string layerIdentifier, int index, bool shouldUpdateThumbnailRendition, bool isSelected, bool populate)
        {
            if (string.IsNullOrEmpty(layerIdentifier))
            {
                return null;
            }
            LayerItem layerItem = new LayerItem();
            layerItem.Identifier = layerIdentifier;

            if (populate)
            {
                PopulateLayerItemAtIndex(layerItem, index, shouldUpdateThumbnailRendition, isSelected);
            }
            layerItem.AutomationId = LayerItemAutomationId(index, layerItem.LayerStatus, isSelected, false);
            return layerItem;
        }

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private void SwitchToLayerMask(Microsoft.UI.Xaml.Controls.ListViewItem item)
        {
            // Asks the host to switch the row's layer to its mask.
            LayerTargetChangedEvent?.Invoke((item.Content as Layer).ArtworkItem.Identifier, LayerTarget.rasterMask);
        }

        /// <summary>
        /// Left from contents leaves the row through LeftArrowPressedEvent; Left from the mask
        /// returns the layer to contents.
        /// </summary>
        private void SwitchFromLayerMaskToLayer(Microsoft.UI.Xaml.Controls.ListViewItem item)
        {
            LayerTarget target = DataSource.LayerTarget((item.Content as Layer).ArtworkItem.Identifier);
            switch (target)
            {
                case LayerTarget.contents:
                    LeftArrowPressedEvent?.Invoke();
                    break;
                case LayerTarget.rasterMask:
                    LayerTargetChangedEvent?.Invoke((item.Content as Layer).ArtworkItem.Identifier, LayerTarget.contents);
                    break;
            }
        }

        /// <summary>
        /// Reported as a keyboard selection, passing the currently focused container as the sender.
        /// </summary>
        private void LayerListViewItemClick(object sender, Microsoft.UI.Xaml.Controls.ItemClickEventArgs e)
        {
            Microsoft.UI.Xaml.Controls.ListViewItem focusedItem = (Microsoft.UI.Xaml.Controls.ListViewItem)FocusManager.GetFocusedElement(XamlUtils.RootElement);
            string layerIdentifier = (e.ClickedItem as Layer).ArtworkItem.Identifier;
            LayerSelectedWithKeyboardEvent?.Invoke(focusedItem, layerIdentifier);
        }

        /// <summary>
        /// For a masked row, Right and Left move between contents and mask; for unmasked rows the
        /// keys are forwarded instead. It applies only when the key event comes from a ListViewItem
        /// holding a Layer. The identifier is taken from the event source, and the mask check from
        /// the focused item.
        /// </summary>
        private void LayerListViewKeyDown(object sender, KeyRoutedEventArgs e)
        {
            if ((e.OriginalSource as Microsoft.UI.Xaml.Controls.ListViewItem).Content is Layer)
            {
                string layerIdentifier = ((e.OriginalSource as Microsoft.UI.Xaml.Controls.ListViewItem).Content as Layer).ArtworkItem.Identifier;
                Microsoft.UI.Xaml.Controls.ListViewItem focusedItem = (Microsoft.UI.Xaml.Controls.ListViewItem)FocusManager.GetFocusedElement(XamlUtils.RootElement);
                Layer layer = focusedItem.Content as Layer;

                if (e.Key == Windows.System.VirtualKey.Right)
                {
                    if (layer.MaskedItem != null)
                        SwitchToLayerMask(focusedItem);
                    else
                        RightArrowPressedEvent?.Invoke(focusedItem, layerIdentifier);
                }
                else if (e.Key == Windows.System.VirtualKey.Left)
                {
                    if (layer.MaskedItem != null)
                        SwitchFromLayerMaskToLayer(focusedItem);
                    else
                        LeftArrowPressedEvent?.Invoke();
                }
            }
        }

        /// <summary>
        /// A press starts an interaction, which suppresses hover tooltips until release, then hides
        /// the tooltip and forwards the press to the list.
        /// </summary>
        public void HandlePointerPressed(object sender, uint pointerID, Windows.Foundation.Point pointerPosition, ulong pointerTimestamp)
        {
            _userInteractionBegan = true;
            HideLayerToolTip();
            _layerListView.HandlePointerPressed(sender, pointerID, pointerPosition, pointerTimestamp);
        }

        /// <summary>
        /// Hit-tests the pointer against the list's scroll viewer and shows the name of the first
        /// row under it. Nothing happens during a press or before the scroll viewer is known. If no
        /// row is under the pointer, any open tooltip stays.
        /// </summary>
        public void HandlePointerPressedPointerMovedForLayerToolTip(object sender, uint pointerID, Windows.Foundation.Point pointerPosition, ulong pointerTimestamp)
        {
            if (_scrollViewer != null && _userInteractionBegan == false)
            {
                ListViewItem layerItem = null;
                string layerName = string.Empty;

                var uiElements = XamlUtils.FindElementsInPageCoordinates(pointerPosition, this._scrollViewer, true);
                int foundIndex = -1;
                foreach (UIElement element in uiElements)
                {
                    if (element is ListViewItem)
                    {
                        // An unresolved container ends the search without any change to the
                        // tooltip.
                        foundIndex = _layerListView.IndexFromContainer(element);
                        if (foundIndex < 0)
                        {
                           return;
                        }

                        // Turns the view index back into a source index; with 6 items, view 1 is
                        // source 4.
                        int layerListViewActualIndex = _layerListView.Items.Count - foundIndex - 1;
                        layerItem = (ListViewItem)element;
                        // LayerNameEvent is required here, as it is invoked directly.
                        layerName = LayerNameEvent.Invoke(LayerListSource[layerListViewActualIndex].ArtworkItem.Identifier);
                        break;
                    }
                }

                // A row that is already showing its tooltip is not rebuilt.
                if (_toolTipItemIndex != foundIndex && layerItem != null)
                {
                    SetupTooltipPopup();
                    UIElement contentTemplateRootObject = (Resources["TootipDataTemplate"] as DataTemplate).LoadContent() as UIElement;
                    _tooltipTextBlock = VisualTreeHelper.GetChild(contentTemplateRootObject, 0) as TextBlock;
                    _tooltipTextBlock.Text = layerName;
                    _layerTooltipPopup.PopupContent = contentTemplateRootObject as FrameworkElement;
                    ShowLayerToolTip(layerItem, foundIndex);
                }
            }
        }

        public void HandlePointerPressedPointerMoved(object sender, uint pointerID, Windows.Foundation.Point pointerPosition, ulong pointerTimestamp)
        {
            _layerListView.HandlePointerPressedPointerMoved(sender, pointerID, pointerPosition, pointerTimestamp);
        }

        /// <summary>
        /// Ending the press enables hover tooltips again.
        /// </summary>
        public void HandlePointerPressedPointerReleasedOrCancelled(object sender, uint pointerID, Windows.Foundation.Point pointerPosition, ulong pointerTimestamp)
        {
            _userInteractionBegan = false;
            _layerListView.HandlePointerPressedPointerReleasedOrCancelled(sender, pointerID, pointerPosition, pointerTimestamp);
        }

        /// <summary>
        /// Losing capture also ends the press, the same way a release does.
        /// </summary>
        public void HandlePointerPressedPointerCaptureLost(object sender, uint pointerID)
        {
            _userInteractionBegan = false;
            _layerListView.HandlePointerPressedPointerCaptureLost(sender, pointerID);
        }

        /// <summary>
        /// Leaving the view hides the tooltip.
        /// </summary>
        public void HandlePointerExited(object sender)
        {
            HideLayerToolTip();
        }
    }
}
