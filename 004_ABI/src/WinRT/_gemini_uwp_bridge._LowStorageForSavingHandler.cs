/*
 * Event source for LowStorageForSavingHandler, a callback with no arguments. Each native raise
 * reaches the state's invoker. It calls every managed handler subscribed at that moment, or does
 * nothing if there are none.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_LowStorageForSavingHandler : EventSource<global::gemini_uwp_bridge.LowStorageForSavingHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.LowStorageForSavingHandler del)
        {
            return ABI.gemini_uwp_bridge.LowStorageForSavingHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.LowStorageForSavingHandler>.State CreateEventState()
        {
            // _obj.ThisPtr and _index together identify the native event this state belongs to.
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.LowStorageForSavingHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.LowStorageForSavingHandler(() =>
                {
                    var invokeList = (global::gemini_uwp_bridge.LowStorageForSavingHandler)del;
                    // Guards the case with no subscribers, where del is null.
                    if (invokeList is null)
                    {
                        return;
                    }
                    // Handlers run one after another on the raising thread.
                    invokeList();
                });
            }
        }
    }
}
