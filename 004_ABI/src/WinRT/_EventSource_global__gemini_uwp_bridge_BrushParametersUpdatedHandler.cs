/*
 * Connects the BrushParametersUpdatedHandler event, which carries one bool, to WinRT:
 * CreateMarshaler wraps a managed handler for native code, and EventState builds the delegate that
 * relays each raise to the handlers held in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_BrushParametersUpdatedHandler : EventSource<gemini_uwp_bridge.BrushParametersUpdatedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.BrushParametersUpdatedHandler del)
        {
            return ABI.gemini_uwp_bridge.BrushParametersUpdatedHandler.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // The state is keyed by this object's native pointer and this event's index.
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) 
                : base(obj, index)
            {
            }

            protected unsafe override Delegate GetEventInvoke()
            {
                return new gemini_uwp_bridge.BrushParametersUpdatedHandler((bool reloadPreview) =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.BrushParametersUpdatedHandler)del;
                    if (__unmarshaled is null)
                        return;
                     // Passes reloadPreview through unchanged to the stored handlers.
                     __unmarshaled.Invoke(reloadPreview);
                });
            }
        }
    }
}
