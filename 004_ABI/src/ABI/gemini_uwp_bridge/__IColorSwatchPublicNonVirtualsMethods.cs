/*
 * Reads three values from a native swatch object: two strings at slots 6 and 7 and a color
 * interface at slot 8. Each method receives an owned native handle through an out pointer and
 * builds a managed result from it. A finally block then releases the handle, so it is freed
 * whether the call succeeds or throws. The string results are managed strings, so they stay valid
 * after the native string is released.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IColorSwatchPublicNonVirtualsMethods
    {
        public static unsafe string Guid(global::WinRT.IObjectReference _obj)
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
        public static unsafe string Name(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.IColorData Color(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The returned IColorData cannot rely on the reference held in __retval, because
                // the finally block below releases that reference as soon as this statement
                // completes.
                return global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::gemini_uwp_bridge.IColorData>.DisposeAbi(__retval);
            }
        }
    }
}
