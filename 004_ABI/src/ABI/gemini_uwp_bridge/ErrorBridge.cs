/*
 * Wraps gemini_uwp_bridge.ErrorBridge objects as Windows Runtime interface pointers tagged with
 * the __IErrorBridgePublicNonVirtuals ID, and turns such pointers and pointer arrays back into
 * ErrorBridge objects. Outbound values are freed with the matching Dispose method: marshalers with
 * DisposeMarshaler or DisposeMarshalerArray, raw pointers with DisposeAbi, and raw arrays with
 * DisposeAbiArray. CreateMarshaler and FromManaged map a null object to a null reference or a zero
 * pointer rather than marshaling it.
 */
namespace ABI.gemini_uwp_bridge {
    /// <summary>
    /// A static-only struct, hidden from editor completion by EditorBrowsable Never.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ErrorBridge
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ErrorBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ErrorBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IErrorBridgePublicNonVirtuals, true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ErrorBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IErrorBridgePublicNonVirtuals, true);

        /// <summary>
        /// Returns IntPtr.Zero for a null reference, matching CreateMarshaler's null result.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::gemini_uwp_bridge.ErrorBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.ErrorBridge.FromAbi(thisPtr);

        /// <summary>
        /// Detach moves the pointer's reference out of the ObjectReferenceValue, so the caller must
        /// call DisposeAbi on it.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.ErrorBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        /// <summary>
        /// Each element the helper visits is wrapped with CreateMarshaler2 rather than
        /// CreateMarshaler.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ErrorBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ErrorBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ErrorBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ErrorBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.ErrorBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ErrorBridge>.FromAbiArray(box, FromAbi);

        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.ErrorBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ErrorBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ErrorBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ErrorBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
