/*
 * Reads four properties of a native image-collection object by calling its WinRT interface vtable
 * directly through unmanaged Stdcall function pointers. Each method takes the object reference,
 * fetches its raw interface pointer, calls one slot, turns a failing HRESULT into an exception,
 * and converts the out value into a managed bool, string or int. Slots 6 through 9 come after the
 * six IUnknown and IInspectable entries that every WinRT interface starts with, so their order
 * must match the native interface definition.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IImageCollectionItemDataPublicNonVirtualsMethods
    {
        public static unsafe bool get_IsShared(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // The callee writes a single byte; 0 reads as false and any nonzero value reads as
            // true.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            // KeepAlive holds _obj until after the native call, so its finalizer cannot release
            // ThisPtr while the callee is still using it.
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe string get_Name(global::WinRT.IObjectReference _obj)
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
                // Runs whether the HRESULT throws or the conversion succeeds, and releases the
                // HSTRING the callee returned once FromAbi has built the managed string.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string get_Guid(global::WinRT.IObjectReference _obj)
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
        public static unsafe int get_NumberOfImages(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
