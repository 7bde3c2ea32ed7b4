/*
 * Calls vtable slot 6 with only the object pointer, throws on a failing HRESULT, and keeps the
 * reference alive until the call returns.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ILiquifyCommandsBridgePublicNonVirtualsMethods
    {
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
