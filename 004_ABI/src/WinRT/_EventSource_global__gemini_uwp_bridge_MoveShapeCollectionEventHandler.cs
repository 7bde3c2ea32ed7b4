/*
 * Bridges the native MoveShapeCollectionEventHandler event, with sender, fromPosition and
 * toPosition, to managed handlers. The EventSource base manages the native subscription and the
 * nested EventState forwards each raise.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_MoveShapeCollectionEventHandler: EventSource<gemini_uwp_bridge.MoveShapeCollectionEventHandler>
    {
        /// <summary>
        /// Hands marshaling to the ABI type's CreateMarshaler2, which yields the reference that
        /// native code holds.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.MoveShapeCollectionEventHandler del) => ABI.gemini_uwp_bridge.MoveShapeCollectionEventHandler.CreateMarshaler2(del);

        protected override EventSource<gemini_uwp_bridge.MoveShapeCollectionEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            /// <summary>
            /// Forwards all three arguments unchanged.
            /// </summary>
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.MoveShapeCollectionEventHandler((sender, fromPosition, toPosition) =>
            {
                var abiInvoke = ((gemini_uwp_bridge.MoveShapeCollectionEventHandler)del);
                 // With no managed handlers del is null, so the raise is ignored.
                 if (abiInvoke is null) return;
                 abiInvoke(sender, fromPosition, toPosition);
            });
        }
    }
}
