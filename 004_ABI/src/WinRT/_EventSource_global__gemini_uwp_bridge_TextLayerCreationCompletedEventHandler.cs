/*
 * Relays the native TextLayerCreationCompletedEventHandler event, which carries only a sender, to
 * managed handlers. The EventSource base does the native subscription and the nested EventState
 * dispatches each raise.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_TextLayerCreationCompletedEventHandler: EventSource<gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.TextLayerCreationCompletedEventHandler del) => ABI.gemini_uwp_bridge.TextLayerCreationCompletedEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// Creates state for this object's native pointer and event index when the base asks for
        /// it.
        /// </summary>
        protected override EventSource<gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            /// <summary>
            /// Native code calls this delegate, which forwards sender to the current contents of
            /// del.
            /// </summary>
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.TextLayerCreationCompletedEventHandler((sender) =>
            {
                var abiInvoke = ((gemini_uwp_bridge.TextLayerCreationCompletedEventHandler)del);
                 // Does nothing when del is null, which means every handler was removed.
                 if (abiInvoke is null) return;
                 abiInvoke(sender);
            });
        }
    }
}
