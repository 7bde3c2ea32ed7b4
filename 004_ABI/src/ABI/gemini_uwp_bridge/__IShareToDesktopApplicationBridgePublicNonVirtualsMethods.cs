/*
 * Passes one or two strings to a native object to launch or check a desktop application. Each
 * method pins its managed strings, passes their HSTRING handles to vtable slot 6 or 7, and throws
 * on a failing HRESULT. Nothing besides the HRESULT comes back from either call.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IShareToDesktopApplicationBridgePublicNonVirtualsMethods
    {
        public static unsafe void launchDesktopApplicationAsync(global::WinRT.IObjectReference _obj, string sapIdentifier, string sourcePath)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __sapIdentifier = new(sapIdentifier);
            global::WinRT.MarshalString.Pinnable __sourcePath = new(sourcePath);
            // The fixed blocks are nested so both strings stay pinned for the single call. The
            // handles from GetAbi point into pinned memory and are valid only inside the inner
            // block.
            fixed (void* ___sapIdentifier = __sapIdentifier)
            {
                fixed (void* ___sourcePath = __sourcePath)
                {
                    // The arguments are sent as sapIdentifier, then sourcePath. Both are strings,
                    // so swapped values would compile and reach the callee unnoticed.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __sapIdentifier), global::WinRT.MarshalString.GetAbi(ref __sourcePath)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
        }
        public static unsafe void checkInstalledDesktopApplicationAsync(global::WinRT.IObjectReference _obj, string sapIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __sapIdentifier = new(sapIdentifier);
            fixed (void* ___sapIdentifier = __sapIdentifier)
            {
                // This uses the same pinning pattern with one string, calling slot 7.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __sapIdentifier)));
                global::System.GC.KeepAlive(_obj);
            }
        }
    }
}
