/*
 * Implements a ListView that reads raw pointer input itself: each press starts as unclear and
 * becomes a click, a kinetic scroll, a horizontal swipe or, after a 0.3 s hold, a drag of the
 * dragged layers rendered into floating popups. Pointer records, action-to-pointer slots, timers,
 * popups and badges are not stored here but forwarded to the IMultipleListDragAndDropManager, so
 * several lists share one drag session and popups can pass between lists. The host calls
 * SetListViewIdentifier, then assigns MultipleListDragAndDropManager, then feeds pointer events
 * through the public Handle methods; results come back through the many events.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.UI;
using Windows.UI.ViewManagement;
using Microsoft.UI.Xaml.Media.Imaging;
using System.Runtime;
using System.Collections.Specialized;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.UI.Core;
using Microsoft.UI.Input;
using Windows.Foundation.Metadata;
using Windows.System.Threading;
using Windows.System;
using Microsoft.UI.Dispatching;
using Windows.UI.Input;

namespace gemini_ui.layers
{
    internal partial class DraggableListView : ListView
    {
        /// <summary>
        /// Taken from ItemsPanelRoot on load. Its length along the scroll axis is set to item count
        /// times item size, plus one extra item while a drop gap is open, so the scroll range
        /// covers the gap.
        /// </summary>
        private ItemsStackPanel _itemsStackPanel;
        private ScrollViewer _scrollViewer;
        /// <summary>
        /// Ring buffer of the last _offsetRateStorageCount scroll samples (offset and time since
        /// press). On release, the newest and oldest entries give the fling velocity.
        /// </summary>
        private OffsetTime[] _offsetTimeArray;
        /// <summary>
        /// Held weakly, so the list does not keep the collection alive. The getter hands back the
        /// target only while it still exists.
        /// </summary>
        private WeakReference<InvertedListObservableCollection<Layer>> _layerCollection;
        /// <summary>
        /// True when the drag started in another list, meaning this list is only a drop target. In
        /// that mode the dragged items are not dimmed here, and the pointer baseline is moved to
        /// the list's bottom edge.
        /// </summary>
        public bool _isListInDropMode;
        /// <summary>
        /// Four-state machine for whether the dragged popup is over this list. The two Switching
        /// states last for the 0.2 s delay before the matching handler commits the change.
        /// </summary>
        private DragInteraction _dragInteraction;
        /// <summary>
        /// Holds the pending thread-pool timer for each Switching state, so that starting the
        /// opposite switch can cancel the pending one before it commits.
        /// </summary>
        private Dictionary<DragInteraction, ThreadPoolTimer> _switchingInteractionHandler;
        /// <summary>
        /// Keyed by pointer id. Every access is forwarded to the manager, so pointer records are
        /// shared by all lists using that manager.
        /// </summary>
        private CollectionDictionary<uint, DraggableListViewPointerSpecificProperties> _activePointersList;
        /// <summary>
        /// Maps each UserAction to the one pointer currently performing it. This gives at most one
        /// pointer per action across the shared manager.
        /// </summary>
        private CollectionDictionary<UserAction, uint> _userActionCorrespondingPointers;
        /// <summary>
        /// The item from the last tap and its layer identifier. They wait here until the 0.25 s
        /// double-tap window ends or a second tap on the same layer arrives.
        /// </summary>
        private ListViewItem _listItemClicked;
        private string _listItemClickedLayerIdentifier;
        private IMultipleListDragAndDropManager _multipleListDragAndDropManager;
        
        /// <summary>
        /// Fixed extent of one item along each axis. All layout, gap, hit-zone and scroll-range
        /// arithmetic assumes every item has this size.
        /// </summary>
        private double _heightToCover;
        private double _widthToCover;
        /// <summary>
        /// Base duration handed to the badge and popup animation helpers. Popup reset uses 2.5 or
        /// 1.5 times this value.
        /// </summary>
        private double _layerAnimationTime = 100;
        /// <summary>
        /// Used as pixels per second. It sets the auto-scroll duration (distance divided by this)
        /// and also caps the fling velocity in either direction.
        /// </summary>
        private double _scrollVelocity = 700;
        /// <summary>
        /// Timestamp of the press. Scroll samples store the time elapsed since this value rather
        /// than absolute timestamps.
        /// </summary>
        private ulong _previousTimeStamp;
        private const int _offsetRateStorageCount = 10;
        /// <summary>
        /// Layer under the centre of the dragged popup. It decides a group drop, and it is the
        /// target of long-hover reloads; null means nothing is highlighted.
        /// </summary>
        private string _highlightedItemLayerIdentifier;
        /// <summary>
        /// Identifier of the item just after the open drop gap. Null means no gap is open. Every
        /// realized item at or after that item's index is shifted by one item size.
        /// </summary>
        private string _dropGapLayerIdentifierBelow;
        /// <summary>
        /// Target offset of each gap animation still running, keyed by its transform. Repeated
        /// calls that ask for the same target then start no new storyboard.
        /// </summary>
        private Dictionary<TranslateTransform, double> _dropGapTransformToValues;
        /// <summary>
        /// Lift scale: popups grow to 1.1 times their size while dragged and are sized to 1.1 times
        /// the item extent.
        /// </summary>
        private const double _popupHighlightRatio = 1.1;
        private const double _thresholdPercentageToHighlightLayerItem = 50;
        /// <summary>
        /// Serves three roles: the fling deceleration in pixels per second squared, the factor that
        /// turns seconds into animation durations (0.2 s becomes 200), and the scale of the
        /// arctangent overscroll curve.
        /// </summary>
        private const double _acceleration = 1000.0;

        /// <summary>
        /// Counts long-hover animation ticks. Once it passes _ticksToTriggerGroupChange, the
        /// highlighted group is reloaded. Any pointer movement or state change resets it.
        /// </summary>
        private int _animationTickCount;
        private ListViewItem _listViewItemToAnimate;

        /// <summary>
        /// Maps a layer identifier to its index in the list. Callers treat a negative result as
        /// absent. It is invoked without a null check, so a handler must be attached.
        /// </summary>
        public event IndexForLayerIdentifierHandler IndexForLayerIdentifierEvent;
        public event LayerIdentifierForListViewIndexHandler LayerIdentifierForListViewIndexEvent;
        /// <summary>
        /// Asked on every accepted press. If it returns false the press is ignored. It is invoked
        /// without a null check.
        /// </summary>
        public event ShouldInterceptTouchInputHandler ShouldInterceptTouchInputEvent;

        /// <summary>
        /// Raised only after the 0.25 s window closes with no second tap. The
        /// potential-double-click event fires at once on the first tap, and the double-click event
        /// fires on the second tap.
        /// </summary>
        public event DraggableListViewItemClickHandler DraggableListViewItemClickEvent;
        public event DraggableListViewItemPotentialDoubleClickHandler DraggableListViewItemPotentialDoubleClickEvent;
        public event DraggableListViewItemDoubleClickHandler DraggableListViewItemDoubleClickEvent;

        public event DraggableListViewReloadGroupHandler DraggableListViewReloadGroupEvent;

        public event DraggableListViewShouldAllowSwipeGestureOnLayerWithIdentifierHandler DraggableListViewShouldAllowSwipeGestureOnLayerWithIdentifierEvent;
        public event DraggableListViewScrollBeganHandler ListViewScrollBeganEvent;

        public event DraggableListViewSelectCenterItemHandler DraggableListViewSelectCenterItemEvent;

        public event DraggableListViewSelectItemAtOffsetHandler DraggableListViewSelectItemAtOffsetEvent;

        public event DraggableListViewLoadContentForItemHandler DraggableListViewLoadContentForItemEvent;

        public event DraggableListViewCoordinatesHandler DraggableListViewCoordinatesEvent;

        private bool _orientListHorizontally;

        private bool _shouldSelectCenterItem;

        private bool _listHasInternalPadding;

        /// <summary>
        /// Set while a drop or drag end is in flight, so new presses are refused until the delayed
        /// cleanup clears it.
        /// </summary>
        private bool _shouldDisableTouches;
        /// <summary>
        /// False until the Loaded handler has found the scroll viewer and panel. Most pointer paths
        /// bail out or only clean up while it is false.
        /// </summary>
        private bool _listViewLoaded;
        /// <summary>
        /// Cleared on unload. Handlers queued through PerformHandlerAfterDelay check it and skip
        /// their work if it is false.
        /// </summary>
        private bool _isListViewActive;

        /// <summary>
        /// Pixel distance a dragging pointer must move along an axis before a hit test or
        /// long-hover check runs again.
        /// </summary>
        private const double _thresholdToDetectPointerMoved = 10.0;
        private const double _thresholdPercentageToStartAutoScroll = 10.0;
        private const double _timeForListViewItemToAnimate = 0.09;
        /// <summary>
        /// Hold time in seconds, without moving past the scroll or swipe thresholds, before a press
        /// becomes a drag.
        /// </summary>
        private const double _dragStartTime = 0.3;
        /// <summary>
        /// Delay in seconds for PerformHandlerAfterDelay, the duration of gap and drop animations,
        /// and the overscroll bounce segment of a fling.
        /// </summary>
        private const double _timeToDropItem = 0.2;
        /// <summary>
        /// Maximum simultaneous pointers, counted across the shared manager. A third press is
        /// ignored.
        /// </summary>
        private const int _allowedTouchesOnListView = 2;
        private const int _ticksToTriggerGroupChange = 4;
        private const double _groupOpacityAnimationTime = 60.0;
        /// <summary>
        /// Pixel movement along the scroll axis from the press point that turns an unclear press
        /// into a scroll.
        /// </summary>
        private const double kThresholdToPerformScrolling = 10.0;
        private const double kThresholdToPerformSwiping = 10.0;
        private const double kDraggedItemOpacity = 0.3;
        /// <summary>
        /// Full spread in pixels of the random scatter for lower popups in the drag stack, from -8
        /// to just under +8.
        /// </summary>
        private const double kMaxDragStackPositionVariation = 16.0;

        /// <summary>
        /// A second tap on the same layer within 0.25 s counts as a double click. When it expires,
        /// the pending single click is raised.
        /// </summary>
        private DispatcherTimer _tapAndDoubleTapDistinguishingTimer;

        /// <summary>
        /// The setter also creates the shared timers and wires the forwarding dictionaries. The
        /// list identifier must already be set, because timers are created only when it matches the
        /// manager's active stack view.
        /// </summary>
        public IMultipleListDragAndDropManager MultipleListDragAndDropManager
        {
            get => _multipleListDragAndDropManager;
            set
            {
                _multipleListDragAndDropManager = value;
                InitializeTimerObjects();
                SetUpDictionaryEvents();
            }
        }

        /// <summary>
        /// The getter returns the live collection when the weak target still exists.
        /// </summary>
        public InvertedListObservableCollection<Layer> LayerCollection
        {
            get
            {
                InvertedListObservableCollection<Layer> layers;
                if (_layerCollection != null && _layerCollection.TryGetTarget(out layers))
                {
                    return layers;
                }
                return (InvertedListObservableCollection<Layer>)Enumerable.Empty<Layer>();
            }

            set
            {
                _layerCollection = new WeakReference<InvertedListObservableCollection<Layer>>(value);
            }
        }

        /// <summary>
        /// Panel height minus the height the items themselves need, i.e. the room held for a drop
        /// gap. Example: 5 items of 60 in a 360-high panel give 60.
        /// </summary>
        public double InternalPaddingHeight()
        {
            if (_itemsStackPanel != null)
            { 
                return _itemsStackPanel.Height - Items.Count * _heightToCover;
            }
            return 0;
        }

        public double InternalPaddingWidth()
        {
            if (_itemsStackPanel != null)
            {
                return _itemsStackPanel.Width - Items.Count * _widthToCover;
            }
            return 0;
        }

        /// <summary>
        /// The identifier is compared with the manager's active stack view and with the dragged
        /// group, to tell the source list from drop targets.
        /// </summary>
        public void SetListViewIdentifier(string identifier)
        {
            _currentNavigationIdentifier = identifier;
        }

        public void ItemLoaded(ListViewItem listViewItem, string layerIdentifier)
        {
            UpdateLoadedItem(listViewItem, layerIdentifier);
        }

        /// <summary>
        /// Lets outside code switch this list in or out of a drag session that is already running.
        /// It does nothing when no pointer holds the Drag action.
        /// </summary>
        public void UpdateListForInteraction(bool shouldInteract)
        {
            if (!_userActionCorrespondingPointers.ContainsKey(UserAction.Drag))
            {
                return;
            }

            if (shouldInteract)
            {
                // Drop mode means the dragged layers belong to a different group than this list.
                _isListInDropMode = _userActionCorrespondingPointers.ContainsKey(UserAction.Drag) && !MultipleListDragAndDropManager.DraggedLayerGroupIdentifier.Equals(_currentNavigationIdentifier);
                // Whether the list reacts depends on the actual overlap between the popup and the
                // list, not only on the flag passed in.
                ModifyListAccordingToInteractionOfDraggedItem(IsDraggedItemIntersectingWithListView());
            }
            else if (!shouldInteract && _userActionCorrespondingPointers.ContainsKey(UserAction.Drag))
            {
                ModifyListAccordingToInteractionOfDraggedItem(false);
            }
        }

        /// <summary>
        /// Accepts a press only when loaded, not locked, under the pointer limit, with no other
        /// unclear press, with a non-empty collection, and when the host agrees. The pointer is
        /// registered as Unclear, and its start point and the scroll offset are recorded as the
        /// baseline for every later move.
        /// </summary>
        public void HandlePointerPressed(object sender, uint pointerID, Point pointerPosition, ulong pointerTimestamp)
        {
            if (!_listViewLoaded || _shouldDisableTouches || _activePointersList.Count() >= _allowedTouchesOnListView || _userActionCorrespondingPointers.ContainsKey(UserAction.Unclear) || LayerCollection.Count == 0 || !ShouldInterceptTouchInputEvent.Invoke())
            {
                return;
            }

            // A fresh record replaces any earlier one for this id. The drag setup compares record
            // references to detect such a new press.
            _activePointersList[pointerID] = new DraggableListViewPointerSpecificProperties();

            _activePointersList[pointerID]._isListPressed = true;

            AddPointerToActivePointersList(pointerID, UserAction.Unclear);

            // A press during a fling catches the list. The fling storyboard jumps to its fill
            // value, and the pointer goes straight to scrolling from where it landed.
            if (_deceleratingStoryboard != null && !_userActionCorrespondingPointers.ContainsKey(UserAction.Scroll))
            {
                if (!_orientListHorizontally)
                {
                    double currentOffset = _scrollViewer.VerticalOffset;
                }
                else
                {
                    double currentOffset = _scrollViewer.HorizontalOffset;
                }
                _deceleratingStoryboard.SkipToFill();
                _deceleratingStoryboard = null;
                ModifyActivePointerToAction(pointerID, _activePointersList[pointerID]._userAction, UserAction.Scroll);
            }

            Point synchronizedCoordinates = pointerPosition;

            _previousTimeStamp = pointerTimestamp;

            _activePointersList[pointerID]._startLocationOfPointer = synchronizedCoordinates;

            _activePointersList[pointerID]._previousLocationOfPointer = synchronizedCoordinates;

            _startOffsetOfScrollViewer = _orientListHorizontally ? _scrollViewer.HorizontalOffset : _scrollViewer.VerticalOffset;

            // -1 marks "no scroll samples yet". The first sample then resets the sample count.
            _indexInOffsetTimeArray = -1;

            // While true, OffsetPropertyChanged ignores animated Offset values, so a running
            // storyboard cannot move the view under the finger.
            _stopScrolling = true;

            // Only a still-unclear press arms the 0.3 s hold timer. If that timer fires first, the
            // press becomes a drag.
            if (_activePointersList[pointerID]._userAction == UserAction.Unclear)
            {
                _dragClickAndScrollDistinguishingTimer.Start();
            }
        }

        /// <summary>
        /// Dispatches each move by the pointer's current action. For Unclear, the distance from the
        /// press point decides between scroll and swipe. Scroll, drag and swipe moves update their
        /// visuals directly.
        /// </summary>
        public void HandlePointerPressedPointerMoved(object sender, uint pointerID, Point pointerPosition, ulong pointerTimestamp)
        {

            if (!_activePointersList.ContainsKey(pointerID) || !_activePointersList[pointerID]._isListPressed)
            {
                return;
            }

            switch (_activePointersList[pointerID]._userAction)
            {
                case UserAction.Unclear:
                    if (!_listViewLoaded)
                    {
                        return;
                    }

                    Point synchronizedCoordinates = pointerPosition;
                    {
                        double verticalDistanceMoved, horizontalDistanceMoved;
                        // The variable named vertical holds the distance along the scroll axis, so
                        // it is the X distance when the list is horizontal.
                        if (_orientListHorizontally)
                        {
                            verticalDistanceMoved = modulus(_activePointersList[pointerID]._previousLocationOfPointer.X, synchronizedCoordinates.X);
                        }
                        else
                        {
                            verticalDistanceMoved = modulus(_activePointersList[pointerID]._previousLocationOfPointer.Y, synchronizedCoordinates.Y);
                        }

                        if (verticalDistanceMoved > kThresholdToPerformScrolling)
                        {
                            _dragClickAndScrollDistinguishingTimer.Stop();
                            // Only one pointer may scroll, and only when the content is longer
                            // than the list. Otherwise this pointer is dropped and the
                            // scroll-began event reports false.
                            if (!_userActionCorrespondingPointers.ContainsKey(UserAction.Scroll) && _shouldEnableScrolling)
                            {
                                UserAction previousAction = _activePointersList[pointerID]._userAction;
                                ModifyActivePointerToAction(pointerID, previousAction, UserAction.Scroll);

                                ScrollListViewAlongWithCurrentPointer(pointerID, pointerPosition, pointerTimestamp);
                                if (_shouldSelectCenterItem)
                                {
                                    DraggableListViewSelectCenterItemEvent.Invoke();
                                }
                                ListViewScrollBeganEvent?.Invoke(true);
                            }
                            else
                            {
                                RemoveActivePointerForAction(UserAction.Unclear);
                                ListViewScrollBeganEvent?.Invoke(false);
                            }
                        }
                        else
                        {
                            // A move across the scroll axis is tested for a swipe only when the
                            // host enables horizontal swiping. The item is found by hit-testing
                            // the original press point.
                            if (modulus(_activePointersList[pointerID]._previousLocationOfPointer.X, synchronizedCoordinates.X) > kThresholdToPerformSwiping)
                            {
                                if ((bool)_shouldEnableHorizontalSwipingEvent.Raise())
                                {
                                    foreach (UIElement element in XamlUtils.FindElementsInPageCoordinates(_activePointersList[_userActionCorrespondingPointers[UserAction.Unclear]]._startLocationOfPointer, _scrollViewer, includeAllElements: true))
                                    {
                                        if (element is ListViewItem)
                                        {
                                            // A drag already running anywhere blocks a swipe from
                                            // starting.
                                            if (_userActionCorrespondingPointers.ContainsKey(UserAction.Drag))
                                            {
                                                return;
                                            }
                                            ListViewItem item = (ListViewItem)element;
                                            string layerIdentifier = (string)item.Tag;

                                            bool shouldAllowSwipeGestureOnItem = (bool)DraggableListViewShouldAllowSwipeGestureOnLayerWithIdentifierEvent?.Invoke(layerIdentifier);
                                            if (shouldAllowSwipeGestureOnItem)
                                            {
                                                _dragClickAndScrollDistinguishingTimer.Stop();
                                                if (!_userActionCorrespondingPointers.ContainsKey(UserAction.Swipe))
                                                {
                                                    ModifyActivePointerToAction(pointerID, UserAction.Unclear, UserAction.Swipe);
                                                    BeginSwipeGestureOnElement(item);
                                                }
                                                else
                                                {
                                                    RemoveActivePointerForAction(UserAction.Unclear);
                                                    ListViewItemSwipedBeginEvent?.Invoke(null, false);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                case UserAction.Scroll:
                    {
                        if (!_listViewLoaded)
                        {
                            return;
                        }
                        ScrollListViewAlongWithCurrentPointer(pointerID, pointerPosition, pointerTimestamp);
                        if (_shouldSelectCenterItem)
                        {
                            DraggableListViewSelectCenterItemEvent?.Invoke();
                        }
                    }
                    break;
                case UserAction.Drag:
                    {
                        // Unlike the other cases there is no loaded check here, so the popups keep
                        // following the pointer even after this list unloads.
                        DragListViewItemAlongWithPointer(pointerID, pointerPosition, pointerTimestamp);
                    }
                    break;
                case UserAction.Swipe:
                    {
                        if (!_listViewLoaded)
                        {
                            return;
                        }
                        SwipeElementAlongWithPointer(pointerID, pointerPosition, pointerTimestamp);
                    }
                    break;
            }
        }

        /// <summary>
        /// Clears any long-hover indicator, then finishes the gesture. An unclear press becomes a
        /// click, a scroll re-enables Offset animations and starts a fling, a drag drops, and a
        /// swipe ends. While unloaded, only the drag and unclear records are cleaned up.
        /// </summary>
        public void HandlePointerPressedPointerReleasedOrCancelled(object sender, uint pointerID, Point pointerPosition, ulong pointerTimestamp)
        {
            if (!_activePointersList.ContainsKey(pointerID) || !_activePointersList[pointerID]._isListPressed)
            {
                return;
            }

            DraggableListViewDragPotentialLongHoverDetectedEvent?.Invoke(false, 0, 0, 0, 0);

            if (_listViewLoaded)
            {
                switch (_activePointersList[pointerID]._userAction)
                {
                    case UserAction.Unclear:
                        CallClickEventForListViewItem();
                        break;

                    case UserAction.Scroll:
                        // Must be cleared before the fling starts, or OffsetPropertyChanged would
                        // discard every animated value.
                        _stopScrolling = false;
                        DecelerateTheScrollviewer();

                        break;

                    case UserAction.Drag:
                        PerformRequiredActionsAndDropItem();
                        break;

                    case UserAction.Swipe:
                        EndSwipeGesture();
                        break;

                    default:
                        break;
                }
            }
            else
            {
                switch (_activePointersList[pointerID]._userAction)
                {
                    case UserAction.Drag:
                        _autoScrollTimer.Stop();
                        _longHoverAnimateTimer.Stop();
                        _longHoverDetectTimer.Stop();
                        ResetPopupsUsedInDragging();
                        RemoveActivePointerForAction(UserAction.Drag);
                        break;

                    case UserAction.Unclear:
                        RemoveActivePointerForAction(UserAction.Unclear);
                        break;
                }
            }
        }

        /// <summary>
        /// Cancels the gesture with no click, fling or drop animation. A cancelled drag closes the
        /// popups at once and restores full opacity on the dragged items.
        /// </summary>
        public void HandlePointerPressedPointerCaptureLost(object sender, uint pointerID)
        {
            if (!_listViewLoaded)
            {
                return;
            }

            if (!_activePointersList.ContainsKey(pointerID) || !_activePointersList[pointerID]._isListPressed)
            {
                return;
            }

            DraggableListViewDragPotentialLongHoverDetectedEvent?.Invoke(false, 0, 0, 0, 0);

            switch (_activePointersList[pointerID]._userAction)
            {
                case UserAction.Unclear:
                    RemoveActivePointerForAction(UserAction.Unclear);

                    break;
                case UserAction.Scroll:
                    StopAutoScrollStoryboard();
                    RemoveActivePointerForAction(UserAction.Scroll);

                    break;

                case UserAction.Drag:
                    if (MultipleListDragAndDropManager != null)
                    {
                        _autoScrollTimer.Stop();
                        _longHoverDetectTimer.Stop();
                        _longHoverAnimateTimer.Stop();
                    }
                    ResetPopupsUsedInDragging();
                    SetItemsOpacity(ListViewItemsDragged(), 1);
                    RemoveActivePointerForAction(UserAction.Drag);

                    break;
                case UserAction.Swipe:
                    EndSwipeGesture();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// A null list is ignored, and so is an empty one. Only realized containers can be passed
        /// in.
        /// </summary>
        private void SetItemsOpacity(List<ListViewItem> items, double opacity)
        {
            if (items == null)
            {
                return;
            }

            foreach (ListViewItem item in items)
            {
                item.Opacity = opacity;
            }
        }

        /// <summary>
        /// Dims the dragged items unless this list is a drop target, then closes any gap and clears
        /// the highlight. The group identifier passed in is not consulted.
        /// </summary>
        private void BringListViewToOriginalPositionAccordingToIdentifier(string groupIdentifier)
        {
            if (_itemsStackPanel == null)
            {
                return;
            }

            if (!_isListInDropMode)
            {
                List<ListViewItem> items = ListViewItemsDragged();
                if (items.Count > 0)
                {
                    SetItemsOpacity(items, kDraggedItemOpacity);
                }
            }

            SetDropGapAboveLayerWithIdentifier(null);

            ShouldHighlightThumbnailBlurRect(null);
        }

        /// <summary>
        /// These properties forward to the manager. Starting offset, badges and timers therefore
        /// exist once per manager, and reading any of them needs the manager to be set.
        /// </summary>
        private Point _draggedItemStartingOffset
        {
            get => MultipleListDragAndDropManager.GetDraggedItemStartingOffset();
            set => MultipleListDragAndDropManager.SetDraggedItemStartingOffset(value);
        }
        private BlockerBadge _blockerBadge
        {
            get => MultipleListDragAndDropManager.GetBlockerBadgeImage();
            set => MultipleListDragAndDropManager.SetBlockerBadgeImage(value);
        }
        private CountBadge _countBadge
        {
            get => MultipleListDragAndDropManager.GetCountBadgeImage();
            set => MultipleListDragAndDropManager.SetCountBadgeImage(value);
        }

        private DispatcherTimer _autoScrollTimer
        {
            get => MultipleListDragAndDropManager.GetAutoScrollTimer();
            set => MultipleListDragAndDropManager.SetAutoScrollTimer(value);
        }

        private DispatcherTimer _dragClickAndScrollDistinguishingTimer
        {
            get => MultipleListDragAndDropManager.GetDragClickAndScrollDistinguishingTimer();
            set => MultipleListDragAndDropManager.SetDragClickAndScrollDistinguishingTimer(value);
        }
        private DispatcherTimer _longHoverAnimateTimer
        {
            get => MultipleListDragAndDropManager.GetLongHoverTimer();
            set => MultipleListDragAndDropManager.SetLongHoverTimer(value);
        }
        private DispatcherTimer _longHoverDetectTimer
        {
            get => MultipleListDragAndDropManager.GetLongHoverDetectTimer();
            set => MultipleListDragAndDropManager.SetLongHoverDetectTimer(value);
        }

        /// <summary>
        /// Container of the item that started the drag. It is null when that layer is not in this
        /// list or its container is virtualized.
        /// </summary>
        private ListViewItem ListViewOfItemInitiatingDrag()
        {
            string layerIdentifierOfItemInitiatingDrag = MultipleListDragAndDropManager.DragInitiatingItemLayerIdentifier;
            int index = IndexForLayerIdentifierEvent.Invoke(layerIdentifierOfItemInitiatingDrag);
            if (index < 0)
            {
                return null;
            }
            return (ListViewItem)ContainerFromIndex(index);
        }

        /// <summary>
        /// Only items that currently have realized containers are returned. Dragged layers that are
        /// off screen or in other lists are skipped.
        /// </summary>
        private List<ListViewItem> ListViewItemsDragged()
        {
            IEnumerable<string> draggedItemIdentifiers = MultipleListDragAndDropManager.DraggedLayerIdentifiers;
            List<ListViewItem> listViewItems = new List<ListViewItem>();

            foreach (string layerIdentifier in draggedItemIdentifiers)
            {
                int index = IndexForLayerIdentifierEvent.Invoke(layerIdentifier);
                ListViewItem item = index >= 0 ? (ListViewItem)ContainerFromIndex(index) : null;
                if (item == null)
                {
                    continue;
                }

                listViewItems.Add(item);
            }

            return listViewItems;
        }
    }

    internal partial class DraggableListView
    {
        /// <summary>
        /// The tap timer's Tick handler is attached on load, not here, and detached again on
        /// unload.
        /// </summary>
        public DraggableListView()
        {
            _listViewLoaded = false;
            _isListViewActive = true;

            Loaded += ListViewLoaded;
            Unloaded += ListViewUnloaded;

            _switchingInteractionHandler = new Dictionary<DragInteraction, ThreadPoolTimer>();
            _tapAndDoubleTapDistinguishingTimer = new DispatcherTimer();
            _tapAndDoubleTapDistinguishingTimer.Interval = TimeSpan.FromSeconds(0.25);

            _dropGapTransformToValues = new Dictionary<TranslateTransform, double>();
        }

        /// <summary>
        /// Setting this to true resizes the panel's width right away. Setting it to false leaves
        /// the panel's current sizes as they are.
        /// </summary>
        public bool OrientListHorizontally
        {
            get => _orientListHorizontally;
            set
            {
                _orientListHorizontally = value;
                if (value && _itemsStackPanel != null)
                {
                    _itemsStackPanel.Width = Items.Count * _widthToCover;
                }
            }
        }

        public bool ShouldSelectCenterItem
        {
            get => _shouldSelectCenterItem;
            set
            {
                _shouldSelectCenterItem = value;
            }
        }

        public bool ListHasInternalPadding
        {
            get => _listHasInternalPadding;
            set
            {
                _listHasInternalPadding = value;
            }
        }

        public double ScrollVelocity
        {
            get => _scrollVelocity;
            set => _scrollVelocity = value;
        }

        /// <summary>
        /// The panel is resized only for vertical lists. WidthToCover does the same for horizontal
        /// ones.
        /// </summary>
        public double HeightToCover
        {
            get => _heightToCover;
            set
            {
                _heightToCover = value;
                if (_itemsStackPanel != null && !_orientListHorizontally)
                {
                    _itemsStackPanel.Height = Items.Count * _heightToCover;

                }
            }
        }

        public double WidthToCover
        {
            get => _widthToCover;
            set
            {
                _widthToCover = value;
                if (_itemsStackPanel != null && _orientListHorizontally)
                {
                    _itemsStackPanel.Width = Items.Count * _widthToCover;
                }
            }
        }

        /// <summary>
        /// Only the list whose identifier equals the manager's active stack view creates the shared
        /// timers. Their ticks therefore call back into that list, and other lists reuse whatever
        /// timers the manager holds. Intervals: auto-scroll 0.01 s, hold-to-drag 0.3 s, long-hover
        /// animation 0.12 s, long-hover detection 0.8 s.
        /// </summary>
        private void InitializeTimerObjects()
        {
            if (MultipleListDragAndDropManager.ActiveStackViewIdentifier().Equals(_currentNavigationIdentifier))
            {
                _autoScrollTimer = new DispatcherTimer();
                _autoScrollTimer.Tick += (sender, e) => AutoScrollTimerTick(sender as DispatcherTimer);
                _autoScrollTimer.Interval = TimeSpan.FromSeconds(0.01);

                _dragClickAndScrollDistinguishingTimer = new DispatcherTimer();
                _dragClickAndScrollDistinguishingTimer.Tick += DragClickAndScrollDistinguishingTimerTick;
                _dragClickAndScrollDistinguishingTimer.Interval = TimeSpan.FromSeconds(_dragStartTime);

                _longHoverAnimateTimer = new DispatcherTimer();
                _longHoverAnimateTimer.Tick += (sender, e) => TriggerLongHoverAnimation();
                _longHoverAnimateTimer.Interval = TimeSpan.FromSeconds(0.12);

                _longHoverDetectTimer = new DispatcherTimer();
                _longHoverDetectTimer.Interval = TimeSpan.FromSeconds(0.8);
                _longHoverDetectTimer.Tick += (sender, e) => TriggerLongHoverAnimationTimer();
            }
        }
        /// <summary>
        /// Hit-tests the press point and takes the first item that is not being dragged in an
        /// interacting drag. A second tap on the same layer while the 0.25 s timer runs raises a
        /// double click; otherwise the layer is remembered and the timer restarts. The unclear
        /// pointer is removed in all cases.
        /// </summary>
        private void CallClickEventForListViewItem()
        {
            _dragClickAndScrollDistinguishingTimer.Stop();
            foreach (UIElement element in XamlUtils.FindElementsInPageCoordinates(_activePointersList[_userActionCorrespondingPointers[UserAction.Unclear]]._startLocationOfPointer, _scrollViewer, includeAllElements: true))
            {
                if (element is ListViewItem)
                {
                    ListViewItem item = (ListViewItem)element;
                    string layerIdentifier = (string)item.Tag;

                    if (!_userActionCorrespondingPointers.ContainsKey(UserAction.Drag) || _dragInteraction != DragInteraction.Interacting || !MultipleListDragAndDropManager.DraggedLayerIdentifiers.Contains(layerIdentifier))
                    {
                        _listItemClicked = (ListViewItem)element;

                        if (_tapAndDoubleTapDistinguishingTimer.IsEnabled && _listItemClickedLayerIdentifier == layerIdentifier)
                        {
                            DraggableListViewItemDoubleClickEvent?.Invoke(_listItemClicked, layerIdentifier);
                            _listItemClicked = null;
                            _listItemClickedLayerIdentifier = null;
                            _tapAndDoubleTapDistinguishingTimer.Stop();
                        }
                        else
                        {
                            _listItemClickedLayerIdentifier = layerIdentifier;
                            DraggableListViewItemPotentialDoubleClickEvent?.Invoke(_listItemClicked, layerIdentifier);
                            // The timer is restarted so a new first tap always gets a full 0.25 s
                            // window.
                            _tapAndDoubleTapDistinguishingTimer.Stop();
                            _tapAndDoubleTapDistinguishingTimer.Start();
                        }
                        break;
                    }
                }
            }
            RemoveActivePointerForAction(UserAction.Unclear);
        }

        /// <summary>
        /// Restores full opacity on every realized container, whether or not it was dimmed, after a
        /// drop completes.
        /// </summary>
        private void SetOpacityOfAllListViewItems()
        {
            for (int i = 0; i < Items.Count; ++i)
            {
                ListViewItem item = (ListViewItem)ContainerFromIndex(i);
                if (item != null)
                {
                    item.Opacity = 1;
                }
            }
        }

        /// <summary>
        /// Expects the ListView template's root Border to hold the ScrollViewer directly. It
        /// returns null for any other template shape.
        /// </summary>
        private ScrollViewer GetScrollViewerFromListView()
        {
            int childrenCount = VisualTreeHelper.GetChildrenCount(this);
            for (int i = 0; i < childrenCount; ++i)
            {
                DependencyObject element = VisualTreeHelper.GetChild(this, i);
                if (element is Border)
                {
                    Border border = (Border)element;
                    DependencyObject container = border.Child;
                    if (container is ScrollViewer)
                    {
                        return (ScrollViewer)container;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// The dictionaries are built only once, even if the manager is reassigned. Every indexer,
        /// ContainsKey, Remove and Count call is routed to the manager methods below.
        /// </summary>
        private void SetUpDictionaryEvents()
        {
            if (_userActionCorrespondingPointers == null)
            {
                _userActionCorrespondingPointers = new CollectionDictionary<UserAction, uint>();
                _userActionCorrespondingPointers.GetValueInCollectionDictionaryEvent += UserActionCorrespondingPointersGetValueInCollectionDictionary;
                _userActionCorrespondingPointers.SetValueInCollectionDictionaryEvent += UserActionCorrespondingPointersSetValueInCollectionDictionary;
                _userActionCorrespondingPointers.ContainsKeyEvent += UserActionCorrespondingPointersContainsKey;
                _userActionCorrespondingPointers.RemoveKeyEvent += UserActionCorrespondingPointersRemoveKey;
            }

            if (_activePointersList == null)
            {
                _activePointersList = new CollectionDictionary<uint, DraggableListViewPointerSpecificProperties>();
                _activePointersList.GetValueInCollectionDictionaryEvent += ActivePointersGetValueInCollectionDictionary;
                _activePointersList.SetValueInCollectionDictionaryEvent += ActivePointersSetValueInCollectionDictionary;
                _activePointersList.ContainsKeyEvent += ActivePointersContainsKey;
                _activePointersList.RemoveKeyEvent += ActivePointersRemoveKey;
                _activePointersList.CountEvent += ActivePointersCount;
            }

        }

        /// <summary>
        /// Runs each time a container is chosen or its content changes. Containers are recycled, so
        /// the Tag, a fresh TranslateTransform for gap animations and full opacity are set here.
        /// Dragged items are dimmed in the source list. Items at or after the gap index are shifted
        /// by one item size; for example, with a gap before index 3, a container for index 5 gets Y
        /// equal to the item height.
        /// </summary>
        private void UpdateLoadedItem(ListViewItem itemContainer, string layerIdentifier)
        {
            itemContainer.Tag = layerIdentifier;
            itemContainer.RenderTransform = new TranslateTransform();
            itemContainer.Opacity = 1;
            if (_userActionCorrespondingPointers != null && _userActionCorrespondingPointers.ContainsKey(UserAction.Drag) && !_isListInDropMode && MultipleListDragAndDropManager.DraggedLayerIdentifiers.Contains(layerIdentifier))
            {
                
                if (_dragInteraction == DragInteraction.SwitchingToInteracting || _dragInteraction == DragInteraction.Interacting)
                {
                    itemContainer.Opacity = kDraggedItemOpacity;
                }
            }

            int indexOfItemAddedInOriginalCollection = IndexForLayerIdentifierEvent.Invoke(layerIdentifier);
            if (_dropGapLayerIdentifierBelow != null)
            {
                int indexOfDropGapItemBelow = IndexForLayerIdentifierEvent.Invoke(_dropGapLayerIdentifierBelow);
                if (indexOfItemAddedInOriginalCollection >= indexOfDropGapItemBelow)
                {
                    if (_orientListHorizontally)
                    {
                        ((TranslateTransform)itemContainer.RenderTransform).X = _widthToCover;
                    }
                    else
                    {
                        ((TranslateTransform)itemContainer.RenderTransform).Y = _heightToCover;
                    }

                }
            }
        }

        private void UserActionCorrespondingPointersRemoveKey(UserAction action)
        {
            MultipleListDragAndDropManager.RemovePointerForUserAction(action);
        }

        private bool UserActionCorrespondingPointersContainsKey(UserAction action)
        {
            return MultipleListDragAndDropManager.PointerExistsForUserAction(action);
        }

        private void UserActionCorrespondingPointersSetValueInCollectionDictionary(UserAction action, uint pointerID)
        {
            MultipleListDragAndDropManager.SetPointerIdForUserAction(action, pointerID);
        }

        private uint UserActionCorrespondingPointersGetValueInCollectionDictionary(UserAction action)
        {
            return MultipleListDragAndDropManager.GetPointerIdForUserAction(action);
        }

        private void ActivePointersRemoveKey(uint pointerID)
        {
            MultipleListDragAndDropManager.RemovePointerPropertiesForPointerID(pointerID);
        }

        private bool ActivePointersContainsKey(uint pointerID)
        {
            return MultipleListDragAndDropManager.PointerPropertiesExistsForPointerID(pointerID);
        }

        private void ActivePointersSetValueInCollectionDictionary(uint pointerID, DraggableListViewPointerSpecificProperties pointerProperties)
        {
            MultipleListDragAndDropManager.SetPointerPropertiesForPointerID(pointerID, pointerProperties);
        }

        private DraggableListViewPointerSpecificProperties ActivePointersGetValueInCollectionDictionary(uint pointerID)
        {
            return MultipleListDragAndDropManager.GetPointerPropertiesForPointerId(pointerID);
        }

        private int ActivePointersCount()
        {
            return MultipleListDragAndDropManager.ActivePointersCount();
        }

        /// <summary>
        /// UpdateLayout runs first so the template exists before the scroll viewer is looked up.
        /// The panel is then sized to the items, and a drag already running elsewhere puts this
        /// list in the non-interacting state. Scrolling is enabled only when the items overflow:
        /// for example, 8 items of 60 are 480, more than 400 of height.
        /// </summary>
        private void ListViewLoaded(object sender, RoutedEventArgs e)
        {
            _isListViewActive = true;
            SizeChanged += ListViewSizeChanged;
            UpdateLayout();

            SetUpListViewForDragging();

            _listViewLoaded = true;

            _itemsStackPanel = ItemsPanelRoot as ItemsStackPanel;
            if (_orientListHorizontally)
            {
                _itemsStackPanel.Width = Items.Count * _widthToCover;
            }
            else
            {
                _itemsStackPanel.Height = Items.Count * _heightToCover;
            }

            if (_userActionCorrespondingPointers.ContainsKey(UserAction.Drag))
            {
                ModifyListAccordingToInteractionOfDraggedItem(false);
            }

            if (LayerCollection != null)
            {
                LayerCollection.CollectionChanged += LayerCollectionChanged;
            }

            _tapAndDoubleTapDistinguishingTimer.Tick += TapAndDoubleTapDistinguishingTimerTick;

            double desiredSize = _orientListHorizontally ? _widthToCover : _heightToCover;
            double actualSize = _orientListHorizontally ? ActualWidth : ActualHeight;

            if (_listHasInternalPadding)
            {
                // Left plus right padding is used here for both orientations. It is counted on
                // both sides of the comparison.
                double limitingPadding = Padding.Left + Padding.Right;
                _shouldEnableScrolling = desiredSize * Items.Count + limitingPadding >= actualSize - limitingPadding;
            }
            else
            {
                _shouldEnableScrolling = desiredSize * Items.Count > actualSize;
            }

            ChoosingItemContainer += ChoosingListViewItemContainer;
            ContainerContentChanging += ListViewItemContainerContentChanging;
        }

        /// <summary>
        /// Same handling as ChoosingListViewItemContainer. Items that are not layers, or have no
        /// identifier, are left untouched.
        /// </summary>
        private void ListViewItemContainerContentChanging(ListViewBase sender, ContainerContentChangingEventArgs args)
        {
            if (args.ItemContainer is ListViewItem)
            {
                ListViewItem listViewItem = (ListViewItem)args.ItemContainer;
                string identifier = null;
                if (args.Item is Layer)
                {
                    identifier = ((Layer)args.Item).ArtworkItem.Identifier;
                }

                if (string.IsNullOrEmpty(identifier))
                {
                    return;
                }

                DraggableListViewLoadContentForItemEvent?.Invoke(identifier);
                ItemLoaded(listViewItem, identifier);
            }
        }

        /// <summary>
        /// Recomputes whether scrolling is possible. An open drop gap counts as one extra item.
        /// </summary>
        private void ListViewSizeChanged(object sender, SizeChangedEventArgs e)
        {
            double desiredSize = _orientListHorizontally ? _widthToCover : _heightToCover;
            double actualSize = _orientListHorizontally ? e.NewSize.Width : e.NewSize.Height;

            if (_listHasInternalPadding)
            {
                double limitingPadding = Padding.Left + Padding.Right;
                _shouldEnableScrolling = desiredSize * (Items.Count + ((_dropGapLayerIdentifierBelow == null) ? 0 : 1)) + limitingPadding >= actualSize - limitingPadding;
            }
            else
            {
                _shouldEnableScrolling = desiredSize * (Items.Count + ((_dropGapLayerIdentifierBelow == null) ? 0 : 1)) > actualSize;
            }
        }

        private void ChoosingListViewItemContainer(ListViewBase sender, ChoosingItemContainerEventArgs args)
        {
            if (args.ItemContainer is ListViewItem)
            {
                ListViewItem listViewItem = (ListViewItem)args.ItemContainer;
                string identifier = null;
                if (args.Item is Layer)
                {
                    identifier = ((Layer)args.Item).ArtworkItem.Identifier;
                }

                if (string.IsNullOrEmpty(identifier))
                {
                    return;
                }

                DraggableListViewLoadContentForItemEvent?.Invoke(identifier);
                UpdateLoadedItem(listViewItem, identifier);
            }
        }

        /// <summary>
        /// Fires the deferred single click when the window closes without a second tap, then stops
        /// the timer so it fires once per tap.
        /// </summary>
        private void TapAndDoubleTapDistinguishingTimerTick(object sender, object e)
        {
            if ((sender as DispatcherTimer).IsEnabled)
            {
                if (_listItemClicked != null && _listItemClickedLayerIdentifier != null)
                {
                    DraggableListViewItemClickEvent?.Invoke(_listItemClicked, _listItemClickedLayerIdentifier);
                    _listItemClicked = null;
                    _listItemClickedLayerIdentifier = null;
                }
            }
            (sender as DispatcherTimer).Stop();
        }

        /// <summary>
        /// Any collection change ends a drag that this active list owns. The gap is closed without
        /// animation, because indices and containers may have changed, and the panel is resized to
        /// the new count.
        /// </summary>
        private void LayerCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (MultipleListDragAndDropManager != null && _userActionCorrespondingPointers != null && _userActionCorrespondingPointers.ContainsKey(UserAction.Drag) && MultipleListDragAndDropManager.ActiveStackViewIdentifier().Equals(_currentNavigationIdentifier))
            {
                EndDragMode();
            }

            ListViewItemDragBeginOrEndForLayerWithIdentifierEvent?.Invoke(null);
            SetDropGapAboveLayerWithIdentifier(null, animated: false);

            if (_orientListHorizontally)
            {
                _itemsStackPanel.Width = Items.Count * _widthToCover;
            }
            else
            {
                _itemsStackPanel.Height = Items.Count * _heightToCover;
            }
        }

        private void ListViewUnloaded(object sender, RoutedEventArgs e)
        {
            RemoveEventsOnListView();
        }

        /// <summary>
        /// Runs once per load. Clearing _isListViewActive also stops queued delayed handlers from
        /// running.
        /// </summary>
        public void RemoveEventsOnListView()
        {
            if (!_isListViewActive)
            {
                return;
            }

            SizeChanged -= ListViewSizeChanged;
            if (LayerCollection != null)
            {
                LayerCollection.CollectionChanged -= LayerCollectionChanged;
            }

            _tapAndDoubleTapDistinguishingTimer.Tick -= TapAndDoubleTapDistinguishingTimerTick;

            ChoosingItemContainer -= ChoosingListViewItemContainer;
            ContainerContentChanging -= ListViewItemContainerContentChanging;

            _isListViewActive = false;
        }

        /// <summary>
        /// Fires after a 0.3 s hold without movement past the thresholds. It ignores stale ticks,
        /// and it does nothing if some pointer already drags. The pointer becomes a drag when the
        /// host's approval event compares equal to null or approves the pressed layer; otherwise
        /// the pointer stays unclear and its release becomes a click.
        /// </summary>
        private async void DragClickAndScrollDistinguishingTimerTick(object sender, object e)
        {
            if (!_dragClickAndScrollDistinguishingTimer.IsEnabled)
            {
                return;
            }

            _dragClickAndScrollDistinguishingTimer.Stop();
            if (_userActionCorrespondingPointers.ContainsKey(UserAction.Drag))
            {
                return;
            }
            uint pointerID = _userActionCorrespondingPointers[UserAction.Unclear];

            IEnumerable<UIElement> uiElements = XamlUtils.FindElementsInPageCoordinates(_activePointersList[pointerID]._startLocationOfPointer, _scrollViewer, includeAllElements: true);
            ListViewItem listViewItemWithTappedDetected = null;
            foreach (UIElement element in uiElements)
            {
                if (element is ListViewItem)
                {
                    listViewItemWithTappedDetected = (ListViewItem)element;
                    break;
                }
            }

            //NOTE: as of now, because the pointer moved event is delayed to prevent a very small mouse movement from cancelling the
            //drag, by the time the drag session actually begins, we've reached swipe detection and detected the same ListViewItem again
            //but this time it's the swipedElement. This rejects the drag operation based on that.
            //If and when we find a way to make sure an element doesn't get detected for the swipe gesture immediately, or anytime soon, we can remove
            //this check
            if (listViewItemWithTappedDetected != null && listViewItemWithTappedDetected == _swipedElement)
            {
                return;
            }

            //no need to check, if the drag response doesn't exist, continue with the drag operation
            if (_shouldBeginDragSessionForLayerWithIdentifierEvent == null)
            {
                ModifyActivePointerToAction(pointerID, UserAction.Unclear, UserAction.Drag);

                // Popup setup is awaited inside a try so a rendering failure is logged rather than
                // escaping the async void handler.
                try
                {
                    await SetUpPopupInDragModeAsync();
                }
                catch (Exception ex)
                {
                    LogUtil.LogException(ErrorCodes.SetLayerPopupDragModeError1, ex.Message);
                }
                return;
            }

            if (listViewItemWithTappedDetected != null)
            {
                string layerIdentifier = (string)listViewItemWithTappedDetected.Tag;
                if ((bool)_shouldBeginDragSessionForLayerWithIdentifierEvent.Raise(layerIdentifier))
                {

                    ModifyActivePointerToAction(pointerID, UserAction.Unclear, UserAction.Drag);

                    try
                    {
                        await SetUpPopupInDragModeAsync();
                    }
                    catch (Exception ex)
                    {
                        LogUtil.LogException(ErrorCodes.SetLayerPopupDragModeError2, ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// The pointer id is read from the action slot before that slot is removed. The order
        /// matters, since the pointer record is looked up through it.
        /// </summary>
        private void RemoveActivePointerForAction(UserAction action)
        {
            _activePointersList.Remove(_userActionCorrespondingPointers[action]);
            _userActionCorrespondingPointers.Remove(action);
        }

        private void AddPointerToActivePointersList(uint pointerID, UserAction action)
        {
            _activePointersList[pointerID]._userAction = action;
            _userActionCorrespondingPointers[action] = pointerID;
        }

        /// <summary>
        /// Moves a pointer to a new action if that action's slot is free. If another pointer holds
        /// it, this pointer is dropped entirely; for example, a second finger cannot start a scroll
        /// while the first is scrolling.
        /// </summary>
        private void ModifyActivePointerToAction(uint pointerID, UserAction fromAction, UserAction toAction)
        {
            if (!_userActionCorrespondingPointers.ContainsKey(toAction))
            {
                _userActionCorrespondingPointers.Remove(fromAction);
                AddPointerToActivePointersList(pointerID, toAction);
            }
            else
            {
                RemoveActivePointerForAction(fromAction);
            }
        }
    }


    internal partial class DraggableListView
    {
        public event ListViewItemDragBeginOrEndForLayerWithIdentifierHandler ListViewItemDragBeginOrEndForLayerWithIdentifierEvent;
        public event DraggableListViewItemMovedHandler DraggableListViewItemMovedEvent;

        public event DraggableListViewItemAddGroup DraggableListViewItemAddGroupEvent;
        public event DraggableListViewItemCanAddGroup DraggableListViewItemCanAddGroupEvent;
        public event DraggableListViewItemCanMoveLayerHandler DraggableListViewItemCanMoveLayerEvent;

        public event DraggableListViewItemHighlightEvent HighlightEvent;

        public event LongHoverListItemAnimateHandler LongHoverListItemAnimateEvent;
        public event InternalTopPaddingChangedHandler InternalTopPaddingChangedEvent;

        public event DragInteractionStateChangedHandler DragInteractionStateChangedEvent;

        public event DraggableListViewDragPotentialLongHoverDetectedHandler DraggableListViewDragPotentialLongHoverDetectedEvent;

        public event DraggableListViewElementToUseForRenditionDuringDraggingHandler DraggableListViewElementToUseForRenditionDuringDraggingEvent;

        public event DraggableListViewShouldShowBlockerBadgeHandler DraggableListViewShouldShowBlockerBadgeEvent;

        /// <summary>
        /// These three events go through a wrapper object rather than a plain delegate. Callers use
        /// its Raise method and cast the result to bool.
        /// </summary>
        public event DraggableListViewShouldInteractDraggedItemWithListViewHandler DraggableListViewShouldInteractDraggedItemWithListViewEvent
        {
            add
            {
                _draggableListViewShouldInteractDraggedItemWithListViewEvent.AddHandler(value);
            }
            remove
            {
                _draggableListViewShouldInteractDraggedItemWithListViewEvent.RemoveHandler(value);
            }
        }
        private GeminiWeakEvent<DraggableListViewShouldInteractDraggedItemWithListViewHandler> _draggableListViewShouldInteractDraggedItemWithListViewEvent = new GeminiWeakEvent<DraggableListViewShouldInteractDraggedItemWithListViewHandler>();

        public event ShouldBeginDragSessionForLayerWithIdentifierHandler ShouldBeginDragSessionForLayerWithIdentifierEvent
        {
            add
            {
                _shouldBeginDragSessionForLayerWithIdentifierEvent.AddHandler(value);
            }
            remove
            {
                _shouldBeginDragSessionForLayerWithIdentifierEvent.RemoveHandler(value);
            }
        }

        private GeminiWeakEvent<ShouldBeginDragSessionForLayerWithIdentifierHandler> _shouldBeginDragSessionForLayerWithIdentifierEvent = new GeminiWeakEvent<ShouldBeginDragSessionForLayerWithIdentifierHandler>();

        public event ShouldEnableHorizontalSwipingHandler ShouldEnableHorizontalSwipingEvent
        {
            add
            {
                _shouldEnableHorizontalSwipingEvent.AddHandler(value);
            }
            remove
            {
                _shouldEnableHorizontalSwipingEvent.RemoveHandler(value);
            }
        }
        private GeminiWeakEvent<ShouldEnableHorizontalSwipingHandler> _shouldEnableHorizontalSwipingEvent = new GeminiWeakEvent<ShouldEnableHorizontalSwipingHandler>();

        /// <summary>
        /// Axis-aligned overlap test between the topmost popup (the last one, which carries the
        /// badges) and the list bounds in page coordinates. Touching edges count as overlap. It
        /// returns false when no coordinates handler exists or no popups are open.
        /// </summary>
        private bool IsDraggedItemIntersectingWithListView()
        {
            if (DraggableListViewCoordinatesEvent == null || MultipleListDragAndDropManager.DraggedItemPopups.Count == 0)
            {
                return false;
            }

            AppPopup popup = MultipleListDragAndDropManager.DraggedItemPopups.Last();
            FrameworkElement coveredElement = (FrameworkElement)popup.Child;
            Point rectScreenCoordinates = DraggableListViewCoordinatesEvent.Invoke();
            if (popup.HorizontalOffset + coveredElement.ActualWidth < rectScreenCoordinates.X)
            {
                return false;
            }
            if (popup.HorizontalOffset > rectScreenCoordinates.X + ActualWidth)
            {
                return false;
            }
            if (popup.VerticalOffset + coveredElement.ActualHeight < rectScreenCoordinates.Y)
            {
                return false;
            }
            if (popup.VerticalOffset > rectScreenCoordinates.Y + ActualHeight)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates the sample buffer and puts a TranslateTransform on the scroll content. That
        /// transform gives the rubber-band shift when scrolling past either end.
        /// </summary>
        private void SetUpListViewForDragging()
        {
            _offsetTimeArray = new OffsetTime[_offsetRateStorageCount];

            _scrollViewer = GetScrollViewerFromListView();
            _scrollViewerTranslateTransform = new TranslateTransform();
            ((UIElement)_scrollViewer.Content).RenderTransform = _scrollViewerTranslateTransform;
        }

        /// <summary>
        /// Moves every popup by the topmost popup's displacement, so the scattered stack keeps its
        /// shape. For example, moving the top popup from (100,200) to (130,250) shifts every popup
        /// by (30,50).
        /// </summary>
        private void UpdateDraggedItemPopupPositions(Point newPosition)
        {
            IReadOnlyList<AppPopup> popups = MultipleListDragAndDropManager.DraggedItemPopups;

            double xOffset = newPosition.X - popups.Last().HorizontalOffset;
            double yOffset = newPosition.Y - popups.Last().VerticalOffset;

            foreach (AppPopup popup in popups)
            {
                popup.HorizontalOffset += xOffset;
                popup.VerticalOffset += yOffset;
            }
        }

        /// <summary>
        /// Popup position is the drag's starting offset plus the pointer's travel since the press.
        /// For example, start offset (100,200), press (120,230), pointer (150,280) gives (130,250).
        /// Interaction with this list then needs the host's consent. Moves under 10 px along the
        /// scroll axis only arm long-hover detection; larger moves reset long hover and re-run the
        /// hit test.
        /// </summary>
        private void DragListViewItemAlongWithPointer(uint pointerID, Point pointerPosition, ulong pointerTimestamp)
        {
            if (MultipleListDragAndDropManager.DraggedItemPopups.Count == 0)
            {
                return;
            }

            Point newPosition = new Point(_draggedItemStartingOffset.X + pointerPosition.X - _activePointersList[pointerID]._startLocationOfPointer.X,
                                          _draggedItemStartingOffset.Y + pointerPosition.Y - _activePointersList[pointerID]._startLocationOfPointer.Y);

            UpdateDraggedItemPopupPositions(newPosition);

            if (!_listViewLoaded || DraggableListViewCoordinatesEvent == null || _draggableListViewShouldInteractDraggedItemWithListViewEvent == null || !(bool)_draggableListViewShouldInteractDraggedItemWithListViewEvent.Raise())
            {
                return;
            }

            Point rectScreenCoordinates = DraggableListViewCoordinatesEvent.Invoke();
            double screenCoordListViewTopmostYAxisHover = rectScreenCoordinates.Y;
            bool isDraggedItemIntersectingWithListView = IsDraggedItemIntersectingWithListView();
            ModifyListAccordingToInteractionOfDraggedItem(isDraggedItemIntersectingWithListView);

            double previousCoordinates, currentCoordinates;
            if (_orientListHorizontally)
            {
                previousCoordinates = _activePointersList[pointerID]._previousLocationOfPointer.X;
                currentCoordinates = pointerPosition.X;
            }
            else
            {
                previousCoordinates = _activePointersList[pointerID]._previousLocationOfPointer.Y;
                currentCoordinates = pointerPosition.Y;
            }

            double previousCoordinates1, currentCoordinates1;
            if (_orientListHorizontally)
            {
                previousCoordinates1 = _activePointersList[pointerID]._previousLocationOfPointer.Y;
                currentCoordinates1 = pointerPosition.Y;
            }
            else
            {
                previousCoordinates1 = _activePointersList[pointerID]._previousLocationOfPointer.X;
                currentCoordinates1 = pointerPosition.X;
            }

            // Movement across the scroll axis is enough to re-check the long-hover zone above the
            // list.
            if (modulus(previousCoordinates1, currentCoordinates1) > _thresholdToDetectPointerMoved)
            {
                TriggerPotentialLongHoverCall(screenCoordListViewTopmostYAxisHover);
            }

            // Previous location is not updated on small moves, so they add up until their total
            // passes the threshold.
            if (modulus(previousCoordinates, currentCoordinates) < _thresholdToDetectPointerMoved)
            {
                if (!_longHoverAnimateTimer.IsEnabled && _dragInteraction == DragInteraction.Interacting && !_longHoverDetectTimer.IsEnabled)
                {
                    _longHoverDetectTimer.Start();
                }
                return;
            }

            TriggerPotentialLongHoverCall(screenCoordListViewTopmostYAxisHover);

            _longHoverDetectTimer.Stop();
            _longHoverAnimateTimer.Stop();

            _animationTickCount = 0;

            if (_dragInteraction != DragInteraction.Interacting)
            {
                _activePointersList[pointerID]._previousLocationOfPointer = pointerPosition;
                SetDropGapAboveLayerWithIdentifier(null);
                return;
            }

            InteractItemBeingDraggedWithListView();
            _activePointersList[pointerID]._previousLocationOfPointer = pointerPosition;
        }

        /// <summary>
        /// Reports the topmost popup's rectangle to the host while its top edge is above the list's
        /// top edge, and stops auto-scroll there. Otherwise it reports false with a zero rectangle.
        /// </summary>
        private void TriggerPotentialLongHoverCall(double yCoordinateListView)
        {
            if (MultipleListDragAndDropManager.DraggedItemPopups.Count == 0)
            {
                return;
            }

            AppPopup popup = MultipleListDragAndDropManager.DraggedItemPopups.Last();
            if (popup.VerticalOffset < yCoordinateListView)
            {
                FrameworkElement coveredElement = (FrameworkElement)popup.Child;
                DraggableListViewDragPotentialLongHoverDetectedEvent?.Invoke(true, popup.HorizontalOffset, popup.VerticalOffset, coveredElement.ActualWidth, coveredElement.ActualHeight);
                StopAutoScrollStoryboard();
                return;
            }
            DraggableListViewDragPotentialLongHoverDetectedEvent?.Invoke(false, 0, 0, 0, 0);
        }

        /// <summary>
        /// After 0.8 s of stillness, detection hands over to the 0.12 s animation timer. Checking
        /// IsEnabled ignores a tick that arrives after a stop.
        /// </summary>
        private void TriggerLongHoverAnimationTimer()
        {
            if (_longHoverDetectTimer.IsEnabled)
            {
                _longHoverAnimateTimer.Start();
                _longHoverDetectTimer.Stop();
            }
        }

        /// <summary>
        /// Each 0.12 s tick pulses the highlighted item's opacity from 0 to 1 if the host allows
        /// it. The fifth tick (count greater than 4) reloads that group instead, about 0.6 s after
        /// the animation begins, and clears the highlight.
        /// </summary>
        private void TriggerLongHoverAnimation()
        {
            if (!_longHoverAnimateTimer.IsEnabled)
            {
                return;
            }

            if (_highlightedItemLayerIdentifier != null)
            {
                int index = IndexForLayerIdentifierEvent.Invoke(_highlightedItemLayerIdentifier);
                ListViewItem item = (ListViewItem)ContainerFromIndex(index);
                if (item != null)
                {
                    _listViewItemToAnimate = item;
                }
            }

            _animationTickCount++;

            if (_highlightedItemLayerIdentifier != null)
            {
                bool shouldAnimate = (bool)LongHoverListItemAnimateEvent?.Invoke(_highlightedItemLayerIdentifier);
                if (shouldAnimate)
                {
                    if (_listViewItemToAnimate != null)
                    {
                        if (_animationTickCount > _ticksToTriggerGroupChange)
                        {
                            _animationTickCount = 0;

                            _listViewItemToAnimate.Opacity = 1;
                            _listViewItemToAnimate = null;

                            DraggableListViewReloadGroupEvent?.Invoke(_highlightedItemLayerIdentifier);
                            ShouldHighlightThumbnailBlurRect(null);
                        }
                        else
                        {
                            _listViewItemToAnimate.AnimateDoubleProperty("(UIElement.Opacity)", 0, 1, _groupOpacityAnimationTime).Begin();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Locks out new presses, removes the drag pointer, and scales the popups back from 1.1 to
        /// 1. The drop decision is taken before the blocker badge is hidden, because a visible
        /// badge vetoes the drop. With a gap or highlight, MoveLayers runs after the 0.2 s delay;
        /// otherwise the drag simply ends.
        /// </summary>
        private void PerformRequiredActionsAndDropItem()
        {
            _shouldDisableTouches = true;

            RemoveActivePointerForAction(UserAction.Drag);

            bool shouldDropItemInHighlightedGroupOrDropGap = _dragInteraction == DragInteraction.Interacting && _blockerBadge?.Visibility != Visibility.Visible && MultipleListDragAndDropManager.DraggedItemPopups.Count != 0;
            ChangeBlockerBadgeVisibilityWithAnimation(Visibility.Collapsed);
            _blockerBadge = null;
            _countBadge = null;

            AnimationAttributes animationAttributes = new AnimationAttributes(_maxValueOfScrollViewerContentTranslateTransform, _popupHighlightRatio, 1);
            foreach (AppPopup popup in MultipleListDragAndDropManager.DraggedItemPopups)
            {
                ((FrameworkElement)popup.Child).ScaleElement(animationAttributes);
            }

            // NaN returns the list's height to automatic sizing.
            Height = double.NaN;
            _autoScrollTimer.Stop();
            StopAutoScrollStoryboard();

            _longHoverDetectTimer.Stop();
            _longHoverAnimateTimer.Stop();

            _animationTickCount = 0;

            if (shouldDropItemInHighlightedGroupOrDropGap)
            {
                if ((_dropGapLayerIdentifierBelow != null || _highlightedItemLayerIdentifier != null))
                {
                    DispatchedHandler dispatchedHandler = MoveLayers;
                    PerformHandlerAfterDelay(dispatchedHandler);
                    return;
                }
            }

            EndDragMode();
        }

        /// <summary>
        /// Stops timers and auto-scroll right away. Restoring opacity, clearing the highlight and
        /// gap, and fading out the popups with a 1.3 expansion wait for the 0.2 s delay. Touches
        /// unlock only then.
        /// </summary>
        private void EndDragMode()
        {
            DragInteractionStateChangedEvent?.Invoke(false);

            ChangeBlockerBadgeVisibilityWithAnimation(Visibility.Collapsed);
            _blockerBadge = null;
            _countBadge = null;

            _autoScrollTimer.Stop();
            StopAutoScrollStoryboard();

            if (_userActionCorrespondingPointers.ContainsKey(UserAction.Drag))
            {
                RemoveActivePointerForAction(UserAction.Drag);
            }

            _longHoverDetectTimer.Stop();
            _longHoverAnimateTimer.Stop();

            _animationTickCount = 0;

            var dispatchedHandler = new DispatchedHandler(() =>
            {
                List<ListViewItem> items = ListViewItemsDragged();
                SetItemsOpacity(items, 1);

                ShouldHighlightThumbnailBlurRect(null);
                ListViewItemDragBeginOrEndForLayerWithIdentifierEvent?.Invoke(null);
                SetDropGapAboveLayerWithIdentifier(null);
                ResetPopupsUsedInDragging(true, true);

                _shouldDisableTouches = false;
            });
            PerformHandlerAfterDelay(dispatchedHandler);
        }

        /// <summary>
        /// The hit point is the centre of the topmost popup: its top-left corner plus half an item
        /// in each direction.
        /// </summary>
        private void InteractItemBeingDraggedWithListView()
        {
            if (MultipleListDragAndDropManager.DraggedItemPopups.Count == 0 || DraggableListViewCoordinatesEvent == null)
            {
                return;
            }

            double middleXForItem = MultipleListDragAndDropManager.DraggedItemPopups.Last().HorizontalOffset + _widthToCover * 0.5;
            double middleYForItem = MultipleListDragAndDropManager.DraggedItemPopups.Last().VerticalOffset + _heightToCover * 0.5;
            Point screenCoordCursorPoint = new Point(middleXForItem, middleYForItem);
            InteractPopupWithListView(screenCoordCursorPoint);
        }

        /// <summary>
        /// Returns, in page coordinates, the one-item slot just before the item below the gap. If
        /// that item has no container, it returns the slot just after the last item, and an empty
        /// rectangle if neither exists. For example, a vertical item at page Y 300 with height 60
        /// gives a slot from Y 240 to 300.
        /// </summary>
        private Rect DetermineDropGapRect()
        {
            int index = IndexForLayerIdentifierEvent.Invoke(_dropGapLayerIdentifierBelow);
            if (index >= 0)
            {
                ListViewItem coveredElement = ContainerFromIndex(index) as ListViewItem;
                if (coveredElement != null)
                {
                    GeneralTransform elementImmediateBelowTransform = coveredElement.TransformToVisualWRTPage();
                    if (_orientListHorizontally)
                    {
                        return elementImmediateBelowTransform.TransformBounds(new Rect(-_widthToCover, 0, _widthToCover, _heightToCover));
                    }
                    return elementImmediateBelowTransform.TransformBounds(new Rect(0, -_heightToCover, _widthToCover, _heightToCover));
                }
            }

            ListViewItem lastElement = ContainerFromIndex(Items.Count - 1) as ListViewItem;
            if (lastElement != null)
            {
                GeneralTransform lastElementTransform = lastElement.TransformToVisualWRTPage();
                if (_orientListHorizontally)
                {
                    return lastElementTransform.TransformBounds(new Rect(_widthToCover, 0, _widthToCover, _heightToCover));
                }
                return lastElementTransform.TransformBounds(new Rect(0, _heightToCover, _widthToCover, _heightToCover));
            }

            return new Rect(0f, 0f, 0f, 0f);
        }

        /// <summary>
        /// Index 0 gives the slot before the first item; any other index gives the slot after that
        /// item. Both slots lie in the list's internal padding.
        /// </summary>
        private Rect DetermineDropGapRectInInternalPadding(int index)
        {
            ListViewItem listViewItem = ContainerFromIndex(index) as ListViewItem;
            if (listViewItem != null)
            {
                GeneralTransform elementImmediateBelowTransform = listViewItem.TransformToVisualWRTPage();
                if (index == 0)
                {
                    if (_orientListHorizontally)
                    {
                        return elementImmediateBelowTransform.TransformBounds(new Rect(-_widthToCover, 0, _widthToCover, _heightToCover));
                    }
                    return elementImmediateBelowTransform.TransformBounds(new Rect(0, -_heightToCover, _widthToCover, _heightToCover));
                }

                if (_orientListHorizontally)
                {
                    return elementImmediateBelowTransform.TransformBounds(new Rect(_widthToCover, 0, _widthToCover, _heightToCover));
                }
                return elementImmediateBelowTransform.TransformBounds(new Rect(0, _heightToCover, _widthToCover, _heightToCover));
            }

            return new Rect(0f, 0f, 0f, 0f);
        }
        /// <summary>
        /// Showing scales the blocker in from 0 and hides the count badge. Hiding scales it out,
        /// and only on completion collapses it and shows the count again. Asking for the visibility
        /// it already has does nothing.
        /// </summary>
        private void ChangeBlockerBadgeVisibilityWithAnimation(Visibility visible)
        {
            if (_blockerBadge == null || _blockerBadge.Visibility == visible)
            {
                return;
            }

            if (visible == Visibility.Visible)
            {
                _blockerBadge.Visibility = Visibility.Visible;
                if (_countBadge != null)
                {
                    _countBadge.Visibility = Visibility.Collapsed;
                }

                var visibleToVisibleAnimationAttributes = new AnimationAttributes(_layerAnimationTime, 0, 1);
                _blockerBadge.ScaleElement(visibleToVisibleAnimationAttributes);
            }
            else
            {
                var completionHandler = new EventHandler<object>((s, e) =>
                {
                    if (_blockerBadge != null)
                    {
                        _blockerBadge.Visibility = Visibility.Collapsed;
                        if (_countBadge != null)
                        {
                            _countBadge.Visibility = Visibility.Visible;
                        }
                    }
                });
                var hiddenToVisibleAnimationAttributes = new AnimationAttributes(_layerAnimationTime, 1, 0);
                _blockerBadge.ScaleElement(hiddenToVisibleAnimationAttributes, completionHandler);
            }
        }

        /// <summary>
        /// Runs the drag hit test at the popup centre. An item under it gets highlighted, decides
        /// the blocker and places the gap. Otherwise the point may still sit inside the open gap
        /// or, with padding at least one item deep, the leading or trailing padding slot; if not,
        /// the gap closes. Finally the point is checked against the auto-scroll zones.
        /// </summary>
        private void InteractPopupWithListView(Point screenCoordCursorPoint)
        {
            bool coveredElementFound = false;
            bool rejectPotentialCover = false;
            foreach (UIElement element in XamlUtils.FindElementsInPageCoordinates(screenCoordCursorPoint, _scrollViewer, includeAllElements: true))
            {
                if (element is ListViewItem)
                {
                    ListViewItem coveredElement = (ListViewItem)element;
                    string layerIdentifier = (string)coveredElement.Tag;

                    ShouldHighlightThumbnailBlurRect(layerIdentifier);

                    if (!MultipleListDragAndDropManager.DraggedLayerIdentifiers.Contains(layerIdentifier))
                    {
                        // The blocker shows when the host wants blockers and says this layer's
                        // group cannot accept the dragged layers.
                        rejectPotentialCover = (bool)DraggableListViewShouldShowBlockerBadgeEvent?.Invoke() && (bool)DraggableListViewItemCanAddGroupEvent?.Invoke(layerIdentifier) != true;
                    }

                    string potentialDropGapLayerIdentifier = DetermineDropGapLayerIdentifierBelow(screenCoordCursorPoint, coveredElement);
                    SetDropGapAboveLayerWithIdentifier(potentialDropGapLayerIdentifier);

                    coveredElementFound = true;

                    break;
                }
            }

            if (!coveredElementFound)
            {
                ShouldHighlightThumbnailBlurRect(null);

                if (_dropGapLayerIdentifierBelow != null)
                {
                    // A point inside the open gap keeps the gap. The blocker then depends on
                    // whether the host allows a move into this list before that item.
                    if (DetermineDropGapRect().Contains(screenCoordCursorPoint))
                    {
                        rejectPotentialCover = (bool)!DraggableListViewItemCanMoveLayerEvent?.Invoke(_currentNavigationIdentifier, _dropGapLayerIdentifierBelow);
                        coveredElementFound = true;
                    }
                }
            }

            if (!coveredElementFound && _listHasInternalPadding)
            {
                double limitingPadding = _orientListHorizontally ? Padding.Left : Padding.Top;
                double desiredSize = _orientListHorizontally ? _widthToCover : _heightToCover;
                if (limitingPadding >= desiredSize)
                {

                    if (DetermineDropGapRectInInternalPadding(0).Contains(screenCoordCursorPoint))
                    {
                        string layerIdentifier = LayerIdentifierForListViewIndexEvent?.Invoke(0);
                        _dropGapLayerIdentifierBelow = layerIdentifier;
                        coveredElementFound = true;
                    }
                    if (!coveredElementFound)
                    {
                        if (DetermineDropGapRectInInternalPadding(Items.Count - 1).Contains(screenCoordCursorPoint))
                        {
                            _dropGapLayerIdentifierBelow = "";
                            coveredElementFound = true;
                        }
                    }
                }
            }

            if (!coveredElementFound)
            {
                SetDropGapAboveLayerWithIdentifier(null);
            }

            ChangeBlockerBadgeVisibilityWithAnimation(rejectPotentialCover ? Visibility.Visible : Visibility.Collapsed);

            //do not begin autoscrolling if the item is unclassified and can't be added anywhere
            if (_shouldSelectCenterItem && !_userActionCorrespondingPointers.ContainsKey(UserAction.Drag))
            {
                return;
            }

            Point rectPageCoordinates = DraggableListViewCoordinatesEvent();
            Rect scrollStartAreaRect, scrollEndAreaRect;
            if (_orientListHorizontally)
            {
                // Each auto-scroll zone is one item deep at the start or end of the list. The
                // start zone scrolls toward offset 0 and the end zone toward the maximum offset.
                scrollStartAreaRect = new Rect(rectPageCoordinates.X, rectPageCoordinates.Y, _widthToCover, ActualHeight);
                scrollEndAreaRect = new Rect(rectPageCoordinates.X + ActualWidth - _widthToCover, rectPageCoordinates.Y, _widthToCover, ActualHeight);
            }
            else
            {
                scrollStartAreaRect = new Rect(rectPageCoordinates.X, rectPageCoordinates.Y, ActualWidth, _heightToCover);
                scrollEndAreaRect = new Rect(rectPageCoordinates.X, rectPageCoordinates.Y + ActualHeight - _heightToCover, ActualWidth, _heightToCover);
            }
            bool scrollUpwards = false;
            bool begunAutoScroll = false;
            if (scrollStartAreaRect.Contains(screenCoordCursorPoint))
            {
                scrollUpwards = false;
                begunAutoScroll = true;
            }
            else if (scrollEndAreaRect.Contains(screenCoordCursorPoint))
            {
                scrollUpwards = true;
                begunAutoScroll = true;
            }

            if (begunAutoScroll)
            {
                startAutoScroll(scrollUpwards);
                if (!_autoScrollTimer.IsEnabled)
                {
                    _autoScrollTimer.Start();
                }
            }
            else
            {
                if (_autoScrollTimer.IsEnabled)
                {
                    _autoScrollTimer.Stop();
                }
                StopAutoScrollStoryboard();
            }
        }

        /// <summary>
        /// Returns the identifier the gap should sit before. If the cursor is past the covered
        /// item's centre along the scroll axis, the next index is used; for example, an item at
        /// index 2 centred at Y 150 with the cursor at 170 yields index 3's identifier. A missing
        /// identifier becomes an empty string, and identifiers on the manager's disallowed list
        /// yield null.
        /// </summary>
        private string DetermineDropGapLayerIdentifierBelow(Point screenCoordCursorPoint, ListViewItem coveredElement)
        {
            string validDropGapLayerIdentifier = (string)coveredElement.Tag;

            if (string.IsNullOrEmpty(validDropGapLayerIdentifier))
            {
                return null;
            }

            int coveredElementIndex = IndexFromContainer(coveredElement);
            if ((_orientListHorizontally ? ElementXDelta(screenCoordCursorPoint, coveredElement) : ElementYDelta(screenCoordCursorPoint, coveredElement)) > 0)
            {
                ++coveredElementIndex;
            }

            string potentialDropGapLayerIdentifier = LayerIdentifierForListViewIndexEvent?.Invoke(coveredElementIndex);
            if (potentialDropGapLayerIdentifier == null)
            {
                potentialDropGapLayerIdentifier = "";
            }

            if (MultipleListDragAndDropManager.IdentifierListOfDisallowedDropGaps.Contains(potentialDropGapLayerIdentifier))
            {
                return null;
            }

            return potentialDropGapLayerIdentifier;
        }

        /// <summary>
        /// Absolute difference of the two values.
        /// </summary>
        private double modulus(double a, double b)
        {
            return a > b ? a - b : b - a;
        }

        /// <summary>
        /// Signed distance from the item's centre along the scroll axis to the cursor. Positive
        /// means the cursor is past the centre.
        /// </summary>
        private double ElementYDelta(Point screenCoordCursorPoint, FrameworkElement coveredElement)
        {
            double coordinateCursorPoint = screenCoordCursorPoint.Y;
            double coordinateCoveredElement = coveredElement.GetCoordinatesWRTPage(new Point(0, _heightToCover * 0.5)).Y;

            return coordinateCursorPoint - coordinateCoveredElement;
        }

        private double ElementXDelta(Point screenCoordCursorPoint, FrameworkElement coveredElement)
        {
            double coordinateCursorPoint = screenCoordCursorPoint.X;
            double coordinateCoveredElement = coveredElement.GetCoordinatesWRTPage(new Point(_widthToCover * 0.5, 0)).X;

            return coordinateCursorPoint - coordinateCoveredElement;
        }

        /// <summary>
        /// Flies every popup to _finalPointForPopupToDrop over 200. On completion it tells the host
        /// to add to the highlighted group or, failing that, to move to the gap, then runs cleanup
        /// after the usual delay. The highlight takes priority over the gap.
        /// </summary>
        private void PerformDropAnimationOnPopup()
        {
            Storyboard storyboard = new Storyboard();

            foreach (AppPopup popup in MultipleListDragAndDropManager.DraggedItemPopups)
            {
                storyboard.AddNewDoubleAnimationToStoryboard(null, _finalPointForPopupToDrop.X, _timeToDropItem * _acceleration, popup.PopupElement, "HorizontalOffset");
                storyboard.AddNewDoubleAnimationToStoryboard(null, _finalPointForPopupToDrop.Y, _timeToDropItem * _acceleration, popup.PopupElement, "VerticalOffset");
            }

            storyboard.Completed += (s, e) =>
            {
                DispatchedHandler dispatchedHandler = new DispatchedHandler(() =>
                {
                    ShouldHighlightThumbnailBlurRect(null);
                    ResetPopupsUsedInDragging();
                    SetOpacityOfAllListViewItems();
                    _shouldDisableTouches = false;
                    _isListInDropMode = false;
                    _shouldDisableTouches = false;
                    ListViewItemDragBeginOrEndForLayerWithIdentifierEvent?.Invoke(null);
                    SetDropGapAboveLayerWithIdentifier(null);
                });

                if (_highlightedItemLayerIdentifier != null)
                {
                    DraggableListViewItemAddGroupEvent?.Invoke(_highlightedItemLayerIdentifier);
                }
                else if (_dropGapLayerIdentifierBelow != null)
                {
                    DraggableListViewItemMovedEvent.Invoke(_dropGapLayerIdentifierBelow);
                }

                PerformHandlerAfterDelay(dispatchedHandler);
            };
            storyboard.Begin();
        }

        /// <summary>
        /// Closes the dragged popups and clears the manager's list. Unanimated, this happens at
        /// once. Animated, the popups fade while growing to 1.3 or shrinking to 0.1, and close when
        /// the storyboard completes.
        /// </summary>
        private void ResetPopupsUsedInDragging(bool animate = false, bool expand = false)
        {
            if (MultipleListDragAndDropManager.DraggedItemPopups.Count > 0)
            {
                if (animate)
                {
                    Storyboard storyboard = new Storyboard();
                    EventHandler<object> completionHandler = (sender, e) =>
                    {
                        foreach (AppPopup popup in MultipleListDragAndDropManager.DraggedItemPopups)
                        {
                            popup.IsOpen = false;
                        }
                        MultipleListDragAndDropManager.DraggedItemPopups = null;
                    };

                    if (expand)
                    {
                        foreach (AppPopup popup in MultipleListDragAndDropManager.DraggedItemPopups)
                        {
                            storyboard.AddNewDoubleAnimationToStoryboard(null, 0, _layerAnimationTime * 2.5f, popup.Child, "(UIElement.Opacity)");
                            storyboard.AddNewDoubleAnimationToStoryboard(null, 1.3, _layerAnimationTime * 2.5f, popup.Child.RenderTransform, "ScaleX");
                            storyboard.AddNewDoubleAnimationToStoryboard(null, 1.3, _layerAnimationTime * 2.5f, popup.Child.RenderTransform, "ScaleY");
                        }
                    }
                    else
                    {
                        foreach (AppPopup popup in MultipleListDragAndDropManager.DraggedItemPopups)
                        {
                            storyboard.AddNewDoubleAnimationToStoryboard(null, 0, _layerAnimationTime * 1.5f, popup.Child, "(UIElement.Opacity)");
                            storyboard.AddNewDoubleAnimationToStoryboard(null, 0.1, _layerAnimationTime * 1.5f, popup.Child.RenderTransform, "ScaleX");
                            storyboard.AddNewDoubleAnimationToStoryboard(null, 0.1, _layerAnimationTime * 1.5f, popup.Child.RenderTransform, "ScaleY");
                        }
                    }

                    storyboard.Begin();
                    storyboard.Completed += completionHandler;
                }
                else
                {
                    foreach (AppPopup popup in MultipleListDragAndDropManager.DraggedItemPopups)
                    {
                        popup.IsOpen = false;
                    }
                    MultipleListDragAndDropManager.DraggedItemPopups = null;
                }
            }
        }

        /// <summary>
        /// Marks the drag as interacting, finds the pressed item, then renders each realized
        /// dragged container into a bitmap at its page position. The initiating item's position
        /// becomes both the stack location and the default landing point. The bitmap renders are
        /// awaited, so afterwards the drag is abandoned if its pointer is gone or its record was
        /// replaced by a new press.
        /// </summary>
        private async Task SetUpPopupInDragModeAsync()
        {
            uint pointerID = _userActionCorrespondingPointers[UserAction.Drag];
            _dragInteraction = DragInteraction.Interacting;

            IEnumerable<UIElement> uiElements = XamlUtils.FindElementsInPageCoordinates(_activePointersList[pointerID]._startLocationOfPointer, _scrollViewer, includeAllElements: true);
            foreach (UIElement element in uiElements)
            {
                if (element is ListViewItem)
                {
                    ListViewItem listViewItemWithTappedDetected = (ListViewItem)element;

                    ListViewItemDragBeginOrEndForLayerWithIdentifierEvent?.Invoke((string)listViewItemWithTappedDetected.Tag);

                    // Reference to the current record; a new press creates a different object,
                    // which the check after rendering detects.
                    DraggableListViewPointerSpecificProperties previousPointerProperties = _activePointersList[pointerID];

                    List<FrameworkElement> elementToRenderList = new List<FrameworkElement>();
                    List<RenderTargetBitmap> renderedBitmapList = new List<RenderTargetBitmap>();
                    List<Point> topLeftPostionOfBitmapList = new List<Point>();

                    List<ListViewItem> items = ListViewItemsDragged();

                    foreach (ListViewItem itemContainer in items)
                    {
                        FrameworkElement elementToRender = DraggableListViewElementToUseForRenditionDuringDraggingEvent?.Invoke(itemContainer);
                        elementToRenderList.Add(elementToRender);

                        RenderTargetBitmap renderTargetBitmap = new RenderTargetBitmap();
                        renderedBitmapList.Add(renderTargetBitmap);

                        Point renderImageTopLeftScreenCoordinates = itemContainer.GetCoordinatesWRTPage();

                        topLeftPostionOfBitmapList.Add(renderImageTopLeftScreenCoordinates);

                        string identifier = (string)itemContainer.Tag;
                        if (identifier == MultipleListDragAndDropManager.DragInitiatingItemLayerIdentifier)
                        {
                            _draggedItemStartingOffset = renderImageTopLeftScreenCoordinates;
                            _finalPointForPopupToDrop = renderImageTopLeftScreenCoordinates;
                        }
                    }

                    for (int i = 0; i < renderedBitmapList.Count; i++)
                    {
                        await renderedBitmapList[i].RenderAsync(elementToRenderList[i]);
                    }

                    if (!_userActionCorrespondingPointers.ContainsKey(UserAction.Drag))
                    {
                        EndDragMode();
                        break;
                    }

                    if (_activePointersList.ContainsKey(_userActionCorrespondingPointers[UserAction.Drag]) &&
                        _activePointersList[_userActionCorrespondingPointers[UserAction.Drag]] != previousPointerProperties)
                    {
                        EndDragMode();
                        break;
                    }

                    SetItemsOpacity(items, kDraggedItemOpacity);
                    // Resets the movement baseline to the press point, so the first drag move is
                    // measured from there.
                    _activePointersList[pointerID]._previousLocationOfPointer = _activePointersList[pointerID]._startLocationOfPointer;
                    List<AppPopup> popups = CreatePopupsForDragMode(renderedBitmapList, elementToRenderList, topLeftPostionOfBitmapList);

                    EmphasizePopups(popups);

                    AnimatePopupsIntoStackedPosition(popups, topLeftPostionOfBitmapList, _draggedItemStartingOffset);
                    MultipleListDragAndDropManager.DraggedItemPopups = popups;
                    break;
                }
            }
        }

        /// <summary>
        /// Moves the topmost popup exactly onto the stack location, and the rest to within 8 px of
        /// it, so the dragged layers look like a loose stack.
        /// </summary>
        private void AnimatePopupsIntoStackedPosition(IReadOnlyList<AppPopup> popups, IReadOnlyList<Point> startingLocations, Point stackLocation)
        {
            Storyboard storyboard = new Storyboard();
            foreach (AppPopup popup in popups)
            {
                bool isTopmostPopup = popup == popups.Last();

                double finalWidth = stackLocation.X + (isTopmostPopup ? 0 : RandomOffsetForDragStack());
                double finalHeight = stackLocation.Y + (isTopmostPopup ? 0 : RandomOffsetForDragStack());

                storyboard.AddNewDoubleAnimationToStoryboard(null, finalWidth, _timeToDropItem * _acceleration, popup.PopupElement, "HorizontalOffset");
                storyboard.AddNewDoubleAnimationToStoryboard(null, finalHeight, _timeToDropItem * _acceleration, popup.PopupElement, "VerticalOffset");
            }

            storyboard.Begin();
        }

        /// <summary>
        /// Random fraction in [0,1) times 16, minus 8, gives an offset in [-8, 8). For example,
        /// 750000 gives 0.75 * 16 - 8 = 4.
        /// </summary>
        private double RandomOffsetForDragStack()
        {
            return kMaxDragStackPositionVariation * ((float) new Random().Next(0, 1000000) / 1000000) - kMaxDragStackPositionVariation / 2;
        }

        /// <summary>
        /// Builds one hit-test-invisible popup per bitmap at the item's original page position, so
        /// hit tests reach the list beneath. It returns null if the two lists differ in length. A
        /// new blocker badge is always made; a count badge only for two or more items. Only the
        /// last popup gets the badges.
        /// </summary>
        private List<AppPopup> CreatePopupsForDragMode(List<RenderTargetBitmap> renderTargetBitmaps, List<FrameworkElement> elementsToRender, List<Point> screenCoordinatesOfElementsToRender)
        {
            if (renderTargetBitmaps.Count != elementsToRender.Count)
            {
                return null;
            }

            List<AppPopup> listPopups = new List<AppPopup>();
            _blockerBadge = new BlockerBadge();
            if (renderTargetBitmaps.Count > 1)
            {
                _countBadge = new CountBadge(renderTargetBitmaps.Count);
            }

            for (int i = 0; i < renderTargetBitmaps.Count; ++i)
            {
                FrameworkElement elementToRender = elementsToRender[i];
                Microsoft.UI.Xaml.Controls.Image listPopupRenderImage = new Microsoft.UI.Xaml.Controls.Image();
                listPopupRenderImage.Stretch = Microsoft.UI.Xaml.Media.Stretch.None;
                listPopupRenderImage.Source = renderTargetBitmaps[i];

                var listPopupToDrag = new AppPopup();
                // Sizing waits for the image to load, since its actual width is needed. A wider
                // image gets a negative left margin equal to the excess.
                listPopupRenderImage.Loaded += (s, e) =>
                {
                    listPopupToDrag.Height = _heightToCover * _popupHighlightRatio;
                    listPopupToDrag.Width = _widthToCover * _popupHighlightRatio;

                    if (listPopupRenderImage.ActualWidth > elementToRender.ActualWidth)
                    {
                        listPopupRenderImage.Margin = new Thickness(elementToRender.ActualWidth - listPopupRenderImage.ActualWidth, 0, 0, 0);
                    }

                    RelativePanel.SetAlignHorizontalCenterWithPanel(listPopupRenderImage, true);
                    RelativePanel.SetAlignVerticalCenterWithPanel(listPopupRenderImage, true);
                };
                listPopupToDrag.IsHitTestVisible = false;
                listPopupToDrag.XamlRoot = XamlRoot;

                RelativePanel draggedPopupChildPanel = new RelativePanel();
                draggedPopupChildPanel.Width = _widthToCover;
                draggedPopupChildPanel.Height = _heightToCover;
                SetupDraggedPopupChildPanel(draggedPopupChildPanel, listPopupRenderImage, i == renderTargetBitmaps.Count - 1);

                listPopupToDrag.Child = draggedPopupChildPanel;

                listPopupToDrag.IsOpen = true;
                listPopupToDrag.Opacity = 0.8;

                listPopupToDrag.HorizontalOffset = screenCoordinatesOfElementsToRender[i].X;
                listPopupToDrag.VerticalOffset = screenCoordinatesOfElementsToRender[i].Y;

                listPopups.Add(listPopupToDrag);
            }

            return listPopups;
        }

        /// <summary>
        /// The panel gets the static white brush from application resources at zero opacity. That
        /// key must exist in the resources.
        /// </summary>
        private void SetupDraggedPopupChildPanel(RelativePanel parentPanel, Microsoft.UI.Xaml.Controls.Image renderImage, bool isTopmostChild = false)
        {

            if (parentPanel == null)
            {
                parentPanel = new RelativePanel();
            }

            parentPanel.Background = new SolidColorBrush((Color)Application.Current.Resources["SpectrumStaticWhite"]);
            parentPanel.Background.Opacity = 0;

            parentPanel.Children.Add(renderImage);

            // Badges overlaid on the top layer of the popup stack
            if (isTopmostChild)
            {
                if (_countBadge != null)
                {
                    parentPanel.Children.Add(_countBadge);
                    RelativePanel.SetAlignTopWithPanel(_countBadge, true);
                    RelativePanel.SetAlignRightWithPanel(_countBadge, true);
                }

                parentPanel.Children.Add(_blockerBadge);
                RelativePanel.SetAlignRightWithPanel(_blockerBadge, true);
                _blockerBadge.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Moves the highlight to the given layer, telling the host to unhighlight the old one
        /// first. Dragged layers and null or empty identifiers only clear it, and the same
        /// identifier does nothing.
        /// </summary>
        private void ShouldHighlightThumbnailBlurRect(string layerIdentifier)
        {
            if (_highlightedItemLayerIdentifier == layerIdentifier)
            {
                return;
            }

            if (_highlightedItemLayerIdentifier != null)
            {
                HighlightEvent?.Invoke(_highlightedItemLayerIdentifier, false);
                _highlightedItemLayerIdentifier = null;
            }

            if (!string.IsNullOrEmpty(layerIdentifier) && !MultipleListDragAndDropManager.DraggedLayerIdentifiers.Contains(layerIdentifier))
            {
                HighlightEvent?.Invoke(layerIdentifier, true);
                _highlightedItemLayerIdentifier = layerIdentifier;
            }
        }

        /// <summary>
        /// Records the gap, then animates each realized item toward its target offset. Items at or
        /// after the gap index shift by one item size and the rest return to 0. For example, a
        /// vertical gap before index 2 with height 60 puts items 0 and 1 at 0 and items 2 onward at
        /// 60. Null closes the gap, since the index stays -1 and the shift is 0.
        /// </summary>
        private void SetDropGapAboveLayerWithIdentifier(string dropGapLayerIdentifierBelow, bool animated = true)
        {
            _dropGapLayerIdentifierBelow = dropGapLayerIdentifierBelow;

            int indexForDropGap = -1;
            if (_dropGapLayerIdentifierBelow != null)
            {
                indexForDropGap = IndexForLayerIdentifierEvent.Invoke(dropGapLayerIdentifierBelow);
            }

            double intersectingRectDimension;
            if (_orientListHorizontally)
            {
                intersectingRectDimension = dropGapLayerIdentifierBelow != null ? _widthToCover : 0;
            }
            else
            {
                intersectingRectDimension = dropGapLayerIdentifierBelow != null ? _heightToCover : 0;
            }
            for (int i = 0; i < Items.Count; ++i)
            {
                ListViewItem listViewItem = ContainerFromIndex(i) as ListViewItem;
                if (listViewItem == null)
                {
                    continue;
                }

                Microsoft.UI.Xaml.Media.Transform originalTransform = listViewItem.RenderTransform;

                TranslateTransform listViewItemTransform = originalTransform as TranslateTransform;
                if (listViewItemTransform == null)
                {
                    continue;
                }

                double finalRequiredOffset = i >= indexForDropGap ? intersectingRectDimension : 0.0;
                double prevOffset;
                if (_orientListHorizontally)
                {
                    prevOffset = listViewItemTransform.X;
                }
                else
                {
                    prevOffset = listViewItemTransform.Y;
                }
                // A target still in flight counts as the current offset, so a repeated call with
                // the same target starts no second storyboard.
                if (_dropGapTransformToValues.ContainsKey(listViewItemTransform))
                {
                    prevOffset = _dropGapTransformToValues[listViewItemTransform];
                }

                if (prevOffset != finalRequiredOffset)
                {
                    _dropGapTransformToValues[listViewItemTransform] = finalRequiredOffset;

                    Storyboard storyboard = new Storyboard();
                    if (_orientListHorizontally)
                    {
                        storyboard.AddNewDoubleAnimationToStoryboard(null, finalRequiredOffset, (animated ? _timeToDropItem : 0) * _acceleration, listViewItemTransform, "X");
                    }
                    else
                    {
                        storyboard.AddNewDoubleAnimationToStoryboard(null, finalRequiredOffset, (animated ? _timeToDropItem : 0) * _acceleration, listViewItemTransform, "Y");
                    }

                    // With a gap open, the hit test re-runs once items settle, because the
                    // geometry it last used has shifted.
                    storyboard.Completed += (s, e) =>
                    {
                        _dropGapTransformToValues.Remove(listViewItemTransform);
                        if (dropGapLayerIdentifierBelow != null)
                        {
                            InteractItemBeingDraggedWithListView();
                        }
                    };

                    storyboard.Begin();
                }
            }

            double requiredPaddingLength;
            if (_orientListHorizontally)
            {
                // The panel grows by one item while a gap is open so the scroll range includes it.
                // The host is told the extra length through a handler that must be attached.
                _itemsStackPanel.Width = (Items.Count + ((_dropGapLayerIdentifierBelow == null) ? 0 : 1)) * _widthToCover;
                requiredPaddingLength = _dropGapLayerIdentifierBelow != null ? _widthToCover : 0;
            }
            else
            {
                _itemsStackPanel.Height = (Items.Count + ((_dropGapLayerIdentifierBelow == null) ? 0 : 1)) * _heightToCover;
                requiredPaddingLength = _dropGapLayerIdentifierBelow != null ? _heightToCover : 0;
            }

            InternalTopPaddingChangedEvent.Invoke(requiredPaddingLength);
        }

        /// <summary>
        /// Scales each popup from 1 to 1.1 around its centre to show that it is lifted.
        /// </summary>
        private void EmphasizePopups(List<AppPopup> popups)
        {
            AnimationAttributes popupsRectAnimationAttributes = new AnimationAttributes(_layerAnimationTime, 1.0, _popupHighlightRatio);
            Storyboard storyboard = new Storyboard();
            foreach (AppPopup popup in popups)
            {
                storyboard.AddScaleElementAnimationToStoryboard((FrameworkElement)popup.Child, popupsRectAnimationAttributes, _widthToCover * 0.5, _heightToCover * 0.5);
            }
            storyboard.Begin();
        }

        /// <summary>
        /// Ticks every 0.01 s while enabled. The hit test is re-run so the highlight and gap follow
        /// items that move under a still popup during auto-scroll.
        /// </summary>
        private void AutoScrollTimerTick(DispatcherTimer timer)
        {
            if (timer.IsEnabled)
            {
                InteractItemBeingDraggedWithListView();
            }
        }

        /// <summary>
        /// Requests for the current state or the state already pending are ignored. Only a real
        /// change starts a delayed switch.
        /// </summary>
        private void ModifyListAccordingToInteractionOfDraggedItem(bool isIntersecting)
        {
            if ((isIntersecting && (_dragInteraction == DragInteraction.Interacting || _dragInteraction == DragInteraction.SwitchingToInteracting)) ||
                (!isIntersecting && (_dragInteraction == DragInteraction.NotInteracting || _dragInteraction == DragInteraction.SwitchingToNotInteracting)))
            {
                return;
            }

            if (isIntersecting)
            {
                SwitchToInteractingStateUtil();
            }
            else
            {
                SwitchToNonInteractingStateUtil();
            }
        }

        /// <summary>
        /// Marks the switch as pending and, after 0.2 s, commits it. The list becomes interacting
        /// and dims the dragged items in their source list. The pointer baseline's Y moves to the
        /// list's bottom edge when the initiating item lies below the popup (or this list is a drop
        /// target), and to its top edge otherwise. Any pending opposite switch is cancelled.
        /// </summary>
        private void SwitchToInteractingStateUtil()
        {
            _dragInteraction = DragInteraction.SwitchingToInteracting;
            DispatchedHandler dispatchedHandler = delegate
            {
                if (!_userActionCorrespondingPointers.ContainsKey(UserAction.Drag))
                {
                    return;
                }

                // The drag pointer's record vanished before the switch committed, so the drag slot
                // is cleared and cleanup is queued. The handler then carries on and commits the
                // switch anyway.
                if (!_activePointersList.ContainsKey(_userActionCorrespondingPointers[UserAction.Drag]))
                {
                    _userActionCorrespondingPointers.Remove(UserAction.Drag);
                    DispatchedHandler removePopupsDispatchedHandler = delegate
                    {
                        SetOpacityOfAllListViewItems();
                        ResetPopupsUsedInDragging();
                        ListViewItemDragBeginOrEndForLayerWithIdentifierEvent?.Invoke(null);
                        SetDropGapAboveLayerWithIdentifier(null);
                        _shouldDisableTouches = false;
                        ShouldHighlightThumbnailBlurRect(null);
                    };
                    PerformHandlerAfterDelay(removePopupsDispatchedHandler);
                }

                DragInteractionStateChangedEvent?.Invoke(true);

                _dragInteraction = DragInteraction.Interacting;

                BringListViewToOriginalPositionAccordingToIdentifier(_currentNavigationIdentifier);

                List<ListViewItem> items = ListViewItemsDragged();
                if (!_isListInDropMode)
                {
                    SetItemsOpacity(items, kDraggedItemOpacity);
                }

                if (_switchingInteractionHandler.ContainsKey(DragInteraction.SwitchingToInteracting))
                {
                    _switchingInteractionHandler.Remove(DragInteraction.SwitchingToInteracting);
                }

                Point coordiantesOfListView = this.GetCoordinatesWRTPage();

                ListViewItem listViewAtCoordiantes = ListViewOfItemInitiatingDrag();

                if (listViewAtCoordiantes != null)
                {
                    if (listViewAtCoordiantes.GetCoordinatesWRTPage().Y > MultipleListDragAndDropManager.DraggedItemPopups.Last().VerticalOffset)
                    {
                        _activePointersList[_userActionCorrespondingPointers[UserAction.Drag]]._previousLocationOfPointer =
                        new Point(_activePointersList[_userActionCorrespondingPointers[UserAction.Drag]]._previousLocationOfPointer.X, coordiantesOfListView.Y + ActualHeight);
                    }
                    else
                    {
                        _activePointersList[_userActionCorrespondingPointers[UserAction.Drag]]._previousLocationOfPointer =
                        new Point(_activePointersList[_userActionCorrespondingPointers[UserAction.Drag]]._previousLocationOfPointer.X, coordiantesOfListView.Y);
                    }
                }
                else if (_isListInDropMode)
                {
                    _activePointersList[_userActionCorrespondingPointers[UserAction.Drag]]._previousLocationOfPointer =
                    new Point(_activePointersList[_userActionCorrespondingPointers[UserAction.Drag]]._previousLocationOfPointer.X, coordiantesOfListView.Y + ActualHeight);
                }
                else
                {
                    _activePointersList[_userActionCorrespondingPointers[UserAction.Drag]]._previousLocationOfPointer =
                    new Point(_activePointersList[_userActionCorrespondingPointers[UserAction.Drag]]._previousLocationOfPointer.X, coordiantesOfListView.Y);
                }
            };

            ThreadPoolTimer threadPoolTimer = PerformHandlerAfterDelay(dispatchedHandler);

            if (_switchingInteractionHandler.ContainsKey(DragInteraction.SwitchingToNotInteracting))
            {
                _switchingInteractionHandler[DragInteraction.SwitchingToNotInteracting].Cancel();
                _switchingInteractionHandler.Remove(DragInteraction.SwitchingToNotInteracting);
            }
            _switchingInteractionHandler[DragInteraction.SwitchingToInteracting] = threadPoolTimer;

            _animationTickCount = 0;
        }

        /// <summary>
        /// Needs a drag-initiating layer. Timers and auto-scroll stop at once. After 0.2 s the list
        /// leaves the interacting state, hides the blocker, closes the gap and keeps the source
        /// items dimmed. Any pending switch the other way is cancelled.
        /// </summary>
        private void SwitchToNonInteractingStateUtil()
        {
            if (string.IsNullOrEmpty(MultipleListDragAndDropManager.DragInitiatingItemLayerIdentifier))
            {
                return;
            }

            _dragInteraction = DragInteraction.SwitchingToNotInteracting;
            _autoScrollTimer.Stop();
            StopAutoScrollStoryboard();

            _longHoverDetectTimer.Stop();
            _longHoverAnimateTimer.Stop();

            _animationTickCount = 0;
            DispatchedHandler dispatchedHandler = delegate
            {
                if (!_userActionCorrespondingPointers.ContainsKey(UserAction.Drag))
                {
                    return;
                }

                DragInteractionStateChangedEvent?.Invoke(false);

                _dragInteraction = DragInteraction.NotInteracting;

                ChangeBlockerBadgeVisibilityWithAnimation(Visibility.Collapsed);
                BringListViewToOriginalPositionAccordingToIdentifier(_currentNavigationIdentifier);
                SetDropGapAboveLayerWithIdentifier(null);
                List<ListViewItem> items = _isListInDropMode ? new List<ListViewItem>() : ListViewItemsDragged();
                SetItemsOpacity(items, kDraggedItemOpacity);

                if (_switchingInteractionHandler.ContainsKey(DragInteraction.SwitchingToNotInteracting))
                {
                    _switchingInteractionHandler.Remove(DragInteraction.SwitchingToNotInteracting);
                }
            };
            ThreadPoolTimer threadPoolTimer = PerformHandlerAfterDelay(dispatchedHandler);

            if (_switchingInteractionHandler.ContainsKey(DragInteraction.SwitchingToInteracting))
            {
                _switchingInteractionHandler[DragInteraction.SwitchingToInteracting].Cancel();
                _switchingInteractionHandler.Remove(DragInteraction.SwitchingToInteracting);
            }
            _switchingInteractionHandler[DragInteraction.SwitchingToNotInteracting] = threadPoolTimer;

            _animationTickCount = 0;
        }


        /// <summary>
        /// There appears to be an issue with the thread pool not being available
        /// until xaml dispatcher queue is processed or the first time a dispatcher queue
        /// is processed in XAML so go through xaml dispatcher queue and move event handling to
        /// other thread from there
        /// </summary>
        private ThreadPoolTimer PerformHandlerAfterDelay(DispatchedHandler dispatchedHandler)
        {
            // Runs on the thread pool when the timer fires. It re-enters the UI thread through the
            // dispatcher queue, and skips the work if the list has been unloaded meanwhile.
            async void FuncToExecute(ThreadPoolTimer source)
            {
                var dispatcherQueueObject = new DispatcherQueueObject();
                var myFuncToExecute = new FuncToExecute(() =>
                {
                    if (_isListViewActive)
                    {
                        dispatchedHandler();
                    }
                return true;
                });
                await dispatcherQueueObject.EnqueueInDispatcherQueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, myFuncToExecute);
            }

            // Every delayed handler in this class waits the same 0.2 s. The timer is returned so a
            // pending switch can be cancelled.
            TimeSpan timerSpan = TimeSpan.FromSeconds(_timeToDropItem);
            return ThreadPoolTimer.CreateTimer(FuncToExecute, timerSpan);
        }

        /// <summary>
        /// Picks where the popups land before the drop animation. An empty list uses its own
        /// origin, a highlighted group uses that item, an open gap uses the gap rectangle, and
        /// otherwise the popups return to the initiating item. A list that is not the manager's
        /// active one just closes the popups.
        /// </summary>
        private void MoveLayers()
        {
            if (!MultipleListDragAndDropManager.ActiveStackViewIdentifier().Equals(_currentNavigationIdentifier))
            {
                ResetPopupsUsedInDragging(false, false);
                return;
            }

            Point originalPageCoordinate = this.GetCoordinatesWRTPage();

            if (Items.Count == 0)
            {
                _dropGapLayerIdentifierBelow = "";
            }
            else if (_highlightedItemLayerIdentifier != null && !MultipleListDragAndDropManager.DraggedLayerIdentifiers.Contains(_highlightedItemLayerIdentifier))
            {
                int index = IndexForLayerIdentifierEvent.Invoke(_highlightedItemLayerIdentifier);
                if (index >= 0)
                {
                    ListViewItem coveredElement = ContainerFromIndex(index) as ListViewItem;
                    if (coveredElement != null)
                    {
                        originalPageCoordinate = coveredElement.GetCoordinatesWRTPage();
                    }
                }
            }
            else if (_dropGapLayerIdentifierBelow != null)
            {
                Rect elementImmediateBelowBounds = DetermineDropGapRect();
                originalPageCoordinate = new Point(elementImmediateBelowBounds.X, elementImmediateBelowBounds.Y);
            }
            else
            {
                int index = IndexForLayerIdentifierEvent.Invoke(MultipleListDragAndDropManager.DragInitiatingItemLayerIdentifier);
                if (index >= 0)
                {
                    ListViewItem coveredElement = ContainerFromIndex(index) as ListViewItem;
                    if (coveredElement != null)
                    {
                        originalPageCoordinate = coveredElement.GetCoordinatesWRTPage();
                    }
                }
            }

            _finalPointForPopupToDrop = new Point(originalPageCoordinate.X, originalPageCoordinate.Y);

            PerformDropAnimationOnPopup();
            _isListInDropMode = false;
        }
    }


    internal partial class DraggableListView
    {
        /// <summary>
        /// Scroll offset at the press; each move sets the offset to this minus the pointer's travel
        /// along the axis.
        /// </summary>
        private double _startOffsetOfScrollViewer;

        /// <summary>
        /// Ring-buffer cursor, number of filled slots, and the slot holding the oldest sample used
        /// for velocity.
        /// </summary>
        private int _indexInOffsetTimeArray;
        private int _countOfEntriesMadeInOffsetArray;
        private int _previousIndexInOffsetArrayForCalculatingVelocity;

        private Point _finalPointForPopupToDrop;

        /// <summary>
        /// Maximum rubber-band shift in pixels that the arctangent curve approaches. The drop
        /// scale-back also passes it as a duration.
        /// </summary>
        private const double _maxValueOfScrollViewerContentTranslateTransform = 100.0;
        private TranslateTransform _scrollViewerTranslateTransform;
        private Storyboard _autoScrollStoryboard;
        /// <summary>
        /// Gate read by OffsetPropertyChanged. While true, animated Offset values are ignored.
        /// </summary>
        private bool _stopScrolling;
        private bool _shouldEnableScrolling;
        private string _currentNavigationIdentifier;

        /// <summary>
        /// Animates Offset from the current scroll position toward the end or back to 0, at
        /// _scrollVelocity. For example, 10 items of 60 in a 400-high list at offset 50 leave 150
        /// to go, taking 150 / 700 ≈ 0.21 s. The end target also includes any extra panel length
        /// held for a gap.
        /// </summary>
        private void startAutoScroll(bool ToGoInUpDirection)
        {
            if (_autoScrollStoryboard != null)
            {
                return;
            }

            _stopScrolling = false;
            _autoScrollStoryboard = new Storyboard();
            DoubleAnimation animation = new DoubleAnimation();
            animation.EnableDependentAnimation = true;
            double timeForScrollInSeconds = 0;
            if (ToGoInUpDirection)
            {
                double toGo;
                if (_orientListHorizontally)
                {
                    animation.From = _scrollViewer.HorizontalOffset;
                    double xToCover = _itemsStackPanel.Width - Items.Count * _widthToCover;
                    animation.To = _widthToCover * Items.Count - ActualWidth + xToCover + Padding.Left + Padding.Right;
                    toGo = _widthToCover * Items.Count - ActualWidth + Padding.Left + Padding.Right - _scrollViewer.HorizontalOffset;
                }
                else
                {
                    animation.From = _scrollViewer.VerticalOffset;
                    double yToCover = _itemsStackPanel.Height - Items.Count * _heightToCover;
                    animation.To = _heightToCover * Items.Count - ActualHeight + yToCover + Padding.Top + Padding.Bottom;
                    toGo = _heightToCover * Items.Count - ActualHeight + Padding.Top + Padding.Bottom - _scrollViewer.VerticalOffset;
                }

                if (toGo == 0)
                {
                    return;
                }

                timeForScrollInSeconds = toGo / _scrollVelocity;
            }
            else
            {
                double currentOffset = _orientListHorizontally ? _scrollViewer.HorizontalOffset : _scrollViewer.VerticalOffset;
                animation.From = currentOffset;
                animation.To = 0;
                timeForScrollInSeconds = currentOffset / _scrollVelocity;
                if (currentOffset == 0)
                {
                    return;
                }
            }

            animation.Duration = new Duration(TimeSpan.FromSeconds(timeForScrollInSeconds));

            _autoScrollStoryboard.Children.Add(animation);

            Storyboard.SetTarget(animation, this);
            Storyboard.SetTargetProperty(animation, "Offset");

            _autoScrollStoryboard.Begin();
        }

        /// <summary>
        /// Sets the gate before jumping the storyboard to its fill. The jump to the final value
        /// then leaves the view where it is.
        /// </summary>
        private void StopAutoScrollStoryboard()
        {
            if (_autoScrollStoryboard == null)
                return;

            _stopScrolling = true;
            _autoScrollStoryboard.SkipToFill();
            _autoScrollStoryboard = null;
        }

        /// <summary>
        /// ScrollViewer offsets are read-only, so storyboards animate this property instead. Its
        /// change callback forwards each value to ChangeView.
        /// </summary>
        private static readonly DependencyProperty OffsetProperty =
            DependencyProperty.Register("Offset", typeof(double), typeof(DraggableListView), new PropertyMetadata(0.0, OffsetPropertyChanged));

        public double Offset
        {
            get { return (double)GetValue(OffsetProperty); }
            set { SetValue(OffsetProperty, value); }
        }

        /// <summary>
        /// Applies an animated offset unless the gate is set. When centre selection is off, an
        /// offset past either end also shifts the content by 100 * 2 * atan(overshoot / 1000) / π.
        /// For example, an offset of -1000 gives atan(1) = π/4 and a 50 px shift. The result stays
        /// under 100 px however far the offset overshoots.
        /// </summary>
        private static void OffsetPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {

            DraggableListView listView = (DraggableListView)sender;
            if (listView._stopScrolling)
            {
                return;
            }
            double newOffset = (double)e.NewValue;

            double maximumEndofScrollViewerContents = listView._orientListHorizontally ? listView._widthToCover * listView.Items.Count - listView.ActualWidth : listView._heightToCover * listView.Items.Count - listView.ActualHeight;

            if (listView._orientListHorizontally)
            {
                listView._scrollViewer.ChangeView(newOffset, null, null);
            }
            else
            {
                listView._scrollViewer.ChangeView(null, newOffset, null);
            }

            if (listView._shouldSelectCenterItem)
            {
                if (listView._orientListHorizontally)
                {
                    listView._scrollViewerTranslateTransform.X = 0;
                }
                else
                {
                    listView._scrollViewerTranslateTransform.Y = 0;
                }
                listView.DraggableListViewSelectCenterItemEvent?.Invoke();
            }
            else if (newOffset < 0)
            {
                double transform = _maxValueOfScrollViewerContentTranslateTransform * (2 * Math.Atan(-newOffset / _acceleration)) / Math.PI;
                if (listView._orientListHorizontally)
                {
                    listView._scrollViewerTranslateTransform.X = transform;
                }
                else
                {
                    listView._scrollViewerTranslateTransform.Y = transform;
                }
            }
            else if (newOffset > maximumEndofScrollViewerContents)
            {
                double difference = newOffset - maximumEndofScrollViewerContents;
                double transform = _maxValueOfScrollViewerContentTranslateTransform * (2 * Math.Atan(difference / _acceleration)) / Math.PI;
                if (listView._orientListHorizontally)
                {
                    listView._scrollViewerTranslateTransform.X = -1 * transform;
                }
                else
                {
                    listView._scrollViewerTranslateTransform.Y = -1 * transform;
                }
            }
            else
            {
                if (listView._orientListHorizontally)
                {
                    listView._scrollViewerTranslateTransform.X = 0;
                }
                else
                {
                    listView._scrollViewerTranslateTransform.Y = 0;
                }
            }
        }

        /// <summary>
        /// Scrolls without animation to the press offset minus the pointer's travel. Past either
        /// end, the content shifts by an eighth of the overshoot; for example, pulling 80 px down
        /// from offset 0 gives -80 and a 10 px shift. Each move that differs along the axis from
        /// the stored previous location records a sample of offset and time since press.
        /// </summary>
        private void ScrollListViewAlongWithCurrentPointer(uint pointerID, Point pointerPosition, ulong pointerTimestamp)
        {
            Point synchronizedCoordinates = pointerPosition;
            double difference;
            if (_orientListHorizontally)
            {
                difference = synchronizedCoordinates.X - _activePointersList[pointerID]._startLocationOfPointer.X;
            }
            else
            {
                difference = synchronizedCoordinates.Y - _activePointersList[pointerID]._startLocationOfPointer.Y;
            }
            double newOffset = _startOffsetOfScrollViewer - difference;

            if (_orientListHorizontally)
            {
                _scrollViewer.ChangeView(newOffset, null, null, true);
            }
            else
            {
                _scrollViewer.ChangeView(null, newOffset, null, true);
            }

            if (_shouldSelectCenterItem)
            {
                if (_orientListHorizontally)
                {
                    _scrollViewerTranslateTransform.X = 0;
                }
                else
                {
                    _scrollViewerTranslateTransform.Y = 0;
                }
            }
            else if (newOffset < 0)
            {
                if (_orientListHorizontally)
                {
                    _scrollViewerTranslateTransform.X = (-newOffset) / 8;
                }
                else
                {
                    _scrollViewerTranslateTransform.Y = (-newOffset) / 8;
                }
            }
            else if (_orientListHorizontally && newOffset > _widthToCover * Items.Count - ActualWidth)
            {
                _scrollViewerTranslateTransform.X = (_widthToCover * Items.Count - ActualWidth - newOffset) / 8;
            }
            else if (!_orientListHorizontally && newOffset > _heightToCover * Items.Count - ActualHeight)
            {
                _scrollViewerTranslateTransform.Y = (_heightToCover * Items.Count - ActualHeight - newOffset) / 8;
            }
            else
            {
                if (_orientListHorizontally)
                {
                    _scrollViewerTranslateTransform.X = 0;
                }
                else
                {
                    _scrollViewerTranslateTransform.Y = 0;
                }
            }

            ulong timeDifference = pointerTimestamp - _previousTimeStamp;

            if (_indexInOffsetTimeArray == -1)
            {
                _countOfEntriesMadeInOffsetArray = 0;
                _previousIndexInOffsetArrayForCalculatingVelocity = 0;
            }

            double NewPointCharacteristic, OldPointCharacteristic;
            if (_orientListHorizontally)
            {
                NewPointCharacteristic = synchronizedCoordinates.X;
                OldPointCharacteristic = _activePointersList[pointerID]._previousLocationOfPointer.X;
            }
            else
            {
                NewPointCharacteristic = synchronizedCoordinates.Y;
                OldPointCharacteristic = _activePointersList[pointerID]._previousLocationOfPointer.Y;
            }

            if (NewPointCharacteristic != OldPointCharacteristic)
            {
                // After 10 samples the buffer wraps, and the oldest sample is the slot after the
                // newest. Until then the oldest stays at slot 0, the first one written.
                _indexInOffsetTimeArray = (_indexInOffsetTimeArray + 1) % _offsetRateStorageCount;
                _offsetTimeArray[_indexInOffsetTimeArray].offset = _startOffsetOfScrollViewer - difference;
                _offsetTimeArray[_indexInOffsetTimeArray].timeStamp = timeDifference;

                if (_countOfEntriesMadeInOffsetArray < _offsetRateStorageCount)
                {
                    _countOfEntriesMadeInOffsetArray++;
                }

                if (_countOfEntriesMadeInOffsetArray >= _offsetRateStorageCount)
                {
                    _previousIndexInOffsetArrayForCalculatingVelocity = (_indexInOffsetTimeArray + 1) % _offsetRateStorageCount;
                }
            }
        }

        private Storyboard _deceleratingStoryboard;

        /// <summary>
        /// Releases the scroll pointer, then derives velocity from the newest and oldest samples,
        /// scaled by 1,000,000 so microsecond timestamps give pixels per second. For example, an
        /// offset rising 60 over 50,000 gives -1200, later capped at -700. Without samples no fling
        /// starts.
        /// </summary>
        private void DecelerateTheScrollviewer()
        {
            RemoveActivePointerForAction(UserAction.Scroll);

            if (_indexInOffsetTimeArray == -1)
            {
                return;
            }

            double offsetDifference = _offsetTimeArray[_indexInOffsetTimeArray].offset - _offsetTimeArray[_previousIndexInOffsetArrayForCalculatingVelocity].offset;
            ulong timeDifference = _offsetTimeArray[_indexInOffsetTimeArray].timeStamp - _offsetTimeArray[_previousIndexInOffsetArrayForCalculatingVelocity].timeStamp;

            if (timeDifference == 0)
            {
                DecelerateScrollViewerWithVelocity(0);
                return;
            }
            DecelerateScrollViewerWithVelocity((-offsetDifference * 1000000) / timeDifference);
        }

        /// <summary>
        /// Caps the velocity and decelerates at 1000 px/s². With velocity -700, the time is 0.7 s
        /// and the distance 700 * 0.7 + 1000 * 0.49 / 2 = 735. The offset therefore rises by 735;
        /// the opposite sign gives -735. It does nothing if a fling is already running.
        /// </summary>
        private void DecelerateScrollViewerWithVelocity(double initialVelocity)
        {
            if (initialVelocity > _scrollVelocity)
            {
                initialVelocity = _scrollVelocity;
            }
            else if (initialVelocity < -_scrollVelocity)
            {
                initialVelocity = -_scrollVelocity;
            }
            double acceleration = _acceleration;
            if (initialVelocity > 0)
            {
                acceleration *= -1;
            }
            double timeToTakeToCompleteTheCurve = initialVelocity / acceleration;
            timeToTakeToCompleteTheCurve *= -1;

            double spaceTravelled = -initialVelocity * timeToTakeToCompleteTheCurve + acceleration * timeToTakeToCompleteTheCurve * timeToTakeToCompleteTheCurve / 2;

            if (_deceleratingStoryboard != null)
            {
                return;
            }
            _deceleratingStoryboard = new Storyboard();
            DoubleAnimationUsingKeyFrames decelerationAnimation = new DoubleAnimationUsingKeyFrames();
            decelerationAnimation.EnableDependentAnimation = true;
            double ratioToCompleteAnimation = 1;

            double originalOffset = _orientListHorizontally ? _scrollViewer.HorizontalOffset : _scrollViewer.VerticalOffset;
            double newOffset = spaceTravelled + originalOffset;
            double individualKeyframeTimingOffset, adjustedTotalAnimationTime, maximumEndofScrollViewerContents;

            // With centre selection, the landing offset snaps to whole items. For example, 835
            // with items of 60 rounds to 14 * 60 = 840.
            if (_shouldSelectCenterItem)
            {
                double intervalConstant = _orientListHorizontally ? _widthToCover : _heightToCover;
                newOffset = Math.Round(newOffset / intervalConstant) * intervalConstant;
            }
            individualKeyframeTimingOffset = adjustedTotalAnimationTime = timeToTakeToCompleteTheCurve;
            AddEasingDoubleKeyFrameUtil(decelerationAnimation, KeyTime.FromTimeSpan(TimeSpan.FromSeconds(0)), originalOffset, new QuadraticEase());

            maximumEndofScrollViewerContents = _orientListHorizontally ? _widthToCover * Items.Count - ActualWidth : _heightToCover * Items.Count - ActualHeight;
            if (_listHasInternalPadding)
            {
                double limitedPadding = _orientListHorizontally ? Padding.Left + Padding.Right : Padding.Top + Padding.Bottom;
                maximumEndofScrollViewerContents += limitedPadding;
            }

            // A fling past the start reaches 0 after the fraction of the time that the remaining
            // distance takes, overshoots to the landing value 0.2 s later, and settles back to 0
            // at 0.4 s. For example, offset 100 with travel -300 reaches 0 at 0.7 / 3 ≈ 0.23 s,
            // and the storyboard lasts about 0.63 s.
            if (newOffset < 0)
            {
                ratioToCompleteAnimation = originalOffset / (-spaceTravelled);
                individualKeyframeTimingOffset *= ratioToCompleteAnimation;
                AddEasingDoubleKeyFrameUtil(decelerationAnimation, KeyTime.FromTimeSpan(TimeSpan.FromSeconds(individualKeyframeTimingOffset)), 0, new QuadraticEase());
                AddEasingDoubleKeyFrameUtil(decelerationAnimation, KeyTime.FromTimeSpan(TimeSpan.FromSeconds(individualKeyframeTimingOffset + _timeToDropItem)), newOffset, new QuadraticEase());
                AddEasingDoubleKeyFrameUtil(decelerationAnimation, KeyTime.FromTimeSpan(TimeSpan.FromSeconds(individualKeyframeTimingOffset + 0.4)), 0, new QuadraticEase());

                adjustedTotalAnimationTime = 0.4 + individualKeyframeTimingOffset;
            }
            else if (newOffset > maximumEndofScrollViewerContents)
            {
                ratioToCompleteAnimation = (maximumEndofScrollViewerContents - originalOffset) / spaceTravelled;
                individualKeyframeTimingOffset *= ratioToCompleteAnimation;
                AddEasingDoubleKeyFrameUtil(decelerationAnimation, KeyTime.FromTimeSpan(TimeSpan.FromSeconds(individualKeyframeTimingOffset)), maximumEndofScrollViewerContents, new QuadraticEase());
                AddEasingDoubleKeyFrameUtil(decelerationAnimation, KeyTime.FromTimeSpan(TimeSpan.FromSeconds(individualKeyframeTimingOffset + _timeToDropItem)), newOffset, new QuadraticEase());
                AddEasingDoubleKeyFrameUtil(decelerationAnimation, KeyTime.FromTimeSpan(TimeSpan.FromSeconds(individualKeyframeTimingOffset + 0.4)), maximumEndofScrollViewerContents, new QuadraticEase());

                adjustedTotalAnimationTime = 0.4 + individualKeyframeTimingOffset;
            }
            else
            {
                AddEasingDoubleKeyFrameUtil(decelerationAnimation, KeyTime.FromTimeSpan(TimeSpan.FromSeconds(timeToTakeToCompleteTheCurve)), newOffset, new QuadraticEase());
            }

            _deceleratingStoryboard.Children.Add(decelerationAnimation);

            Storyboard.SetTarget(decelerationAnimation, this);
            Storyboard.SetTargetProperty(decelerationAnimation, "Offset");

            _deceleratingStoryboard.Duration = new Duration(TimeSpan.FromSeconds(adjustedTotalAnimationTime));
            _deceleratingStoryboard.Completed += DecelerationFinished;
            _deceleratingStoryboard.Begin();
        }

        private void AddEasingDoubleKeyFrameUtil(DoubleAnimationUsingKeyFrames targetAnimation, KeyTime keyTime, double keyValue, EasingFunctionBase easingFunction)
        {
            EasingDoubleKeyFrame easingDoubleKeyFrame = new EasingDoubleKeyFrame();
            easingDoubleKeyFrame.Value = keyValue;
            easingDoubleKeyFrame.KeyTime = keyTime;
            easingDoubleKeyFrame.EasingFunction = easingFunction;
            targetAnimation.KeyFrames.Add(easingDoubleKeyFrame);
        }

        /// <summary>
        /// Clearing the storyboard reference lets the next press know no fling is running. Without
        /// centre selection, the reached offset is re-applied without animation. The rubber-band
        /// shift is reset, and centre-selecting lists report their selection.
        /// </summary>
        private void DecelerationFinished(object sender, object e)
        {
            double currentOffset = _orientListHorizontally ? _scrollViewer.HorizontalOffset : _scrollViewer.VerticalOffset;
            _deceleratingStoryboard = null;

            if (_orientListHorizontally)
            {
                if (!_shouldSelectCenterItem)
                {
                    _scrollViewer.ChangeView(currentOffset, null, null, true);
                }
                _scrollViewerTranslateTransform.X = 0;
                if (_shouldSelectCenterItem)
                {
                    DraggableListViewSelectItemAtOffsetEvent.Invoke(Offset);
                }
            }
            else
            {
                if (!_shouldSelectCenterItem)
                {
                    _scrollViewer.ChangeView(null, currentOffset, null, true);
                }
                _scrollViewerTranslateTransform.Y = 0;
                if (_shouldSelectCenterItem)
                {
                    DraggableListViewSelectCenterItemEvent?.Invoke();
                }
            }
        }
    }

    //all to handle swipes
    internal partial class DraggableListView
    {
        public event ListViewItemSwipedBeginHandler ListViewItemSwipedBeginEvent;
        public event ListViewItemSwipedWithHorizontalDistanceHandler ListViewItemSwipedWithHorizontalDistanceEvent;
        public event ListViewItemSwipedEndedHandler ListViewItemSwipedEndedEvent;

        /// <summary>
        /// Item being swiped. The drag-hold tick also compares against it, to refuse a drag on an
        /// item already being swiped.
        /// </summary>
        private ListViewItem _swipedElement { get; set; }
        private void BeginSwipeGestureOnElement(ListViewItem element)
        {
            _swipedElement = element;
            ListViewItemSwipedBeginEvent?.Invoke(element, true);
        }

        /// <summary>
        /// Reports the signed horizontal travel since the press, whatever the list's orientation.
        /// The handler is invoked without a null check.
        /// </summary>
        private void SwipeElementAlongWithPointer(uint pointerID, Point pointerPosition, ulong pointerTimestamp)
        {
            Point synchronizedCoordinates = pointerPosition;
            double horizontalDistance = synchronizedCoordinates.X - _activePointersList[pointerID]._startLocationOfPointer.X;
            ListViewItemSwipedWithHorizontalDistanceEvent.Invoke(_swipedElement, horizontalDistance);
        }

        /// <summary>
        /// Does nothing unless some pointer holds the Swipe action. The ended event fires only if
        /// an element was recorded.
        /// </summary>
        private void EndSwipeGesture()
        {
            if (_userActionCorrespondingPointers.ContainsKey(UserAction.Swipe))
            {
                if (_swipedElement != null)
                {
                    ListViewItemSwipedEndedEvent?.Invoke(_swipedElement);
                    _swipedElement = null;
                }
                RemoveActivePointerForAction(UserAction.Swipe);
            }
        }
    }

    internal partial class DraggableListView
    {
        private delegate void SetValueInCollectionDictionaryHandler<T1, T2>(T1 key, T2 value);
        private delegate T2 GetValueInCollectionDictionaryHandler<T1, T2>(T1 key);
        private delegate bool ContainsKeyHandler<T1>(T1 key);
        private delegate void RemoveKeyHandler<T1>(T1 key);
        private delegate int CountHandler();

        /// <summary>
        /// Dictionary-shaped facade with no storage of its own. Every operation invokes its event
        /// and returns that handler's result, so all events must be wired first, as
        /// SetUpDictionaryEvents does.
        /// </summary>
        private class CollectionDictionary<T1, T2>
        {
            public event SetValueInCollectionDictionaryHandler<T1, T2> SetValueInCollectionDictionaryEvent;
            public event GetValueInCollectionDictionaryHandler<T1, T2> GetValueInCollectionDictionaryEvent;
            public event ContainsKeyHandler<T1> ContainsKeyEvent;
            public event RemoveKeyHandler<T1> RemoveKeyEvent;
            public event CountHandler CountEvent;

            public T2 this[T1 key]
            {
                get => GetValueInCollectionDictionaryEvent.Invoke(key);
                set => SetValueInCollectionDictionaryEvent.Invoke(key, value);
            }

            public bool ContainsKey(T1 key)
            {
                return ContainsKeyEvent.Invoke(key);
            }

            public void Remove(T1 key)
            {
                RemoveKeyEvent.Invoke(key);
            }

            public int Count()
            {
                return CountEvent.Invoke();
            }
        }

        /// <summary>
        /// One scroll sample. timeStamp is the time since the press, not an absolute value, so
        /// differences between samples are durations.
        /// </summary>
        private struct OffsetTime
        {
            public ulong timeStamp;
            public double offset;
        }

        /// <summary>
        /// The Switching values last only for the 0.2 s delay, until the queued handler commits
        /// Interacting or NotInteracting.
        /// </summary>
        private enum DragInteraction
        {
            Interacting,
            NotInteracting,
            SwitchingToInteracting,
            SwitchingToNotInteracting,
        }
    }
}
