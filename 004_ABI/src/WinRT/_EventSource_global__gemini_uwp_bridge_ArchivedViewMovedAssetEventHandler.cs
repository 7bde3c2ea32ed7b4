/*
 * Routes the native ArchivedViewMovedAssetEventHandler event, carrying fromIndex and toIndex, to
 * managed subscribers. EventSource owns the registration and EventState holds the combined managed
 * delegate.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ArchivedViewMovedAssetEventHandler: EventSource<gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler del) => ABI.gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler.CreateMarshaler2(del);

        protected override EventSource<gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            /// <summary>
            /// This delegate is the single one given to native code, and it passes all three
            /// arguments on unchanged and in order.
            /// </summary>
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler((sender, fromIndex, toIndex) =>
            {
                var abiInvoke = ((gemini_uwp_bridge.ArchivedViewMovedAssetEventHandler)del);
                 // Skips the call when no handlers remain.
                 if (abiInvoke is null) return;
                 abiInvoke(sender, fromIndex, toIndex);
            });
        }
    }
}
