/*
 * Connects the DismissOpenPopupsEvent event, whose result comes back through an out bool, to
 * WinRT: CreateMarshaler wraps a managed handler, and EventState points its invoke delegate at
 * Do_Abi_Invoke, which forwards to the handlers in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_DismissOpenPopupsEvent : EventSource<gemini_uwp_bridge.DismissOpenPopupsEvent>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.DismissOpenPopupsEvent del)
        {
            return ABI.gemini_uwp_bridge.DismissOpenPopupsEvent.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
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
                return new gemini_uwp_bridge.DismissOpenPopupsEvent(Do_Abi_Invoke);
            }

            private unsafe void Do_Abi_Invoke(out bool ret)
            {
                var __unmarshaled = (gemini_uwp_bridge.DismissOpenPopupsEvent)del;
                if (__unmarshaled is null)
                {
                    // An out parameter must be set before returning, so with no handler the result
                    // is false.
                    ret = default;
                    return;
                }
                 // The stored handlers fill ret directly.
                 __unmarshaled.Invoke(out ret);
            }
        }
    }
}
