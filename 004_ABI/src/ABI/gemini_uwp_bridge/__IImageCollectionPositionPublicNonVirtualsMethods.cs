/*
 * Gets and sets the collection index held by a native position object through vtable slots 6 and 7
 * of its WinRT interface, and raises an exception for any failing HRESULT.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IImageCollectionPositionPublicNonVirtualsMethods
    {
        public static unsafe int get_CollectionIndex(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_CollectionIndex(global::WinRT.IObjectReference _obj, int value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The setter passes the int by value and has no out parameter, so a failing HRESULT is
            // the only result it can report.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
