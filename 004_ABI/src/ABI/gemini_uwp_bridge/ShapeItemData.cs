/*
 * Marshals the projected ShapeItemData class to and from WinRT ABI pointers, always keyed by the
 * IID of its public non-virtual interface. Outbound, a marshaler is created, GetAbi supplies the
 * pointer for the native call, and DisposeMarshaler releases it afterwards; FromManaged gives an
 * owned pointer released by DisposeAbi instead. The array methods run the single-object
 * conversions over each element, and native pointers come back through the class's FromAbi.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Numerics;
    using global::System.Runtime.InteropServices;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::Windows.UI.Xaml.Interop;
    using global::WinRT;
    using global::gemini_uwp_bridge;
    
    /// <summary>
    /// Holds static helpers only, with no instance state.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ShapeItemData
    {
        /// <summary>
        /// Null gives null; otherwise the object is wrapped under the public non-virtuals IID.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ShapeItemData obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.ShapeItemData>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IShapeItemDataPublicNonVirtuals) : null;
        /// <summary>
        /// No null check; FromManaged handles null before calling this.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ShapeItemData obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IShapeItemDataPublicNonVirtuals);

        /// <summary>
        /// A null marshaler becomes IntPtr.Zero, the ABI null.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::gemini_uwp_bridge.ShapeItemData FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.ShapeItemData.FromAbi(thisPtr);

        /// <summary>
        /// Detach transfers ownership to the caller, who must release it; null returns IntPtr.Zero
        /// with no marshaler.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ShapeItemData obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Wraps each element through CreateMarshaler2; free the set with DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeItemData>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ShapeItemData[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeItemData>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeItemData>.GetAbiArray(box);
        public static unsafe global::gemini_uwp_bridge.ShapeItemData[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeItemData>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Per-element FromManaged, so a null entry becomes IntPtr.Zero.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ShapeItemData[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeItemData>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeItemData>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeItemData>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
