/*
 * Event source for UpdateShowMaskOverlayHandler, whose single argument is a bool. The state's
 * invoker takes that bool from each native raise and passes it unchanged to all managed handlers
 * subscribed at that time.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_UpdateShowMaskOverlayHandler : EventSource<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler del)
        {
            // Exposes a managed delegate of this type to native code through the ABI projection.
            return ABI.gemini_uwp_bridge.UpdateShowMaskOverlayHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>.State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler((bool layerIdentifier) =>
                {
                    // del is read per raise, so the invoker always sees the latest handler list.
                    var invokeList = (global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler)del;
                    if (invokeList is null)
                    {
                        return;
                    }
                    // The same bool goes to every handler.
                    invokeList(layerIdentifier);
                });
            }
        }
    }
}
