/*
 * Connects the StencilScaleFromCenterHandler event, carrying a constrained bool, to WinRT:
 * CreateMarshaler wraps a managed handler for native code, and EventState builds the delegate that
 * forwards each raise to the handlers in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_StencilScaleFromCenterHandler : EventSource<gemini_uwp_bridge.StencilScaleFromCenterHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.StencilScaleFromCenterHandler del)
        {
            return ABI.gemini_uwp_bridge.StencilScaleFromCenterHandler.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // Binds the state to the native object pointer and event index.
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
                return new gemini_uwp_bridge.StencilScaleFromCenterHandler((bool constrained) =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.StencilScaleFromCenterHandler)del;
                    // A null del means no handler, so the flag is discarded.
                    if (__unmarshaled is null)
                        return;
                     __unmarshaled.Invoke(constrained);
                });
            }
        }
    }
}
