/*
 * Exposes a static native interface for querying shape collections and shapes, the recent-shape
 * list, loading cancellation and projection-plane checks. Each method reads the interface pointer
 * from the wrapper, calls one vtable slot from 6 to 23 and throws on a failing HRESULT. It then
 * converts the result: ints come back directly, bytes become bools, and single objects and arrays
 * go through the ShapeCollectionItemData, ShapeItemData and ShapeItemSourceData marshalers.
 * Returned objects, returned arrays and DocumentBridge argument handles are released in finally
 * blocks, so they are released even when the call throws. No state is kept between calls.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IShapesBridgeStaticsMethods
    {
        public static unsafe int GetNumberOfShapeCollections(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // Slot 6 takes only the interface pointer and writes the collection count into
            // __retval, which is returned unchanged.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The result arrives as two out values written by the callee: an element count and a
        /// pointer to a block of element pointers.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ShapeCollectionItemData[] GetAllShapeCollections(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval_length = default;
            global::System.IntPtr* __retval_data = default;
            try
            {
                // Both out parameters are filled by slot 7. They are then passed as one tuple of
                // count and buffer address, which is the form FromAbiArray and DisposeAbiArray
                // accept.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, global::System.IntPtr**, int>**)ThisPtr)[7](ThisPtr, &__retval_length, &__retval_data));
                global::System.GC.KeepAlive(_obj);
                // FromAbiArray builds the managed ShapeCollectionItemData array from that count
                // and buffer.
                return global::ABI.gemini_uwp_bridge.ShapeCollectionItemData.FromAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
            finally
            {
                // The same count and buffer go to DisposeAbiArray in finally. This releases the
                // native array after conversion, and also when the call or the conversion throws.
                global::ABI.gemini_uwp_bridge.ShapeCollectionItemData.DisposeAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
        }
        /// <summary>
        /// Works the same way as GetAllShapeCollections but calls slot 8, so the two differ only in
        /// which native list the callee returns.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ShapeCollectionItemData[] GetAllLibraryShapeCollections(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval_length = default;
            global::System.IntPtr* __retval_data = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, global::System.IntPtr**, int>**)ThisPtr)[8](ThisPtr, &__retval_length, &__retval_data));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ShapeCollectionItemData.FromAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
            finally
            {
                global::ABI.gemini_uwp_bridge.ShapeCollectionItemData.DisposeAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
        }
        public static unsafe global::gemini_uwp_bridge.ShapeCollectionItemData GetShapeCollectionAt(global::WinRT.IObjectReference _obj, int collectionIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // The index is passed by value and its bounds are not checked here. An index the
                // callee rejects comes back as a failing HRESULT and is thrown.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, collectionIndex, &__retval));
                global::System.GC.KeepAlive(_obj);
                // FromAbi wraps the returned object pointer as a ShapeCollectionItemData. The raw
                // pointer is then passed to MarshalInspectable<object>.DisposeAbi in finally.
                return global::ABI.gemini_uwp_bridge.ShapeCollectionItemData.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.ShapeCollectionItemData GetRecentShapeCollection(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 10 takes no arguments. It returns one collection object, converted and
                // disposed the same way as in GetShapeCollectionAt.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[10](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ShapeCollectionItemData.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe int GetIndexOfCollection(global::WinRT.IObjectReference _obj, string collectionGuid)
        {
            var ThisPtr = _obj.ThisPtr;
            // The managed string is wrapped in a Pinnable so the fixed block below can pin it.
            // GetAbi can then pass the callee an HSTRING backed by that pinned memory.
            global::WinRT.MarshalString.Pinnable __collectionGuid = new(collectionGuid);
            int __retval = default;
            fixed (void* ___collectionGuid = __collectionGuid)
            {
                // The HSTRING from GetAbi is valid only while the fixed block holds the pin, so
                // the callee must read it during this call.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[11](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __collectionGuid), &__retval));
                global::System.GC.KeepAlive(_obj);
                // The method returns from inside the fixed block, and the pin is released on exit,
                // after the native call has finished with the string.
                return __retval;
            }
        }
        public static unsafe global::gemini_uwp_bridge.ShapeItemData[] GetAllShapes(global::WinRT.IObjectReference _obj, int collectionIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval_length = default;
            global::System.IntPtr* __retval_data = default;
            try
            {
                // Slot 12 takes the collection index first, followed by the two out parameters for
                // the array length and buffer, in that order.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int*, global::System.IntPtr**, int>**)ThisPtr)[12](ThisPtr, collectionIndex, &__retval_length, &__retval_data));
                global::System.GC.KeepAlive(_obj);
                // The conversion works like GetAllShapeCollections but produces ShapeItemData
                // elements.
                return global::ABI.gemini_uwp_bridge.ShapeItemData.FromAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
            finally
            {
                global::ABI.gemini_uwp_bridge.ShapeItemData.DisposeAbiArray((__retval_length, (global::System.IntPtr)__retval_data));
            }
        }
        public static unsafe global::gemini_uwp_bridge.ShapeItemData GetShapeAt(global::WinRT.IObjectReference _obj, int shapeIndex, int collectionIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // On the native side the argument order is shapeIndex, then collectionIndex,
                // matching this method's parameters. Both are ints, so swapped values would
                // address a different shape and no error would occur here.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int, global::System.IntPtr*, int>**)ThisPtr)[13](ThisPtr, shapeIndex, collectionIndex, &__retval));
                global::System.GC.KeepAlive(_obj);
                // The returned pointer becomes a ShapeItemData, and the raw pointer is disposed in
                // finally as for the collection getters.
                return global::ABI.gemini_uwp_bridge.ShapeItemData.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.ShapeItemSourceData GetShapeSourceAt(global::WinRT.IObjectReference _obj, int shapeIndex, int collectionIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // This has the same signature as GetShapeAt, but slot 14 returns the shape's
                // source object, which is converted with the ShapeItemSourceData marshaler.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int, global::System.IntPtr*, int>**)ThisPtr)[14](ThisPtr, shapeIndex, collectionIndex, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ShapeItemSourceData.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.ShapeItemData GetRecentShapeAt(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 15 looks up a shape by a single index rather than by a shape index and a
                // collection index.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[15](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ShapeItemData.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.ShapeItemSourceData GetRecentShapeSourceAt(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                // Slot 16 is the single-index counterpart of GetShapeSourceAt and converts its
                // result with the same marshaler.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[16](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ShapeItemSourceData.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe int GetIndexOfShape(global::WinRT.IObjectReference _obj, string shapeIndex, int collectionIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            // The parameter named shapeIndex is a string, so it is pinned and sent as an HSTRING
            // before the integer collectionIndex.
            global::WinRT.MarshalString.Pinnable __shapeIndex = new(shapeIndex);
            int __retval = default;
            fixed (void* ___shapeIndex = __shapeIndex)
            {
                // The callee writes an int result into __retval, which is returned only if the
                // HRESULT succeeded.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int*, int>**)ThisPtr)[17](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __shapeIndex), collectionIndex, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        public static unsafe int GetNumberOfShapesInCollectionAtIndex(global::WinRT.IObjectReference _obj, int collectionIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            // Slot 18 takes the collection index and writes the number of shapes in that
            // collection.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int*, int>**)ThisPtr)[18](ThisPtr, collectionIndex, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void CancelLoadingShapes(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 19 receives only the interface pointer and reports nothing but its HRESULT.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[19](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe bool ShapeMaxLimitReached(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            byte __retval = default;
            try
            {
                // CreateMarshaler2 runs inside try so that DisposeMarshaler in finally releases
                // the reference value even if the native call throws.
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // GetAbi extracts the raw pointer held by the marshaler, and the callee writes its
                // answer as a single byte.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[20](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), &__retval));
                global::System.GC.KeepAlive(_obj);
                // Any non-zero byte counts as true, so 1 and 255 both give true and only 0 gives
                // false.
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        public static unsafe bool ShapeLimitProjectionPlane(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            byte __retval = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // This follows the same pattern as ShapeMaxLimitReached, calling slot 21 with the
                // document handle.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[21](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        public static unsafe bool CanChangePerspectiveProjectionPlane(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            byte __retval = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // Slot 22 uses the same pattern and byte-to-bool conversion.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[22](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
        public static unsafe void ChangePerspectiveProjectionPlane(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // Slot 23 takes the document handle and returns no value, so only a failing
                // HRESULT is reported, as an exception.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[23](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
            }
        }
    }
}
