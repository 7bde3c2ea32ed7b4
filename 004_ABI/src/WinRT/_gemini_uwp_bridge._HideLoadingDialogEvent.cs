/*
 * Event source for the parameterless HideLoadingDialogEvent delegate. It provides a marshaler for
 * passing delegates to native code, and a state whose invoker calls the current managed handlers
 * on every native raise.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_HideLoadingDialogEvent : EventSource<global::gemini_uwp_bridge.HideLoadingDialogEvent>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.HideLoadingDialogEvent del)
        {
            // Uses the ABI type's CreateMarshaler2 for this delegate.
            return ABI.gemini_uwp_bridge.HideLoadingDialogEvent.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.HideLoadingDialogEvent>.State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.HideLoadingDialogEvent>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.HideLoadingDialogEvent(() =>
                {
                    // Cast to the concrete delegate type so it can be invoked directly.
                    var invokeList = (global::gemini_uwp_bridge.HideLoadingDialogEvent)del;
                    if (invokeList is null)
                    {
                        return;
                    }
                    // Every subscribed handler runs, in the order they subscribed.
                    invokeList();
                });
            }
        }
    }
}
