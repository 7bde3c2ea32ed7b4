/*
 * Connects the parameterless StencilBoundsChangedHandler event to WinRT: CreateMarshaler wraps a
 * managed handler for native code, and EventState provides the delegate that forwards each raise
 * to the handlers held in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_StencilBoundsChangedHandler : EventSource<gemini_uwp_bridge.StencilBoundsChangedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.StencilBoundsChangedHandler del)
        {
            return ABI.gemini_uwp_bridge.StencilBoundsChangedHandler.CreateMarshaler2(del);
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
                return new gemini_uwp_bridge.StencilBoundsChangedHandler(() =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.StencilBoundsChangedHandler)del;
                    // del is read on every raise, so once all handlers are gone nothing runs.
                    if (__unmarshaled is null)
                        return;
                     __unmarshaled.Invoke();
                });
            }
        }
    }
}
