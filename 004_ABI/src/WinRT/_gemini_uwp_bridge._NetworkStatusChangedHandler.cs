/*
 * Event source for NetworkStatusChangedHandler, which passes one NetworkState value. The invoker
 * the state builds takes that value from each native raise and forwards it unchanged to the
 * managed handlers subscribed at that moment.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_NetworkStatusChangedHandler : EventSource<global::gemini_uwp_bridge.NetworkStatusChangedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.NetworkStatusChangedHandler del)
        {
            // Wraps a managed delegate of this type for use across the ABI boundary.
            return ABI.gemini_uwp_bridge.NetworkStatusChangedHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.NetworkStatusChangedHandler>.State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.NetworkStatusChangedHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.NetworkStatusChangedHandler((global::gemini_uwp_bridge.NetworkState __param0) =>
                {
                    // del is read per raise, so unsubscribing takes effect from the next raise.
                    var invokeList = (global::gemini_uwp_bridge.NetworkStatusChangedHandler)del;
                    if (invokeList is null)
                    {
                        return;
                    }
                    // Each handler gets the same NetworkState value.
                    invokeList(__param0);
                });
            }
        }
    }
}
