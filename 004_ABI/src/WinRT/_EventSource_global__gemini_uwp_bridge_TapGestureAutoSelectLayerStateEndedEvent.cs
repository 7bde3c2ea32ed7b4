/*
 * Connects the TapGestureAutoSelectLayerStateEndedEvent event, which carries a
 * Windows.Foundation.Point, to WinRT: CreateMarshaler wraps a managed handler for native code, and
 * EventState builds the delegate that passes the point to the handlers in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_TapGestureAutoSelectLayerStateEndedEvent : EventSource<gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent del)
        {
            return ABI.gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // Ties the state to the native object pointer and this event's index.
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
                return new gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent((Windows.Foundation.Point p) =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent)del;
                    // With del null, no handler is attached and the point is dropped.
                    if (__unmarshaled is null)
                        return;
                     __unmarshaled.Invoke(p);
                });
            }
        }
    }
}
