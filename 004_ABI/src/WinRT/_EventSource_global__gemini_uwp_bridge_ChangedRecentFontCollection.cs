/*
 * Exposes the native ChangedRecentFontCollection event, which carries only a sender, to managed
 * subscribers through the EventSource base and its per-event EventState.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ChangedRecentFontCollection: EventSource<gemini_uwp_bridge.ChangedRecentFontCollection>
    {
        /// <summary>
        /// Uses the ABI type's CreateMarshaler2 to turn a delegate into the object reference that
        /// native code receives.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.ChangedRecentFontCollection del) => ABI.gemini_uwp_bridge.ChangedRecentFontCollection.CreateMarshaler2(del);

        protected override EventSource<gemini_uwp_bridge.ChangedRecentFontCollection>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.ChangedRecentFontCollection((sender) =>
            {
                // del holds the currently combined managed handlers, and a local copy keeps the
                // check and the call consistent.
                var abiInvoke = ((gemini_uwp_bridge.ChangedRecentFontCollection)del);
                 if (abiInvoke is null) return;
                 abiInvoke(sender);
            });
        }
    }
}
