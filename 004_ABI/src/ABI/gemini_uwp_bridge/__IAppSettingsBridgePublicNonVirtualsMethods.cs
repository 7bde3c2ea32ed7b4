/*
 * Bridges app settings held behind a native interface. These cover a crash reporter
 * setting-changed event, the crash log sending preference, the main window's size and position,
 * and the four edges of the previous session's monitor screen. The event uses slots 6 and 7 to add
 * and remove handlers. Every other member is a plain getter or setter on slots 8 to 24 that throws
 * on a failing HRESULT and keeps the reference alive through the call.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IAppSettingsBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Holds one event source per managed object and is created lazily. The table holds its
        /// keys weakly, so an entry disappears when its wrapper object is collected. The field is
        /// volatile so other threads see the table once it is published.
        /// </summary>
        private static volatile global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CrashReporterSettingChangedHandler>> _CrashReporterSettingChangedEvent_;
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CrashReporterSettingChangedHandler>> MakeCrashReporterSettingChangedEventTable()
        {
            // Stores a new table only if the field is still null. When two threads race, each
            // allocates a table but only the first is kept, and both return the stored one because
            // the field is read again below.
            global::System.Threading.Interlocked.CompareExchange(ref _CrashReporterSettingChangedEvent_, new global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CrashReporterSettingChangedHandler>>(), null);
            return _CrashReporterSettingChangedEvent_;
        }
        /// <summary>
        /// Reading the field first avoids the CompareExchange and the allocation on every access
        /// after the table exists.
        /// </summary>
        private static global::System.Runtime.CompilerServices.ConditionalWeakTable<object, global::WinRT.EventSource<global::gemini_uwp_bridge.CrashReporterSettingChangedHandler>> _CrashReporterSettingChangedEvent => _CrashReporterSettingChangedEvent_ ?? MakeCrashReporterSettingChangedEventTable();
        /// <summary>
        /// GetValue keys on _thisObj, so repeated calls for the same object reuse one EventSource
        /// and its native registration state. The factory lambda captures the _obj from the first
        /// call for that key, so a later call with a different _obj for the same _thisObj still
        /// gets the source bound to the first. The returned tuple is the pair of actions that add
        /// and remove a handler.
        /// </summary>
        public static unsafe (global::System.Action<global::gemini_uwp_bridge.CrashReporterSettingChangedHandler>, global::System.Action<global::gemini_uwp_bridge.CrashReporterSettingChangedHandler>) Get_CrashReporterSettingChangedEvent(global::WinRT.IObjectReference _obj, object _thisObj) => _CrashReporterSettingChangedEvent.GetValue(_thisObj, (key) => new global::WinRT.EventSource<global::gemini_uwp_bridge.CrashReporterSettingChangedHandler>(_obj,
            (delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::WinRT.EventRegistrationToken*, int>)(*(global::System.IntPtr**)_obj.ThisPtr)[6],
            (delegate* unmanaged[Stdcall]<global::System.IntPtr, global::WinRT.EventRegistrationToken, int>)(*(global::System.IntPtr**)_obj.ThisPtr)[7],
            6)).EventActions;
        /// <summary>
        /// The preference enum is passed by value in its underlying integer form through slot 8.
        /// </summary>
        public static unsafe void SetPreferenceForSendingCrashLogs(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.PreferenceForSendingCrashLogs preferenceForSendingCrashLogs)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.PreferenceForSendingCrashLogs, int>**)ThisPtr)[8](ThisPtr, preferenceForSendingCrashLogs));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// The width, height and position setters each take a double and call their own slot, so
        /// updating size and position takes separate native calls with no grouping between them.
        /// </summary>
        public static unsafe void setMainWindowSizeWidth(global::WinRT.IObjectReference _obj, double width)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[9](ThisPtr, width));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void setMainWindowSizeHeight(global::WinRT.IObjectReference _obj, double height)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[10](ThisPtr, height));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Size and position getter slots alternate in pairs with their setters: 9 and 10 set, 11
        /// and 12 get, 13 and 14 set, 15 and 16 get.
        /// </summary>
        public static unsafe double MainWindowSizeWidth(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            // KeepAlive follows the call so the wrapper cannot be finalised, and release the
            // native object, while the slot is still running.
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe double MainWindowSizeHeight(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void setMainWindowXPos(global::WinRT.IObjectReference _obj, double pos)
        {
            var ThisPtr = _obj.ThisPtr;
            // The position is given as a double; no range check or conversion to whole pixels
            // happens on this side.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[13](ThisPtr, pos));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void setMainWindowYPos(global::WinRT.IObjectReference _obj, double pos)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[14](ThisPtr, pos));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe double MainWindowXPos(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[15](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe double MainWindowYPos(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[16](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The four previous-session screen edges are set through slots 17 to 20 in left, top,
        /// right, bottom order and read back through slots 21 to 24 in the same order.
        /// </summary>
        public static unsafe void setPreviousSessionMonitorScreenLeft(global::WinRT.IObjectReference _obj, double val)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[17](ThisPtr, val));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void setPreviousSessionMonitorScreenTop(global::WinRT.IObjectReference _obj, double val)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[18](ThisPtr, val));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void setPreviousSessionMonitorScreenRight(global::WinRT.IObjectReference _obj, double val)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[19](ThisPtr, val));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void setPreviousSessionMonitorScreenBottom(global::WinRT.IObjectReference _obj, double val)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>**)ThisPtr)[20](ThisPtr, val));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Returns the value through a pointer to a local; if the HRESULT reports failure, an
        /// exception is thrown and the default local is never returned.
        /// </summary>
        public static unsafe double getPreviousSessionMonitorScreenLeft(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[21](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe double getPreviousSessionMonitorScreenTop(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[22](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe double getPreviousSessionMonitorScreenRight(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[23](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe double getPreviousSessionMonitorScreenBottom(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[24](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
