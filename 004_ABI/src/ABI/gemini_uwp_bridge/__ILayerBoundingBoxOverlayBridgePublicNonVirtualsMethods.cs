/*
 * Sends an ErrorBridge to vtable slot 6 of a native overlay object. The error is wrapped in a
 * marshaler and its ABI pointer is passed to the native method. A failing HRESULT is rethrown, and
 * the marshaler is released in finally even when the call throws.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    internal static partial class __ILayerBoundingBoxOverlayBridgePublicNonVirtualsMethods
    {
        public static unsafe void SetError(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ErrorBridge error)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __error = default;
            try
            {
                __error = global::ABI.gemini_uwp_bridge.ErrorBridge.CreateMarshaler2(error);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__error)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__error);
            }
        }
    }
}
