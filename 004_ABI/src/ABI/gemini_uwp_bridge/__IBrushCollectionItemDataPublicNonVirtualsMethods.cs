/*
 * Exposes a native brush collection object to managed code through vtable slots 6 to 16. These
 * provide an indexed brush lookup, a reverse lookup from a brush to its index, two counts, four
 * state flags, two identifying strings and the collection's position. Calls that take a brush wrap
 * it in a marshaler and dispose it afterwards. Calls that return strings or objects release the
 * native out value once the managed value exists. Each call checks the HRESULT and throws on
 * failure before any result is returned, and no state is kept between calls.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IBrushCollectionItemDataPublicNonVirtualsMethods
    {
        /// <summary>
        /// No range check is done here: index goes to slot 6 unchanged, and a failing HRESULT from
        /// the native side surfaces as an exception.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.BrushItemData BrushAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The out pointer is wrapped as a projected BrushItemData, after which the finally
                // block releases the reference the native call handed back.
                return global::ABI.gemini_uwp_bridge.BrushItemData.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe int IndexOfBrush(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.BrushItemData brush)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __brush = default;
            int __retval = default;
            try
            {
                // The marshaler is created inside try, so the finally block disposes it even if
                // the native call fails.
                __brush = global::ABI.gemini_uwp_bridge.BrushItemData.CreateMarshaler2(brush);
                // GetAbi yields the brush's native pointer, which is passed in, and the index
                // comes back through the int out pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__brush), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
            finally
            {
                // Releases the reference taken for the brush argument, on both the success and the
                // failure path.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__brush);
            }
        }
        public static unsafe int get_NumberOfUnsupportedBrushes(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // Integer results need no conversion: the native side writes straight into the local,
            // which is returned only after a success HRESULT.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe int get_NumberOfBrushes(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // The total count comes from slot 9 in its own native call, separate from the
            // unsupported count read at slot 8.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe bool get_IsHidden(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            // Booleans travel as one byte, so the flag getters at slots 10 to 13 each test that
            // byte against zero.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool get_IsPremium(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[11](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool get_IsShared(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[12](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool get_IsSelected(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[13](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe string get_CollectionGuid(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 14 reads the collection identifier here, while the event-argument
                // interfaces read theirs at slot 6, because each interface numbers its own vtable.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[14](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe string get_CollectionName(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[15](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.BrushCollectionPosition get_CollectionPosition(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[16](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The returned pointer becomes a projected BrushCollectionPosition, the type whose
                // comparison and index getters are wrapped by the position helpers.
                return global::ABI.gemini_uwp_bridge.BrushCollectionPosition.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
