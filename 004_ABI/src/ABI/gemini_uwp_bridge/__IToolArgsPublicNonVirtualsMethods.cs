/*
 * Reads three properties of a native tool-arguments object from vtable slots 6, 7 and 8: the tool
 * type, then its tool index, then its group index. Each getter passes the address of a local as
 * the out parameter. It returns that local only after ThrowExceptionForHR has accepted the
 * HRESULT.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IToolArgsPublicNonVirtualsMethods
    {
        public static unsafe global::gemini_uwp_bridge.ToolType get_Type(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.ToolType __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.ToolType*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            // KeepAlive stops _obj, and with it the native object behind ThisPtr, from being
            // finalized while the call above is running.
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe int get_ToolIndex(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe int get_GroupIndex(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
