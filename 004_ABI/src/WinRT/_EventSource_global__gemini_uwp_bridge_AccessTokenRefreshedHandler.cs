/*
 * Connects the parameterless AccessTokenRefreshedHandler event to WinRT: CreateMarshaler wraps a
 * managed handler for native code, and the nested EventState supplies the delegate that runs
 * whatever handlers del holds when the event fires.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_AccessTokenRefreshedHandler : EventSource<gemini_uwp_bridge.AccessTokenRefreshedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.AccessTokenRefreshedHandler del)
        {
            return ABI.gemini_uwp_bridge.AccessTokenRefreshedHandler.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // Ties the state to this object's native pointer and this event's index.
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
                return new gemini_uwp_bridge.AccessTokenRefreshedHandler(() =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.AccessTokenRefreshedHandler)del;
                    // del is read at each raise, so with no handlers left the call does nothing.
                    if (__unmarshaled is null)
                        return;
                     __unmarshaled.Invoke();
                });
            }
        }
    }
}
