#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Kept out of IntelliSense; code uses the projected class, and this struct exposes only static
    /// conversion helpers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ExportMotionAsyncProgressBridge
    {
        /// <summary>
        /// Returns null for a null object instead of asking MarshalInspectable for an interface;
        /// pair a non-null result with DisposeMarshaler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, (new global::System.Guid("6196F080-0A82-300C-84CB-B35F12DE564E"))) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, (new global::System.Guid("6196F080-0A82-300C-84CB-B35F12DE564E")));
        /// <summary>
        /// A null reference maps to a 0 pointer rather than being passed to MarshalInterfaceHelper.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);

        /// <summary>
        /// The projected ExportMotionAsyncProgressBridge class turns the pointer into its managed
        /// object.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge.FromAbi(thisPtr);

        /// <summary>
        /// The detached reference now belongs to the caller and must be freed with DisposeAbi. A
        /// null object gives 0 with no reference taken.
        /// </summary>
        public static unsafe nint FromManaged(global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Every element goes through CreateMarshaler2, so all of them are marshaled under the same
        /// IID; free the result with DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge>.GetAbiArray(box);
        /// <summary>
        /// Each native element is turned back into a managed object through this struct's FromAbi.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Null elements become 0 pointers because FromManaged maps null to 0; the caller frees the
        /// returned buffer with DisposeAbiArray.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportMotionAsyncProgressBridge>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
