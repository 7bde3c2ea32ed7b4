/*
 * Delivers the native TextBoundsChangeEventHandler event, which carries only a sender, to managed
 * handlers via EventSource. Its nested EventState owns the forwarding delegate.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_TextBoundsChangeEventHandler: EventSource<gemini_uwp_bridge.TextBoundsChangeEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.TextBoundsChangeEventHandler del) => ABI.gemini_uwp_bridge.TextBoundsChangeEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// Builds state tied to the native pointer and event index.
        /// </summary>
        protected override EventSource<gemini_uwp_bridge.TextBoundsChangeEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            /// <summary>
            /// Reads del on each raise, so subscription changes apply at once.
            /// </summary>
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.TextBoundsChangeEventHandler((sender) =>
            {
                var abiInvoke = ((gemini_uwp_bridge.TextBoundsChangeEventHandler)del);
                 // With no managed handler, del is null and the call is skipped.
                 if (abiInvoke is null) return;
                 abiInvoke(sender);
            });
        }
    }
}
