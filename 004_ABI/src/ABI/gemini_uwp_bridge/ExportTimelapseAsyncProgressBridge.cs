#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Hidden from IntelliSense; it holds only static marshaling helpers for the projected class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ExportTimelapseAsyncProgressBridge
    {
        /// <summary>
        /// Null input gives a null reference with no interface lookup; a non-null result must be
        /// released with DisposeMarshaler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, (new global::System.Guid("60897DF7-6995-39C9-B829-347CA3BBB9D9"))) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, (new global::System.Guid("60897DF7-6995-39C9-B829-347CA3BBB9D9")));
        /// <summary>
        /// Null becomes a 0 pointer, so an absent object is sent as null.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);

        /// <summary>
        /// Resolution of the native pointer is handed to the projected class's FromAbi.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge.FromAbi(thisPtr);

        /// <summary>
        /// The caller receives ownership of the detached reference and frees it with DisposeAbi.
        /// Null input returns 0 with nothing to free.
        /// </summary>
        public static unsafe nint FromManaged(global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Each element is wrapped through CreateMarshaler2; the returned set is released with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge>.GetAbiArray(box);
        /// <summary>
        /// Each native element is converted through this struct's FromAbi.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Uses FromManaged per element, so a null entry becomes 0. The buffer is later freed with
        /// DisposeAbiArray.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
