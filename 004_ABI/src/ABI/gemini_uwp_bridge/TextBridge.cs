/*
 * Converts the runtime class gemini_uwp_bridge.TextBridge to and from ABI pointers for the
 * __ITextBridgePublicNonVirtuals interface. Its FromAbi is what the TextBoundsChangeEventHandler
 * and TextCreationHandler delegates use to turn their native sender pointer into a TextBridge.
 * Outgoing objects become references or detached pointers, arrays reuse the per-element
 * conversions through MarshalInterfaceHelper, and the Dispose methods release references and
 * buffers after a call.
 */
#pragma warning disable 0169
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::WinRT;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public partial struct TextBridge
    {
        /// <summary>
        /// No marshaler is made for a null object; the result is a null reference.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TextBridge obj) => 
            obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.TextBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITextBridgePublicNonVirtuals) : null;

        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TextBridge obj) => 
            MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITextBridgePublicNonVirtuals);

        /// <summary>
        /// A null reference returns IntPtr.Zero rather than reaching the helper.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);

        /// <summary>
        /// Hands the pointer to the projected class's FromAbi, which produces the managed
        /// TextBridge.
        /// </summary>
        public static global::gemini_uwp_bridge.TextBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.TextBridge.FromAbi(thisPtr);

        /// <summary>
        /// The caller receives the pointer with its reference through Detach; a null object becomes
        /// IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.TextBridge obj) => 
            obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.TextBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.TextBridge[] array) => 
            MarshalInterfaceHelper<global::gemini_uwp_bridge.TextBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.TextBridge>.GetAbiArray(box);

        /// <summary>
        /// FromAbi is applied to each element of the boxed array to rebuild the managed TextBridge
        /// array.
        /// </summary>
        public static global::gemini_uwp_bridge.TextBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.TextBridge>.FromAbiArray(box, FromAbi);

        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.TextBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.TextBridge>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.TextBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.TextBridge>.DisposeMarshalerArray(array);

        /// <summary>
        /// Release goes through the object-typed helper; only the pointer matters, not the class.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
