/*
 * Calls account methods on a native object through fixed vtable slots 24 to 32 of the reference
 * passed in, turning each HRESULT into an exception and each native result into a managed value.
 * Every method reads ThisPtr, invokes the slot, then keeps _obj alive so the reference cannot be
 * finalized and its pointer released while native code runs. Flags come back as a byte compared
 * with zero, the jump URL as a string handle that is copied and then freed, and the membership
 * check as an asynchronous operation the caller awaits.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IAccountModelBridgePublicNonVirtualsMethods
    {
        public static unsafe void AddWatchers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // AddWatchers and RemoveWatchers at slots 24 and 25 take no arguments and return only
            // the HRESULT, so failure shows up only as an exception: a negative HRESULT throws,
            // while 0 returns normally.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[24](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void RemoveWatchers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[25](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::gemini_uwp_bridge.AuthState CheckIfSignedIn(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.AuthState __retval = default;
            // Native code writes the enum value straight into __retval through its address; if the
            // call fails, the throw happens before the default value could be returned.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.AuthState*, int>**)ThisPtr)[26](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe bool IsPaidUser(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[27](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // Any non-zero byte counts as true, so a native 2 still reads as true.
            return __retval != 0;
        }
        public static unsafe bool IsFreeTestUser(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[28](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool IsImsOutage(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[29](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe string GetContinuableAuthenticationEventJumpURL(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[30](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                // The finally releases the native string handle after FromAbi has copied its
                // characters, and it also runs when ThrowExceptionForHR throws.
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe void ResetAuthenticationActionRequired(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[31](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::Windows.Foundation.IAsyncOperation<bool> IsEnterpriseOrTeamCodeMember(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[32](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The managed wrapper holds its own reference to the operation, so the finally
                // releases the reference the out parameter delivered; awaiting the result yields
                // the bool.
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<bool>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<bool>>.DisposeAbi(__retval);
            }
        }
    }
}
