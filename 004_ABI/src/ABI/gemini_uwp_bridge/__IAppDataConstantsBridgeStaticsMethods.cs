/*
 * Queries static configuration values from a native statics interface through slots 6 to 10. It
 * reads the canvas's minimum and maximum zoom for a given display scale, a maximum image size, a
 * minimum additional space value and a show count for the full save dialog. Each call fills a
 * local through a pointer, throws on a failing HRESULT and keeps the interface reference alive
 * until it returns.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IAppDataConstantsBridgeStaticsMethods
    {
        /// <summary>
        /// The display scale goes in by value and the zoom limit comes back through the out
        /// pointer; no clamping or checking of the scale happens on this side.
        /// </summary>
        public static unsafe float canvasMinimumZoom(global::WinRT.IObjectReference _obj, float displayScale)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float, float*, int>**)ThisPtr)[6](ThisPtr, displayScale, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe float canvasMaximumZoom(global::WinRT.IObjectReference _obj, float displayScale)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float, float*, int>**)ThisPtr)[7](ThisPtr, displayScale, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The unsigned value is returned exactly as the native side reports it, with no
        /// conversion.
        /// </summary>
        public static unsafe uint maximumImageSize(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe float minimumAdditionalSpaceRequested(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            float __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, float*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe uint fullSaveDialogShowCount(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
