/*
 * Connects the native FinishedEventHandler event to managed code. EventSource registers a
 * forwarding delegate, which passes sender, finished and error on to the subscribed managed
 * handlers.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_FinishedEventHandler: EventSource<gemini_uwp_bridge.FinishedEventHandler>
    {
        /// <summary>
        /// Marshals a delegate for native use through the ABI type's CreateMarshaler2.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.FinishedEventHandler del) => ABI.gemini_uwp_bridge.FinishedEventHandler.CreateMarshaler2(del);

        protected override EventSource<gemini_uwp_bridge.FinishedEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.FinishedEventHandler((sender, finished, error) =>
            {
                // Reading del into a local keeps a concurrent unsubscribe from nulling it between
                // the check and the call.
                var abiInvoke = ((gemini_uwp_bridge.FinishedEventHandler)del);
                 if (abiInvoke is null) return;
                 abiInvoke(sender, finished, error);
            });
        }
    }
}
