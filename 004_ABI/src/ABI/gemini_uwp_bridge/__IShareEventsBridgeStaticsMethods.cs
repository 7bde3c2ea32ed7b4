/*
 * Sends analytics notifications for share, export and time-lapse actions through a static native
 * interface. All 26 methods follow one pattern: read the interface pointer, call a vtable slot
 * from 6 to 31 in declaration order, throw if the HRESULT fails, and keep the wrapper alive until
 * the call returns. Most pass nothing besides the interface pointer. One passes an
 * AnalyticsSubEventType value, and the three time-lapse export reports pass two longs. Nothing is
 * returned and no state is kept, so callers decide when each event is reported.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IShareEventsBridgeStaticsMethods
    {
        public static unsafe void reportQuickExportClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 6 is the first method after the six inherited IUnknown and IInspectable slots,
            // and each later method adds one. For example, reportExportClick is the seventeenth
            // method and uses slot 22.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            // KeepAlive comes after the call so the object reference cannot be finalized, and its
            // pointer released, while the native method is still running.
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportPublishAndExportClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportSendToIllustratorClick(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AnalyticsSubEventType illustratorExportSubtype)
        {
            var ThisPtr = _obj.ThisPtr;
            // The enum is passed by value in the unmanaged signature, so it crosses the boundary
            // as its underlying integer with no conversion.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AnalyticsSubEventType, int>**)ThisPtr)[8](ThisPtr, illustratorExportSubtype));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportShareLinkClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // A failing HRESULT becomes an exception here, so reporting an event can throw, and
            // callers that must continue need their own handling.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportIllustratorIpadNotInstalled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportShareSheetQuickExportClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The share-sheet reports use consecutive slots 11 to 14, and each depends on the
            // native method order matching this declaration order.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[11](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportShareSheetExportAsClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[12](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportShareSheetTimelapseExportClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[13](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportShareSheetMotionExportClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[14](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportJPGClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // reportJPGClick through reportPDFClick use slots 15 to 18 in sequence. A mismatch
            // with the native order would silently record a different event.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[15](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportPNGClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[16](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportPSDClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[17](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportPDFClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[18](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportLowQualityClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The three quality reports use slots 19, 20 and 21 and differ only in the slot they
            // call.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[19](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportMediumQualityClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[20](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportHighQualityClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[21](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportExportClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[22](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportExportSuccess(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // reportExportSuccess and reportExportFailure use adjacent slots 23 and 24. Calling
            // the wrong one records the opposite outcome with no error.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[23](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportExportFailure(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[24](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportShareSheetDoneClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 25 takes no arguments, like the other click reports.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[25](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportTimelapseRender(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The time-lapse reports without arguments use slots 26 to 28.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[26](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportTimelapseCancelClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[27](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportTimelapsePlayClick(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[28](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportTimelapseExportClick(global::WinRT.IObjectReference _obj, long videoDuration, long videoSize)
        {
            var ThisPtr = _obj.ThisPtr;
            // Both values are 64-bit and passed by value, with videoDuration first. The native
            // side receives them in exactly this order, and because both are long, the compiler
            // cannot catch swapped arguments.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, long, long, int>**)ThisPtr)[29](ThisPtr, videoDuration, videoSize));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportTimelapseExportSuccess(global::WinRT.IObjectReference _obj, long videoDuration, long videoSize)
        {
            var ThisPtr = _obj.ThisPtr;
            // This has the same signature as reportTimelapseExportClick and calls slot 30.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, long, long, int>**)ThisPtr)[30](ThisPtr, videoDuration, videoSize));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void reportTimelapseExportFailure(global::WinRT.IObjectReference _obj, long videoDuration, long videoSize)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 31 is the last slot used here, and the failure report carries the same duration
            // and size pair.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, long, long, int>**)ThisPtr)[31](ThisPtr, videoDuration, videoSize));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
