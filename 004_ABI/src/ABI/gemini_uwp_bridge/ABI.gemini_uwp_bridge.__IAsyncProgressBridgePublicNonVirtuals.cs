/*
 * Gives managed wrappers of a native progress object access to four of its events. For each
 * wrapper it builds one WinRT EventSource that holds the native add and remove accessors. Each
 * Get_ method looks up the caller's wrapper object in a lazily created static
 * ConditionalWeakTable. It creates the EventSource on the first call for that wrapper and returns
 * the source's pair of subscribe and unsubscribe actions. The four tables are shared by all
 * wrappers and are created without locks, and an entry is released once its wrapper object is
 * collected. Three events read their accessors from the native vtable, while Finished passes only
 * the object reference and a number to EventSource.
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

    internal static partial class __IAsyncProgressBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// There is one table per event kind, keyed by wrapper object. The field starts null and is
        /// set only through its Make method, and volatile lets a table published by one thread be
        /// seen by readers on other threads.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FinishedEventHandler>> _FinishedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CancelAsyncProgressEventHandler>> _CancelProgressEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateProgressCountEventHandler>> _UpdateProgressCountEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateProgressEventHandler>> _UpdateProgressEvent_;

        /// <summary>
        /// CompareExchange stores the new table only if the field is still null. On success it
        /// returns null, so the ?? falls through to reading the field, which now holds this table.
        /// If another thread got there first, it returns that thread's table and the freshly built
        /// one is dropped, so all callers end up with the same table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CancelAsyncProgressEventHandler>> MakeCancelProgressEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _CancelProgressEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CancelAsyncProgressEventHandler>>(), null) ?? _CancelProgressEvent_;
        /// <summary>
        /// The field is read first so that after the first call no new table is allocated and no
        /// interlocked operation runs.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CancelAsyncProgressEventHandler>> _CancelProgressEvent => _CancelProgressEvent_ ?? MakeCancelProgressEventTable();
        
        /// <summary>
        /// _thisObj is the cache key and _obj supplies the native pointer. A later call with the
        /// same _thisObj but a different _obj still returns the actions of the source built from
        /// the first _obj. The returned tuple holds the add action first and the remove action
        /// second.
        /// </summary>
        public static unsafe global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.CancelAsyncProgressEventHandler>, global::System.Action<global::gemini_uwp_bridge.CancelAsyncProgressEventHandler>> Get_CancelProgressEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {

            // The factory runs only when _thisObj has no entry yet. If two threads race on the
            // same key, GetValue may run it twice but keeps one EventSource and returns that one
            // to both.
            return _CancelProgressEvent.GetValue(_thisObj, (key) => {
                // ThisPtr must point to a live native object. Its first word is the vtable
                // pointer, and dereferencing that gives the slot array indexed below.
                var vftbl = *(void***)_obj.ThisPtr;
                // In the COM and WinRT layout, slots 0 to 5 belong to IUnknown and IInspectable,
                // so this interface's methods start at slot 6. The add accessor takes the object,
                // the handler pointer and an out token and returns an HRESULT. The remove accessor
                // takes the object and that token.
                var eventSource = new global::WinRT.EventSource<global::gemini_uwp_bridge.CancelAsyncProgressEventHandler>(_obj,
                    (delegate* unmanaged[Stdcall]<IntPtr, IntPtr, out global::WinRT.EventRegistrationToken, int>)vftbl[6],
                    (delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int>)vftbl[7], 6);
                return eventSource;
            }).EventActions;
        }
        /// <summary>
        /// This uses the same lock-free, one-time creation as the cancel table, but for the
        /// count-update event.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateProgressCountEventHandler>> MakeUpdateProgressCountEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _UpdateProgressCountEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateProgressCountEventHandler>>(), null) ?? _UpdateProgressCountEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateProgressCountEventHandler>> _UpdateProgressCountEvent => _UpdateProgressCountEvent_ ?? MakeUpdateProgressCountEventTable();
        
        public static unsafe global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.UpdateProgressCountEventHandler>, global::System.Action<global::gemini_uwp_bridge.UpdateProgressCountEventHandler>> Get_UpdateProgressCountEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {

            return _UpdateProgressCountEvent.GetValue(_thisObj, (key) => {
                var vftbl = *(void***)_obj.ThisPtr;
                // These accessors sit in the next add/remove pair, slots 8 and 9, right after the
                // cancel pair. The trailing 8 again matches the add slot.
                var eventSource = new global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateProgressCountEventHandler>(_obj,
                    (delegate* unmanaged[Stdcall]<IntPtr, IntPtr, out global::WinRT.EventRegistrationToken, int>)vftbl[8],
                    (delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int>)vftbl[9], 8);
                return eventSource;
            }).EventActions;
        }
        /// <summary>
        /// This uses the same lock-free, one-time creation as the other tables, but for the
        /// progress-update event.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateProgressEventHandler>> MakeUpdateProgressEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _UpdateProgressEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateProgressEventHandler>>(), null) ?? _UpdateProgressEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateProgressEventHandler>> _UpdateProgressEvent => _UpdateProgressEvent_ ?? MakeUpdateProgressEventTable();
        
        public static unsafe global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.UpdateProgressEventHandler>, global::System.Action<global::gemini_uwp_bridge.UpdateProgressEventHandler>> Get_UpdateProgressEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {

            return _UpdateProgressEvent.GetValue(_thisObj, (key) => {
                var vftbl = *(void***)_obj.ThisPtr;
                // This is the third accessor pair, slots 10 and 11. The trailing argument again
                // repeats the add slot.
                var eventSource = new global::WinRT.EventSource<global::gemini_uwp_bridge.UpdateProgressEventHandler>(_obj,
                    (delegate* unmanaged[Stdcall]<IntPtr, IntPtr, out global::WinRT.EventRegistrationToken, int>)vftbl[10],
                    (delegate* unmanaged[Stdcall]<IntPtr, global::WinRT.EventRegistrationToken, int>)vftbl[11], 10);
                return eventSource;
            }).EventActions;
        }
        /// <summary>
        /// This uses the same lock-free, one-time creation, but for the Finished event.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FinishedEventHandler>> MakeFinishedEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _FinishedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FinishedEventHandler>>(), null) ?? _FinishedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.FinishedEventHandler>> _FinishedEvent => _FinishedEvent_ ?? MakeFinishedEventTable();
        
        public static unsafe global::System.ValueTuple<global::System.Action<global::gemini_uwp_bridge.FinishedEventHandler>, global::System.Action<global::gemini_uwp_bridge.FinishedEventHandler>> Get_FinishedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {

            // No function pointers are read here. The EventSource receives only the object
            // reference and 23, unlike the three events above, which pass their slots explicitly.
            return _FinishedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.FinishedEventHandler>(_obj, 23)).EventActions;
        }
    }
}
