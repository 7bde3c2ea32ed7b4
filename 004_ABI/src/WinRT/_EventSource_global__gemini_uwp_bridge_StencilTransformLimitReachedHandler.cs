/*
 * Connects the StencilTransformLimitReachedHandler event, which carries two bools, to WinRT:
 * CreateMarshaler wraps a managed handler for native code, and EventState builds the delegate that
 * relays maxLimitReached and minLimitReached to the handlers in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_StencilTransformLimitReachedHandler : EventSource<gemini_uwp_bridge.StencilTransformLimitReachedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.StencilTransformLimitReachedHandler del)
        {
            return ABI.gemini_uwp_bridge.StencilTransformLimitReachedHandler.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // The state is keyed by the native object pointer and event index.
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
                return new gemini_uwp_bridge.StencilTransformLimitReachedHandler((bool maxLimitReached, bool minLimitReached) =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.StencilTransformLimitReachedHandler)del;
                    if (__unmarshaled is null)
                        return;
                     // Both flags are passed in the same order they arrived, so swapping them here
                     // would swap max and min.
                     __unmarshaled.Invoke(maxLimitReached, minLimitReached);
                });
            }
        }
    }
}
