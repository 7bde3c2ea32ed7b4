/*
 * Marshals the projected ActionLogEnabledBridge runtime class across the Windows Runtime ABI and
 * calls its one native method. The struct converts between the managed object and native interface
 * pointers, using the PublicNonVirtuals interface ID. The static methods class calls that
 * interface's vtable directly on an object reference the caller already holds.
 */
using System;

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ActionLogEnabledBridge
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ActionLogEnabledBridge obj) => obj is null? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ActionLogEnabledBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IActionLogEnabledBridgePublicNonVirtuals, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ActionLogEnabledBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2((object)obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IActionLogEnabledBridgePublicNonVirtuals, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.ActionLogEnabledBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.ActionLogEnabledBridge.FromAbi(thisPtr);
        /// <summary>
        /// A null object maps to a zero pointer. Otherwise the reference is detached from the
        /// marshaler, so the caller owns it and releases it through DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.ActionLogEnabledBridge obj) => obj is null? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
    }

    internal static partial class __IActionLogEnabledBridgePublicNonVirtualsMethods
    {
        public static unsafe void OnActionLogBarAction(global::WinRT.IObjectReference _obj)
        {
            var ThisPtr = _obj.ThisPtr;
            // Slot 6 is the first method after the three IUnknown and three IInspectable slots. A
            // failing HRESULT is turned into a thrown exception.
            global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>**)ThisPtr)[6](ThisPtr));
            global::System.GC.KeepAlive(_obj);
        }
    }

}
