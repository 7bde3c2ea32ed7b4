/*
 * Converts the projected ShapeBoundingBoxOverlayBridge class to and from WinRT ABI pointers,
 * always via the IID of its public non-virtual interface. Passing an object to native code runs
 * CreateMarshaler or CreateMarshaler2, then GetAbi for the raw pointer, and DisposeMarshaler after
 * the call, so the pointer must not be used once the marshaler is disposed. FromManaged skips the
 * marshaler and returns a pointer the caller owns, later freed by DisposeAbi. Array methods apply
 * the single-object conversions to each element, and inbound pointers are handed to the projected
 * class's FromAbi.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Runtime.InteropServices;
    using global::Windows.Foundation.Collections;
    using global::Windows.UI.Xaml.Interop;
    using global::WinRT;
    using global::WinRT.Interop;
    using global::gemini_uwp_bridge;
    
    /// <summary>
    /// A static-only helper; the struct itself carries no data.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ShapeBoundingBoxOverlayBridge
    {
        /// <summary>
        /// Returns null for a null object rather than a marshaler, so callers can pass null through
        /// unchanged.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IShapeBoundingBoxOverlayBridgePublicNonVirtuals) : null;
        /// <summary>
        /// Works through the object-typed helper and performs no null check of its own.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IShapeBoundingBoxOverlayBridgePublicNonVirtuals);

        /// <summary>
        /// A null marshaler gives IntPtr.Zero, which native code reads as a null object.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Creating or reusing the managed object is left to the projected class's own FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.FromAbi(thisPtr);

        /// <summary>
        /// After Detach the caller holds the only claim to this reference and must release it; null
        /// yields IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Builds one marshaler per element via CreateMarshaler2, to be released together by
        /// DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge>.GetAbiArray(box);
        public static unsafe global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Converts element by element through FromManaged, so a null entry becomes IntPtr.Zero.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
