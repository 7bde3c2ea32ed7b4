/*
 * Event source for MotionPathEnabledChangedEventHandler, a parameterless delegate. CreateMarshaler
 * turns a managed delegate into something native code can call. CreateEventState supplies the
 * state whose invoker relays each raise to the managed handlers subscribed at that time.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_MotionPathEnabledChangedEventHandler : EventSource<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler del)
        {
            // Relies on the ABI projection's CreateMarshaler2 for this delegate type.
            return ABI.gemini_uwp_bridge.MotionPathEnabledChangedEventHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>.State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler(() =>
                {
                    // del is fetched fresh on each raise rather than captured when the invoker was
                    // made.
                    var invokeList = (global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler)del;
                    if (invokeList is null)
                    {
                        return;
                    }
                    // Calls all handlers in the combined delegate.
                    invokeList();
                });
            }
        }
    }
}
