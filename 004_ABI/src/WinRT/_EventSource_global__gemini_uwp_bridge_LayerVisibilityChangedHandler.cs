/*
 * Connects the parameterless LayerVisibilityChangedHandler event to WinRT: CreateMarshaler wraps a
 * managed handler for native code, and EventState provides the delegate that invokes the handlers
 * held in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_LayerVisibilityChangedHandler : EventSource<gemini_uwp_bridge.LayerVisibilityChangedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.LayerVisibilityChangedHandler del)
        {
            return ABI.gemini_uwp_bridge.LayerVisibilityChangedHandler.CreateMarshaler2(del);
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
                return new gemini_uwp_bridge.LayerVisibilityChangedHandler(() =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.LayerVisibilityChangedHandler)del;
                    // del is checked on each raise, so nothing runs once all handlers are removed.
                    if (__unmarshaled is null)
                        return;
                     __unmarshaled.Invoke();
                });
            }
        }
    }
}
