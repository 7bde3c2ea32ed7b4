/*
 * Reads WinRT storage objects from a native statics object: ApplicationData from slot 6, four
 * StorageFolder getters from slots 7 to 10, and the local settings container from slot 11. Each
 * getter receives an interface pointer through an out parameter and wraps it with the matching
 * Windows.Storage FromAbi. It then releases the received reference in finally.
 * InitializeUWPStorageAPIs at slot 12 takes no arguments and returns only an HRESULT.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IUWPStorageUtilitiesBridgeStaticsMethods
    {
        public static unsafe global::Windows.Storage.ApplicationData Current(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 6 is the first method after the six IUnknown and IInspectable slots, so it
                // is this interface's first member.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The wrapper is created before finally runs, so it is already built when the
                // reference below is released.
                return global::ABI.Windows.Storage.ApplicationData.FromAbi(__retval);
            }
            finally
            {
                // Releases the reference that came back through the out pointer, on success or
                // after a thrown HRESULT.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::Windows.Storage.StorageFolder LocalCacheFolder(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slots 7 to 10 share one signature and differ only in which folder the native
                // side returns.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Each folder getter uses the StorageFolder FromAbi, so the result is a projected
                // Windows.Storage.StorageFolder.
                return global::ABI.Windows.Storage.StorageFolder.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::Windows.Storage.StorageFolder LocalFolder(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Windows.Storage.StorageFolder.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::Windows.Storage.StorageFolder RoamingFolder(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Windows.Storage.StorageFolder.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::Windows.Storage.StorageFolder TemporaryFolder(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 10 is the last folder getter; the temporary folder follows the same
                // ownership rules as the others.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.Windows.Storage.StorageFolder.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::Windows.Storage.ApplicationDataContainer LocalSettings(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // Slot 11 returns a settings container rather than a folder, so the
                // ApplicationDataContainer FromAbi is used.
                return global::ABI.Windows.Storage.ApplicationDataContainer.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe void InitializeUWPStorageAPIs(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // There is no out parameter here: the HRESULT is the only result, and a failing one is
            // thrown as an exception.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[12](ThisPtr));
            // KeepAlive only has to hold _obj past the native call, so it is placed after that
            // call returns.
            global::System.GC.KeepAlive(_obj);
        }
    }
}
