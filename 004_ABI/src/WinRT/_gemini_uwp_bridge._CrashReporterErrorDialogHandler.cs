/*
 * Event source for the parameterless CrashReporterErrorDialogHandler delegate. CreateEventState
 * ties a state to the native object pointer and event index. That state's invoker relays each
 * native raise to all subscribed managed handlers.
 */
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_CrashReporterErrorDialogHandler : EventSource<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.CrashReporterErrorDialogHandler del)
        {
            return ABI.gemini_uwp_bridge.CrashReporterErrorDialogHandler.CreateMarshaler2(del);
        }

        protected unsafe override EventSource<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>.State CreateEventState()
        {
            // _obj and _index come from the base and identify which native event this state
            // serves.
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : EventSource<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>.State
        {
            public EventState(System.IntPtr obj, int index) : base(obj, index)
            {
            }

            protected override global::System.Delegate GetEventInvoke()
            {
                return new global::gemini_uwp_bridge.CrashReporterErrorDialogHandler(() =>
                {
                    var invokeList = (global::gemini_uwp_bridge.CrashReporterErrorDialogHandler)del;
                    // Returns quietly when the subscriber list is empty.
                    if (invokeList is null)
                    {
                        return;
                    }
                    // Invokes every handler in the combined delegate.
                    invokeList();
                });
            }
        }
    }
}
