/*
 * Lets managed code handle the native OrganizerViewReloadBreadcrumbEventHandler event, which
 * passes only a sender. EventSource manages the native subscription and the nested EventState
 * forwards each raise to subscribers.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewReloadBreadcrumbEventHandler: EventSource<gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler>
    {
        /// <summary>
        /// Marshals a delegate for native code through the ABI type's CreateMarshaler2.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler del) => ABI.gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler.CreateMarshaler2(del);

        protected override EventSource<gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler((sender) =>
            {
                var abiInvoke = ((gemini_uwp_bridge.OrganizerViewReloadBreadcrumbEventHandler)del);
                 // del is null once every managed handler is removed, and the raise is then
                 // dropped.
                 if (abiInvoke is null) return;
                 abiInvoke(sender);
            });
        }
    }
}
