/*
 * Relays the native JumptokenResponseHandler event to managed subscribers, forwarding sender,
 * jumpUrl and error as received. EventSource handles registration while EventState dispatches.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_JumptokenResponseHandler: EventSource<gemini_uwp_bridge.JumptokenResponseHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.JumptokenResponseHandler del) => ABI.gemini_uwp_bridge.JumptokenResponseHandler.CreateMarshaler2(del);

        /// <summary>
        /// Creates the state for this native object and event index when the base asks for it.
        /// </summary>
        protected override EventSource<gemini_uwp_bridge.JumptokenResponseHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.JumptokenResponseHandler((sender, jumpUrl, error) =>
            {
                // A single read of del means the null check and the call see the same delegate.
                var abiInvoke = ((gemini_uwp_bridge.JumptokenResponseHandler)del);
                 if (abiInvoke is null) return;
                 abiInvoke(sender, jumpUrl, error);
            });
        }
    }
}
