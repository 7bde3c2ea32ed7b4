/*
 * Bridges the native ReachedTextTransformLimitEventHandler event, which carries only a sender, to
 * managed subscribers using EventSource. EventState provides the delegate that native code calls.
 */
using Microsoft.UI.Xaml;
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ReachedTextTransformLimitEventHandler: EventSource<gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>
    {
        protected override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.ReachedTextTransformLimitEventHandler del) => ABI.gemini_uwp_bridge.ReachedTextTransformLimitEventHandler.CreateMarshaler2(del);

        /// <summary>
        /// Creates state from the native pointer and event index held by the base.
        /// </summary>
        protected override EventSource<gemini_uwp_bridge.ReachedTextTransformLimitEventHandler>.State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index)
            {
            }
            /// <summary>
            /// Each raise looks up del afresh, so the current set of subscribers is used.
            /// </summary>
            protected override Delegate GetEventInvoke() => new gemini_uwp_bridge.ReachedTextTransformLimitEventHandler((sender) =>
            {
                // One read of del keeps the null check and the invocation in step.
                var abiInvoke = ((gemini_uwp_bridge.ReachedTextTransformLimitEventHandler)del);
                 if (abiInvoke is null) return;
                 abiInvoke(sender);
            });
        }
    }
}
