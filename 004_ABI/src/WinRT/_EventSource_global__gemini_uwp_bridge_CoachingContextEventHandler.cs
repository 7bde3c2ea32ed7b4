/*
 * Connects the CoachingContextEventHandler event to WinRT: CreateMarshaler turns a managed handler
 * into a native reference, and EventState builds the delegate that relays a CoachingCoachmarkType
 * value to the handlers currently in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_CoachingContextEventHandler : EventSource<gemini_uwp_bridge.CoachingContextEventHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.CoachingContextEventHandler del)
        {
            return ABI.gemini_uwp_bridge.CoachingContextEventHandler.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // The new state records the native object pointer and this event's index.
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
                return new gemini_uwp_bridge.CoachingContextEventHandler((gemini_uwp_bridge.CoachingCoachmarkType coachmarkType) =>
                {
                    // del is cast on every raise, so handlers changed after the delegate was built
                    // are still seen.
                    var __unmarshaled = (gemini_uwp_bridge.CoachingContextEventHandler)del;
                    if (__unmarshaled is null)
                        return;
                     __unmarshaled.Invoke(coachmarkType);
                });
            }
        }
    }
}
