/*
 * Calls three functions of a native batch-command object through its vtable. Each method reads the
 * interface pointer from the object reference, calls a fixed slot with stdcall, throws when the
 * returned HRESULT reports failure, and converts the out value to a managed one.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IBatchDocumentCommandProgressBridgePublicNonVirtualsMethods
    {
        public static unsafe void CancelBatchCommand(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // ThisPtr points to a pointer to the vtable, so the first dereference yields the table
            // and [8] selects the function, which returns an HRESULT that ThrowExceptionForHR
            // turns into an exception on failure.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr));
            // Keeps the object reference reachable until the native call has returned, so it
            // cannot be finalized while ThisPtr is still in use.
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe bool IsCancelled(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The flag crosses as one byte, and any non-zero byte, such as 1 or 255, reads as
            // true.
            return __retval != 0;
        }
        public static unsafe global::System.Collections.Generic.IList<int> get_AssetIndices(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<int>>.FromAbi(__retval);
            }
            finally
            {
                // Runs whether or not the call threw, and releases the list reference returned
                // through the out pointer.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<int>>.DisposeAbi(__retval);
            }
        }
    }
}
