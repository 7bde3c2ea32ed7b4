/*
 * Lets managed wrappers of a native batch-document progress object reach six of its events:
 * command start, progress and finish, item start and finish, and cancel. Each event has its own
 * static ConditionalWeakTable, created lock-free on first use and keyed by the wrapper object.
 * Each table holds one EventSource per wrapper, built the first time that wrapper asks for the
 * event. Each Get_ method returns that source's add and remove actions, so repeated calls for the
 * same wrapper reuse one source. Only the cancel event reads accessor pointers from the native
 * vtable; the other five pass the object reference and a number to EventSource.
 */
#pragma warning disable 0169, 0414, 0649
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.CompilerServices;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::Windows.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Input;
    using global::Windows.UI.Xaml.Interop;
    using global::Microsoft.UI.Xaml.Media;
    using global::WinRT;

    internal static partial class __IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Each of these six fields starts null and is filled exactly once, through its Make
        /// method. Volatile makes the published table visible to threads that read the field
        /// afterwards.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler>> _CommandStartedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler>> _CommandFinishedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler>> _CommandProgressedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler>> _ItemStartedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler>> _ItemFinishedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CancelBatchCommandEventHandler>> _CancelBatchCommandEvent_;

        /// <summary>
        /// CompareExchange installs the new table only while the field is null and returns null on
        /// success, so the ?? reads back the field just set. If another thread won, its table is
        /// returned and this one is discarded. Every Make method below follows this pattern for its
        /// own field.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CancelBatchCommandEventHandler>> MakeCancelBatchCommandEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _CancelBatchCommandEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CancelBatchCommandEventHandler>>(), null) ?? _CancelBatchCommandEvent_;
        /// <summary>
        /// After the first call, this read is non-null and no allocation or interlocked operation
        /// takes place.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CancelBatchCommandEventHandler>> _CancelBatchCommandEvent => _CancelBatchCommandEvent_ ?? MakeCancelBatchCommandEventTable();
        
        /// <summary>
        /// The returned tuple is the source's add action followed by its remove action. Entries are
        /// keyed by _thisObj, so a second call with the same wrapper and a different _obj still
        /// gets the first source.
        /// </summary>
        public static unsafe global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.CancelBatchCommandEventHandler>, global::System.Action<global::gemini_uwp_bridge.CancelBatchCommandEventHandler>> Get_CancelBatchCommandEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {

            // The factory runs only for a wrapper not yet in the table. Under a race, GetValue may
            // build two sources but stores and returns just one.
            return _CancelBatchCommandEvent.GetValue(_thisObj, (key) => {
                // This reads the vtable pointer from the first word of the native object, which
                // must still be alive when this runs.
                var vftbl = *(void***)_obj.ThisPtr;
                // Slots 6 and 7 are the first two past the six IUnknown and IInspectable methods,
                // holding the add and remove accessors. The add accessor returns a registration
                // token through its out parameter, and the remove accessor takes that token back.
                // Both return an HRESULT as int.
                var eventSource = new global::WinRT.EventSource<global::gemini_uwp_bridge.CancelBatchCommandEventHandler>(_obj,
                    (delegate* unmanaged[Stdcall]<IntPtr, IntPtr, out global::WinRT.EventRegistrationToken, int>)vftbl[6],
                    (delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int>)vftbl[7], 6);
                return eventSource;
            }).EventActions;
        }
        /// <summary>
        /// This uses the same one-time, lock-free table creation as above, for the item-finished
        /// event.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler>> MakeItemFinishedEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _ItemFinishedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler>>(), null) ?? _ItemFinishedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler>> _ItemFinishedEvent => _ItemFinishedEvent_ ?? MakeItemFinishedEventTable();
        
        public static unsafe global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler>, global::System.Action<global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler>> Get_ItemFinishedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {

            // No vtable read happens here. The EventSource is given only the object reference and
            // 11.
            return _ItemFinishedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler>(_obj, 11)).EventActions;
        }
        /// <summary>
        /// This uses the same one-time, lock-free table creation, for the item-started event.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler>> MakeItemStartedEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _ItemStartedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler>>(), null) ?? _ItemStartedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler>> _ItemStartedEvent => _ItemStartedEvent_ ?? MakeItemStartedEventTable();
        
        public static unsafe global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler>, global::System.Action<global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler>> Get_ItemStartedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {

            // This uses the same two-argument constructor form with 13, two above the number used
            // for item-finished.
            return _ItemStartedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler>(_obj, 13)).EventActions;
        }
        /// <summary>
        /// This uses the same one-time, lock-free table creation, for the command-progressed event.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler>> MakeCommandProgressedEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _CommandProgressedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler>>(), null) ?? _CommandProgressedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler>> _CommandProgressedEvent => _CommandProgressedEvent_ ?? MakeCommandProgressedEventTable();
        
        public static unsafe global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler>, global::System.Action<global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler>> Get_CommandProgressedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {

            // The number passed is 15. Across these five events, the numbers run 11, 13, 15, 17,
            // 19 in the order the methods appear.
            return _CommandProgressedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler>(_obj, 15)).EventActions;
        }
        /// <summary>
        /// This uses the same one-time, lock-free table creation, for the command-finished event.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler>> MakeCommandFinishedEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _CommandFinishedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler>>(), null) ?? _CommandFinishedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler>> _CommandFinishedEvent => _CommandFinishedEvent_ ?? MakeCommandFinishedEventTable();
        
        public static unsafe global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler>, global::System.Action<global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler>> Get_CommandFinishedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {

            // This builds the source from the object reference and 17 alone, one entry per wrapper
            // as elsewhere.
            return _CommandFinishedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler>(_obj, 17)).EventActions;
        }
        /// <summary>
        /// This uses the same one-time, lock-free table creation, for the command-started event.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler>> MakeCommandStartedEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _CommandStartedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler>>(), null) ?? _CommandStartedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler>> _CommandStartedEvent => _CommandStartedEvent_ ?? MakeCommandStartedEventTable();
        
        public static unsafe global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler>, global::System.Action<global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler>> Get_CommandStartedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {

            // The last event in the group passes 19. As with the others, the factory runs only on
            // the first request for a given wrapper.
            return _CommandStartedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler>(_obj, 19)).EventActions;
        }
    }
}
