/*
 * Event source for UndoRedoEventHandler, which takes no arguments. The state's invoker is the one
 * delegate native code calls. It reads the current subscriber list and calls each handler, or
 * returns if the list is empty.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_UndoRedoEventHandler : EventSource<global::gemini_uwp_bridge.UndoRedoEventHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.UndoRedoEventHandler del)
        {
            // Hands marshaling off to the ABI type's CreateMarshaler2.
            return ABI.gemini_uwp_bridge.UndoRedoEventHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.UndoRedoEventHandler>.State CreateEventState()
        {
            // The native object pointer plus the event index identify the state.
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.UndoRedoEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.UndoRedoEventHandler(() =>
                {
                    var invokeList = (global::gemini_uwp_bridge.UndoRedoEventHandler)del;
                    if (invokeList is null)
                    {
                        return;
                    }
                    // A handler that throws prevents the rest from running.
                    invokeList();
                });
            }
        }
    }
}
