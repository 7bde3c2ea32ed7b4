/*
 * Event source for the parameterless MotionPathGestureChangedEventHandler delegate. A state for
 * each native object pointer and event index holds one invoker. Native raises call that invoker,
 * which forwards to each managed handler currently subscribed.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_MotionPathGestureChangedEventHandler : EventSource<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler del)
        {
            return ABI.gemini_uwp_bridge.MotionPathGestureChangedEventHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>.State CreateEventState()
        {
            // Both values come from the base, which holds the native object reference and the
            // event index.
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler(() =>
                {
                    var invokeList = (global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler)del;
                    // With an empty subscriber list, return without calling anything.
                    if (invokeList is null)
                    {
                        return;
                    }
                    // Handlers run in the order they were added.
                    invokeList();
                });
            }
        }
    }
}
