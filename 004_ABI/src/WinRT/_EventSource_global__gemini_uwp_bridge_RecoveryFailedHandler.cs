/*
 * Forwards the native RecoveryFailedHandler event to managed subscribers through EventSource. Its
 * single argument, recoveryFailedStatus, comes with no sender.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_RecoveryFailedHandler: EventSource<gemini_uwp_bridge.RecoveryFailedHandler>
    {
        /// <summary>
        /// Turns a delegate into a native object reference with the ABI type's CreateMarshaler2.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.RecoveryFailedHandler del) => ABI.gemini_uwp_bridge.RecoveryFailedHandler.CreateMarshaler2(del);

        protected override EventSource<gemini_uwp_bridge.RecoveryFailedHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.RecoveryFailedHandler((recoveryFailedStatus) =>
            {
                var abiInvoke = ((gemini_uwp_bridge.RecoveryFailedHandler)del);
                 // Returns without a call when no managed handler is attached.
                 if (abiInvoke is null) return;
                 abiInvoke(recoveryFailedStatus);
            });
        }
    }
}
