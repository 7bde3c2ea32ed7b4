/*
 * Relays the native RefreshFontListHandler event, which passes only a sender, to managed handlers.
 * EventSource handles the subscription and EventState dispatches.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_RefreshFontListHandler: EventSource<gemini_uwp_bridge.RefreshFontListHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.RefreshFontListHandler del) => ABI.gemini_uwp_bridge.RefreshFontListHandler.CreateMarshaler2(del);

        /// <summary>
        /// The state is bound to this object's native pointer and this event's index.
        /// </summary>
        protected override EventSource<gemini_uwp_bridge.RefreshFontListHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            /// <summary>
            /// This is the delegate that native code invokes, and it forwards sender to whatever is
            /// in del at that moment.
            /// </summary>
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.RefreshFontListHandler((sender) =>
            {
                var abiInvoke = ((gemini_uwp_bridge.RefreshFontListHandler)del);
                 // A null del means there are no subscribers, so nothing runs.
                 if (abiInvoke is null) return;
                 abiInvoke(sender);
            });
        }
    }
}
