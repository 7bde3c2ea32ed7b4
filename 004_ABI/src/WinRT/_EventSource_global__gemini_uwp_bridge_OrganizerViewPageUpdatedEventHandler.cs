/*
 * Connects the native OrganizerViewPageUpdatedEventHandler event, with sender and hasMorePages, to
 * managed subscribers. EventSource keeps the registration and EventState forwards every raise.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewPageUpdatedEventHandler: EventSource<gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler del) => ABI.gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler.CreateMarshaler2(del);

        protected override EventSource<gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        /// <summary>
        /// This is per-object, per-event state, and del in its base holds the combined managed
        /// handlers.
        /// </summary>
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            /// <summary>
            /// Reads del only when the event is raised, so later subscription changes take effect.
            /// </summary>
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler((sender, hasMorePages) =>
            {
                // A local copy keeps the null check valid for the call below.
                var abiInvoke = ((gemini_uwp_bridge.OrganizerViewPageUpdatedEventHandler)del);
                 if (abiInvoke is null) return;
                 abiInvoke(sender, hasMorePages);
            });
        }
    }
}
