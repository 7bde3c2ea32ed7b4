/*
 * Event source for StencilChangedHandler, which passes one StencilType value. The invoker held by
 * the state receives each native raise and forwards stencilType unchanged to all managed handlers
 * subscribed at that moment.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_StencilChangedHandler : EventSource<global::gemini_uwp_bridge.StencilChangedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.StencilChangedHandler del)
        {
            // Wraps a delegate of this type for the native side through the ABI projection.
            return ABI.gemini_uwp_bridge.StencilChangedHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.StencilChangedHandler>.State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.StencilChangedHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.StencilChangedHandler((global::gemini_uwp_bridge.StencilType stencilType) =>
                {
                    // del is read at raise time, not when the invoker was created.
                    var invokeList = (global::gemini_uwp_bridge.StencilChangedHandler)del;
                    if (invokeList is null)
                    {
                        return;
                    }
                    // Each handler receives the same stencilType.
                    invokeList(stencilType);
                });
            }
        }
    }
}
