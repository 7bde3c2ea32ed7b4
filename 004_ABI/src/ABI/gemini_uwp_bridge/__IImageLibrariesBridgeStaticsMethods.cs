/*
 * Calls the statics interface of the image-libraries bridge to count, list and look up image
 * collections and the images inside them. A collection is addressed by an int index, or by a guid
 * string that IndexOfCollection turns into an index. An image is addressed by an image index
 * together with a collection index. Array results arrive as a length plus a pointer to interface
 * pointers, and are converted and then released. A single object is converted from one returned
 * pointer and released in a finally block. Every method maps a failing HRESULT to an exception.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IImageLibrariesBridgeStaticsMethods
    {
        public static unsafe int NumImageCollections(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // The count is written by the callee into an int and returned unchanged; nothing here
            // checks it against the length later returned by GetAllImageCollections.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe global::gemini_uwp_bridge.ImageCollectionItemData[] GetAllImageCollections(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // The callee fills in a length and a pointer to an array of interface pointers. Both
            // start at zero or null, so the finally block always has defined values to pass.
            int __retval_length = default;
            global::System.IntPtr* __retval_data = default;
            try
            {
                // Slot 7 takes the addresses of both locals: int* for the count and IntPtr** for
                // the buffer. For example, three collections give a length of 3 and a buffer
                // holding three pointers.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, global::System.IntPtr**, int>**)ThisPtr)[7](ThisPtr, &__retval_length, &__retval_data));
                global::System.GC.KeepAlive(_obj);
                // FromAbiArray turns the (length, pointer) pair into a managed
                // ImageCollectionItemData array with one element per native pointer.
                return global::ABI.gemini_uwp_bridge.ImageCollectionItemData.FromAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
            finally
            {
                // The same (length, pointer) pair goes to DisposeAbiArray, so the native array is
                // released on both the success path and the exception path.
                global::ABI.gemini_uwp_bridge.ImageCollectionItemData.DisposeAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
        }
        public static unsafe global::gemini_uwp_bridge.ImageCollectionItemData ImageCollectionAt(global::WinRT.IObjectReference _obj, int collectionIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // No range check happens here. An out-of-range collectionIndex is left to the
                // native method, and any failing HRESULT it returns is raised as an exception.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, collectionIndex, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ImageCollectionItemData.FromAbi(__retval);
            }
            finally
            {
                // Releases the returned pointer through the generic inspectable marshaler after
                // FromAbi has wrapped it, whether the conversion succeeded or not.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe int IndexOfCollection(global::WinRT.IObjectReference _obj, string collectionGuid)
        {
            var ThisPtr = _obj.ThisPtr;
            // The guid string is pinned for the duration of the native call, as in the other
            // string-argument methods.
            global::WinRT.MarshalString.Pinnable __collectionGuid = new(collectionGuid);
            int __retval = default;
            fixed (void* ___collectionGuid = __collectionGuid)
            {
                // The callee's int is returned with no mapping, so any not-found value follows the
                // native side's convention.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[9](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __collectionGuid), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        public static unsafe global::gemini_uwp_bridge.ImageItemData[] GetAllImages(global::WinRT.IObjectReference _obj, int collectionIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval_length = default;
            global::System.IntPtr* __retval_data = default;
            try
            {
                // Same length-plus-buffer shape as GetAllImageCollections, with collectionIndex
                // placed ahead of the two out pointers to choose which collection's images are
                // listed.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int*, global::System.IntPtr**, int>**)ThisPtr)[10](ThisPtr, collectionIndex, &__retval_length, &__retval_data));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ImageItemData.FromAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
            finally
            {
                global::ABI.gemini_uwp_bridge.ImageItemData.DisposeAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
        }
        public static unsafe global::gemini_uwp_bridge.ImageItemData ImageAtIndex(global::WinRT.IObjectReference _obj, int imageIndex, int collectionIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The argument order is imageIndex and then collectionIndex, matching slot 11's
                // signature; swapping them would still compile but would address the wrong image.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int, global::System.IntPtr*, int>**)ThisPtr)[11](ThisPtr, imageIndex, collectionIndex, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ImageItemData.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::Windows.Foundation.IAsyncOperation<string> ImageFilePathAtIndexAsync(global::WinRT.IObjectReference _obj, int imageIndex, int collectionIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Returns at once with an IAsyncOperation<string>; the path is only available once
                // that operation completes.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int, global::System.IntPtr*, int>**)ThisPtr)[12](ThisPtr, imageIndex, collectionIndex, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<string>>.FromAbi(__retval);
            }
            finally
            {
                // Releases the raw operation pointer after MarshalInterface has produced the
                // managed wrapper that is returned.
                global::WinRT.MarshalInterface<global::Windows.Foundation.IAsyncOperation<string>>.DisposeAbi(__retval);
            }
        }
        public static unsafe int IndexOfImage(global::WinRT.IObjectReference _obj, string imageIndex, int collectionIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __imageIndex = new(imageIndex);
            int __retval = default;
            fixed (void* ___imageIndex = __imageIndex)
            {
                // The string argument named imageIndex is pinned and passed as an HSTRING before
                // the int collectionIndex, and the int result is returned unchanged.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int*, int>**)ThisPtr)[13](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __imageIndex), collectionIndex, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        public static unsafe void CancelLoadingLibraryImageThumbnails(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Takes no arguments and returns only an HRESULT, so a caller learns only whether the
            // call failed.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[14](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe global::Windows.Foundation.Size GetSizeOfImageFromImagePath(global::WinRT.IObjectReference _obj, string imagePath)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __imagePath = new(imagePath);
            global::Windows.Foundation.Size __retval = default;
            fixed (void* ___imagePath = __imagePath)
            {
                // Windows.Foundation.Size is a plain struct of two floats, so the callee writes it
                // straight into the local through a Size* with no marshaling step.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::Windows.Foundation.Size*, int>**)ThisPtr)[15](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __imagePath), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
    }
}
