/*
 * Delivers the native FontNameChangedHandler event, with sender and fontName, to managed
 * subscribers. It works through EventSource and a nested EventState that owns the forwarding
 * delegate.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_FontNameChangedHandler: EventSource<gemini_uwp_bridge.FontNameChangedHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.FontNameChangedHandler del) => ABI.gemini_uwp_bridge.FontNameChangedHandler.CreateMarshaler2(del);

        /// <summary>
        /// Each state is bound to this object's native pointer and this event's index.
        /// </summary>
        protected override EventSource<gemini_uwp_bridge.FontNameChangedHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            /// <summary>
            /// The lambda reads del at raise time, so handlers added or removed later are seen.
            /// </summary>
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.FontNameChangedHandler((sender, fontName) =>
            {
                var abiInvoke = ((gemini_uwp_bridge.FontNameChangedHandler)del);
                 if (abiInvoke is null) return;
                 abiInvoke(sender, fontName);
            });
        }
    }
}
