/*
 * Connects the SelectionDrawingStateChangedHandler event, which carries a
 * BridgeSelectionDrawingState value, to WinRT: CreateMarshaler wraps a managed handler for native
 * code, and EventState builds the delegate that relays the state value to the handlers in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_SelectionDrawingStateChangedHandler : EventSource<gemini_uwp_bridge.SelectionDrawingStateChangedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.SelectionDrawingStateChangedHandler del)
        {
            return ABI.gemini_uwp_bridge.SelectionDrawingStateChangedHandler.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // Builds the state from the native object pointer and event index.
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
                return new gemini_uwp_bridge.SelectionDrawingStateChangedHandler((gemini_uwp_bridge.BridgeSelectionDrawingState state) =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.SelectionDrawingStateChangedHandler)del;
                    // If del is null, no handler is attached and the value is dropped.
                    if (__unmarshaled is null)
                        return;
                     __unmarshaled.Invoke(state);
                });
            }
        }
    }
}
