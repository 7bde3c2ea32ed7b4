/*
 * Connects the parameterless CreateRotationHUDPopupEvent event to WinRT: CreateMarshaler hands a
 * managed handler to the ABI marshaler, and EventState builds the delegate that forwards each
 * native raise to the handlers in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_CreateRotationHUDPopupEvent : EventSource<gemini_uwp_bridge.CreateRotationHUDPopupEvent>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.CreateRotationHUDPopupEvent del)
        {
            return ABI.gemini_uwp_bridge.CreateRotationHUDPopupEvent.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // State is created from the native object pointer and the event index.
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
                return new gemini_uwp_bridge.CreateRotationHUDPopupEvent(() =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.CreateRotationHUDPopupEvent)del;
                    // Skips the call when no handler is registered.
                    if (__unmarshaled is null)
                        return;
                     __unmarshaled.Invoke();
                });
            }
        }
    }
}
