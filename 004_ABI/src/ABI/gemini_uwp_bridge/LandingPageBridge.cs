/*
 * Converts the projected LandingPageBridge class between managed and native form. It fetches an
 * instance through slot 6 of the statics interface, and reports a failed document creation to an
 * instance through slot 6 of the instance's own interface. The failure call takes an ErrorBridge,
 * which is converted to a native reference for the duration of the call and released afterward.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct LandingPageBridge
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LandingPageBridge obj) => obj is null? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LandingPageBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILandingPageBridgePublicNonVirtuals, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LandingPageBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2((object)obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILandingPageBridgePublicNonVirtuals, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.LandingPageBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.LandingPageBridge.FromAbi(thisPtr);
        /// <summary>
        /// A null instance gives a zero pointer; otherwise the detached reference belongs to the
        /// caller.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.LandingPageBridge obj) => obj is null? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
    }

    internal static partial class __ILandingPageBridgeStaticsMethods
    {
        public static unsafe global::gemini_uwp_bridge.LandingPageBridge get_Instance(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            global::System.IntPtr __retval = default;
            try
            {
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr*, int>**)ThisPtr)[6](ThisPtr, &__retval));
                global::System.GC.KeepAlive(_obj);
                // This file's FromAbi helper turns the returned pointer into a managed
                // LandingPageBridge. The finally block then releases the reference the call handed
                // back, even if wrapping throws.
                return global::ABI.gemini_uwp_bridge.LandingPageBridge.FromAbi(__retval);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
        }
    }

    internal static partial class __ILandingPageBridgePublicNonVirtualsMethods
    {
        public static unsafe void CreateDocumentFailed(global::WinRT.IObjectReference _obj, global::gemini_uwp_bridge.ErrorBridge error)
        {
            var ThisPtr = _obj.ThisPtr;
            global::WinRT.ObjectReferenceValue __error = default;
            try
            {
                // Marshaling sits inside the try so that, if it or the call fails, the finally
                // block still disposes whatever marshaler was built. __error starts as default for
                // the case where creating it throws.
                __error = global::ABI.gemini_uwp_bridge.ErrorBridge.CreateMarshaler2(error);
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, global::WinRT.MarshalInspectable<object>.GetAbi(__error)));
                global::System.GC.KeepAlive(_obj);
            }
            finally
            {
                // Releases the temporary reference made for the error once the call has returned
                // or thrown.
                global::WinRT.MarshalInspectable<object>.DisposeMarshaler(__error);
            }
        }
    }

}
