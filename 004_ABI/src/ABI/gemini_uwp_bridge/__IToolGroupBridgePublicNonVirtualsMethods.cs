/*
 * Wraps three methods of a native tool group: the tool count at slot 6, the tool at a given index
 * at slot 7, and the index of a given tool at slot 8. ToolAtIndex converts the returned interface
 * pointer into a ToolBridge wrapper. IndexForTool marshals a ToolBridge the other way before the
 * call.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IToolGroupBridgePublicNonVirtualsMethods
    {
        public static unsafe int NumTools(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe global::gemini_uwp_bridge.ToolBridge ToolAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The index is passed to the native side as is; no range check happens on this
                // side.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ToolBridge.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference carried by the out pointer, whether FromAbi succeeded or
                // the HRESULT threw.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe int IndexForTool(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ToolBridge tool)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __tool = default;
            int __retval = default;
            try
            {
                // The marshaler is created inside try so that finally disposes it even if creation
                // succeeds and the native call then fails.
                __tool = global::ABI.gemini_uwp_bridge.ToolBridge.CreateMarshaler2(tool);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__tool), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__tool);
            }
        }
    }
}
