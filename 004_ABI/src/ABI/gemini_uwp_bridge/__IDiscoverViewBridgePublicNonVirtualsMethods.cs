/*
 * Wraps five methods of a native WinRT discover-view interface: reading one asset by index,
 * reading the asset count and the page size, and starting two asynchronous operations, a next-page
 * fetch and an image download for an asset. Every method follows the same steps. It takes the raw
 * interface pointer from the object reference, calls one fixed vtable slot, and turns a failing
 * HRESULT into an exception. When the call returns a pointer, the method converts it to a managed
 * object and then releases the native reference in a finally block.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IDiscoverViewBridgePublicNonVirtualsMethods
    {
        public static unsafe global::gemini_uwp_bridge.DiscoverAssetData AssetAtIndex(global::WinRT.IObjectReference _obj, uint index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The first pointer-sized word of the COM object is its vtable. Slot 6 is the
                // first entry after the three IUnknown and three IInspectable methods, and slots 7
                // to 10 serve the other methods of this class. The HRESULT is checked before
                // __retval is read, so a failing call never reaches FromAbi.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, index, &__retval));
                // Keeps _obj reachable until the native call has returned, so a finalizer cannot
                // release the interface pointer that ThisPtr still refers to.
                global::System.GC.KeepAlive(_obj);
                // FromAbi builds the managed DiscoverAssetData from the returned pointer. The
                // finally then disposes the native reference, whether the conversion succeeded or
                // threw.
                return global::ABI.gemini_uwp_bridge.DiscoverAssetData.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe uint AssetCount(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            // A plain uint result holds no native resource, so there is no try/finally here.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint*, int>**)ThisPtr)[7](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe uint PageSize(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            uint __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe global::Windows.Foundation.IAsyncOperation<bool> FetchNextPageContents(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 9 takes no input besides the interface pointer. It hands back an
                // IAsyncOperation<bool> that is wrapped in a managed interface before the native
                // reference is disposed.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<bool>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<bool>>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> DownloadImageForAsset(global::WinRT.IObjectReference _obj, uint assetIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The same shape as AssetAtIndex, but the result is an async operation that
                // produces a WriteableBitmap for the asset at assetIndex.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, assetIndex, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>>.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap>>.DisposeAbi(__retval);
            }
        }
    }
}
