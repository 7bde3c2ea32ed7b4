/*
 * Connects the FrescriptResultsCompletedHandler event, which delivers a
 * Windows.Storage.StorageFile, to WinRT: CreateMarshaler wraps a managed handler for native code,
 * and EventState builds the delegate that hands the file to the handlers in del.
 */
using System;
using WinRT;

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_FrescriptResultsCompletedHandler : EventSource<gemini_uwp_bridge.FrescriptResultsCompletedHandler>
    {
        protected unsafe override ObjectReferenceValue CreateMarshaler(gemini_uwp_bridge.FrescriptResultsCompletedHandler del)
        {
            return ABI.gemini_uwp_bridge.FrescriptResultsCompletedHandler.CreateMarshaler2(del);
        }

        protected override State CreateEventState()
        {
            // Records the native object pointer and event index for this state.
            return new EventState(_obj.ThisPtr, _index);
        }

        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) 
                : base(obj, index)
            {
            }

            protected unsafe override Delegate GetEventInvoke()
            {
                return new gemini_uwp_bridge.FrescriptResultsCompletedHandler((Windows.Storage.StorageFile resultsFile) =>
                {
                    var __unmarshaled = (gemini_uwp_bridge.FrescriptResultsCompletedHandler)del;
                    if (__unmarshaled is null)
                        return;
                     // resultsFile is passed on as received, with no null check of its own.
                     __unmarshaled.Invoke(resultsFile);
                });
            }
        }
    }
}
