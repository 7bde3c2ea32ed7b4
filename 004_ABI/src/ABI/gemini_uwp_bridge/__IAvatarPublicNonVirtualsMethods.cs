/*
 * Reads and writes an avatar image and a user identifier on a native object. On set, the image
 * goes out as a bitmap interface pointer obtained through CreateMarshaler2; on get, FromAbi wraps
 * the returned pointer. In both directions the reference is released in a finally block. The
 * identifier crosses as a string handle.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IAvatarPublicNonVirtualsMethods
    {
        /// <summary>
        /// FromAbi wraps the bitmap before the finally releases the reference that the native call
        /// returned.
        /// </summary>
        public static unsafe global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap get_avatarImage(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// The reference that CreateMarshaler2 holds for value lasts only until the finally
        /// disposes it. Any reference the native side keeps to the bitmap is its own.
        /// </summary>
        public static unsafe void set_avatarImage(global::WinRT.IObjectReference _obj, global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __value = default;
            try
            {
                __value = global::ABI.Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap.CreateMarshaler2(value);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__value)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__value);
            }
        }
        /// <summary>
        /// Reads the identifier as a string handle, converts it to a managed string, then frees the
        /// handle in the finally.
        /// </summary>
        public static unsafe string get_userID(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Pinnable together with fixed keeps the managed string's characters in place during the
        /// call, so GetAbi can pass a string handle that refers to them. That handle is valid only
        /// inside the fixed block.
        /// </summary>
        public static unsafe void set_userID(global::WinRT.IObjectReference _obj, string value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __value = new(value);
            fixed (void* ___value = __value)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __value)));
                global::System.GC.KeepAlive(_obj);
            }
        }
    }
}
