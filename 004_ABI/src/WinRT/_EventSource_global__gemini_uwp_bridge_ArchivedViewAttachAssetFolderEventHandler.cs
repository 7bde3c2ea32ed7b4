/*
 * Lets managed handlers subscribe to the native ArchivedViewAttachAssetFolderEventHandler event.
 * EventSource handles registration, and the nested EventState supplies the delegate that native
 * code calls, which forwards sender and shouldAttach to the current subscribers.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ArchivedViewAttachAssetFolderEventHandler: EventSource<gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler del) => ABI.gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// Builds state tied to this native object's pointer and this event's index.
        /// </summary>
        protected override EventSource<gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler((sender, shouldAttach) =>
            {
                var abiInvoke = ((gemini_uwp_bridge.ArchivedViewAttachAssetFolderEventHandler)del);
                 // A null del means every managed handler was removed, so the raise ends here.
                 if (abiInvoke is null) return;
                 abiInvoke(sender, shouldAttach);
            });
        }
    }
}
