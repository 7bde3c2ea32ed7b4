/*
 * Carries gemini_uwp_bridge.TouchModifierEventsBridge objects across the native boundary, as
 * single objects or arrays, and frees the resulting references. CreateMarshaler returns a
 * reference object the caller later passes to DisposeMarshaler. CreateMarshaler2 returns a value
 * whose pointer FromManaged detaches for DisposeAbi. FromAbi goes the other way through the
 * projected class. Arrays reuse these same single-object paths, and the struct keeps no state of
 * its own.
 */
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// EditorBrowsable(Never) keeps this marshaling struct out of completion lists without changing
    /// its public accessibility.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct TouchModifierEventsBridge
    {
        /// <summary>
        /// The interface ID is taken from InterfaceIIDs.__ITouchModifierEventsBridgePublicNonVirtuals; CreateMarshaler2 repeats the same call, so
        /// change both together.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TouchModifierEventsBridge obj) => obj is null? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.TouchModifierEventsBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITouchModifierEventsBridgePublicNonVirtuals, true);
        /// <summary>
        /// This skips the null check CreateMarshaler makes and passes obj as an object to
        /// MarshalInspectable unchanged.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TouchModifierEventsBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2((object)obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITouchModifierEventsBridgePublicNonVirtuals, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.TouchModifierEventsBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.TouchModifierEventsBridge.FromAbi(thisPtr);
        /// <summary>
        /// Null maps to IntPtr.Zero, so native code sees an empty pointer. A non-null obj yields a
        /// detached pointer the caller must free with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.TouchModifierEventsBridge obj) => obj is null? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Each element goes through CreateMarshaler2, and the whole result is released in one call
        /// to DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TouchModifierEventsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.TouchModifierEventsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TouchModifierEventsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TouchModifierEventsBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.TouchModifierEventsBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TouchModifierEventsBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so a null entry becomes a zero pointer. The
        /// returned block is released with DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.TouchModifierEventsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TouchModifierEventsBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TouchModifierEventsBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TouchModifierEventsBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// This pairs with FromManaged, releasing the pointer that Detach handed over.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// This pairs with FromManagedArray.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
