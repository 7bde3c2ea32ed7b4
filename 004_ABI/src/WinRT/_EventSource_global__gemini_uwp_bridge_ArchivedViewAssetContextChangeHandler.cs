/*
 * Bridges the native ArchivedViewAssetContextChangeHandler event to managed code through the
 * library's EventSource base. The base keeps subscriber state and registers one forwarding
 * delegate with the native object.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ArchivedViewAssetContextChangeHandler: EventSource<gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>
    {
        /// <summary>
        /// Converts a delegate into a native object reference through the matching ABI type's
        /// CreateMarshaler2.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler del) => ABI.gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler.CreateMarshaler2(del);

        protected override EventSource<gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler((sender, assetsReady) =>
            {
                // Copies del once, so a removal between the null check and the call cannot null
                // it.
                var abiInvoke = ((gemini_uwp_bridge.ArchivedViewAssetContextChangeHandler)del);
                 if (abiInvoke is null) return;
                 abiInvoke(sender, assetsReady);
            });
        }
    }
}
