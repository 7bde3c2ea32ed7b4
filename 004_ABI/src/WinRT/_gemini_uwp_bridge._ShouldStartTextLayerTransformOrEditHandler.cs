/*
 * Event source for ShouldStartTextLayerTransformOrEditHandler, a parameterless delegate that
 * returns a bool. The state's invoker answers each native call with the subscribers' result, or
 * with false when nobody is subscribed.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ShouldStartTextLayerTransformOrEditHandler : EventSource<global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler del)
        {
            return ABI.gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler>.State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler(() =>
                {
                    var invokeList = (global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler)del;
                    if (invokeList is null)
                    {
                        // With no subscribers, the answer defaults to false.
                        return false;
                    }
                    // A multicast delegate returns only the last handler's result: if two handlers
                    // return true and then false, the native caller gets false.
                    return invokeList();
                });
            }
        }
    }
}
