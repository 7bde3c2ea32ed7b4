/*
 * Passes the native OrganizerViewReloadAssetAtIndexEventHandler event, with sender and index, to
 * managed handlers. The EventSource base does the native subscription and EventState dispatches to
 * the current subscribers.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewReloadAssetAtIndexEventHandler: EventSource<gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler>
    {
        /// <summary>
        /// Wraps a delegate as a native object reference using the ABI type's CreateMarshaler2.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler del) => ABI.gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// The state is tied to this object's native pointer and event index.
        /// </summary>
        protected override EventSource<gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler((sender, index) =>
            {
                var abiInvoke = ((gemini_uwp_bridge.OrganizerViewReloadAssetAtIndexEventHandler)del);
                 // Skips the call when all handlers are gone.
                 if (abiInvoke is null) return;
                 abiInvoke(sender, index);
            });
        }
    }
}
