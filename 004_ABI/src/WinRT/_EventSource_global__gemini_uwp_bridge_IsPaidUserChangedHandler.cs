/*
 * Connects the IsPaidUserChangedHandler event, carrying an isPaidUser bool, to WinRT:
 * CreateMarshaler wraps a managed handler through the ABI type, and EventState builds the delegate
 * that forwards each raise to the handlers in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_IsPaidUserChangedHandler : EventSource<gemini_uwp_bridge.IsPaidUserChangedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.IsPaidUserChangedHandler del)
        {
            return ABI.gemini_uwp_bridge.IsPaidUserChangedHandler.CreateMarshaler2(del);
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
                return new gemini_uwp_bridge.IsPaidUserChangedHandler((bool isPaidUser) =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.IsPaidUserChangedHandler)del;
                    // Drops the raise, and its flag, when del is null.
                    if (__unmarshaled is null)
                        return;
                     __unmarshaled.Invoke(isPaidUser);
                });
            }
        }
    }
}
