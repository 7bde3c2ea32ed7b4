/*
 * Sends eyedropper commands to a native WinRT object by calling vtable slots 6 through 11 of the
 * interface _obj refers to. Each call throws if the returned HRESULT signals failure. It then
 * keeps _obj alive until the native function has returned, so a finalizer cannot release the
 * pointer while the call is still running. Only SetPosition marshals an object argument: a color
 * handler that is wrapped for the call and released right after it.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    static partial class __IEyedropperMediatorBridgePublicNonVirtualsMethods
    {
        public static unsafe void Initialize(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            // Without KeepAlive, _obj could be collected once ThisPtr has been read, releasing the
            // native object while the call still runs.
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void ReleaseDocumentSession(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[7](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void Destroy(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[8](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe bool MultiColorMode(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            byte __retval = default;
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte*, int>**)ThisPtr)[9](ThisPtr, &__retval));
            global::System.GC.KeepAlive(_obj);
            // The ABI carries a bool as one byte: 0 reads as false, and any other value, such as 1
            // or 255, reads as true.
            return __retval != 0;
        }
        public static unsafe void UpdateView(global::WinRT.IObjectReference _obj, global::Windows.Foundation.Rect bounds, global::System.Numerics.Matrix3x2 transform)
        {
            var ThisPtr = _obj.ThisPtr;
            // Rect and Matrix3x2 are blittable structs passed by value, so no marshaler or cleanup
            // is needed.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::Windows.Foundation.Rect, global::System.Numerics.Matrix3x2, int>**)ThisPtr)[10](ThisPtr, bounds, transform));
            global::System.GC.KeepAlive(_obj);
        }
        public static unsafe void SetPosition(global::WinRT.IObjectReference _obj, double x, double y, double diameter, global::gemini_uwp_bridge.EyedropperMediatorColorHandler result)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __result = default;
            try
            {
                // Disposing this marshaler in finally drops only the managed side's reference.
                // Under COM reference rules, the native side must take its own reference to keep
                // the handler after the call.
                __result = global::ABI.gemini_uwp_bridge.EyedropperMediatorColorHandler.CreateMarshaler2(result);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, double, double, global::System.IntPtr, int>**)ThisPtr)[11](ThisPtr, x, y, diameter, global::WinRT.MarshalInspectable<object>.GetAbi(__result)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__result);
            }
        }
    }
}
