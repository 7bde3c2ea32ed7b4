/*
 * Membership and size queries on a native layer selection, each one vtable call at slots 6 to 9. A
 * layer can be tested either by its string identifier, pinned for the call, or by a LayerBridge
 * reference wrapped in a marshaler. Results are bytes read as bools, an int count, or a
 * LayerBridge reference turned into a managed wrapper before its raw reference is released.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ILayerSelectionBridgePublicNonVirtualsMethods
    {
        public static unsafe bool ContainsGuid(global::WinRT.IObjectReference _obj, string layerGuid)
        {
            var ThisPtr = _obj.ThisPtr;
            // The Pinnable refers to the managed string's characters while they are pinned. The
            // ABI handle taken from it is valid only inside the fixed block below.
            global::WinRT.MarshalString.Pinnable __layerGuid = new(layerGuid);
            byte __retval = default;
            // No try/finally is needed here, because the pinned string holds no native reference
            // that would have to be released.
            fixed (void* ___layerGuid = __layerGuid)
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalString.GetAbi(ref __layerGuid), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
        }
        /// <summary>
        /// Slot 7 tests membership by object instead of by identifier; the layer marshaler is
        /// released in finally after the byte result is read.
        /// </summary>
        public static unsafe bool Contains(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layer)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layer = default;
            byte __retval = default;
            try
            {
                __layer = global::ABI.gemini_uwp_bridge.LayerBridge.CreateMarshaler2(layer);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, byte*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layer), &__retval));
                global::System.GC.KeepAlive(_obj);
                return __retval != 0;
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layer);
            }
        }
        public static unsafe int get_Size(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            int __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int*, int>**)ThisPtr)[8](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            return __retval;
        }
        /// <summary>
        /// The returned reference goes through FromAbi and is then released in finally, leaving the
        /// managed wrapper as its only holder on this side.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.LayerBridge get_LastSelectedLayer(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[9](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.LayerBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
