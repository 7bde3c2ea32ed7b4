/*
 * Event source for DidChangeRollbackCountHandler, which carries no arguments. Its invoker only has
 * to decide whether any managed handler is subscribed and, if so, call them all. The marshaler and
 * the state follow the same two-step contract the EventSource base expects.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_DidChangeRollbackCountHandler : EventSource<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.DidChangeRollbackCountHandler del)
        {
            return ABI.gemini_uwp_bridge.DidChangeRollbackCountHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>.State CreateEventState()
        {
            // The state is identified by the native object pointer plus this event's index.
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.DidChangeRollbackCountHandler(() =>
                {
                    var invokeList = (global::gemini_uwp_bridge.DidChangeRollbackCountHandler)del;
                    // Null covers the case where no handler is subscribed, so the raise does
                    // nothing.
                    if (invokeList is null)
                    {
                        return;
                    }
                    invokeList();
                });
            }
        }
    }
}
