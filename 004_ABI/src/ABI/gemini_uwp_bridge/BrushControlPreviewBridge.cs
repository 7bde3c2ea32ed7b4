/*
 * Moves gemini_uwp_bridge.BrushControlPreviewBridge instances across the native boundary and back.
 * Going out, a managed object becomes either an IObjectReference that the caller keeps
 * (CreateMarshaler) or a detached pointer (FromManaged). Coming in, FromAbi rebuilds the managed
 * object from a pointer. The array forms repeat the per-element methods through callbacks. Each
 * creation path has a Dispose counterpart, which must run once the native side no longer needs the
 * reference.
 */
#pragma warning disable 0108

using System;

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// The struct has only static members, so it is never instantiated to hold data.
    /// EditorBrowsable Never hides it from IntelliSense.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct BrushControlPreviewBridge
    {
        /// <summary>
        /// The final true argument is passed through to CreateMarshaler unchanged. The interface
        /// requested is InterfaceIIDs.__IBrushControlPreviewBridgePublicNonVirtuals, which must match the interface the native
        /// component expects.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.BrushControlPreviewBridge obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushControlPreviewBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushControlPreviewBridgePublicNonVirtuals, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.BrushControlPreviewBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushControlPreviewBridgePublicNonVirtuals);
        /// <summary>
        /// A null reference returns IntPtr.Zero without calling the helper. Because CreateMarshaler
        /// returns null for a null object, a null object reaches native code as a zero pointer.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Defers entirely to the projected class's own FromAbi, so that method decides how a zero
        /// pointer is handled.
        /// </summary>
        public static global::gemini_uwp_bridge.BrushControlPreviewBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.BrushControlPreviewBridge.FromAbi(thisPtr);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.BrushControlPreviewBridge obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushControlPreviewBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.BrushControlPreviewBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushControlPreviewBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushControlPreviewBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.BrushControlPreviewBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushControlPreviewBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so null entries become zero pointers in the
        /// native array. Every non-null entry is a detached reference.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.BrushControlPreviewBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushControlPreviewBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushControlPreviewBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushControlPreviewBridge>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
