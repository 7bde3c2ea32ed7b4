/*
 * Wraps five native methods of one WinRT interface, in vtable slots 6 through 10 in that order, as
 * static helpers that take the interface's object reference. Copy and move send two
 * AdobeAssetWrapper objects and an AsyncProgressBridge and read back a one-byte flag. Two lookups
 * build an AdobeAssetWrapper from a returned pointer, and the last sends a list of ints and
 * returns an AssetSetPtrWrapper. Each helper marshals its inputs, calls through the vtable, turns
 * a failing HRESULT into an exception and frees what it marshaled in finally.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ISpacesAssetCommandsStaticsMethods
    {
        /// <summary>
        /// Sends the source, the target folder and the progress object as interface pointers to
        /// slot 6. The result is a WinRT boolean written into one byte.
        /// </summary>
        public static unsafe bool CopyAssetToTargetFolder(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AdobeAssetWrapper srcAsset, global::gemini_uwp_bridge.AdobeAssetWrapper targetFolder, global::gemini_uwp_bridge.AsyncProgressBridge progress)
        {
            var ThisPtr = _obj.ThisPtr;
            // All three marshalers are declared before the try, so finally can reach them even
            // when an earlier CreateMarshaler2 call throws.
            global::WinRT.ObjectReferenceValue __srcAsset = default;
            global::WinRT.ObjectReferenceValue __targetFolder = default;
            global::WinRT.ObjectReferenceValue __progress = default;
            byte __retval = default;
            try
            {
                __srcAsset = global::ABI.gemini_uwp_bridge.AdobeAssetWrapper.CreateMarshaler2(srcAsset);
                __targetFolder = global::ABI.gemini_uwp_bridge.AdobeAssetWrapper.CreateMarshaler2(targetFolder);
                __progress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(progress);
                // The first word at ThisPtr points to the vtable, and [6] picks the function
                // pointer from it. ThisPtr is passed again as the implicit this argument, and the
                // final int of the signature is the HRESULT.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__srcAsset), global::WinRT.MarshalInspectable<object>.GetAbi(__targetFolder), global::WinRT.MarshalInspectable<object>.GetAbi(__progress), &__retval));
                // KeepAlive keeps _obj reachable until the native call has returned. Without it,
                // its finalizer could release the interface pointer that ThisPtr was read from
                // while the call is still running.
                global::System.GC.KeepAlive(_obj);
                // Any nonzero byte counts as true, so 1 gives true and 0 gives false.
                return __retval != 0;
            }
            finally
            {
                // Disposing in finally releases each reference taken by CreateMarshaler2, whether
                // the call succeeded or ThrowExceptionForHR threw.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__srcAsset);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__targetFolder);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__progress);
            }
        }
        public static unsafe bool MoveAssetToTargetFolder(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.AdobeAssetWrapper srcAsset, global::gemini_uwp_bridge.AdobeAssetWrapper targetFolder, global::gemini_uwp_bridge.AsyncProgressBridge progress)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __srcAsset = default;
            global::WinRT.ObjectReferenceValue __targetFolder = default;
            global::WinRT.ObjectReferenceValue __progress = default;
            byte __retval = default;
            try
            {
                __srcAsset = global::ABI.gemini_uwp_bridge.AdobeAssetWrapper.CreateMarshaler2(srcAsset);
                __targetFolder = global::ABI.gemini_uwp_bridge.AdobeAssetWrapper.CreateMarshaler2(targetFolder);
                __progress = global::ABI.gemini_uwp_bridge.AsyncProgressBridge.CreateMarshaler2(progress);
                // Same shape as the copy helper, but through slot 7. The function pointer types
                // are identical, so a wrong slot here would silently call the other native method.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__srcAsset), global::WinRT.MarshalInspectable<object>.GetAbi(__targetFolder), global::WinRT.MarshalInspectable<object>.GetAbi(__progress), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__srcAsset);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__targetFolder);
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__progress);
            }
        }
        /// <summary>
        /// index goes to the native method unchanged. There is no range check on this side, so
        /// negative or too-large values reach it as they are.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AdobeAssetWrapper AssetAtIndexFromCurrentContext(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 8 takes the index by value and writes an interface pointer into __retval.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi builds the managed wrapper from the returned pointer. The raw pointer is
                // then released in finally by DisposeAbi.
                return global::ABI.gemini_uwp_bridge.AdobeAssetWrapper.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.AdobeAssetWrapper AssetFolderFromCurrentContext(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 9 takes no input beyond the this pointer and writes only the out pointer.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.AdobeAssetWrapper.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.AssetSetPtrWrapper AssetSetPtrFromIndices(global::WinRT.IObjectReference _obj, global::System.Collections.Generic.IList<int> assetIndices)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __assetIndices = default;
            global::System.IntPtr __retval = default;
            try
            {
                // Passing the IID of IListMethods<int> makes the marshaler hand the list over as
                // the WinRT IVector<int> interface rather than as a plain IInspectable.
                __assetIndices = global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<int>>.CreateMarshaler2(assetIndices, global::ABI.System.Collections.Generic.IListMethods<int>.IID);
                // Slot 10 receives the vector pointer and writes back a pointer for the result
                // wrapper.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__assetIndices), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.AssetSetPtrWrapper.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__assetIndices);
                // Releases both the input list marshaler and the returned pointer. By the time
                // this runs on success, FromAbi has already created the result.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
