/*
 * Connects a native collection-changed event to managed NotifyCollectionChangedEventHandler
 * subscribers. The EventSource base calls CreateMarshaler to pass a delegate across the ABI
 * boundary, and CreateEventState to build the per-event state whose invoker forwards each raise.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__System_Collections_Specialized_NotifyCollectionChangedEventHandler : EventSource<global::System.Collections.Specialized.NotifyCollectionChangedEventHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::System.Collections.Specialized.NotifyCollectionChangedEventHandler del)
        {
            return ABI.System.Collections.Specialized.NotifyCollectionChangedEventHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::System.Collections.Specialized.NotifyCollectionChangedEventHandler>.State CreateEventState()
        {
            // The state is keyed by the native object pointer and the event index that the base
            // already holds.
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::System.Collections.Specialized.NotifyCollectionChangedEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::System.Collections.Specialized.NotifyCollectionChangedEventHandler((object sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e) =>
                {
                    // del is read on each raise rather than captured once, so later subscribe or
                    // unsubscribe calls take effect.
                    var invokeList = (global::System.Collections.Specialized.NotifyCollectionChangedEventHandler)del;
                    if (invokeList is null)
                    {
                        return;
                    }
                    // This is a multicast call: every current handler gets the same sender and e,
                    // in the order they subscribed.
                    invokeList(sender, e);
                });
            }
        }
    }
}
