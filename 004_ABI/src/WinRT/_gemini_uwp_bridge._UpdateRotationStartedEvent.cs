/*
 * Event source for the parameterless UpdateRotationStartedEvent delegate. CreateMarshaler supplies
 * the native-callable form of a delegate. CreateEventState supplies a state whose invoker relays
 * each native raise to whatever managed handlers are subscribed at that moment.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_UpdateRotationStartedEvent : EventSource<global::gemini_uwp_bridge.UpdateRotationStartedEvent>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.UpdateRotationStartedEvent del)
        {
            return ABI.gemini_uwp_bridge.UpdateRotationStartedEvent.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.UpdateRotationStartedEvent>.State CreateEventState()
        {
            // The base's _obj and _index pick out which native event this state serves.
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.UpdateRotationStartedEvent>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.UpdateRotationStartedEvent(() =>
                {
                    var invokeList = (global::gemini_uwp_bridge.UpdateRotationStartedEvent)del;
                    // With nothing subscribed, return without doing any work.
                    if (invokeList is null)
                    {
                        return;
                    }
                    // Calls each handler in the combined delegate.
                    invokeList();
                });
            }
        }
    }
}
