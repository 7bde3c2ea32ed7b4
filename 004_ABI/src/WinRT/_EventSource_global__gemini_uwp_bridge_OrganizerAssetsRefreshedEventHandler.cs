/*
 * Exposes the native OrganizerAssetsRefreshedEventHandler event, which carries only a sender, to
 * managed code. EventSource manages the subscription and EventState holds the forwarding logic.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerAssetsRefreshedEventHandler: EventSource<gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler>
    {
        /// <summary>
        /// Turns a delegate into a native object reference with the ABI type's CreateMarshaler2.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler del) => ABI.gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler.CreateMarshaler2(del);

        protected override EventSource<gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            /// <summary>
            /// Native code calls this delegate, and it looks up the current managed handlers on
            /// each raise.
            /// </summary>
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler((sender) =>
            {
                var abiInvoke = ((gemini_uwp_bridge.OrganizerAssetsRefreshedEventHandler)del);
                 if (abiInvoke is null) return;
                 abiInvoke(sender);
            });
        }
    }
}
