/*
 * Forwards the native DrawingChangeHandler event, with its sender and modified arguments, to
 * managed handlers. The EventSource base manages the subscription and EventState dispatches each
 * raise.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_DrawingChangeHandler: EventSource<gemini_uwp_bridge.DrawingChangeHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.DrawingChangeHandler del) => ABI.gemini_uwp_bridge.DrawingChangeHandler.CreateMarshaler2(del);

        /// <summary>
        /// Called by the base to make per-event state from the native pointer and the event index.
        /// </summary>
        protected override EventSource<gemini_uwp_bridge.DrawingChangeHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.DrawingChangeHandler((sender, modified) =>
            {
                var abiInvoke = ((gemini_uwp_bridge.DrawingChangeHandler)del);
                 // Returns quietly once del is null, which means no managed handler is attached.
                 if (abiInvoke is null) return;
                 abiInvoke(sender, modified);
            });
        }
    }
}
