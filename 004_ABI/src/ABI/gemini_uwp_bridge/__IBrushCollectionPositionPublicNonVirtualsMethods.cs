/*
 * Wraps a native brush-collection position. IsEqual hands another position to the native object,
 * which does the comparison, and three getters read the filter, section index and collection index
 * from slots 7 to 9. The comparison marshals the other position for the call and frees that
 * marshaler in a finally block. The getters read plain values straight into locals, so they need
 * no cleanup.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IBrushCollectionPositionPublicNonVirtualsMethods
    {
        public static unsafe bool IsEqual(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushCollectionPosition other)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __other = default;
            byte __retval = default;
            try
            {
                // The marshaler for other is made inside try, so the finally block disposes it
                // even when the comparison fails.
                __other = global::ABI.gemini_uwp_bridge.BrushCollectionPosition.CreateMarshaler2(other);
                // The comparison runs natively, with this position's interface pointer first and
                // the other position's pointer second, and the result comes back as one byte.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__other), &__retval));
                global::System.GC.KeepAlive(_obj);
                // Any non-zero byte means equal; 0 means not equal.
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__other);
            }
        }
        public static unsafe global::gemini_uwp_bridge.BrushCollectionFilter get_Filter(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.BrushCollectionFilter __retval = default;
            // The filter enum is written straight into the local through its pointer, with no
            // check that the value is a defined member.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.BrushCollectionFilter*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe int get_SectionIndex(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe int get_CollectionIndex(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
