/*
 * Connects the UpdateProgressCountEventHandler event, carrying two ulong counts, to WinRT:
 * CreateMarshaler wraps a managed handler through the ABI type, and EventState builds the delegate
 * that relays current and total to the handlers in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_UpdateProgressCountEventHandler : EventSource<gemini_uwp_bridge.UpdateProgressCountEventHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.UpdateProgressCountEventHandler del)
        {
            return ABI.gemini_uwp_bridge.UpdateProgressCountEventHandler.CreateMarshaler2(del);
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
                return new gemini_uwp_bridge.UpdateProgressCountEventHandler((ulong current, ulong total) =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.UpdateProgressCountEventHandler)del;
                    if (__unmarshaled is null)
                        return;
                     // current and total are forwarded as received, with no check that one stays
                     // within the other.
                     __unmarshaled.Invoke(current, total);
                });
            }
        }
    }
}
