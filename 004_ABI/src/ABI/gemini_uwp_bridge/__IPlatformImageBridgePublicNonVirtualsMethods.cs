/*
 * Wrappers that ask a native image object for a WriteableBitmap. Each reads an interface pointer
 * from a method-table slot, wraps it as a managed bitmap and releases the native reference, with
 * failing HRESULTs turned into exceptions.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IPlatformImageBridgePublicNonVirtualsMethods
    {
        public static unsafe global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap GetWriteableBitmap(global::WinRT.IObjectReference _obj)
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
        /// Has the same signature as GetWriteableBitmap and differs only in calling slot 7 instead
        /// of 6. The method-table order has to match the native interface, so the two slot numbers
        /// must not be swapped.
        /// </summary>
        public static unsafe global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap GetWriteableBitmapWithWhiteBackground(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
