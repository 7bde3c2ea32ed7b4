/*
 * Connects the parameterless ColorHistoryChangedHandler event to WinRT: CreateMarshaler wraps a
 * managed handler for native code, and EventState provides the delegate that runs the handlers
 * stored in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ColorHistoryChangedHandler : EventSource<gemini_uwp_bridge.ColorHistoryChangedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.ColorHistoryChangedHandler del)
        {
            return ABI.gemini_uwp_bridge.ColorHistoryChangedHandler.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // Pairs the state with the native object pointer and event index.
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
                return new gemini_uwp_bridge.ColorHistoryChangedHandler(() =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.ColorHistoryChangedHandler)del;
                    // Nothing runs if every handler has been removed and del is null.
                    if (__unmarshaled is null)
                        return;
                     __unmarshaled.Invoke();
                });
            }
        }
    }
}
