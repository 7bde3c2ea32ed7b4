/*
 * Reads the two values carried by a native brush-size change: a double size from slot 6 and an
 * integer index from slot 7. Both are written through pointers to locals, with HRESULT checking.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IRecentBrushSizeChangedArgsPublicNonVirtualsMethods
    {
        public static unsafe double get_NewSize(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            double __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The index arrives as a raw 32-bit int through its address. Any range check is left to
        /// the caller.
        /// </summary>
        public static unsafe int get_Index(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
    }
}
