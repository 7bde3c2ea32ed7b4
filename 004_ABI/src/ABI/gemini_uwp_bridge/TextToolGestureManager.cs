/*
 * Carries TextToolGestureManager runtime-class objects to and from native code, both single
 * objects and arrays. Managed objects are wrapped in marshalers under the
 * __ITextToolGestureManagerPublicNonVirtuals interface ID; GetAbi reads the native pointer and
 * FromManaged detaches it for the caller to own. Native pointers come back as managed objects
 * through the projected class's FromAbi. Each array method applies the single-object logic to
 * every element, and each creating call has a Dispose method that frees what it made.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe struct TextToolGestureManager
    {
        /// <summary>
        /// Null input gives a null reference; otherwise the object is wrapped through IUnknownVftbl
        /// under the class's interface ID.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TextToolGestureManager obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.TextToolGestureManager>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITextToolGestureManagerPublicNonVirtuals, true) : null;

        /// <summary>
        /// Typed to object and returns a value struct; unlike CreateMarshaler, it does not screen
        /// out null itself.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TextToolGestureManager obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITextToolGestureManagerPublicNonVirtuals, true);

        /// <summary>
        /// Returns a null pointer for a null reference instead of throwing.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : new(null);

        /// <summary>
        /// Conversion from a native pointer is left wholly to the projected class's own FromAbi.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::gemini_uwp_bridge.TextToolGestureManager FromAbi(global::System.IntPtr thisPtr) => global::gemini_uwp_bridge.TextToolGestureManager.FromAbi(thisPtr);

        /// <summary>
        /// A null object maps to a zero pointer; otherwise the detached reference belongs to the
        /// caller until DisposeAbi releases it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.TextToolGestureManager obj) => obj is not null ? CreateMarshaler2(obj).Detach() : new(0);

        /// <summary>
        /// Creates one marshaler per element through CreateMarshaler2; DisposeMarshalerArray frees
        /// them.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextToolGestureManager>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.TextToolGestureManager[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextToolGestureManager>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        /// <summary>
        /// Reports the native array as its element count and data pointer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextToolGestureManager>.GetAbiArray(box);

        /// <summary>
        /// Converts each native element back with FromAbi, the same route used for a single
        /// pointer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::gemini_uwp_bridge.TextToolGestureManager[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextToolGestureManager>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Each element goes through FromManaged, so null entries turn into zero pointers;
        /// DisposeAbiArray releases the array.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.TextToolGestureManager[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextToolGestureManager>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Counterpart to CreateMarshaler, releasing the reference it created.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextToolGestureManager>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextToolGestureManager>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases a single pointer that FromManaged detached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
   }
}
