/*
 * Connects the StencilDrawingModeChangedHandler event, carrying a stencilEditMode bool, to WinRT:
 * CreateMarshaler wraps a managed handler through the ABI type, and EventState builds the delegate
 * that relays each raise to the handlers in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_StencilDrawingModeChangedHandler : EventSource<gemini_uwp_bridge.StencilDrawingModeChangedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.StencilDrawingModeChangedHandler del)
        {
            return ABI.gemini_uwp_bridge.StencilDrawingModeChangedHandler.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // The state records the native object pointer and this event's index.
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
                return new gemini_uwp_bridge.StencilDrawingModeChangedHandler((bool stencilEditMode) =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.StencilDrawingModeChangedHandler)del;
                    if (__unmarshaled is null)
                        return;
                     // stencilEditMode reaches the stored handlers unchanged; with del null it is
                     // dropped.
                     __unmarshaled.Invoke(stencilEditMode);
                });
            }
        }
    }
}
