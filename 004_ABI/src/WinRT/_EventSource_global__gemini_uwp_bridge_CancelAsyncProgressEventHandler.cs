/*
 * Connects the CancelAsyncProgressEventHandler event to WinRT: CreateMarshaler converts a managed
 * handler to a native reference through the ABI type, and EventState produces the delegate that
 * passes cancelProgress on to the handlers held in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_CancelAsyncProgressEventHandler : EventSource<gemini_uwp_bridge.CancelAsyncProgressEventHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.CancelAsyncProgressEventHandler del)
        {
            return ABI.gemini_uwp_bridge.CancelAsyncProgressEventHandler.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // Uses the native object pointer and event index so this state matches one event
            // source.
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
                return new gemini_uwp_bridge.CancelAsyncProgressEventHandler((bool cancelProgress) =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.CancelAsyncProgressEventHandler)del;
                    // A null del means no handlers remain, so the raise is ignored.
                    if (__unmarshaled is null)
                        return;
                     __unmarshaled.Invoke(cancelProgress);
                });
            }
        }
    }
}
