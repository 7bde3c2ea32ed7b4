/*
 * Event source for CurrentColorChangedHandler, a delegate with no arguments and no result. The
 * marshaler exposes delegates of this type to native code. The state's invoker forwards each
 * native raise to the handlers present at that moment.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_CurrentColorChangedHandler : EventSource<global::gemini_uwp_bridge.CurrentColorChangedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.CurrentColorChangedHandler del)
        {
            return ABI.gemini_uwp_bridge.CurrentColorChangedHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.CurrentColorChangedHandler>.State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.CurrentColorChangedHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.CurrentColorChangedHandler(() =>
                {
                    // The field is read again on every raise instead of being copied when the
                    // invoker is built.
                    var invokeList = (global::gemini_uwp_bridge.CurrentColorChangedHandler)del;
                    if (invokeList is null)
                    {
                        return;
                    }
                    // Runs each subscribed handler in turn.
                    invokeList();
                });
            }
        }
    }
}
