/*
 * Marshals the projected CloudIdHelperBridge runtime class and wraps one native call that takes a
 * document index and a file name. The struct converts objects to and from interface pointers,
 * using the PublicNonVirtuals interface ID. The Statics methods class calls vtable slot 6 on an
 * object reference the caller supplies.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CloudIdHelperBridge
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CloudIdHelperBridge obj) => obj is null? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.CloudIdHelperBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ICloudIdHelperBridgePublicNonVirtuals, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CloudIdHelperBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2((object)obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ICloudIdHelperBridgePublicNonVirtuals, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.CloudIdHelperBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.CloudIdHelperBridge.FromAbi(thisPtr);
        public static nint FromManaged(global::gemini_uwp_bridge.CloudIdHelperBridge obj) => obj is null? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
    }

    internal static partial class __ICloudIdHelperBridgeStaticsMethods
    {
        /// <summary>
        /// docIndex passes through unchanged as a 32-bit integer; no range check is made here.
        /// </summary>
        public static unsafe void ReassociateCloudIdentifier(global::WinRT.IObjectReference _obj, int docIndex, string fileName)
        {
            var ThisPtr = _obj.ThisPtr;
            // The file name becomes an HSTRING over the managed text, which is valid only while
            // the fixed block below pins it.
            global::WinRT.MarshalString.Pinnable __fileName = new(fileName);
            fixed (void* ___fileName = __fileName)
            {
                // Arguments follow the this pointer in declared order: index, then file name. A
                // failing HRESULT is thrown as an exception.
                global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr, docIndex, global::WinRT.MarshalString.GetAbi(ref __fileName)));
                // Keeps _obj alive until the native call returns.
                global::System.GC.KeepAlive(_obj);
            }
        }
    }

}
