/*
 * Converts gemini_uwp_bridge.DrawingView objects and arrays to and from raw Windows Runtime
 * interface pointers, keyed to the __IDrawingViewPublicNonVirtuals interface ID. Marshalers built
 * by CreateMarshaler or CreateMarshaler2 are read with GetAbi and released with DisposeMarshaler.
 * Pointers handed out by FromManaged or FromManagedArray belong to the caller until DisposeAbi or
 * DisposeAbiArray.
 */
namespace ABI.gemini_uwp_bridge {
    /// <summary>
    /// The struct holds only static members, so it never carries data of its own. EditorBrowsable
    /// Never keeps it out of editor completion lists.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DrawingView
    {
        /// <summary>
        /// A null object yields a null reference rather than a marshaler, and GetAbi below turns
        /// that null into a zero pointer.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DrawingView obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DrawingView>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDrawingViewPublicNonVirtuals, true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DrawingView obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDrawingViewPublicNonVirtuals, true);

        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::gemini_uwp_bridge.DrawingView FromAbi(nint thisPtr) => global::gemini_uwp_bridge.DrawingView.FromAbi(thisPtr);

        /// <summary>
        /// The pointer leaves the ObjectReferenceValue through Detach, so its reference is the
        /// caller's to release with DisposeAbi. Null maps to IntPtr.Zero without building a
        /// marshaler.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.DrawingView obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingView>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.DrawingView[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingView>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingView>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.DrawingView[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingView>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Each element goes through FromManaged, so null entries become zero pointers in the
        /// returned block.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.DrawingView[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingView>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingView>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingView>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
