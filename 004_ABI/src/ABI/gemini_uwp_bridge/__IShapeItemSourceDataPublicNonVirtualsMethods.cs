/*
 * Reads three string properties from a native object through its interface pointer. Each getter
 * calls one vtable slot, throws if the HRESULT fails, turns the returned HSTRING into a managed
 * string and frees the native handle. The slots are 6, 7 and 8, in declaration order after the six
 * slots inherited from IUnknown and IInspectable. The methods share no state and can be called in
 * any order.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IShapeItemSourceDataPublicNonVirtualsMethods
    {
        public static unsafe string get_ParentGuid(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The callee writes an HSTRING handle into __retval, and this method must free it.
                // ThrowExceptionForHR throws on a failing HRESULT before any conversion happens.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                // KeepAlive keeps the wrapper reachable until the native call returns. Without it,
                // a finalizer could release the interface pointer that ThisPtr was read from while
                // the call is still running.
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // The finally block runs on success and on throw, so the returned handle is freed
                // in both cases.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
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
    }
}
