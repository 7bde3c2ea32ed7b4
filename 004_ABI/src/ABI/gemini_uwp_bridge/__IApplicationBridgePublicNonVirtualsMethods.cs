/*
 * Wraps a native WinRT application-bridge interface as static helpers. Each helper takes an object
 * reference and calls one function pointer from its vtable, using slots 6 through 29 in
 * declaration order. Each non-event helper reads ThisPtr, marshals its arguments (bool as a byte,
 * strings as HSTRING handles, bridge objects as inspectable pointers, enums by value) and turns a
 * failing HRESULT into an exception through ExceptionHelpers. It then keeps the reference alive
 * past the native call. Five events are exposed through lazily created static
 * ConditionalWeakTables that map each managed wrapper object to one EventSource; four of those
 * sources are built from add and remove slot pairs 8/9 through 14/15, and the recovery-failed
 * source is given only the reference and the number 30.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IApplicationBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Slots 0 to 5 of any WinRT interface belong to IUnknown and IInspectable, so this getter
        /// is the interface's first own method, at slot 6, and the setter follows at slot 7.
        /// </summary>
        public static unsafe bool get_LiveBrushSupported(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // A WinRT boolean crosses the boundary as a single byte, so the native side writes
            // into this byte rather than into a managed bool.
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            // Holds the reference alive until the native call has returned; otherwise only the raw
            // ThisPtr is in use, and the wrapper could be finalized and release the native object
            // in the middle of the call.
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte counts as true: a native 1 or 255 both yield true, and only 0
            // yields false.
            return __retval != 0;
        }
        public static unsafe void set_LiveBrushSupported(global::WinRT.IObjectReference _obj, bool value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The bool is narrowed to exactly 1 or 0 before the call, matching the byte the getter
            // reads back.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[7](ThisPtr, (byte)(value ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Volatile, so a table published by one thread through CompareExchange is seen by other
        /// threads without a lock; it stays null until the first access to this event.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ScreenOrientationChangedHandler>> _ScreenOrientationChangedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ScreenOrientationChangedHandler>> MakeScreenOrientationChangedEventTable()
        {
            // Only the first thread to find the field null installs its new table; a thread that
            // loses the race drops its own instance, and the field is reread below, so every
            // caller ends up with the same table.
            global::System.Threading.Interlocked.CompareExchange(ref _ScreenOrientationChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ScreenOrientationChangedHandler>>(), null);
            return _ScreenOrientationChangedEvent_;
        }
        /// <summary>
        /// The fast path returns the existing table, and the creation path runs only while the
        /// field is still null.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.ScreenOrientationChangedHandler>> _ScreenOrientationChangedEvent => _ScreenOrientationChangedEvent_ ?? MakeScreenOrientationChangedEventTable();
        /// <summary>
        /// GetValue stores at most one EventSource per managed wrapper, keyed by _thisObj, and the
        /// table holds that key weakly, so the entry goes away with the wrapper instead of keeping
        /// it alive. The source is given the add and remove function pointers read from slots 8 and
        /// 9, plus 8 again as its last argument.
        /// </summary>
        public static unsafe (global::System.Action<global::gemini_uwp_bridge.ScreenOrientationChangedHandler>, global::System.Action<global::gemini_uwp_bridge.ScreenOrientationChangedHandler>) Get_ScreenOrientationChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => _ScreenOrientationChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.ScreenOrientationChangedHandler>(_obj,
            (delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int>)(*(global::System.IntPtr**)_obj.ThisPtr)[8],
            (delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int>)(*(global::System.IntPtr**)_obj.ThisPtr)[9],
            8)).EventActions;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>> _CrashReporterErrorDialogEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>> MakeCrashReporterErrorDialogEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _CrashReporterErrorDialogEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>>(), null);
            return _CrashReporterErrorDialogEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>> _CrashReporterErrorDialogEvent => _CrashReporterErrorDialogEvent_ ?? MakeCrashReporterErrorDialogEventTable();
        /// <summary>
        /// Follows the same scheme as the orientation event, but reads the add and remove pointers
        /// from slots 10 and 11 and passes 10.
        /// </summary>
        public static unsafe (global::System.Action<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>, global::System.Action<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>) Get_CrashReporterErrorDialogEvent(global::WinRT.IObjectReference _obj, object _thisObj) => _CrashReporterErrorDialogEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.CrashReporterErrorDialogHandler>(_obj,
            (delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int>)(*(global::System.IntPtr**)_obj.ThisPtr)[10],
            (delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int>)(*(global::System.IntPtr**)_obj.ThisPtr)[11],
            10)).EventActions;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AppShutDownHandler>> _AppShutdownEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AppShutDownHandler>> MakeAppShutdownEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _AppShutdownEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AppShutDownHandler>>(), null);
            return _AppShutdownEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AppShutDownHandler>> _AppShutdownEvent => _AppShutdownEvent_ ?? MakeAppShutdownEventTable();
        /// <summary>
        /// Follows the same scheme, with add and remove at slots 12 and 13 and 12 as the last
        /// argument.
        /// </summary>
        public static unsafe (global::System.Action<global::gemini_uwp_bridge.AppShutDownHandler>, global::System.Action<global::gemini_uwp_bridge.AppShutDownHandler>) Get_AppShutdownEvent(global::WinRT.IObjectReference _obj, object _thisObj) => _AppShutdownEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.AppShutDownHandler>(_obj,
            (delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int>)(*(global::System.IntPtr**)_obj.ThisPtr)[12],
            (delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int>)(*(global::System.IntPtr**)_obj.ThisPtr)[13],
            12)).EventActions;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AppProgressStateChangeHandler>> _AppProgressStateChangedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AppProgressStateChangeHandler>> MakeAppProgressStateChangedEventTable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _AppProgressStateChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AppProgressStateChangeHandler>>(), null);
            return _AppProgressStateChangedEvent_;
        }
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.AppProgressStateChangeHandler>> _AppProgressStateChangedEvent => _AppProgressStateChangedEvent_ ?? MakeAppProgressStateChangedEventTable();
        /// <summary>
        /// Follows the same scheme, with add and remove at slots 14 and 15 and 14 as the last
        /// argument; the method slots that follow start at 16.
        /// </summary>
        public static unsafe (global::System.Action<global::gemini_uwp_bridge.AppProgressStateChangeHandler>, global::System.Action<global::gemini_uwp_bridge.AppProgressStateChangeHandler>) Get_AppProgressStateChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => _AppProgressStateChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.AppProgressStateChangeHandler>(_obj,
            (delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int>)(*(global::System.IntPtr**)_obj.ThisPtr)[14],
            (delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int>)(*(global::System.IntPtr**)_obj.ThisPtr)[15],
            14)).EventActions;
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.RecoveryFailedHandler>> _RecoveryFailedEvent_;
        /// <summary>
        /// This is a condensed form of the same lazy creation. CompareExchange returns the value
        /// the field held before the exchange, which is null only for the winning thread, so the ??
        /// then rereads the field that thread has just set, while a losing thread gets the table
        /// that was already there. For example, on a first call the field is null, the new table is
        /// stored, and null comes back, so ?? returns the field, which is now that new table.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.RecoveryFailedHandler>> MakeRecoveryFailedEventTable() => global::System.Threading.Interlocked.CompareExchange(ref _RecoveryFailedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.RecoveryFailedHandler>>(), null) ?? _RecoveryFailedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.RecoveryFailedHandler>> _RecoveryFailedEvent => _RecoveryFailedEvent_ ?? MakeRecoveryFailedEventTable();
        /// <summary>
        /// Unlike the four events above, this source reads no add or remove slots from the vtable;
        /// it is constructed from the reference and the number 30 alone, and the method is not
        /// unsafe because it touches no pointers.
        /// </summary>
        public static (global::System.Action<global::gemini_uwp_bridge.RecoveryFailedHandler>, global::System.Action<global::gemini_uwp_bridge.RecoveryFailedHandler>) Get_RecoveryFailedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => _RecoveryFailedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.RecoveryFailedHandler>(_obj, 30)).EventActions;
        public static unsafe global::gemini_uwp_bridge.AppInitializationState InitializationState(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The native call writes the enum directly through its address, so it starts at its
            // default value and is returned as written.
            global::gemini_uwp_bridge.AppInitializationState __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AppInitializationState*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void FinishInitializingAsync(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 17 takes only ThisPtr and yields nothing but an HRESULT, so this method returns
            // as soon as the native call does, with no operation object to await.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[17](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void AppWillEnterForeground(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 18 is another parameterless call, with the same error and lifetime handling as
            // the calls above.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[18](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void SetSelectionAppearance(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.SelectionAppearanceType selectionAppearanceType, global::gemini_uwp_bridge.DocumentBridge docBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            var ThisPtr = _obj.ThisPtr;
            // Both marshaler values start at default so the finally block has a value to hand to
            // DisposeMarshaler, even when creating either marshaler throws.
            global::WinRT.ObjectReferenceValue __docBridge = default;
            global::WinRT.ObjectReferenceValue __analyticsViewDataModel = default;
            try
            {
                // Each bridge object is converted into a native inspectable reference held by its
                // marshaler; GetAbi then reads the raw pointer that is passed in slot 19 next to
                // the enum, which goes by value.
                __docBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(docBridge);
                __analyticsViewDataModel = global::ABI.gemini_uwp_bridge.AnalyticsViewDataModel.CreateMarshaler2(analyticsViewDataModel);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.SelectionAppearanceType, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[19](ThisPtr, selectionAppearanceType, global::WinRT.MarshalInspectable<object>.GetAbi(__docBridge), global::WinRT.MarshalInspectable<object>.GetAbi(__analyticsViewDataModel)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Runs whether the native call succeeded or threw, releasing the references held
                // by both marshalers.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__docBridge);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__analyticsViewDataModel);
            }
        }
        public static unsafe void AddWatchers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slots 20 and 21 pair AddWatchers with RemoveWatchers; nothing on this side records
            // whether watchers were added, so balancing the two calls is left to callers.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[20](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void RemoveWatchers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[21](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void RiseAppProgressStateChangedEvent(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AppProgressState progressState)
        {
            var ThisPtr = _obj.ThisPtr;
            // The progress state enum is passed by value through slot 22, so no marshaler or
            // cleanup is needed.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AppProgressState, int>**)ThisPtr)[22](ThisPtr, progressState));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void RaiseRecoveryfailedEvent(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.RecoveryFailedStatus recoveryFailedStatus)
        {
            var ThisPtr = _obj.ThisPtr;
            // Starts at default for the same reason as in SetSelectionAppearance: the finally
            // block always has a value to dispose.
            global::WinRT.ObjectReferenceValue __recoveryFailedStatus = default;
            try
            {
                __recoveryFailedStatus = global::ABI.gemini_uwp_bridge.RecoveryFailedStatus.CreateMarshaler2(recoveryFailedStatus);
                // The status object crosses as a single inspectable pointer through slot 23.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[23](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__recoveryFailedStatus)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__recoveryFailedStatus);
            }
        }
        public static unsafe string GetGpuDriverVersion(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Receives the native string handle written by slot 24; it stays default if the call
            // fails before writing it.
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[24](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The managed string is built here, before the finally block releases the handle,
                // so the returned value does not depend on the native string after this method
                // ends.
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // Releases the returned handle on both the success path and the throwing path, so
                // no native string is left behind by a call.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe void SetGpuDriverVersion(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Pinnable wraps the value, and the fixed statement pins it for the whole native call,
            // so the handle produced by GetAbi stays valid while slot 25 reads it.
            global::WinRT.MarshalString.Pinnable __value = new(value);
            fixed (void* ___value = __value)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[25](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __value)));
                // KeepAlive sits inside the fixed block, so both the pinned string and the
                // reference stay alive until the native setter returns.
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe string GetGpuName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Uses the same get pattern as GetGpuDriverVersion, through slot 26, with the same
                // release of the handle in the finally block.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[26](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe void SetGpuName(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __value = new(value);
            fixed (void* ___value = __value)
            {
                // Uses the same pinned-string pattern as SetGpuDriverVersion, through slot 27.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[27](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __value)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe void ShowCrashReporterErrorDialog(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 28 takes no arguments and produces no result beyond its HRESULT.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[28](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void InvokeOrientationChangedEvent(global::WinRT.IObjectReference _obj, global::Windows.Graphics.Display.DisplayOrientations new_orientation)
        {
            var ThisPtr = _obj.ThisPtr;
            // Passes the DisplayOrientations value unchanged through slot 29, the last vtable slot
            // this class calls.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Graphics.Display.DisplayOrientations, int>**)ThisPtr)[29](ThisPtr, new_orientation));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
