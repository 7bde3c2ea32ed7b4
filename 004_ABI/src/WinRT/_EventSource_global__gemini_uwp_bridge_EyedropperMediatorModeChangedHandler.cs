/*
 * Connects the EyedropperMediatorModeChangedHandler event, carrying a multiColorMode bool, to
 * WinRT: CreateMarshaler converts a managed handler through the ABI type, and EventState builds
 * the delegate that relays each raise to the handlers in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_EyedropperMediatorModeChangedHandler : EventSource<gemini_uwp_bridge.EyedropperMediatorModeChangedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.EyedropperMediatorModeChangedHandler del)
        {
            return ABI.gemini_uwp_bridge.EyedropperMediatorModeChangedHandler.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // The state is tied to the native object pointer and event index.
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
                return new gemini_uwp_bridge.EyedropperMediatorModeChangedHandler((bool multiColorMode) =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.EyedropperMediatorModeChangedHandler)del;
                    // del is read at call time; if it is null the flag is dropped.
                    if (__unmarshaled is null)
                        return;
                     __unmarshaled.Invoke(multiColorMode);
                });
            }
        }
    }
}
