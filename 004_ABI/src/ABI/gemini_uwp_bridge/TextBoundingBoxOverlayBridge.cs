/*
 * Converts the runtime class gemini_uwp_bridge.TextBoundingBoxOverlayBridge between managed
 * objects and ABI pointers. Its marshalers use the
 * __ITextBoundingBoxOverlayBridgeProtectedVirtuals IID, so the pointer handed out stands for that
 * interface. Incoming pointers go back through the projected class's FromAbi, arrays reuse the
 * single-value conversions per element through MarshalInterfaceHelper, and the Dispose methods
 * release references and buffers after use.
 */
#pragma warning disable 0169
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::WinRT;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public partial struct TextBoundingBoxOverlayBridge
    {
        /// <summary>
        /// Unlike TeamBridge, TeamListBridge and TextBridge, the interface marshaled here is the
        /// protected-virtuals one; a null object still gives a null reference.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge obj) => 
            obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITextBoundingBoxOverlayBridgeProtectedVirtuals) : null;

        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge obj) => 
            MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITextBoundingBoxOverlayBridgeProtectedVirtuals);

        /// <summary>
        /// A missing reference becomes IntPtr.Zero instead of reaching the helper.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);

        public static global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge.FromAbi(thisPtr);

        /// <summary>
        /// Ownership of the reference moves to the caller through Detach; null yields IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge obj) => 
            obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Elements are marshaled one by one with CreateMarshaler2 and so use the same
        /// protected-virtuals IID.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge[] array) => 
            MarshalInterfaceHelper<global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge>.GetAbiArray(box);

        public static global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Each element goes through FromManaged, so null entries become IntPtr.Zero and others
        /// become detached pointers.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases the pointer through the object-typed helper, independent of the class.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
