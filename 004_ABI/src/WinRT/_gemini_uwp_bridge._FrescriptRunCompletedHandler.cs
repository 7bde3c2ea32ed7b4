/*
 * Event source for FrescriptRunCompletedHandler, a parameterless callback. CreateEventState builds
 * the state that owns the single invoker native code calls. That invoker relays each raise to
 * whatever managed handlers are subscribed.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_FrescriptRunCompletedHandler : EventSource<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.FrescriptRunCompletedHandler del)
        {
            return ABI.gemini_uwp_bridge.FrescriptRunCompletedHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>.State CreateEventState()
        {
            // There is one state for each pair of native object pointer and event index.
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.FrescriptRunCompletedHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.FrescriptRunCompletedHandler(() =>
                {
                    var invokeList = (global::gemini_uwp_bridge.FrescriptRunCompletedHandler)del;
                    // The raise is dropped when no handler remains.
                    if (invokeList is null)
                    {
                        return;
                    }
                    // A handler that throws stops the handlers after it from running.
                    invokeList();
                });
            }
        }
    }
}
