/*
 * Event source for DrawingScaleChangedHandler, which reports a double and a Vector2. The state's
 * invoker receives each native raise and passes both values unchanged to every managed subscriber
 * present at that moment.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_DrawingScaleChangedHandler : EventSource<global::gemini_uwp_bridge.DrawingScaleChangedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.DrawingScaleChangedHandler del)
        {
            // Marshals the managed delegate to an ObjectReferenceValue through the ABI projection
            // for this type.
            return ABI.gemini_uwp_bridge.DrawingScaleChangedHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.DrawingScaleChangedHandler>.State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.DrawingScaleChangedHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.DrawingScaleChangedHandler((double scale, global::System.Numerics.Vector2 compositionScale) =>
                {
                    // Reading del at call time keeps the invoker valid across later subscribe and
                    // unsubscribe calls.
                    var invokeList = (global::gemini_uwp_bridge.DrawingScaleChangedHandler)del;
                    if (invokeList is null)
                    {
                        return;
                    }
                    // Both values are structs, so each handler receives its own copy.
                    invokeList(scale, compositionScale);
                });
            }
        }
    }
}
