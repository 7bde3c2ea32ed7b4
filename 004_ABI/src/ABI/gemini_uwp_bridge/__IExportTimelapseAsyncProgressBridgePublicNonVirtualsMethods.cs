/*
 * Wraps a native export-progress interface for timelapse exports, with the same structure as the
 * motion-export wrapper but only two events, progress and finished. Each event keeps one
 * EventSource per managed wrapper in a weak table created on first use, and the getters read a
 * path string and two dimensions through the native function table, throwing on a failing HRESULT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IExportTimelapseAsyncProgressBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Weakly keyed tables, one per event, so an EventSource lives only as long as its wrapper;
        /// volatile publishes each table across threads.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>> _FinishedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler>> _ProgressEvent_;
        /// <summary>
        /// Publish-once creation: if two threads race, CompareExchange keeps the first table stored
        /// and both callers return that one.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler>> MakeProgressEventTable()
        {
            Interlocked.CompareExchange(ref _ProgressEvent_, new ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler>>(), null);
            return _ProgressEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler>> _ProgressEvent => _ProgressEvent_ ?? MakeProgressEventTable();
        public static ValueTuple<Action<global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler>, Action<global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler>> Get_ProgressEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var __table = _ProgressEvent;
            // The first caller for a wrapper decides which _obj the EventSource captures; later
            // calls reuse it. The finished getter below does the same with its own table and
            // constant.
            var value = __table.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler>(_obj, 9));
            return value.EventActions;
        }

        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>> MakeFinishedEventTable()
        {
            Interlocked.CompareExchange(ref _FinishedEvent_, new ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>>(), null);
            return _FinishedEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>> _FinishedEvent => _FinishedEvent_ ?? MakeFinishedEventTable();
        public static ValueTuple<Action<global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>, Action<global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>> Get_FinishedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var __table = _FinishedEvent;
            var value = __table.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>(_obj, 11));
            return value.EventActions;
        }
        /// <summary>
        /// Gets an HSTRING from slot 6, converts it, then frees it in finally whether or not the
        /// call succeeded.
        /// </summary>
        public static unsafe string getVideoPath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Dimension getters return the native int as written, with no range check, through slots 7
        /// and 8.
        /// </summary>
        public static unsafe int getVideoWidth(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe int getVideoHeight(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
