/*
 * Connects the AnchorHandlePointEvent event, which returns a value, to WinRT: CreateMarshaler
 * wraps a managed handler for native code, and EventState supplies a delegate that forwards each
 * raise to the handlers in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_AnchorHandlePointEvent : EventSource<gemini_uwp_bridge.AnchorHandlePointEvent>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.AnchorHandlePointEvent del)
        {
            return ABI.gemini_uwp_bridge.AnchorHandlePointEvent.CreateMarshaler2(del);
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
                return new gemini_uwp_bridge.AnchorHandlePointEvent(() =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.AnchorHandlePointEvent)del;
                    // With no handler stored, the raise yields the default value of the delegate's
                    // return type.
                    if (__unmarshaled is null)
                        return default;
                    return __unmarshaled.Invoke();
                });
            }
        }
    }
}
