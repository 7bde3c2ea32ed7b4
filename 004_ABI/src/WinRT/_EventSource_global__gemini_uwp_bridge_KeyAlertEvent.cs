/*
 * Connects the KeyAlertEvent event, which carries a KeyAlertBridge, to WinRT: CreateMarshaler
 * wraps a managed handler for native code, and EventState builds the delegate that passes the
 * alert to the handlers in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_KeyAlertEvent : EventSource<gemini_uwp_bridge.KeyAlertEvent>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.KeyAlertEvent del)
        {
            return ABI.gemini_uwp_bridge.KeyAlertEvent.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // Binds the state to the native object pointer and event index.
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
                return new gemini_uwp_bridge.KeyAlertEvent((gemini_uwp_bridge.KeyAlertBridge alert) =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.KeyAlertEvent)del;
                    // No handler registered means the alert is discarded.
                    if (__unmarshaled is null)
                        return;
                     __unmarshaled.Invoke(alert);
                });
            }
        }
    }
}
