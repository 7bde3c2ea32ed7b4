/*
 * Reads three flags and an error code from a native recovery-failed status object, and invokes its
 * Retry and Discard actions, by calling through that object's function table. Every method takes
 * the object reference and reads its raw interface pointer. It then calls one fixed slot (6 to 11,
 * in declaration order), turns a failing HRESULT into an exception, and keeps the reference alive
 * until the call returns. No state is kept between calls.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IRecoveryFailedStatusPublicNonVirtualsMethods
    {
        public static unsafe bool get_IsGenericError(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Slot 6 is the first one after the six IUnknown and IInspectable methods. The native
            // side writes a one-byte boolean into __retval and returns an HRESULT.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            // Without this, _obj could be collected and release the native object while ThisPtr is
            // still in use by the call.
            global::System.GC.KeepAlive(_obj);
            // Any nonzero byte counts as true, so 1 and 255 both give true.
            return __retval != 0;
        }
        public static unsafe bool get_CanDiscardChanges(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool get_IsFatalFailure(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe void Retry(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Retry and Discard take no arguments and return only an HRESULT, so the only possible
            // outcome besides success is an exception.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void Discard(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe int ErrorCode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // The error code comes back as a plain 32-bit integer through the out pointer. It is
            // returned as is, not thrown, unlike the call's own HRESULT.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
