/*
 * Connects the parameterless HideRotationHUDPopupEvent event to WinRT: CreateMarshaler wraps a
 * managed handler for native code, and EventState supplies the delegate that runs the handlers
 * currently in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_HideRotationHUDPopupEvent : EventSource<gemini_uwp_bridge.HideRotationHUDPopupEvent>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.HideRotationHUDPopupEvent del)
        {
            return ABI.gemini_uwp_bridge.HideRotationHUDPopupEvent.CreateMarshaler2(del);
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
                return new gemini_uwp_bridge.HideRotationHUDPopupEvent(() =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.HideRotationHUDPopupEvent)del;
                    // With no registered handler, del is null and the raise returns without
                    // effect.
                    if (__unmarshaled is null)
                        return;
                     __unmarshaled.Invoke();
                });
            }
        }
    }
}
