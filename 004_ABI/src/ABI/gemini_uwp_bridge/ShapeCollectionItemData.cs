/*
 * Translates the projected ShapeCollectionItemData class into WinRT ABI pointers and back, always
 * using the IID of the class's public non-virtual interface. A typical outbound call creates a
 * marshaler, takes its pointer with GetAbi, makes the native call, then disposes the marshaler
 * with DisposeMarshaler. FromManaged returns a detached, caller-owned pointer instead, which
 * DisposeAbi releases. Array methods build on the single-object methods element by element, and
 * inbound pointers go to the class's FromAbi.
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
    /// Contains only static members, so no instance of it holds state.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ShapeCollectionItemData
    {
        /// <summary>
        /// Null yields null; a real object is wrapped for the public non-virtuals interface.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ShapeCollectionItemData obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.ShapeCollectionItemData>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IShapeCollectionItemDataPublicNonVirtuals) : null;
        /// <summary>
        /// Has no null guard; FromManaged checks for null itself before reaching this.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ShapeCollectionItemData obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IShapeCollectionItemDataPublicNonVirtuals);

        /// <summary>
        /// Null in, IntPtr.Zero out, matching how a null object crosses the ABI.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::gemini_uwp_bridge.ShapeCollectionItemData FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.ShapeCollectionItemData.FromAbi(thisPtr);

        /// <summary>
        /// Detach leaves the caller owning the reference; null short-circuits to IntPtr.Zero
        /// without a marshaler.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ShapeCollectionItemData obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// One marshaler per element, made by CreateMarshaler2 and released as a group by
        /// DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeCollectionItemData>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ShapeCollectionItemData[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeCollectionItemData>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeCollectionItemData>.GetAbiArray(box);
        /// <summary>
        /// Each native pointer in the box becomes a managed object through FromAbi.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ShapeCollectionItemData[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeCollectionItemData>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Uses FromManaged per element, so nulls become IntPtr.Zero and each other entry is a
        /// detached reference.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ShapeCollectionItemData[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeCollectionItemData>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeCollectionItemData>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeCollectionItemData>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
