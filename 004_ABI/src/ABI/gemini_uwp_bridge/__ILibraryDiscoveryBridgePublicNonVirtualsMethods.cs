/*
 * Wrappers that call a native WinRT object's interface methods through its vtable, one wrapper per
 * slot from 6 to 14. Each wrapper reads the raw interface pointer from the object reference and
 * invokes its slot with the Stdcall convention. A failing HRESULT is turned into a managed
 * exception, and the reference is kept alive until the native call finishes. Results come back
 * through out pointers: plain values are copied out, strings are pinned on the way in, and the
 * returned item pointer is wrapped and then released. No state is kept between calls, and the code
 * requires no call order.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ILibraryDiscoveryBridgePublicNonVirtualsMethods
    {
        public static unsafe int GetNumberOfLibraryPacks(global::WinRT.IObjectReference _obj)
        {
            // ThisPtr is read once here. Slots 0 to 5 of its vtable belong to IUnknown and
            // IInspectable, so the first method of this interface sits at slot 6.
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // Dereferencing ThisPtr yields the vtable, and index 6 picks the function. The count
            // arrives through the out pointer; a failing HRESULT throws, so the default zero is
            // never returned for a failed call.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            // Without this, _obj could become unreachable and be finalized while the native call
            // still runs, because _obj is not used again after ThisPtr is read.
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void AddWatchers(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::gemini_uwp_bridge.NetworkState GetNetworkState(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.NetworkState __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.NetworkState*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void AttachLibraryDiscoveryEventListeners(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Attach at slot 9 and Detach at slot 10 take no arguments beyond the object pointer.
            // These wrappers keep no record of how often either has been called.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[9](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void DetachLibraryDiscoveryEventListeners(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::gemini_uwp_bridge.LibraryDiscoveryItem LibraryDiscoveryItemAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            // The finally block passes this raw object pointer to DisposeAbi whether the call
            // returns or throws. On success, FromAbi has already built the projected
            // LibraryDiscoveryItem from it.
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[11](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.LibraryDiscoveryItem.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe void FollowRequested(global::WinRT.IObjectReference _obj, string guid, string url)
        {
            var ThisPtr = _obj.ThisPtr;
            // Both strings are wrapped as pinnable values and fixed in nested blocks, so neither
            // can move while GetAbi hands their handles to slot 12. guid comes first and url
            // second, matching the native parameter order.
            global::WinRT.MarshalString.Pinnable __guid = new(guid);
            global::WinRT.MarshalString.Pinnable __url = new(url);
            fixed (void* ___guid = __guid)
            {
                fixed (void* ___url = __url)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[12](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __guid), global::WinRT.MarshalString.GetAbi(ref __url)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
        }
        public static unsafe void UnfollowRequested(global::WinRT.IObjectReference _obj, string guid)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __guid = new(guid);
            fixed (void* ___guid = __guid)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[13](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __guid)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        public static unsafe global::gemini_uwp_bridge.State GetStateforItemGUID(global::WinRT.IObjectReference _obj, string guid)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __guid = new(guid);
            global::gemini_uwp_bridge.State __retval = default;
            fixed (void* ___guid = __guid)
            {
                // The State value is returned from inside the fixed block, so the guid string
                // stays pinned until the native call that reads it has finished.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::gemini_uwp_bridge.State*, int>**)ThisPtr)[14](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __guid), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
    }
}
