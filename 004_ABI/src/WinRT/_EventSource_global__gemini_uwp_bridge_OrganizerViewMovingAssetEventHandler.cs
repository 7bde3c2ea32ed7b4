/*
 * Routes the native OrganizerViewMovingAssetEventHandler event, with sender and isFolder, to
 * managed handlers. It goes through EventSource and its EventState, which owns the delegate that
 * native code invokes.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_OrganizerViewMovingAssetEventHandler: EventSource<gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler>
    {
        /// <summary>
        /// Produces the marshaled object reference for a delegate via the ABI type's
        /// CreateMarshaler2.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler del) => ABI.gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler.CreateMarshaler2(del);

        protected override EventSource<gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler((sender, isFolder) =>
            {
                var abiInvoke = ((gemini_uwp_bridge.OrganizerViewMovingAssetEventHandler)del);
                 // Ends without a call when del is null, so a raise with no subscribers does
                 // nothing.
                 if (abiInvoke is null) return;
                 abiInvoke(sender, isFolder);
            });
        }
    }
}
