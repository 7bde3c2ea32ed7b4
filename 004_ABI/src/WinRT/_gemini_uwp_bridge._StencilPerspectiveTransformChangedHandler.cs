/*
 * Event source for the parameterless StencilPerspectiveTransformChangedHandler delegate. The base
 * gets a marshaler from CreateMarshaler and a per-event state from CreateEventState. That state's
 * single invoker calls every managed handler currently subscribed each time the native side raises
 * the event.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_StencilPerspectiveTransformChangedHandler : EventSource<global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler del)
        {
            return ABI.gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler>.State CreateEventState()
        {
            // The state's identity comes from the native object pointer and event index in the
            // base.
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler(() =>
                {
                    var invokeList = (global::gemini_uwp_bridge.StencilPerspectiveTransformChangedHandler)del;
                    // Skips the call when no handlers are subscribed.
                    if (invokeList is null)
                    {
                        return;
                    }
                    // Handlers run in the order they subscribed.
                    invokeList();
                });
            }
        }
    }
}
