/*
 * Lets managed code subscribe to the native CloudIdCreatedEvent, a parameterless callback. The
 * per-event state's invoker is what native code calls, and it fans each raise out to the current
 * managed handlers.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_CloudIdCreatedEvent : EventSource<global::gemini_uwp_bridge.CloudIdCreatedEvent>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.CloudIdCreatedEvent del)
        {
            return ABI.gemini_uwp_bridge.CloudIdCreatedEvent.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.CloudIdCreatedEvent>.State CreateEventState()
        {
            // There is one state for each pair of native object pointer and event index.
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.CloudIdCreatedEvent>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.CloudIdCreatedEvent(() =>
                {
                    var invokeList = (global::gemini_uwp_bridge.CloudIdCreatedEvent)del;
                    // With no subscribers there is nothing to call and no arguments to forward.
                    if (invokeList is null)
                    {
                        return;
                    }
                    // If one handler throws, the handlers after it in the list do not run.
                    invokeList();
                });
            }
        }
    }
}
