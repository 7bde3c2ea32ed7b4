/*
 * Event source for UserActionRequiredHandler, which carries one bool. Each native raise calls the
 * state's invoker. It forwards isUserActionRequired to every managed handler currently subscribed,
 * or returns when there are none.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_UserActionRequiredHandler : EventSource<global::gemini_uwp_bridge.UserActionRequiredHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.UserActionRequiredHandler del)
        {
            // Uses the ABI projection's CreateMarshaler2 for this delegate type.
            return ABI.gemini_uwp_bridge.UserActionRequiredHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.UserActionRequiredHandler>.State CreateEventState()
        {
            // The state is tied to the native object pointer and event index from the base.
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.UserActionRequiredHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.UserActionRequiredHandler((bool isUserActionRequired) =>
                {
                    var invokeList = (global::gemini_uwp_bridge.UserActionRequiredHandler)del;
                    if (invokeList is null)
                    {
                        return;
                    }
                    // Handlers run in the order they subscribed; an exception from one stops those
                    // after it.
                    invokeList(isUserActionRequired);
                });
            }
        }
    }
}
