using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IShapesBridgeStaticsMethods
    {
        public static unsafe int GetNumberOfShapeCollections(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe int GetIndexOfCollection(global::WinRT.IObjectReference _obj, string collectionGuid)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __collectionGuid = new(collectionGuid);
            int __retval = default;
            fixed (void* ___collectionGuid = __collectionGuid)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __collectionGuid), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        public static unsafe int GetIndexOfShape(global::WinRT.IObjectReference _obj, string shapeIndex, int collectionIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __shapeIndex = new(shapeIndex);
            int __retval = default;
            fixed (void* ___shapeIndex = __shapeIndex)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int, int*, int>**)ThisPtr)[8](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __shapeIndex), collectionIndex, &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        public static unsafe int GetNumberOfShapesInCollectionAtIndex(global::WinRT.IObjectReference _obj, int collectionIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int*, int>**)ThisPtr)[9](ThisPtr, collectionIndex, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe void CancelLoadingShapes(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[10](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
    }
}
