/*
 * Wraps one native WinRT object's interface so managed code can read its cloud-sync status,
 * network state and offline flag, queue a document upload, start cloud sync and subscribe to four
 * native events. Each call method reads the raw interface pointer from the IObjectReference, calls
 * a fixed slot in that pointer's vtable and turns a failing HRESULT into an exception. Each event
 * has a lazily created static ConditionalWeakTable that maps a managed wrapper object to one
 * EventSource. Handlers are therefore shared per wrapper and are not duplicated per call.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using WinRT;

#pragma warning disable CS0108, 8981, CA1416, CA1418

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::WinRT;

    internal static partial class __ICloudUtilitiesBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Holds the per-wrapper sources for the cloud-sync event; like the other tables, it is
        /// null until the first event lookup creates it.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CloudSyncUpdateHandler>> _CloudSyncStatusEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NetworkStateUpdateHandler>> _NetworkStatusEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ContextStatusHandler>> _BrushContextStatusEvent_ = null;
        /// <summary>
        /// Publishes a table only if none exists yet: CompareExchange returns null when it
        /// installed the new table, so the field (now that table) is read back; if another thread
        /// won the race, the winner's table is returned and the spare one is dropped.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ContextStatusHandler>> MakeBrushContextStatusEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _BrushContextStatusEvent_, new(), null) ?? _BrushContextStatusEvent_;
        /// <summary>
        /// Fast path reads the volatile field and falls back to creation only while it is still
        /// null, so every caller ends up with one shared table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ContextStatusHandler>> _BrushContextStatusEvent => _BrushContextStatusEvent_ ?? MakeBrushContextStatusEventTable();
        /// <summary>
        /// Returns the add/remove delegates for this event on the given wrapper; the EventSource is
        /// built only on the first lookup for a given _thisObj, so the _obj passed on later calls
        /// is not used.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.ContextStatusHandler> add, global::System.Action<global::gemini_uwp_bridge.ContextStatusHandler> remove) Get_BrushContextStatusEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // The 6 is the vtable slot that EventSource uses for this event's native add method;
            // the entry lives only as long as _thisObj is reachable.
            return _BrushContextStatusEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ContextStatusHandler>(_obj, 6)).EventActions;
        }
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ContextStatusHandler>> _AssetContextStatusEvent_ = null;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ContextStatusHandler>> MakeAssetContextStatusEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _AssetContextStatusEvent_, new(), null) ?? _AssetContextStatusEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ContextStatusHandler>> _AssetContextStatusEvent => _AssetContextStatusEvent_ ?? MakeAssetContextStatusEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.ContextStatusHandler> add, global::System.Action<global::gemini_uwp_bridge.ContextStatusHandler> remove) Get_AssetContextStatusEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Same pattern as the brush event, with the asset event's add method at vtable slot 8.
            return _AssetContextStatusEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ContextStatusHandler>(_obj, 8)).EventActions;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NetworkStateUpdateHandler>> MakeNetworkStatusEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _NetworkStatusEvent_, new(), null) ?? _NetworkStatusEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.NetworkStateUpdateHandler>> _NetworkStatusEvent => _NetworkStatusEvent_ ?? MakeNetworkStatusEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.NetworkStateUpdateHandler> add, global::System.Action<global::gemini_uwp_bridge.NetworkStateUpdateHandler> remove) Get_NetworkStatusEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Network-state events use slot 13 for their add method.
            return _NetworkStatusEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.NetworkStateUpdateHandler>(_obj, 13)).EventActions;
        }

        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CloudSyncUpdateHandler>> MakeCloudSyncStatusEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _CloudSyncStatusEvent_, new(), null) ?? _CloudSyncStatusEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CloudSyncUpdateHandler>> _CloudSyncStatusEvent => _CloudSyncStatusEvent_ ?? MakeCloudSyncStatusEventTable();
        public static (global::System.Action<global::gemini_uwp_bridge.CloudSyncUpdateHandler> add, global::System.Action<global::gemini_uwp_bridge.CloudSyncUpdateHandler> remove) Get_CloudSyncStatusEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            // Cloud-sync events use slot 15 for their add method.
            return _CloudSyncStatusEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.CloudSyncUpdateHandler>(_obj, 15)).EventActions;
        }
        /// <summary>
        /// Reads the status by passing the address of a local to vtable slot 10, which the native
        /// side fills in.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.CloudSyncStatus GetCloudSyncStatus(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.CloudSyncStatus __retval = default;
            // Dereferences ThisPtr to get the vtable, takes slot 10 as a stdcall function and
            // throws for any failing HRESULT, so the default value is never returned after a
            // failure.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.CloudSyncStatus*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            // Keeps _obj reachable until the native call has returned, so the pointer it owns
            // cannot be released mid-call.
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Same out-parameter pattern as GetCloudSyncStatus, using slot 11.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.NetworkState GetNetworkState(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.NetworkState __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.NetworkState*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The native side reports the flag as one byte through slot 12.
        /// </summary>
        public static unsafe bool IsContextOffline(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte counts as true: 1 and 2 both give true, and only 0 gives false.
            return __retval != 0;
        }
        /// <summary>
        /// Sends two strings and a flag to slot 17; both strings must stay pinned for the whole
        /// native call.
        /// </summary>
        public static unsafe void AddUploadDocFromLocalId(global::WinRT.IObjectReference _obj, string localId, string uri, bool uploadNow)
        {
            var ThisPtr = _obj.ThisPtr;
            // Pinnable wraps each managed string so that it can be handed to native code as a
            // string handle without first copying it into native memory.
            global::WinRT.MarshalString.Pinnable __localId = new(localId);
            global::WinRT.MarshalString.Pinnable __uri = new(uri);
            // The nested fixed blocks pin both strings before GetAbi produces their handles, and
            // they unpin only after the call has returned.
            fixed (void* ___localId = __localId)
            {
                fixed (void* ___uri = __uri)
                {
                    // The bool is sent as a byte, 1 for true and 0 for false, to match the native
                    // signature.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte, int>**)ThisPtr)[17](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __localId), global::WinRT.MarshalString.GetAbi(ref __uri), (byte)(uploadNow ? 1 : 0)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
        }
        /// <summary>
        /// Calls slot 18 with no arguments besides the interface pointer; it has no result apart
        /// from a possible exception.
        /// </summary>
        public static unsafe void InitCloudSync(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[18](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Calls slot 19 and reads its byte result, so a nonzero byte returns true.
        /// </summary>
        public static unsafe bool CloudSync(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[19](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
    }
}
#pragma warning restore CS0108, 8981, CA1416, CA1418
