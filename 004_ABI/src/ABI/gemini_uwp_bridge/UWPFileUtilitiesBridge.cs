/*
 * Converts gemini_uwp_bridge.UWPFileUtilitiesBridge objects into native interface pointers and
 * back, singly or in arrays, and frees those pointers afterwards. Outgoing calls wrap the object
 * under the InterfaceIIDs.__IUWPFileUtilitiesBridgePublicNonVirtuals interface. Incoming calls
 * rely on the projected class's FromAbi. The array members delegate element by element to the
 * single-object members, and each creating member has a Dispose partner.
 */
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// EditorBrowsable(Never) hides the struct from editor suggestions while keeping it public.
    /// With no fields, every member works only on its arguments.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct UWPFileUtilitiesBridge
    {
        /// <summary>
        /// The interface ID comes from InterfaceIIDs.__IUWPFileUtilitiesBridgePublicNonVirtuals, and CreateMarshaler2 must use the same ID so that
        /// both marshaling paths agree.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.UWPFileUtilitiesBridge obj) => obj is null? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.UWPFileUtilitiesBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IUWPFileUtilitiesBridgePublicNonVirtuals, true);
        /// <summary>
        /// Null is not filtered here as it is in CreateMarshaler. FromManaged is the null-safe path
        /// to this method.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.UWPFileUtilitiesBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2((object)obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IUWPFileUtilitiesBridgePublicNonVirtuals, true);
        /// <summary>
        /// A null value short-circuits to a zero pointer.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// This resolves to the projected UWPFileUtilitiesBridge class through its global:: name,
        /// not to this struct.
        /// </summary>
        public static global::gemini_uwp_bridge.UWPFileUtilitiesBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.UWPFileUtilitiesBridge.FromAbi(thisPtr);
        /// <summary>
        /// For null, this returns IntPtr.Zero with nothing to free. Otherwise the detached pointer
        /// is the caller's to release through DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.UWPFileUtilitiesBridge obj) => obj is null? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// CreateMarshaler2 runs per element, and the result goes to DisposeMarshalerArray when the
        /// native side is done.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPFileUtilitiesBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.UWPFileUtilitiesBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPFileUtilitiesBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPFileUtilitiesBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.UWPFileUtilitiesBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPFileUtilitiesBridge>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.UWPFileUtilitiesBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPFileUtilitiesBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPFileUtilitiesBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPFileUtilitiesBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// This releases a single pointer produced by FromManaged.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// This releases the array data produced by FromManagedArray.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
