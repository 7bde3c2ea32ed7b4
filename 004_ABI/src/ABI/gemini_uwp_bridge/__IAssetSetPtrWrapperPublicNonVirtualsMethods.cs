/*
 * Reads a folder flag, a size and the first asset of a native asset-set object, each from one
 * function-table slot starting at 6. Each read checks the HRESULT and keeps the reference alive
 * across the call.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IAssetSetPtrWrapperPublicNonVirtualsMethods
    {
        /// <summary>
        /// The flag arrives as a byte, and any nonzero value is true.
        /// </summary>
        public static unsafe bool get_HasFolder(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe int get_Size(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The wrapper type's FromAbi wraps the returned pointer before the finally releases the
        /// reference that the native call handed out.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AdobeAssetWrapper get_FirstAssetInTheSet(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.AdobeAssetWrapper.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
