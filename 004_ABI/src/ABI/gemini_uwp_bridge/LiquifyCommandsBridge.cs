/*
 * Marshals LiquifyCommandsBridge objects to and from the inspectable interface pointers of the
 * Windows Runtime ABI, singly and in arrays. Conversions to native take the interface ID from
 * GuidGenerator applied to the projected type. Conversions from native go back through the
 * projected class's FromAbi. References created here stay live until they are released: marshalers
 * by DisposeMarshaler or DisposeMarshalerArray, and detached pointers by DisposeAbi.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct LiquifyCommandsBridge
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LiquifyCommandsBridge obj)
        {
            // Null short-circuits to a null reference, and GetAbi turns that into a zero pointer.
            return obj is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LiquifyCommandsBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.LiquifyCommandsBridge)));
        }
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LiquifyCommandsBridge obj)
        {
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.LiquifyCommandsBridge)));
        }
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// The call targets the projected class, not this ABI struct, so it is not recursive.
        /// </summary>
        public static global::gemini_uwp_bridge.LiquifyCommandsBridge FromAbi(nint thisPtr) => (global::gemini_uwp_bridge.LiquifyCommandsBridge)global::gemini_uwp_bridge.LiquifyCommandsBridge.FromAbi(thisPtr);
        /// <summary>
        /// Detach leaves the reference with the caller rather than with the temporary marshaler.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.LiquifyCommandsBridge obj) => obj is null ? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Every element is marshaled through CreateMarshaler2, and the resulting MarshalerArray
        /// holds those references until DisposeMarshalerArray runs.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LiquifyCommandsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.LiquifyCommandsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LiquifyCommandsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LiquifyCommandsBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.LiquifyCommandsBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LiquifyCommandsBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Elements go through FromManaged: null becomes zero, and anything else becomes a detached
        /// pointer that the receiver owns.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.LiquifyCommandsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LiquifyCommandsBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LiquifyCommandsBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LiquifyCommandsBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
