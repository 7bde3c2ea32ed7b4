/*
 * Connects the parameterless WillChangeRollbackCountHandler event to WinRT: CreateMarshaler wraps
 * a managed handler for native code, and EventState supplies the delegate that runs the handlers
 * currently in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_WillChangeRollbackCountHandler : EventSource<gemini_uwp_bridge.WillChangeRollbackCountHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.WillChangeRollbackCountHandler del)
        {
            return ABI.gemini_uwp_bridge.WillChangeRollbackCountHandler.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // The state records the native object pointer and this event's index.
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
                return new gemini_uwp_bridge.WillChangeRollbackCountHandler(() =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.WillChangeRollbackCountHandler)del;
                    // del is read at each raise, so with no handlers left the call is a no-op.
                    if (__unmarshaled is null)
                        return;
                     __unmarshaled.Invoke();
                });
            }
        }
    }
}
