/*
 * Reads and writes three unsigned 64-bit values on a native WinRT object. Each value has a getter
 * and setter on adjacent vtable slots: 6 and 7, 8 and 9, 10 and 11. Values cross as plain ulong
 * with no marshaler, so nothing needs freeing and no try block is used.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IStorageInfoBridgePublicNonVirtualsMethods
    {
        public static unsafe ulong get_StorageAmountToFree(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ulong __retval = default;
            // The getter writes through the ulong pointer, and the value is returned as written.
            // Amounts above long.MaxValue stay intact.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, ulong*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_StorageAmountToFree(global::WinRT.IObjectReference _obj, ulong value)
        {
            var ThisPtr = _obj.ThisPtr;
            // The setter passes the value directly and gets back only an HRESULT. A failure throws
            // before KeepAlive runs.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, ulong, int>**)ThisPtr)[7](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe ulong get_StorageNeededForSave(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ulong __retval = default;
            // Slot 8 follows the same pattern as slot 6 for the second value.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, ulong*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_StorageNeededForSave(global::WinRT.IObjectReference _obj, ulong value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, ulong, int>**)ThisPtr)[9](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe ulong get_StorageAvailable(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            ulong __retval = default;
            // Slot 10 reads the third value; __retval stays 0 only if the native side writes 0.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, ulong*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_StorageAvailable(global::WinRT.IObjectReference _obj, ulong value)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 11 writes the third value, with no range check on this side.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, ulong, int>**)ThisPtr)[11](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
