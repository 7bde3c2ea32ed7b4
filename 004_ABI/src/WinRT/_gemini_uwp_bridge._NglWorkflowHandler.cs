/*
 * Event source for NglWorkflowHandler, whose one argument is a bool. Each native raise reaches the
 * state's invoker. It passes nglWorkflowInProgress unchanged to every managed handler currently
 * subscribed.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_NglWorkflowHandler : EventSource<global::gemini_uwp_bridge.NglWorkflowHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.NglWorkflowHandler del)
        {
            return ABI.gemini_uwp_bridge.NglWorkflowHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.NglWorkflowHandler>.State CreateEventState()
        {
            // The state is keyed by the native object pointer and the event index, both taken from
            // the base.
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.NglWorkflowHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.NglWorkflowHandler((bool nglWorkflowInProgress) =>
                {
                    var invokeList = (global::gemini_uwp_bridge.NglWorkflowHandler)del;
                    // With no handlers, the bool is discarded and nothing runs.
                    if (invokeList is null)
                    {
                        return;
                    }
                    // All handlers see the same value, true or false, in the order they
                    // subscribed.
                    invokeList(nglWorkflowInProgress);
                });
            }
        }
    }
}
