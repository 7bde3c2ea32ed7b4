/*
 * Wraps a native edit-state interface reached through a WinRT IObjectReference as static helpers
 * that each take that reference. Each event gets a ConditionalWeakTable, created on first use and
 * shared by every caller, that maps a managed wrapper object to one EventSource, so every
 * subscription made through the same wrapper goes through the same EventSource. Each method reads
 * the interface pointer, calls one entry of its function table, turns a failing HRESULT into an
 * exception and converts the out value into a managed type. Apart from creating the tables once,
 * the helpers keep no state and need no particular call order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IEditStateBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// One table per event, keyed weakly by the managed wrapper, so an entry goes away once
        /// that wrapper is collected and an EventSource lives only as long as its wrapper. The
        /// three ToastHandler events share a handler type but keep separate tables, so each of them
        /// has its own EventSource per wrapper. volatile makes a table stored by one thread visible
        /// to readers on other threads.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TransformTypeChangeHandler>> _TransformTypeChangeEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ToastHandler>> _LayerTooLargeEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ToastHandler>> _ConcaveTransformReachedEvent_;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ToastHandler>> _ZeroScaleTransformReachedEvent_;
        private static volatile ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>> _DidChangeRollbackCountEvent_;
        private static volatile ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.WillChangeRollbackCountHandler>> _WillChangeRollbackCountEvent_;
        private static volatile ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UndoCountChangeHandler>> _UndoCountChangeEvent_;
        private static volatile ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MotionTransformTypeChangeHandler>> _MotionTransformTypeChangeEvent_;
        private static volatile ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.EditInProgressChangeHandler>> _EditInProgressChangeEvent_;

        /// <summary>
        /// Creates the table on first use. CompareExchange stores the new table only while the
        /// field is still null: if two threads race, one table is installed, the other is dropped,
        /// and both callers return the installed one from the field.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>> MakeDidChangeRollbackCountEventTable()
        {
            Interlocked.CompareExchange(ref _DidChangeRollbackCountEvent_, new ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>>(), null);
            return _DidChangeRollbackCountEvent_;
        }
        /// <summary>
        /// Fast path: a non-null field is returned directly, so only the first access (or a race on
        /// it) goes through the creation method and allocates.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>> _DidChangeRollbackCountEvent => _DidChangeRollbackCountEvent_ ?? MakeDidChangeRollbackCountEventTable();
        /// <summary>
        /// Returns the pair of handler actions that belongs to _thisObj's EventSource for this
        /// event, creating that EventSource the first time the wrapper asks for it.
        /// </summary>
        public static ValueTuple<Action<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>, Action<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>> Get_DidChangeRollbackCountEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var __table = _DidChangeRollbackCountEvent;
            // The factory runs only when _thisObj has no entry yet, so the _obj captured here
            // comes from the first call for that wrapper; later calls for the same wrapper reuse
            // the stored EventSource even if they pass another reference. Concurrent first calls
            // may each run the factory, but the table keeps only one result.
            var value = __table.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>(_obj, 10));
            // Callers get the actions of the stored EventSource rather than a new object, so adds
            // and removes made through different calls meet in the same EventSource.
            return value.EventActions;
        }

        /// <summary>
        /// Same publish-once table creation as for the rollback-count table above, for
        /// WillChangeRollbackCountHandler.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.WillChangeRollbackCountHandler>> MakeWillChangeRollbackCountEventTable()
        {
            Interlocked.CompareExchange(ref _WillChangeRollbackCountEvent_, new ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.WillChangeRollbackCountHandler>>(), null);
            return _WillChangeRollbackCountEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.WillChangeRollbackCountHandler>> _WillChangeRollbackCountEvent => _WillChangeRollbackCountEvent_ ?? MakeWillChangeRollbackCountEventTable();
        /// <summary>
        /// Same per-wrapper lookup as Get_DidChangeRollbackCountEvent; only the handler type and
        /// the constant handed to EventSource differ.
        /// </summary>
        public static ValueTuple<Action<global::gemini_uwp_bridge.WillChangeRollbackCountHandler>, Action<global::gemini_uwp_bridge.WillChangeRollbackCountHandler>> Get_WillChangeRollbackCountEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var __table = _WillChangeRollbackCountEvent;
            var value = __table.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.WillChangeRollbackCountHandler>(_obj, 12));
            return value.EventActions;
        }

        /// <summary>
        /// Lazy table for UndoCountChangeHandler subscriptions, built with the same CompareExchange
        /// step.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UndoCountChangeHandler>> MakeUndoCountChangeEventTable()
        {
            Interlocked.CompareExchange(ref _UndoCountChangeEvent_, new ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UndoCountChangeHandler>>(), null);
            return _UndoCountChangeEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.UndoCountChangeHandler>> _UndoCountChangeEvent => _UndoCountChangeEvent_ ?? MakeUndoCountChangeEventTable();
        /// <summary>
        /// Per-wrapper EventSource lookup for the undo-count event; the first caller's _obj is the
        /// one captured for that wrapper.
        /// </summary>
        public static ValueTuple<Action<global::gemini_uwp_bridge.UndoCountChangeHandler>, Action<global::gemini_uwp_bridge.UndoCountChangeHandler>> Get_UndoCountChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var __table = _UndoCountChangeEvent;
            var value = __table.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.UndoCountChangeHandler>(_obj, 14));
            return value.EventActions;
        }

        /// <summary>
        /// Lazy table for MotionTransformTypeChangeHandler subscriptions.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MotionTransformTypeChangeHandler>> MakeMotionTransformTypeChangeEventTable()
        {
            Interlocked.CompareExchange(ref _MotionTransformTypeChangeEvent_, new ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MotionTransformTypeChangeHandler>>(), null);
            return _MotionTransformTypeChangeEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.MotionTransformTypeChangeHandler>> _MotionTransformTypeChangeEvent => _MotionTransformTypeChangeEvent_ ?? MakeMotionTransformTypeChangeEventTable();
        /// <summary>
        /// Per-wrapper lookup for the motion transform type event, same pattern as the events
        /// above.
        /// </summary>
        public static ValueTuple<Action<global::gemini_uwp_bridge.MotionTransformTypeChangeHandler>, Action<global::gemini_uwp_bridge.MotionTransformTypeChangeHandler>> Get_MotionTransformTypeChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var __table = _MotionTransformTypeChangeEvent;
            var value = __table.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.MotionTransformTypeChangeHandler>(_obj, 16));
            return value.EventActions;
        }

        /// <summary>
        /// Lazy table for EditInProgressChangeHandler subscriptions.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.EditInProgressChangeHandler>> MakeEditInProgressChangeEventTable()
        {
            Interlocked.CompareExchange(ref _EditInProgressChangeEvent_, new ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.EditInProgressChangeHandler>>(), null);
            return _EditInProgressChangeEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.EditInProgressChangeHandler>> _EditInProgressChangeEvent => _EditInProgressChangeEvent_ ?? MakeEditInProgressChangeEventTable();
        /// <summary>
        /// Per-wrapper lookup for the edit-in-progress event; each event passes its own constant to
        /// EventSource, taken as it stands.
        /// </summary>
        public static ValueTuple<Action<global::gemini_uwp_bridge.EditInProgressChangeHandler>, Action<global::gemini_uwp_bridge.EditInProgressChangeHandler>> Get_EditInProgressChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var __table = _EditInProgressChangeEvent;
            var value = __table.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.EditInProgressChangeHandler>(_obj, 19));
            return value.EventActions;
        }

        /// <summary>
        /// First of three ToastHandler tables; zero-scale, concave and layer-too-large each create
        /// their own table, so one table cannot stand in for another despite the shared handler
        /// type.
        /// </summary>
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ToastHandler>> MakeZeroScaleTransformReachedEventTable()
        {
            Interlocked.CompareExchange(ref _ZeroScaleTransformReachedEvent_, new ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ToastHandler>>(), null);
            return _ZeroScaleTransformReachedEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ToastHandler>> _ZeroScaleTransformReachedEvent => _ZeroScaleTransformReachedEvent_ ?? MakeZeroScaleTransformReachedEventTable();
        /// <summary>
        /// Returns the zero-scale event's actions; a wrapper subscribed here gets an EventSource
        /// distinct from the one it gets from the concave or layer-too-large getters.
        /// </summary>
        public static ValueTuple<Action<global::gemini_uwp_bridge.ToastHandler>, Action<global::gemini_uwp_bridge.ToastHandler>> Get_ZeroScaleTransformReachedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var __table = _ZeroScaleTransformReachedEvent;
            var value = __table.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ToastHandler>(_obj, 33));
            return value.EventActions;
        }

        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ToastHandler>> MakeConcaveTransformReachedEventTable()
        {
            Interlocked.CompareExchange(ref _ConcaveTransformReachedEvent_, new ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ToastHandler>>(), null);
            return _ConcaveTransformReachedEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ToastHandler>> _ConcaveTransformReachedEvent => _ConcaveTransformReachedEvent_ ?? MakeConcaveTransformReachedEventTable();
        /// <summary>
        /// Same lookup for the concave event, with its own table and constant.
        /// </summary>
        public static ValueTuple<Action<global::gemini_uwp_bridge.ToastHandler>, Action<global::gemini_uwp_bridge.ToastHandler>> Get_ConcaveTransformReachedEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var __table = _ConcaveTransformReachedEvent;
            var value = __table.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ToastHandler>(_obj, 35));
            return value.EventActions;
        }

        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ToastHandler>> MakeLayerTooLargeEventTable()
        {
            Interlocked.CompareExchange(ref _LayerTooLargeEvent_, new ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ToastHandler>>(), null);
            return _LayerTooLargeEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ToastHandler>> _LayerTooLargeEvent => _LayerTooLargeEvent_ ?? MakeLayerTooLargeEventTable();
        /// <summary>
        /// Same lookup for the layer-too-large event, with its own table and constant.
        /// </summary>
        public static ValueTuple<Action<global::gemini_uwp_bridge.ToastHandler>, Action<global::gemini_uwp_bridge.ToastHandler>> Get_LayerTooLargeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var __table = _LayerTooLargeEvent;
            var value = __table.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ToastHandler>(_obj, 37));
            return value.EventActions;
        }

        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TransformTypeChangeHandler>> MakeTransformTypeChangeEventTable()
        {
            Interlocked.CompareExchange(ref _TransformTypeChangeEvent_, new ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TransformTypeChangeHandler>>(), null);
            return _TransformTypeChangeEvent_;
        }
        private static ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.TransformTypeChangeHandler>> _TransformTypeChangeEvent => _TransformTypeChangeEvent_ ?? MakeTransformTypeChangeEventTable();
        /// <summary>
        /// Per-wrapper lookup for the transform type event, the last of the nine event getters.
        /// </summary>
        public static ValueTuple<Action<global::gemini_uwp_bridge.TransformTypeChangeHandler>, Action<global::gemini_uwp_bridge.TransformTypeChangeHandler>> Get_TransformTypeChangeEvent(global::WinRT.IObjectReference _obj, object _thisObj)
        {
            var __table = _TransformTypeChangeEvent;
            var value = __table.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.TransformTypeChangeHandler>(_obj, 39));
            return value.EventActions;
        }
        /// <summary>
        /// Calls slot 6 of the native function table with only the interface pointer; the method
        /// returns nothing and signals failure only by throwing.
        /// </summary>
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            // ThisPtr is the raw interface pointer; the first word it points at is the address of
            // the function table the next line indexes.
            var ThisPtr = _obj.ThisPtr;
            // Dereferencing ThisPtr gives the table of stdcall function pointers and [6] picks one
            // entry, which takes the interface pointer as its first argument and returns an
            // HRESULT. ThrowExceptionForHR throws for a failure code, so the method returns
            // normally only on success.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            // Keeps _obj reachable until the native call has returned, so its finalizer cannot
            // release the native object while ThisPtr is still in use.
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Same shape as ReleaseDocumentSession through slot 7; the two methods below do the same
        /// through slots 8 and 9.
        /// </summary>
        public static unsafe void InvokeLayerTooLargeEvent(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void InvokeConcaveTransformReachedEvent(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void InvokeZeroScaleTransformReachedEvent(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Reads an EditType through slot 18: the native side writes the enum value straight into
        /// __retval through its address.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.EditType EditTypeInProgress(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts at the enum's default; if the call fails, ThrowExceptionForHR throws before
            // the return, so this default never reaches a caller as a result.
            global::gemini_uwp_bridge.EditType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.EditType*, int>**)ThisPtr)[18](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Same pattern as EditTypeInProgress for a TransformStateType, through slot 21.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.TransformStateType TransformStateType(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.TransformStateType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.TransformStateType*, int>**)ThisPtr)[21](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Boolean getters receive a single byte from the native side rather than a bool.
        /// </summary>
        public static unsafe bool TransformStateAddingImage(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[22](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte counts as true: 1 and 255 both give true, and only 0 gives false.
            return __retval != 0;
        }
        public static unsafe bool TransformSnapped(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[23](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool IsModalTransformTool(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[24](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Gets an object pointer from slot 25 and turns it into a managed ProjectiveTransform.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ProjectiveTransform InProgressTransform(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            // try/finally makes the release of the native pointer run on every path, including
            // when the HRESULT check or the conversion throws.
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[25](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The return value is built before the finally block runs, so the managed
                // transform is created from the pointer before that pointer is released.
                return global::ABI.gemini_uwp_bridge.ProjectiveTransform.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference the out parameter carried back; it runs on failure too,
                // when __retval may still hold its default.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Same pointer-returning pattern as InProgressTransform through slot 26, with the same
        /// release in finally.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ProjectiveTransform TransformBeforeReachingLimit(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[26](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ProjectiveTransform.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slots 27 through 32 each return one byte-encoded flag and map it with the same
        /// nonzero-is-true rule.
        /// </summary>
        public static unsafe bool LayersRasterized(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[27](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool SomeLayersNotTransformed(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[28](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool IsDocumentTransform(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[29](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool HasAdditionalEdit(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[30](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Same shape as the flag getters: no input beyond the interface pointer, one byte out,
        /// mapped to bool.
        /// </summary>
        public static unsafe bool FinalizeOpenEdit(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[31](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Last flag getter, through slot 32; like the others it throws on a failing HRESULT
        /// instead of returning false.
        /// </summary>
        public static unsafe bool IsMotionPathTransform(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[32](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
    }
}
