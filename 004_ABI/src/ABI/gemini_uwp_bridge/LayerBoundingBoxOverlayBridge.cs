/*
 * Marshals LayerBoundingBoxOverlayBridge objects and arrays of them between managed code and
 * native interface pointers. Outbound conversion uses the
 * __ILayerBoundingBoxOverlayBridgePublicNonVirtuals interface ID in CreateMarshaler,
 * CreateMarshaler2 and FromManaged. Inbound conversion, FromAbi, delegates to the projected class
 * itself. The array methods reuse the single-object methods for each element. Every value produced
 * by a create or From method has a matching Dispose method that the caller is expected to use once
 * the native side is done with it.
 */
#pragma warning disable 0169 // warning CS0169: The field '...' is never used
#pragma warning disable 0649 // warning CS0649: Field '...' is never assigned to, and will always have its default value null

namespace ABI.gemini_uwp_bridge
{
#nullable enable
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct LayerBoundingBoxOverlayBridge
    {
        /// <summary>
        /// Returns null for a null object rather than asking the library for a reference.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge obj) => 
            obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILayerBoundingBoxOverlayBridgePublicNonVirtuals, true) : null;
        /// <summary>
        /// The result is a value-type reference with no null check here. FromManaged and the array
        /// path build on it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge obj) => 
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILayerBoundingBoxOverlayBridgePublicNonVirtuals, true);
        /// <summary>
        /// A null reference maps to a zero pointer.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => 
            value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge FromAbi(global::System.IntPtr thisPtr) =>
            global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge.FromAbi(thisPtr);
        /// <summary>
        /// A null object maps to a zero pointer. A detached pointer is owned by the caller until
        /// DisposeAbi releases it.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge obj) => 
            obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// The per-element lambda uses CreateMarshaler2. Release the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds each element from its native pointer through FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge[] FromAbiArray(object box) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element passes through FromManaged, so null entries become zero pointers. The
        /// returned length and data pair is released with DisposeAbiArray.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases the element references in a buffer made by FromManagedArray.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
