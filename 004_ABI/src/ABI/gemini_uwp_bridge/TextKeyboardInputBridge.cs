/*
 * Moves TextKeyboardInputBridge runtime-class objects across the native boundary, one at a time or
 * in arrays. A managed object is wrapped in a marshaler under the
 * __ITextKeyboardInputBridgePublicNonVirtuals interface ID, its native pointer is read with GetAbi
 * or detached with FromManaged, and the matching Dispose method frees what each creating call
 * made. Incoming pointers are turned back into managed objects by the projected class's own
 * FromAbi. The array methods apply the single-object methods to each element, so null handling and
 * interface choice are the same as on the single-object path.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe struct TextKeyboardInputBridge
    {
        /// <summary>
        /// A null object yields a null reference rather than a marshaler; otherwise the object is
        /// exposed through IUnknownVftbl under the class's interface ID.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TextKeyboardInputBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.TextKeyboardInputBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITextKeyboardInputBridgePublicNonVirtuals, true) : null;

        /// <summary>
        /// Unlike CreateMarshaler, this is typed to object and returns a value struct, not a
        /// reference object; null is not checked here, and FromManaged checks it before calling in.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TextKeyboardInputBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITextKeyboardInputBridgePublicNonVirtuals, true);

        /// <summary>
        /// A null reference gives a null pointer instead of an exception.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : new(null);

        /// <summary>
        /// Forwards to the projected class; TextSelectionChangedEventHandler's Do_Abi_Invoke
        /// converts its sender through this method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::gemini_uwp_bridge.TextKeyboardInputBridge FromAbi(global::System.IntPtr thisPtr) => global::gemini_uwp_bridge.TextKeyboardInputBridge.FromAbi(thisPtr);

        /// <summary>
        /// Null becomes a zero pointer. Otherwise Detach passes the new reference to the caller,
        /// who releases it with DisposeAbi.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.TextKeyboardInputBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : new(0);

        /// <summary>
        /// Each element is wrapped through CreateMarshaler2; free the result with
        /// DisposeMarshalerArray.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextKeyboardInputBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.TextKeyboardInputBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextKeyboardInputBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        /// <summary>
        /// Returns the element count and the native data pointer together, as a tuple.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextKeyboardInputBridge>.GetAbiArray(box);

        /// <summary>
        /// Each native element is converted by FromAbi above, so it goes through the projected
        /// class the same way a single pointer does.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::gemini_uwp_bridge.TextKeyboardInputBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextKeyboardInputBridge>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Elements go through FromManaged, so a null entry becomes a zero pointer in the native
        /// array; DisposeAbiArray releases the result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.TextKeyboardInputBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextKeyboardInputBridge>.FromManagedArray(array, (o) => FromManaged(o));

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextKeyboardInputBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextKeyboardInputBridge>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases a pointer that FromManaged produced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
   }
}
