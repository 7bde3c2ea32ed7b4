/*
 * Lets managed code ask a native WinRT statics object how many color collections it has, where one
 * identified by a string sits, and which collection is at a given position. Each method takes the
 * interface pointer from its IObjectReference and calls one virtual-table slot, then turns a
 * failing HRESULT into an exception and keeps the reference alive until the call returns. The
 * slots start at 6 because the first six entries of every WinRT interface belong to IUnknown and
 * IInspectable.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IColorLibrariesBridgeStaticsMethods
    {
        public static unsafe int NumColorCollections(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[6](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        public static unsafe int IndexOfCollection(global::WinRT.IObjectReference _obj, string collectionGuid)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.MarshalString.Pinnable __collectionGuid = new(collectionGuid);
            int __retval = default;
            // The string stays pinned for the whole call, since the handle passed at slot 7 refers
            // to the pinned managed characters.
            fixed (void* ___collectionGuid = __collectionGuid)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __collectionGuid), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval;
            }
        }
        public static unsafe global::gemini_uwp_bridge.ColorCollection ColorCollectionAt(global::WinRT.IObjectReference _obj, int index)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[8](ThisPtr, index, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.ColorCollection.FromAbi(__retval);
            }
            finally
            {
                // Runs after FromAbi has built the managed ColorCollection, or after an exception,
                // and releases the reference the native call handed out.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
