/*
 * Connects the IsPointInsideBoundingBoxEvent event, which takes a Windows.Foundation.Point and
 * answers through an out bool, to WinRT: CreateMarshaler wraps a managed handler, and EventState's
 * invoke delegate is Do_Abi_Invoke, which queries the handlers in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_IsPointInsideBoundingBoxEvent : EventSource<gemini_uwp_bridge.IsPointInsideBoundingBoxEvent>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.IsPointInsideBoundingBoxEvent del)
        {
            return ABI.gemini_uwp_bridge.IsPointInsideBoundingBoxEvent.CreateMarshaler2(del);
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
                return new gemini_uwp_bridge.IsPointInsideBoundingBoxEvent(Do_Abi_Invoke);
            }

            private unsafe void Do_Abi_Invoke(Windows.Foundation.Point pos, out bool ret)
            {
                var __unmarshaled = (gemini_uwp_bridge.IsPointInsideBoundingBoxEvent)del;
                if (__unmarshaled is null)
                {
                    // ret must be assigned on every path, so with no handler the answer is false.
                    ret = default;
                    return;
                }
                 // pos goes to the handlers unchanged and their result fills ret.
                 __unmarshaled.Invoke(pos, out ret);
            }
        }
    }
}
