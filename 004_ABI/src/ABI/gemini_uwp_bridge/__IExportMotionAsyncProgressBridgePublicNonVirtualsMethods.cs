/*
 * Wraps a native export-progress interface for motion exports as static helpers taking its
 * IObjectReference. Three events (cancel, progress, finished) are each exposed through one
 * EventSource per managed wrapper, kept in weak tables created on first use by a CompareExchange
 * step. Three getters read a path string and two integer dimensions through the native function
 * table, throwing on a failing HRESULT and keeping the reference alive until each native call has
 * returned.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IExportMotionAsyncProgressBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// One table per event, keyed weakly by the managed wrapper so entries disappear with it;
        /// volatile makes a table stored by one thread visible to others.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionFinishedEventHandler>> _FinishedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionProgressEventHandler>> _ProgressEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>> _CancelEvent_;
        /// <summary>
        /// Creates the cancel table once: CompareExchange installs it only while the field is still
        /// null, and every caller returns whichever table ended up in the field.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>> MakeCancelEventTable()
        {
            Interlocked.CompareExchange(ref _CancelEvent_, new ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>>(), null);
            return _CancelEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>> _CancelEvent => _CancelEvent_ ?? MakeCancelEventTable();
        /// <summary>
        /// Returns the handler actions of _thisObj's cancel EventSource; the progress and finished
        /// getters below follow the same pattern with their own tables and constants.
        /// </summary>
        public static ValueTuple<Action<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>, Action<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>> Get_CancelEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var __table = _CancelEvent;
            // The factory runs only for a wrapper with no entry, so the first caller's _obj is the
            // one captured; concurrent first calls may run it more than once, but only one
            // EventSource is kept.
            var value = __table.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>(_obj, 9));
            return value.EventActions;
        }

        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionProgressEventHandler>> MakeProgressEventTable()
        {
            Interlocked.CompareExchange(ref _ProgressEvent_, new ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionProgressEventHandler>>(), null);
            return _ProgressEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionProgressEventHandler>> _ProgressEvent => _ProgressEvent_ ?? MakeProgressEventTable();
        public static ValueTuple<Action<global::gemini_uwp_bridge.ExportMotionProgressEventHandler>, Action<global::gemini_uwp_bridge.ExportMotionProgressEventHandler>> Get_ProgressEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var __table = _ProgressEvent;
            var value = __table.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionProgressEventHandler>(_obj, 11));
            return value.EventActions;
        }

        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionFinishedEventHandler>> MakeFinishedEventTable()
        {
            Interlocked.CompareExchange(ref _FinishedEvent_, new ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionFinishedEventHandler>>(), null);
            return _FinishedEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionFinishedEventHandler>> _FinishedEvent => _FinishedEvent_ ?? MakeFinishedEventTable();
        public static ValueTuple<Action<global::gemini_uwp_bridge.ExportMotionFinishedEventHandler>, Action<global::gemini_uwp_bridge.ExportMotionFinishedEventHandler>> Get_FinishedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var __table = _FinishedEvent;
            var value = __table.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ExportMotionFinishedEventHandler>(_obj, 13));
            return value.EventActions;
        }
        /// <summary>
        /// Reads an HSTRING from slot 6 and turns it into a managed string.
        /// </summary>
        public static unsafe string getVideoPath(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The string is produced before the finally block frees the native HSTRING, so the
                // returned value does not depend on that buffer afterwards.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Frees the native string on every path, including when the HRESULT check throws.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Width and height come back as plain ints written through a pointer; there is no range
        /// check, so whatever the native side writes, 0 or negative included, is returned as it is.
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
