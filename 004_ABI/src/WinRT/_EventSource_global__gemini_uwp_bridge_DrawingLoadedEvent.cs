/*
 * Connects the parameterless DrawingLoadedEvent event to WinRT: CreateMarshaler wraps a managed
 * handler for native code, and EventState supplies the delegate that invokes the handlers held in
 * del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_DrawingLoadedEvent : EventSource<gemini_uwp_bridge.DrawingLoadedEvent>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.DrawingLoadedEvent del)
        {
            return ABI.gemini_uwp_bridge.DrawingLoadedEvent.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // Binds the state to the native object pointer and this event's index.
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
                return new gemini_uwp_bridge.DrawingLoadedEvent(() =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.DrawingLoadedEvent)del;
                    // A null del, meaning no handlers, turns the raise into a no-op.
                    if (__unmarshaled is null)
                        return;
                     __unmarshaled.Invoke();
                });
            }
        }
    }
}
