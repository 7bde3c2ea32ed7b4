/*
 * Holds shared state for a drag-and-drop interaction across several list views. This covers which
 * pointer serves each user action, per-pointer properties, the dragged layers and their popups,
 * badge images, the starting offset and four timers. Apart from two queries to the layers bridge,
 * it only stores and returns state that outside drag logic reads and writes. Changing the dragged
 * layers or the drag-initiating item clears the cached disallowed drop gaps, so the next read
 * fetches them again. Replacing a timer stops the previous one first.
 */
using System;
using System.Collections.Generic;
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;
using Point = Windows.Foundation.Point;

namespace gemini_ui.layers
{
    /// <summary>
    /// When subscribed, supplies the active stack view identifier in place of the bridge lookup.
    /// </summary>
    public delegate string InteractionManagerActiveStackViewHandler();

    public class DraggableListViewInteractionManager : IMultipleListDragAndDropManager
    {
        /// <summary>
        /// Starts empty, and the setter turns null into an empty list, so readers never see null.
        /// </summary>
        private IReadOnlyList<string> _draggedLayerIdentifiers = new List<string>();
        private IReadOnlyList<AppPopup> _draggedItemPopups = new List<AppPopup>();
        private string _dragInitiatingItemLayerIdentifier;
        /// <summary>
        /// Lazily filled cache; null means it must be fetched from the bridge on the next read.
        /// </summary>
        private IReadOnlyList<string> _dragDisallowedDropGaps;
        /// <summary>
        /// Per-pointer drag properties, keyed by pointer id.
        /// </summary>
        private readonly Dictionary<uint, DraggableListViewPointerSpecificProperties> _activePointersList;
        private readonly Dictionary<UserAction, uint> _userActionCorrespondingPointers;
        private BlockerBadge _blockerBadge;
        private CountBadge _countBadge;
        private Point _startOffset;
        private DispatcherTimer _dragScrollClickTimer;
        private DispatcherTimer _autoScrollTimer;
        private DispatcherTimer _longHoverTimer;
        private DispatcherTimer _longHoverDetectTimer;
        private readonly BridgeContainer _bridgeContainer;

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException when no pointer is registered, so
        /// check PointerExistsForUserAction first.
        /// </summary>
        public uint GetPointerIdForUserAction(UserAction action) => _userActionCorrespondingPointers[action];
        public void SetPointerIdForUserAction(UserAction action, uint pointerId) => _userActionCorrespondingPointers[action] = pointerId;
        public bool PointerExistsForUserAction(UserAction action) => _userActionCorrespondingPointers.ContainsKey(action);

        public void RemovePointerForUserAction(UserAction action) => _userActionCorrespondingPointers.Remove(action);
        /// <summary>
        /// Like GetPointerIdForUserAction, this throws for an unknown id;
        /// PointerPropertiesExistsForPointerID guards it.
        /// </summary>
        public DraggableListViewPointerSpecificProperties GetPointerPropertiesForPointerId(uint pointerID) => _activePointersList[pointerID];

        /// <summary>
        /// Returns the live dictionary, so callers' changes alter this manager's state directly.
        /// </summary>
        public Dictionary<uint, DraggableListViewPointerSpecificProperties> GetActivePointersList() => _activePointersList;

        public int ActivePointersCount() => _activePointersList.Count;

        public void SetPointerPropertiesForPointerID(uint pointerId, DraggableListViewPointerSpecificProperties pointerProperties) =>
            _activePointersList[pointerId] = pointerProperties;

        public bool PointerPropertiesExistsForPointerID(uint pointerId) => _activePointersList.ContainsKey(pointerId);

        public void RemovePointerPropertiesForPointerID(uint pointerID) => _activePointersList.Remove(pointerID);

        public BlockerBadge GetBlockerBadgeImage() => _blockerBadge;

        public void SetBlockerBadgeImage(BlockerBadge blockerBadge) => _blockerBadge = blockerBadge;

        public  CountBadge GetCountBadgeImage() => _countBadge;

        public void SetCountBadgeImage(CountBadge countBadge) => _countBadge = countBadge;

        public void SetDraggedItemStartingOffset(Point startOffset)=> _startOffset = startOffset;

        public Point GetDraggedItemStartingOffset() => _startOffset;

        public DispatcherTimer GetAutoScrollTimer() => _autoScrollTimer;

        public DispatcherTimer GetDragClickAndScrollDistinguishingTimer() => _dragScrollClickTimer;

        public DispatcherTimer GetLongHoverTimer() => _longHoverTimer;

        public DispatcherTimer GetLongHoverDetectTimer() => _longHoverDetectTimer;

        /// <summary>
        /// The old timer is stopped before it becomes unreachable through the getter. Passing the
        /// current timer again stops it and keeps it; passing null stops and clears it.
        /// </summary>
        public void SetAutoScrollTimer(DispatcherTimer timer)
        {
            if (_autoScrollTimer != null)
            {
                _autoScrollTimer.Stop();
            }

            _autoScrollTimer = timer;
        }

        /// <summary>
        /// Same stop-then-replace rule as SetAutoScrollTimer.
        /// </summary>
        public void SetDragClickAndScrollDistinguishingTimer(DispatcherTimer timer)
        {
            if (_dragScrollClickTimer != null)
            {
                _dragScrollClickTimer.Stop();
            }

            _dragScrollClickTimer = timer;
        }

        public void SetLongHoverTimer(DispatcherTimer timer)
        {
            if (_longHoverTimer != null)
            {
                _longHoverTimer.Stop();
            }

            _longHoverTimer = timer;
        }

        public void SetLongHoverDetectTimer(DispatcherTimer timer)
        {
            if (_longHoverDetectTimer != null)
            {
                _longHoverDetectTimer.Stop();
            }

            _longHoverDetectTimer = timer;
        }

        /// <summary>
        /// With no subscriber, asks the bridge for the Guid of the selected layer's parent.
        /// Otherwise it returns the handler's result; with several handlers, the last one's value
        /// wins.
        /// </summary>
        public string ActiveStackViewIdentifier()
        {
            if (InteractionManagerActiveStackViewEvent == null)
            {
                return _bridgeContainer.LayersBridge(bridge => bridge.SelectedLayer.ParentLayer.Guid);
            }
            return InteractionManagerActiveStackViewEvent();
        }

        public event InteractionManagerActiveStackViewHandler InteractionManagerActiveStackViewEvent;

        public IReadOnlyList<string> IdentifierListOfDisallowedDropGaps
        {
            get
            {
                // Fetched once per drag setup and reused until one of the setters below resets it.
                if (_dragDisallowedDropGaps == null)
                {
                    _dragDisallowedDropGaps = _bridgeContainer.LayersBridge(bridge => bridge.LayerDragDropDisallowedDropGaps());
                }

                return _dragDisallowedDropGaps;
            }
        }

        /// <summary>
        /// Plain storage; changing it does not reset the drop-gap cache.
        /// </summary>
        public string DraggedLayerGroupIdentifier { get; set; }

        public string DragInitiatingItemLayerIdentifier
        {
            get => _dragInitiatingItemLayerIdentifier;
            set
            {
                _dragInitiatingItemLayerIdentifier = value;
                // The disallowed gaps depend on what is being dragged, so a new initiating item
                // forces a fresh fetch.
                _dragDisallowedDropGaps = null;
            }
        }

        public IReadOnlyList<string> DraggedLayerIdentifiers
        {
            get => _draggedLayerIdentifiers;
            set
            {
                // Null becomes an empty list, and the cache is cleared on every assignment, even
                // when the same list is passed.
                _draggedLayerIdentifiers = value ?? new List<string>();
                _dragDisallowedDropGaps = null;
            }
        }

        public IReadOnlyList<AppPopup> DraggedItemPopups
        {
            get => _draggedItemPopups;
            // Null becomes an empty list; unlike DraggedLayerIdentifiers, this setter leaves the
            // drop-gap cache alone.
            set => _draggedItemPopups = value ?? new List<AppPopup>();
        }

        /// <summary>
        /// Only the dictionaries and bridge container are set; timers and badges stay null, and
        /// their getters return null until a setter runs.
        /// </summary>
        public DraggableListViewInteractionManager(BridgeContainer bridgeContainer)
        {
            _activePointersList = new Dictionary<uint, DraggableListViewPointerSpecificProperties>();
            _userActionCorrespondingPointers = new Dictionary<UserAction, uint>();
            _bridgeContainer = bridgeContainer;
        }
    }
}
