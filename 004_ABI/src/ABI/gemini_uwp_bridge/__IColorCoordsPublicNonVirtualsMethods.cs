/*
 * Reads a native color value through slots 6 to 10: alpha, component count, color space, one
 * component by index, and equality with another color object. Scalar results are written by the
 * native side into a local passed by address. The equality call marshals its argument into a
 * temporary reference that is released in finally.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IColorCoordsPublicNonVirtualsMethods
    {
        public static unsafe double get_Alpha(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // On a failing HRESULT the throw happens first, so a default 0.0 is never returned as
            // if it were a real alpha.
            return __retval;
        }
        public static unsafe int get_NumComponents(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe global::gemini_uwp_bridge.ColorSpaceType get_ColorSpace(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.ColorSpaceType __retval = default;
            // ColorSpaceType is read directly into the enum local, because the enum shares the
            // native value's layout.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ColorSpaceType*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe double ColorComponent(global::WinRT.IObjectReference _obj, int i)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            // i goes across unchecked; nothing here compares it with get_NumComponents.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, double*, int>**)ThisPtr)[9](ThisPtr, i, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe bool IsEqual(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ColorCoords other)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __other = default;
            byte __retval = default;
            try
            {
                // The other color is wrapped into an owning reference that the finally disposes
                // even when the HRESULT throws.
                __other = global::ABI.gemini_uwp_bridge.ColorCoords.CreateMarshaler2(other);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[10](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__other), &__retval));
                global::System.GC.KeepAlive(_obj);
                // A native result of 0 gives false, and any other byte gives true.
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__other);
            }
        }
    }
}
