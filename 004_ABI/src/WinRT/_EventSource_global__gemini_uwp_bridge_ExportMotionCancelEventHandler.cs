/*
 * Adapts the native ExportMotionCancelEventHandler event, whose only argument is the sender, for
 * managed subscribers using EventSource. State creation and invocation live in the nested
 * EventState.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ExportMotionCancelEventHandler: EventSource<gemini_uwp_bridge.ExportMotionCancelEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.ExportMotionCancelEventHandler del) => ABI.gemini_uwp_bridge.ExportMotionCancelEventHandler.CreateMarshaler2(del);

        protected override EventSource<gemini_uwp_bridge.ExportMotionCancelEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        /// <summary>
        /// Holds the subscription for one object and event, and its base keeps del, the combined
        /// managed handlers.
        /// </summary>
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.ExportMotionCancelEventHandler((sender) =>
            {
                var abiInvoke = ((gemini_uwp_bridge.ExportMotionCancelEventHandler)del);
                 // When no subscribers are left, del is null and nothing runs.
                 if (abiInvoke is null) return;
                 abiInvoke(sender);
            });
        }
    }
}
