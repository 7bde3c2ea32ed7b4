/*
 * Reads the ToolType of a native tool through vtable slot 6; the enum comes back by value through
 * an out pointer, so there is nothing to release afterward.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IToolBridgePublicNonVirtualsMethods
    {
        public static unsafe global::gemini_uwp_bridge.ToolType Type(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.ToolType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ToolType*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
