/*
 * Event source for the parameterless IncludePathsAsFramesChangedEventHandler delegate. The
 * EventSource base uses CreateMarshaler to expose delegates across the ABI. It uses
 * CreateEventState to get a state, keyed by native object pointer and event index, whose invoker
 * fans each raise out to the managed handlers.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_IncludePathsAsFramesChangedEventHandler : EventSource<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler del)
        {
            // Returns the ObjectReferenceValue that represents this delegate on the native side.
            return ABI.gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>.State CreateEventState()
        {
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler(() =>
                {
                    // del is read on every call, so the invoker never holds an out-of-date handler
                    // list.
                    var invokeList = (global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler)del;
                    if (invokeList is null)
                    {
                        return;
                    }
                    invokeList();
                });
            }
        }
    }
}
