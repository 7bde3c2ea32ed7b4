/*
 * Converts gemini_uwp_bridge.BrushCollectionPosition objects between their managed form and raw
 * native interface pointers, either one at a time or as arrays. The creation methods
 * (CreateMarshaler, CreateMarshaler2, FromManaged and their array versions) produce references
 * that the caller later releases through the matching Dispose method. FromAbi and FromAbiArray
 * turn native pointers back into managed objects. Every conversion is forwarded to the WinRT
 * marshaling helpers and uses one interface ID.
 */
#pragma warning disable 0108

using System;

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// EditorBrowsable Never keeps this struct out of IntelliSense listings. It has only static
    /// members and no instance data, so it serves as a holder for marshaling calls.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct BrushCollectionPosition
    {
        /// <summary>
        /// The marshaler requests the interface identified by InterfaceIIDs.__IBrushCollectionPositionPublicNonVirtuals, so the
        /// native side always receives that interface and not just IUnknown.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.BrushCollectionPosition obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushCollectionPosition>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushCollectionPositionPublicNonVirtuals, true);
        /// <summary>
        /// Unlike CreateMarshaler, this method makes no null check, so a null obj goes straight to
        /// the helper. FromManaged calls this method but screens out null first.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.BrushCollectionPosition obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushCollectionPositionPublicNonVirtuals);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.BrushCollectionPosition FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.BrushCollectionPosition.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands the raw pointer to the caller, who then owns that reference and releases it
        /// with DisposeAbi. A null obj yields IntPtr.Zero without creating anything.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.BrushCollectionPosition obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushCollectionPosition>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.BrushCollectionPosition[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushCollectionPosition>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushCollectionPosition>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.BrushCollectionPosition[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushCollectionPosition>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.BrushCollectionPosition[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushCollectionPosition>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushCollectionPosition>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushCollectionPosition>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
