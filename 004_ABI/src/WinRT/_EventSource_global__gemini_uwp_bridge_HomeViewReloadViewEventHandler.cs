/*
 * Carries the native HomeViewReloadViewEventHandler event, which passes only a sender, to managed
 * handlers. EventSource manages the subscription and EventState supplies the delegate that native
 * code calls.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_HomeViewReloadViewEventHandler: EventSource<gemini_uwp_bridge.HomeViewReloadViewEventHandler>
    {
        /// <summary>
        /// Produces the object reference for a delegate through the ABI type's CreateMarshaler2.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.HomeViewReloadViewEventHandler del) => ABI.gemini_uwp_bridge.HomeViewReloadViewEventHandler.CreateMarshaler2(del);

        protected override EventSource<gemini_uwp_bridge.HomeViewReloadViewEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.HomeViewReloadViewEventHandler((sender) =>
            {
                var abiInvoke = ((gemini_uwp_bridge.HomeViewReloadViewEventHandler)del);
                 // Stops when del is null, which is the case once every managed handler has been
                 // removed.
                 if (abiInvoke is null) return;
                 abiInvoke(sender);
            });
        }
    }
}
