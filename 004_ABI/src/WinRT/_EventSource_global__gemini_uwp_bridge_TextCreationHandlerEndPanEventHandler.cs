/*
 * Exposes the native TextCreationHandlerEndPanEventHandler event, which carries only a sender, to
 * managed subscribers. EventSource registers it and EventState forwards each raise.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_TextCreationHandlerEndPanEventHandler: EventSource<gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>
    {
        /// <summary>
        /// Marshals a delegate to a native object reference through the ABI type's
        /// CreateMarshaler2.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler del) => ABI.gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler.CreateMarshaler2(del);

        protected override EventSource<gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        /// <summary>
        /// This is per-object, per-event state whose base holds del, the combined managed handlers.
        /// </summary>
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler((sender) =>
            {
                // One read of del keeps the check and the call on the same delegate.
                var abiInvoke = ((gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler)del);
                 if (abiInvoke is null) return;
                 abiInvoke(sender);
            });
        }
    }
}
