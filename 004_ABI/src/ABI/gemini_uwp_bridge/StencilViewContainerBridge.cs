/*
 * Converts between instances of the projected class of the same name in gemini_uwp_bridge and the
 * raw COM pointers passed across the Windows Runtime boundary. Every member forwards to a WinRT
 * marshaling helper, and the struct itself holds no state. Each create member has a dispose member
 * for what it produces: CreateMarshaler with DisposeMarshaler, CreateMarshalerArray with
 * DisposeMarshalerArray, FromManaged with DisposeAbi, and FromManagedArray with DisposeAbiArray.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;

#nullable enable
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct StencilViewContainerBridge
    {
        /// <summary>
        /// A null object yields a null reference before the helper is reached. Any other object is
        /// described by the same interface GUID and true flag that CreateMarshaler2 passes.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.StencilViewContainerBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.StencilViewContainerBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::System.Guid.Parse("{A3EEBFD2-567D-5595-A65A-17D1AC48357D}"), true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this has no null check of its own. FromManaged tests for null
        /// before calling it, while CreateMarshalerArray passes each element as it is.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.StencilViewContainerBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::System.Guid.Parse("{A3EEBFD2-567D-5595-A65A-17D1AC48357D}"), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : (nint)0;

        /// <summary>
        /// This resolves to FromAbi on the projected class in gemini_uwp_bridge, not to this
        /// struct, so it does not recurse.
        /// </summary>
        public static global::gemini_uwp_bridge.StencilViewContainerBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.StencilViewContainerBridge.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands the native reference to the caller, who releases it with DisposeAbi. A null
        /// object becomes the zero pointer.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.StencilViewContainerBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : (nint)0;
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilViewContainerBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.StencilViewContainerBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilViewContainerBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilViewContainerBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.StencilViewContainerBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilViewContainerBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so null elements become zero pointers in the
        /// native array.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.StencilViewContainerBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilViewContainerBridge>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilViewContainerBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilViewContainerBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
