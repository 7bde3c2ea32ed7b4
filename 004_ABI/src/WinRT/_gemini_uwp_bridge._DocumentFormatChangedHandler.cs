/*
 * Event source for DocumentFormatChangedHandler, which passes a Windows.Foundation.Size, a bool
 * and a RotationDirection. The invoker built in GetEventInvoke accepts those three values from
 * each native raise and relays them to the managed handlers subscribed at that time.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_DocumentFormatChangedHandler : EventSource<global::gemini_uwp_bridge.DocumentFormatChangedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.DocumentFormatChangedHandler del)
        {
            return ABI.gemini_uwp_bridge.DocumentFormatChangedHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.DocumentFormatChangedHandler>.State CreateEventState()
        {
            // The state is keyed by the native object pointer and event index held in the base.
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.DocumentFormatChangedHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                // Arguments are forwarded by position, in the delegate's own order.
                return new global::gemini_uwp_bridge.DocumentFormatChangedHandler((global::Windows.Foundation.Size newSize, bool canvasResized, global::gemini_uwp_bridge.RotationDirection rotationDirection) =>
                {
                    var invokeList = (global::gemini_uwp_bridge.DocumentFormatChangedHandler)del;
                    if (invokeList is null)
                    {
                        return;
                    }
                    // Each handler sees the same newSize, canvasResized and rotationDirection
                    // values.
                    invokeList(newSize, canvasResized, rotationDirection);
                });
            }
        }
    }
}
