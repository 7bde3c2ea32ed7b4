/*
 * Connects the parameterless ShowLoadingDialogEvent event to WinRT: CreateMarshaler wraps a
 * managed handler for native code, and EventState supplies the delegate that runs the handlers
 * currently in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ShowLoadingDialogEvent : EventSource<gemini_uwp_bridge.ShowLoadingDialogEvent>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.ShowLoadingDialogEvent del)
        {
            return ABI.gemini_uwp_bridge.ShowLoadingDialogEvent.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // State is tied to the native object pointer and event index.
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
                return new gemini_uwp_bridge.ShowLoadingDialogEvent(() =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.ShowLoadingDialogEvent)del;
                    // A raise with no handler attached returns at once and does nothing.
                    if (__unmarshaled is null)
                        return;
                     __unmarshaled.Invoke();
                });
            }
        }
    }
}
