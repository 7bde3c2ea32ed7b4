/*
 * Connects the native SharedViewInsertAssetAtIndexEventHandler event, with sender and index, to
 * managed subscribers. EventSource keeps the native registration and EventState forwards each
 * raise.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_SharedViewInsertAssetAtIndexEventHandler: EventSource<gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>
    {
        /// <summary>
        /// Produces a native object reference for a delegate via the ABI type's CreateMarshaler2.
        /// </summary>
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler del) => ABI.gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler.CreateMarshaler2(del);

        protected override EventSource<gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler((sender, index) =>
            {
                // A local copy of del means an unsubscribe between the check and the call cannot
                // cause a null invocation.
                var abiInvoke = ((gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler)del);
                 if (abiInvoke is null) return;
                 abiInvoke(sender, index);
            });
        }
    }
}
