/*
 * Marshals gemini_uwp_bridge.ErrorMessageHelpersBridge instances across the Windows Runtime
 * boundary using the __IErrorMessageHelpersBridgePublicNonVirtuals interface ID. Outgoing objects
 * become either an IObjectReference marshaler or a detached raw pointer. Arrays reuse the
 * single-object steps per element through MarshalInterfaceHelper, and incoming pointers are
 * rebuilt by the projected class's FromAbi. The caller picks one outbound form and frees it with
 * its paired Dispose method once the native call returns.
 */
namespace ABI.gemini_uwp_bridge {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ErrorMessageHelpersBridge
    {
        /// <summary>
        /// For null input this returns null, not a marshaler, and GetAbi turns that null into a
        /// zero pointer.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ErrorMessageHelpersBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ErrorMessageHelpersBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IErrorMessageHelpersBridgePublicNonVirtuals, true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ErrorMessageHelpersBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IErrorMessageHelpersBridgePublicNonVirtuals, true);

        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::gemini_uwp_bridge.ErrorMessageHelpersBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.ErrorMessageHelpersBridge.FromAbi(thisPtr);

        /// <summary>
        /// Example: a null object returns IntPtr.Zero directly. Any other object is marshaled and
        /// detached, leaving the caller to free the pointer with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.ErrorMessageHelpersBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ErrorMessageHelpersBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ErrorMessageHelpersBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ErrorMessageHelpersBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ErrorMessageHelpersBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.ErrorMessageHelpersBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ErrorMessageHelpersBridge>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Applies FromManaged to each element, so the data pointer holds detached references that
        /// are released later through DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.ErrorMessageHelpersBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ErrorMessageHelpersBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ErrorMessageHelpersBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ErrorMessageHelpersBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// Used for pointers from FromManaged, whereas DisposeMarshaler handles references from
        /// CreateMarshaler.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
