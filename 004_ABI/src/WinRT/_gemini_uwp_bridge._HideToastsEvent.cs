/*
 * Event source for HideToastsEvent, whose one argument is a BridgeToast. The state's invoker
 * receives each native raise and hands that value, unchanged, to all managed handlers subscribed
 * at that time.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_HideToastsEvent : EventSource<global::gemini_uwp_bridge.HideToastsEvent>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.HideToastsEvent del)
        {
            return ABI.gemini_uwp_bridge.HideToastsEvent.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.HideToastsEvent>.State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.HideToastsEvent>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                // There is one invoker per state; the subscriber list itself lives in del.
                return new global::gemini_uwp_bridge.HideToastsEvent((global::gemini_uwp_bridge.BridgeToast __param0) =>
                {
                    var invokeList = (global::gemini_uwp_bridge.HideToastsEvent)del;
                    // With no subscribers, the toast argument is ignored.
                    if (invokeList is null)
                    {
                        return;
                    }
                    // Every handler receives the same BridgeToast argument.
                    invokeList(__param0);
                });
            }
        }
    }
}
