/*
 * Connects a native property-changed event to managed PropertyChangedEventHandler subscribers.
 * CreateMarshaler and CreateEventState are the two hooks the EventSource base needs for this
 * delegate type.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__System_ComponentModel_PropertyChangedEventHandler : EventSource<global::System.ComponentModel.PropertyChangedEventHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::System.ComponentModel.PropertyChangedEventHandler del)
        {
            // Wraps the delegate in the ABI projection's marshaler so that native code can call
            // it.
            return ABI.System.ComponentModel.PropertyChangedEventHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::System.ComponentModel.PropertyChangedEventHandler>.State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::System.ComponentModel.PropertyChangedEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::System.ComponentModel.PropertyChangedEventHandler((object sender, global::System.ComponentModel.PropertyChangedEventArgs e) =>
                {
                    // The stored delegate is cast to the concrete handler type so it can be called
                    // with typed arguments.
                    var invokeList = (global::System.ComponentModel.PropertyChangedEventHandler)del;
                    // Null means no handler is subscribed, and the raise is then ignored.
                    if (invokeList is null)
                    {
                        return;
                    }
                    invokeList(sender, e);
                });
            }
        }
    }
}
