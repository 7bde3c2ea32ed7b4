/*
 * Static wrappers for two lookups between layers and frames, each taking a LayerBridge and
 * returning a LayerBridge. The argument is marshaled to an interface pointer, slot 6 or 7 of the
 * object's method table is called with an out pointer for the result, and a failing HRESULT
 * becomes an exception. The finally block disposes the argument marshaler and releases the
 * returned pointer.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __IMotionBridgeStaticsMethods
    {
        /// <summary>
        /// Calls slot 6. The result is wrapped by LayerBridge.FromAbi before the finally block
        /// releases the native reference.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.LayerBridge LayerForFrame(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerIdentifier = default;
            global::System.IntPtr __retval = default;
            try
            {
                __layerIdentifier = global::ABI.gemini_uwp_bridge.LayerBridge.CreateMarshaler2(layerIdentifier);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.LayerBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerIdentifier);
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
        /// <summary>
        /// Same signature as LayerForFrame, and only the slot index 7 separates them. Swapping the
        /// two indices would still compile but would swap the results.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.LayerBridge FrameForLayer(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.LayerBridge layerIdentifier)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __layerIdentifier = default;
            global::System.IntPtr __retval = default;
            try
            {
                __layerIdentifier = global::ABI.gemini_uwp_bridge.LayerBridge.CreateMarshaler2(layerIdentifier);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[7](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__layerIdentifier), &__retval));
                global::System.GC.KeepAlive(_obj);
                return global::ABI.gemini_uwp_bridge.LayerBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__layerIdentifier);
                // Both cleanups run on success and on failure. If the call throws, __retval keeps
                // its default value.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }
}
