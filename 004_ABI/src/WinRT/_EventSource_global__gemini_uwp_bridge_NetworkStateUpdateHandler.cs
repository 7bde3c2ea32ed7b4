/*
 * Passes the native NetworkStateUpdateHandler event, with sender and status, to managed
 * subscribers via EventSource. The base keeps per-event state and one native-facing delegate.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_NetworkStateUpdateHandler: EventSource<gemini_uwp_bridge.NetworkStateUpdateHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.NetworkStateUpdateHandler del) => ABI.gemini_uwp_bridge.NetworkStateUpdateHandler.CreateMarshaler2(del);

        /// <summary>
        /// The state is keyed to the native pointer and event index that the base holds.
        /// </summary>
        protected override EventSource<gemini_uwp_bridge.NetworkStateUpdateHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.NetworkStateUpdateHandler((sender, status) =>
            {
                var abiInvoke = ((gemini_uwp_bridge.NetworkStateUpdateHandler)del);
                 // Copying del first guards against it turning null mid-call, and if it is null no
                 // handler runs.
                 if (abiInvoke is null) return;
                 abiInvoke(sender, status);
            });
        }
    }
}
