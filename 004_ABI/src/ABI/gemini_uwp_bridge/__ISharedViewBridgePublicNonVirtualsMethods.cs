/*
 * Forwards the per-instance methods of a native shared-view interface, covering asset readiness,
 * refresh, lookup and count, directory lists, renditions, folder selection, listener attachment,
 * and layout and sort settings. Each method calls a fixed slot of the interface's function table,
 * from slot 6 to slot 25, and turns a failing HRESULT into an exception. Booleans cross as bytes
 * and enums cross by value. Reference results are projected to managed types, and their raw
 * pointers are released in a finally. The class holds no state, so paired methods such as
 * set_SortField and get_SortField meet only through the native object.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ISharedViewBridgePublicNonVirtualsMethods
    {
        /// <summary>
        /// Slot 6 writes one byte; any nonzero value reads as true, so 1 and 2 both give true and
        /// only 0 gives false.
        /// </summary>
        public static unsafe bool AssetsReady(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
        /// <summary>
        /// Slot 7 takes no arguments and reports only through its HRESULT; get_IsRefreshingAssets
        /// on slot 25 can be read to see the native refresh flag.
        /// </summary>
        public static unsafe void RefreshAssets(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 8 returns a vector interface pointer that MarshalInterface projects as an IList of
        /// asset objects; the finally releases the raw pointer after projection, or after a failed
        /// projection.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset> GetAssetInfo(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 9 looks up one asset by index, passed unchanged; an out-of-range index shows up
        /// here only if the native side returns a failing HRESULT, which is then thrown.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AdobeAsset GetAssetAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.AdobeAsset.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 10 writes the count into an int through an out pointer; there is no link in this
        /// code between this count and the list from GetAssetInfo.
        /// </summary>
        public static unsafe int NumberOfAssets(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[10](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 11 returns a string vector pointer projected as IList of string, released in the
        /// finally like the asset list above.
        /// </summary>
        public static unsafe global::System.Collections.Generic.IList<string> BCCloudDocDirectories(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[11](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<string>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<string>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 12 returns an IAsyncOperation at once; the WriteableBitmap is obtained by awaiting
        /// or completing that operation, not from this call itself.
        /// </summary>
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> RenditionForAssetAtIndex(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[12](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Slot 13 takes no arguments and returns nothing beyond the HRESULT.
        /// </summary>
        public static unsafe void SetSharedFolderAsCurrentFolder(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[13](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 14; nothing here records whether listeners are already attached, so balancing this
        /// with DetachAssetFolderEventListeners on slot 15 is left to the caller.
        /// </summary>
        public static unsafe void AttachAssetFolderEventListeners(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[14](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void DetachAssetFolderEventListeners(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[15](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 16 passes the DocumentViewPresenter enum by value with no conversion;
        /// OrganizerViewLayout on slot 17 reads it back through an out pointer.
        /// </summary>
        public static unsafe void SetOrganizerViewLayout(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentViewPresenter layout)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.DocumentViewPresenter, int>**)ThisPtr)[16](ThisPtr, layout));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::gemini_uwp_bridge.DocumentViewPresenter OrganizerViewLayout(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.DocumentViewPresenter __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.DocumentViewPresenter*, int>**)ThisPtr)[17](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// Slot 18 takes the flag as a byte: true is sent as 1 and false as 0.
        /// </summary>
        public static unsafe void SetIsViewLoaded(global::WinRT.IObjectReference _obj, bool isViewLoaded)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>**)ThisPtr)[18](ThisPtr, (byte)(isViewLoaded ? 1 : 0)));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slots 19 to 24 are get/set pairs for sort field, sort direction and layout style; each
        /// getter reads the enum through an out pointer and each setter passes it by value.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.athena_model.SortOrder get_SortField(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.athena_model.SortOrder __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.athena_model.SortOrder*, int>**)ThisPtr)[19](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_SortField(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.athena_model.SortOrder value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.athena_model.SortOrder, int>**)ThisPtr)[20](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::gemini_uwp_bridge.athena_model.SortDirection get_SortDirection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.athena_model.SortDirection __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.athena_model.SortDirection*, int>**)ThisPtr)[21](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_SortDirection(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.athena_model.SortDirection value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.athena_model.SortDirection, int>**)ThisPtr)[22](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle get_LayoutStyle(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle*, int>**)ThisPtr)[23](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void set_LayoutStyle(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle value)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle, int>**)ThisPtr)[24](ThisPtr, value));
            global::System.GC.KeepAlive(_obj);
        }
        /// <summary>
        /// Slot 25 returns a byte, and any nonzero value reads as true.
        /// </summary>
        public static unsafe bool get_IsRefreshingAssets(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[25](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval != 0;
        }
    }
}
