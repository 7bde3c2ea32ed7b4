/*
 * Carries gemini_uwp_bridge.BrushOutlineOverlayBridge objects across the native boundary in either
 * direction, singly or as arrays. The usual order is to create a marshaler or a detached pointer,
 * pass its ABI pointer to native code, and then call the matching Dispose method. Incoming
 * pointers become managed objects again through FromAbi. Every method forwards to the WinRT
 * marshaling helpers, and null managed objects become null references or zero pointers wherever
 * the code checks for them.
 */
#pragma warning disable 0108

using System;

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// EditorBrowsable Never hides the struct from IntelliSense. It holds no fields, only static
    /// conversion methods.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct BrushOutlineOverlayBridge
    {
        /// <summary>
        /// Queries InterfaceIIDs.__IBrushOutlineOverlayBridgePublicNonVirtuals. This identifier and the native interface ID
        /// must agree for the cast to succeed.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.BrushOutlineOverlayBridge obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushOutlineOverlayBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushOutlineOverlayBridgePublicNonVirtuals, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.BrushOutlineOverlayBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushOutlineOverlayBridgePublicNonVirtuals);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.BrushOutlineOverlayBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.BrushOutlineOverlayBridge.FromAbi(thisPtr);
        /// <summary>
        /// The null check runs before CreateMarshaler2 because that method has none. A non-null
        /// object is marshaled and detached, which passes ownership of the reference to the caller.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.BrushOutlineOverlayBridge obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// The lambda sends each element through CreateMarshaler2, so array elements use the same
        /// __IBrushOutlineOverlayBridgePublicNonVirtuals interface as single objects.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushOutlineOverlayBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.BrushOutlineOverlayBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushOutlineOverlayBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushOutlineOverlayBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.BrushOutlineOverlayBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushOutlineOverlayBridge>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.BrushOutlineOverlayBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushOutlineOverlayBridge>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a reference created by CreateMarshaler. Do not use the reference after this
        /// call.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushOutlineOverlayBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushOutlineOverlayBridge>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
