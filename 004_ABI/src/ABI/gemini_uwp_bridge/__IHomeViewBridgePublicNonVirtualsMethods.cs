/*
 * Exposes a home view's asset list and network state through a native object, using one vtable
 * slot per method. Queries read an out value after the HRESULT check. Object, list and string
 * results are converted to managed types, and the references the call returned are released in a
 * finally block. Per-asset operations identify the asset by an integer index. Rename, duplicate,
 * delete, pin and unpin also hand over a progress bridge object, whose marshaler is released once
 * the call returns. Strings passed in are pinned for the length of the call.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IHomeViewBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Slot 6 writes the network state enum into __retval, which is returned unchanged.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.NetworkState GetNetworkState(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.NetworkState __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.NetworkState*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slots 7 and 8 each report a readiness flag as a byte, with nonzero meaning true.
        /// </summary>
        public static unsafe bool AssetsReady(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        public static unsafe bool AssetsAndBrushesReady(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 9 returns a native list interface, which is wrapped as a managed IList of asset
        /// objects.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset> GetAssetInfo(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The conversion has to happen before the finally block, because DisposeAbi there
                // releases the reference the native call returned.
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset>>.FromAbi(__retval);
            }
            finally
            {
                // Runs whether or not an exception was thrown, so the returned reference is
                // released in both cases.
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// The index goes to slot 10 as given; no bounds check against the list from GetAssetInfo
        /// is made here.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AdobeAsset GetAssetAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The asset wrapper is built from the raw pointer before the finally block drops
                // the reference the call handed back.
                return global::ABI.gemini_uwp_bridge.AdobeAsset.FromAbi(__retval);
            }
            finally
            {
                // Releases the call's reference through the inspectable marshaler, because the
                // asset is a runtime class rather than a plain interface.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 11 returns an async operation for the asset's bitmap. This method hands that
        /// operation back without waiting for it to complete.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> RenditionForAssetAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[11](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 12 takes nothing beyond the interface pointer.
        /// </summary>
        public static unsafe void SetRecentsFolderAsCurrentFolder(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[12](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 13 takes the progress bridge, the index and the new name, in that order.
        /// </summary>
        public static unsafe void RenameAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index, string newName)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            // The Pinnable wrapper is created before the try so that the fixed statement below can
            // pin it.
            global::WinRT.MarshalString.Pinnable __newName = new(newName);
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                // The fixed block keeps the string pinned until the native call returns, so the
                // pointer from GetAbi stays valid. The ___newName local exists only to establish
                // the pin and is not read.
                fixed (void* ___newName = __newName)
                {
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, global::System.IntPtr, int>**)ThisPtr)[13](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), index, global::WinRT.MarshalString.GetAbi(ref __newName)));
                    global::System.GC.KeepAlive(_obj);
                }
            }
            finally
            {
                // Only the progress bridge marshaler is released here; the name is unpinned when
                // the fixed block ends.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slots 14 to 17 duplicate, delete, pin and unpin the asset at the given index. Each uses
        /// the same create, call and release pattern for the progress bridge.
        /// </summary>
        public static unsafe void DuplicateAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int>**)ThisPtr)[14](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), index));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        public static unsafe void DeleteAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int>**)ThisPtr)[15](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), index));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        public static unsafe void PinAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int>**)ThisPtr)[16](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), index));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        public static unsafe void UnpinAssetAtIndex(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __asyncProgressBridge = default;
            try
            {
                __asyncProgressBridge = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(asyncProgressBridge);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int>**)ThisPtr)[17](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__asyncProgressBridge), index));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__asyncProgressBridge);
            }
        }
        /// <summary>
        /// Slot 18 reports, as a byte, whether the offline popup applies to the asset at the given
        /// index.
        /// </summary>
        public static unsafe bool ShouldShowOfflineMenuPopup(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, byte*, int>**)ThisPtr)[18](ThisPtr, index, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 19 writes the sync status enum for the asset at the given index.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.DocumentSyncStatus SyncStatusForAssetAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.DocumentSyncStatus __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::gemini_uwp_bridge.DocumentSyncStatus*, int>**)ThisPtr)[19](ThisPtr, index, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The loaded flag is sent as a byte: 1 for true, 0 for false.
        /// </summary>
        public static unsafe void SetIsViewLoaded(global::WinRT.IObjectReference _obj, bool isViewLoaded)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[20](ThisPtr, (byte)(isViewLoaded ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 33 receives the asset id as a pinned string. There is no object marshaler to
        /// release, so the method needs no try and finally.
        /// </summary>
        public static unsafe void SetNewAsset(global::WinRT.IObjectReference _obj, string assetId)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __assetId = new(assetId);
            fixed (void* ___assetId = __assetId)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[33](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __assetId)));
                global::System.GC.KeepAlive(_obj);
            }
        }
        /// <summary>
        /// Slot 34 returns a native string handle. It is converted to a managed string and then
        /// released in finally, even if the call throws.
        /// </summary>
        public static unsafe string GetNewSpaceId(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[34](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalString.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalString.DisposeAbi(__retval);
            }
        }
    }
}
