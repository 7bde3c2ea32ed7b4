/*
 * Event source for the parameterless CyclePerspectivePlaneButtonVisibilityChanged delegate. The
 * base uses CreateMarshaler to pass delegates over the ABI, and CreateEventState to get the state
 * whose single invoker stands in for all managed subscribers.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_CyclePerspectivePlaneButtonVisibilityChanged : EventSource<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged del)
        {
            // Delegates to the ABI type's CreateMarshaler2 for this delegate type.
            return ABI.gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged>.State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                // One invoker serves all subscribers; adding a handler changes del, not this
                // delegate.
                return new global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged(() =>
                {
                    var invokeList = (global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged)del;
                    // With nothing subscribed, there is nothing to do.
                    if (invokeList is null)
                    {
                        return;
                    }
                    // Calls all current handlers in the order they subscribed.
                    invokeList();
                });
            }
        }
    }
}
