/*
 * Moves instances of the projected ShapeCollectionPosition class across the WinRT ABI in both
 * directions, always through the IID of its public non-virtual interface. To pass one to native
 * code, create a marshaler, read its pointer with GetAbi and dispose the marshaler after the call;
 * FromManaged instead returns an owned pointer that DisposeAbi frees. Array conversions reuse the
 * single-object methods for each element, and native pointers are turned back into objects by the
 * class's FromAbi.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Runtime.InteropServices;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::Windows.UI.Xaml.Interop;
    using global::WinRT;
    using global::gemini_uwp_bridge;
    
    /// <summary>
    /// Static-only marshaling helper with no fields.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ShapeCollectionPosition
    {
        /// <summary>
        /// A null object produces no marshaler and returns null.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ShapeCollectionPosition obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.ShapeCollectionPosition>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IShapeCollectionPositionPublicNonVirtuals) : null;
        /// <summary>
        /// Passes the object straight to the object-typed helper without checking for null.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ShapeCollectionPosition obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IShapeCollectionPositionPublicNonVirtuals);

        /// <summary>
        /// IntPtr.Zero stands for a null object when the marshaler is null.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::gemini_uwp_bridge.ShapeCollectionPosition FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.ShapeCollectionPosition.FromAbi(thisPtr);

        /// <summary>
        /// Ownership of the detached reference passes to the caller; null gives IntPtr.Zero
        /// directly.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ShapeCollectionPosition obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Each element is wrapped by CreateMarshaler2, and DisposeMarshalerArray later releases
        /// them all.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeCollectionPosition>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ShapeCollectionPosition[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeCollectionPosition>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeCollectionPosition>.GetAbiArray(box);
        /// <summary>
        /// Each element is rebuilt from its native pointer through FromAbi.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ShapeCollectionPosition[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeCollectionPosition>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so null entries end up as IntPtr.Zero.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ShapeCollectionPosition[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeCollectionPosition>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeCollectionPosition>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeCollectionPosition>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
