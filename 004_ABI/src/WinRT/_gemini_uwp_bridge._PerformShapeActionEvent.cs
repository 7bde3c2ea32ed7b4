/*
 * Event source for PerformShapeActionEvent, which carries one bool named isErase. The state's
 * invoker forwards that flag from each native raise to all managed handlers subscribed at the
 * time, or drops the raise when there are none.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_PerformShapeActionEvent : EventSource<global::gemini_uwp_bridge.PerformShapeActionEvent>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.PerformShapeActionEvent del)
        {
            // Uses the ABI projection's CreateMarshaler2 for this delegate type.
            return ABI.gemini_uwp_bridge.PerformShapeActionEvent.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.PerformShapeActionEvent>.State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.PerformShapeActionEvent>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.PerformShapeActionEvent((bool isErase) =>
                {
                    // The cast lets the stored delegate be called with the typed bool argument.
                    var invokeList = (global::gemini_uwp_bridge.PerformShapeActionEvent)del;
                    if (invokeList is null)
                    {
                        return;
                    }
                    // If a handler throws, the handlers after it do not run.
                    invokeList(isErase);
                });
            }
        }
    }
}
