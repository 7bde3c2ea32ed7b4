/*
 * Shows one brush collection as a read-only observable list for bound UI, reading the count and
 * items live from the collection data. After AddHandlers subscribes to the tools bridge, brush add
 * and delete events whose filter and collection GUID match this list are raised as Add or Remove
 * change notifications, and deletes also raise RefreshSelectedBrushEvent. Each AddHandlers call
 * adds a subscription, and RemoveHandlers detaches it.
 */
using gemini_uwp_bridge;
using System;
using System.Collections.Specialized;

namespace gemini_ui
{
    public delegate void RefreshSelectedBrushEventHandler();
    public class BrushItemObservableList : ImmutableObservableList
    {
        /// <summary>
        /// Raised with no arguments, only after the Remove notification for a matching delete has
        /// gone out.
        /// </summary>
        public event RefreshSelectedBrushEventHandler RefreshSelectedBrushEvent;

        private readonly BridgeContainer _bridgeContainer;

        private readonly BrushCollectionFilter _filter;

        private readonly BrushCollectionItemData _collection;

        public override event NotifyCollectionChangedEventHandler CollectionChanged;
        /// <summary>
        /// Items come straight from the collection each time they are read, and any write throws
        /// because the list cannot be changed through this view.
        /// </summary>
        public override object this[int index]
        {
            get
            {
                return _collection.BrushAtIndex(index);
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        public override int Count => _collection.NumberOfBrushes;

        /// <summary>
        /// Returns -1 for null or for anything that is not a BrushItemData; otherwise the
        /// collection decides the position.
        /// </summary>
        public override int IndexOf(object value)
        {
            BrushItemData item = value as BrushItemData;
            if (item != null)
            {
                return _collection.IndexOfBrush(item);
            }
            return -1;
        }

        public BrushItemObservableList(BridgeContainer bridgeContainer, BrushCollectionItemData collection, BrushCollectionFilter filter)
        {
            _bridgeContainer = bridgeContainer;
            // The callback form of ToolsBridge reports whether the bridge is null, so no list is
            // built without a bridge.
            if (_bridgeContainer.ToolsBridge(bridge => bridge == null))
            {
                throw new ArgumentNullException("bridge");
            }

            _collection = collection ?? throw new ArgumentNullException(nameof(collection));
            _filter = filter;
        }

        public void AddHandlers()
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                if (bridge == null)
                {
                    return;
                }

                // C# events keep duplicate subscriptions, so calling AddHandlers twice without
                // RemoveHandlers would handle each event twice.
                bridge.AddedBrushEvent += BrushAdded;
                bridge.DeletedBrushEvent += BrushDeleted;
            });
        }

        public void RemoveHandlers()
        {
            _bridgeContainer.ToolsBridge(bridge =>
            {
                if (bridge == null)
                {
                    return;
                }

                bridge.AddedBrushEvent -= BrushAdded;
                bridge.DeletedBrushEvent -= BrushDeleted;
            });
        }

        private void BrushAdded(object sender, BrushChangedArgs brushArgs)
        {
            // Events for other filters or other collections are ignored, so several lists can
            // listen to the same bridge.
            if (brushArgs.BrushPosition.Filter != _filter)
            {
                return;
            }

            if (brushArgs.CollectionGuid.Equals(_collection.CollectionGuid))
            {
                NotifyCollectionChangedAction action = NotifyCollectionChangedAction.Add;
                int index = brushArgs.BrushPosition.BrushIndex;
                // The brush is read back at its reported index, which relies on the collection
                // already holding it when the event fires.
                object obj = this[index];
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(action, obj, index));
            }
        }

        private void BrushDeleted(object sender, BrushChangedArgs brushArgs)
        {
            if (brushArgs.BrushPosition.Filter != _filter)
            {
                return;
            }

            if (brushArgs.CollectionGuid.Equals(_collection.CollectionGuid))
            {
                NotifyCollectionChangedAction action = NotifyCollectionChangedAction.Remove;
                int index = brushArgs.BrushPosition.BrushIndex;
                // Remove is announced before RefreshSelectedBrushEvent, so listeners to that event
                // see the list already updated.
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(action, new object(), index));
                RefreshSelectedBrushEvent?.Invoke();
            }
        }
    }
}
