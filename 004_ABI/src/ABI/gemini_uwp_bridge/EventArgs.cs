#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Hidden from IntelliSense because callers work with the projected gemini_uwp_bridge.EventArgs
    /// class; this struct holds only static helpers and no instance data.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct EventArgs
    {
        /// <summary>
        /// A null object yields a null reference without calling into MarshalInspectable; a
        /// non-null result should later go to DisposeMarshaler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.EventArgs obj) => (obj is not null) ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.EventArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, (new global::System.Guid("3CE00E36-AE72-3B0E-8BAB-52122EBF8376"))) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.EventArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, (new global::System.Guid("3CE00E36-AE72-3B0E-8BAB-52122EBF8376")));
        /// <summary>
        /// A null reference gives 0, so a missing argument crosses the boundary as a null pointer.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);

        /// <summary>
        /// Resolving the pointer to a managed object is handed to the projected class's own
        /// FromAbi.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.EventArgs FromAbi(nint thisPtr) => global::gemini_uwp_bridge.EventArgs.FromAbi(thisPtr);

        /// <summary>
        /// Detach passes the new reference to the caller, who then owns it and must release it with
        /// DisposeAbi. Null maps to 0 and takes no reference.
        /// </summary>
        public static unsafe nint FromManaged(global::gemini_uwp_bridge.EventArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Each element is marshaled through CreateMarshaler2; release the whole set with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EventArgs>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.EventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EventArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EventArgs>.GetAbiArray(box);
        public static unsafe global::gemini_uwp_bridge.EventArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EventArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Elements go through FromManaged, so null entries become 0 pointers in the buffer;
        /// release it with DisposeAbiArray.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.EventArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EventArgs>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EventArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EventArgs>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
