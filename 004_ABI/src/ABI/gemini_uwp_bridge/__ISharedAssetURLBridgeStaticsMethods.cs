/*
 * Creates shared-asset URL bridge objects by calling the first two methods of a native interface
 * reached through an object reference. One is keyed by an integer asset index and the other by a
 * document bridge. Each method reads the interface pointer from the reference and calls one slot
 * of its function table through an unmanaged stdcall pointer. A failing HRESULT becomes an
 * exception, and the returned pointer is wrapped as a managed SharedAssetURLBridge.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ISharedAssetURLBridgeStaticsMethods
    {
        /// <summary>
        /// Calls slot 6, the first slot after the three IUnknown and three IInspectable entries;
        /// assetIndex is passed as given, so any range rule belongs to the native side.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SharedAssetURLBridge CreateSharedAssetBridge(global::WinRT.IObjectReference _obj, int assetIndex)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, assetIndex, &__retval));
                // Keeps the object that owns ThisPtr reachable until the native call has returned,
                // so it cannot be collected while the pointer is still in use.
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.SharedAssetURLBridge.FromAbi(__retval);
            }
            finally
            {
                // Runs whether FromAbi succeeds or throws and releases the raw pointer the native
                // call handed back; __retval starts as default in case the call fails before
                // writing it.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        public static unsafe global::gemini_uwp_bridge.SharedAssetURLBridge CreateShareAssetBridgeForCurrentAsset(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __documentBridge = default;
            global::System.IntPtr __retval = default;
            try
            {
                __documentBridge = global::ABI.gemini_uwp_bridge.DocumentBridge.CreateMarshaler2(documentBridge);
                // Slot 7 receives the document bridge as a raw inspectable pointer taken from the
                // marshaler created just before.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__documentBridge), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.SharedAssetURLBridge.FromAbi(__retval);
            }
            finally
            {
                // Both locals start as default outside the try, so this block can run even if
                // CreateMarshaler2 throws; the marshaler is disposed before the returned pointer
                // is released.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__documentBridge);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
