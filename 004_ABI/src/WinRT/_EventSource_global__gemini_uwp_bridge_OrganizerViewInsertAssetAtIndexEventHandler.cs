/*
 * Relays the native OrganizerViewInsertAssetAtIndexEventHandler event, with sender and index, to
 * managed subscribers. EventSource manages registration and the nested EventState dispatches to
 * the combined handlers.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewInsertAssetAtIndexEventHandler: EventSource<gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler del) => ABI.gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// Builds state bound to the object's native pointer and this event's index.
        /// </summary>
        protected override EventSource<gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler((sender, index) =>
            {
                // The cast restores del's delegate type, and reading it once keeps the check and
                // the call consistent.
                var abiInvoke = ((gemini_uwp_bridge.OrganizerViewInsertAssetAtIndexEventHandler)del);
                 // Null means there are no subscribers, so nothing is invoked.
                 if (abiInvoke is null) return;
                 abiInvoke(sender, index);
            });
        }
    }
}
