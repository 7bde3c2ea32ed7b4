/*
 * Reads a stroke sample's position by having the native object write a Windows.Foundation.Point
 * into a local through slot 6, throwing on a failing HRESULT.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IStrokeSampleBridgePublicNonVirtualsMethods
    {
        public static unsafe global::Windows.Foundation.Point GetPosition(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::Windows.Foundation.Point __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Point*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
