/*
 * Event source for ShapeStateVisibilityChangedHandler, whose argument is a single bool.
 * CreateEventState creates a state tied to the native object pointer and event index. Its invoker
 * relays shapeVisibility from each native raise to the managed handlers subscribed at that time.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ShapeStateVisibilityChangedHandler : EventSource<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler del)
        {
            return ABI.gemini_uwp_bridge.ShapeStateVisibilityChangedHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>.State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                // One invoker serves every subscriber; changes to the handler list only affect
                // del.
                return new global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler((bool shapeVisibility) =>
                {
                    var invokeList = (global::gemini_uwp_bridge.ShapeStateVisibilityChangedHandler)del;
                    // Null means nobody is subscribed.
                    if (invokeList is null)
                    {
                        return;
                    }
                    // The same bool goes to every handler in turn.
                    invokeList(shapeVisibility);
                });
            }
        }
    }
}
