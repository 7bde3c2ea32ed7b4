/*
 * Creates native color objects from four doubles through a statics interface. Slot 6 takes hue,
 * saturation, value and alpha, and slot 7 takes red, green, blue and alpha. Each method passes the
 * numbers unchanged, wraps the out pointer as a ColorCoords and releases that pointer in finally.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IColorCoordsStaticsMethods
    {
        public static unsafe global::gemini_uwp_bridge.ColorCoords FromHSV(global::WinRT.IObjectReference _obj, double hue, double saturation, double val, double alpha)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The doubles go in signature order with no scaling or range check; for example,
                // FromHSV(0.5, 1.0, 0.8, 1.0) sends 0.5, 1.0, 0.8, 1.0.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, double, double, double, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, hue, saturation, val, alpha, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ColorCoords.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.ColorCoords FromRGB(global::WinRT.IObjectReference _obj, double red, double green, double blue, double alpha)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The function pointer type carries no parameter names, so swapping red and blue
                // would still compile. The order must match the native signature exactly.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, double, double, double, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, red, green, blue, alpha, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ColorCoords.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
