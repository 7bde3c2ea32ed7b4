/*
 * Converts the projected ShapeItemSourceData class between managed objects and WinRT ABI pointers,
 * always via the IID of its public non-virtual interface. For an outbound call, CreateMarshaler or
 * CreateMarshaler2 wraps the object, GetAbi yields the pointer, and DisposeMarshaler releases it
 * after the call. FromManaged instead detaches a pointer the caller owns, freed with DisposeAbi.
 * Array methods apply the same conversions to each element, and inbound pointers are turned into
 * objects by the class's FromAbi.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::Windows.UI.Xaml.Interop;
    using global::WinRT;
    using global::WinRT.Interop;
    using global::gemini_uwp_bridge;
    
    /// <summary>
    /// A static-only helper with no instance data.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ShapeItemSourceData
    {
        /// <summary>
        /// Returns null for a null object instead of building a marshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ShapeItemSourceData obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.ShapeItemSourceData>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IShapeItemSourceDataPublicNonVirtuals) : null;
        /// <summary>
        /// Uses the object-typed helper and skips any null check.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ShapeItemSourceData obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IShapeItemSourceDataPublicNonVirtuals);

        /// <summary>
        /// IntPtr.Zero represents a null object when there is no marshaler.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::gemini_uwp_bridge.ShapeItemSourceData FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.ShapeItemSourceData.FromAbi(thisPtr);

        /// <summary>
        /// After Detach the caller owns the reference; a null object short-circuits to IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ShapeItemSourceData obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Each element gets a marshaler from CreateMarshaler2, released together by
        /// DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeItemSourceData>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ShapeItemSourceData[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeItemSourceData>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeItemSourceData>.GetAbiArray(box);
        public static unsafe global::gemini_uwp_bridge.ShapeItemSourceData[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeItemSourceData>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element passes through FromManaged, turning null entries into IntPtr.Zero.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ShapeItemSourceData[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeItemSourceData>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeItemSourceData>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeItemSourceData>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
