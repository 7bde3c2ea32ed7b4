/*
 * Connects the MotionFrameChangedEventHandler event, carrying two int indexes, to WinRT:
 * CreateMarshaler wraps a managed handler through the ABI type, and EventState builds the delegate
 * that relays documentIndex and localIndex to the handlers in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_MotionFrameChangedEventHandler : EventSource<gemini_uwp_bridge.MotionFrameChangedEventHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.MotionFrameChangedEventHandler del)
        {
            return ABI.gemini_uwp_bridge.MotionFrameChangedEventHandler.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // Ties the state to the native object pointer and event index.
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
                return new gemini_uwp_bridge.MotionFrameChangedEventHandler((int documentIndex, int localIndex) =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.MotionFrameChangedEventHandler)del;
                    if (__unmarshaled is null)
                        return;
                     // Both indexes are forwarded in the same order, with no range check here.
                     __unmarshaled.Invoke(documentIndex, localIndex);
                });
            }
        }
    }
}
