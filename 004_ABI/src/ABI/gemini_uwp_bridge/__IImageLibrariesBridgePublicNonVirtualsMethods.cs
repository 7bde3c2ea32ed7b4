/*
 * Attaches and detaches the native bridge's image-context event listeners by calling vtable slots
 * 6 and 7. These slots take no argument besides the interface pointer and report only an HRESULT,
 * which is turned into an exception on failure.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IImageLibrariesBridgePublicNonVirtualsMethods
    {
        public static unsafe void AttachImageContextEventListeners(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void DetachImageContextEventListeners(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
