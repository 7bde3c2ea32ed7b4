/*
 * Connects the IsRotationStartedEvent event, which reports through an out bool, to WinRT:
 * CreateMarshaler wraps a managed handler for native code, and EventState routes raises through
 * Do_Abi_Invoke to the handlers in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_IsRotationStartedEvent : EventSource<gemini_uwp_bridge.IsRotationStartedEvent>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.IsRotationStartedEvent del)
        {
            return ABI.gemini_uwp_bridge.IsRotationStartedEvent.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // The state is keyed by the native object pointer and event index.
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
                return new gemini_uwp_bridge.IsRotationStartedEvent(Do_Abi_Invoke);
            }

            private unsafe void Do_Abi_Invoke(out bool ret)
            {
                var __unmarshaled = (gemini_uwp_bridge.IsRotationStartedEvent)del;
                if (__unmarshaled is null)
                {
                    // Without a handler the out parameter still needs a value, so it is false.
                    ret = default;
                    return;
                }
                 __unmarshaled.Invoke(out ret);
            }
        }
    }
}
