/*
 * Passes ToolArgs runtime-class objects between managed and native code, singly and as arrays. A
 * managed object is wrapped in a marshaler under the __IToolArgsPublicNonVirtuals interface ID;
 * GetAbi reads its native pointer, and FromManaged detaches one for the caller to own. Native
 * pointers are turned into managed objects by the projected class's FromAbi. The array methods
 * reuse the single-object methods for each element, and every creating call has a matching Dispose
 * call that releases what it made.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe struct ToolArgs
    {
        /// <summary>
        /// A null object gives a null reference; any other object is wrapped through IUnknownVftbl
        /// under the ToolArgs interface ID.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ToolArgs obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ToolArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IToolArgsPublicNonVirtuals, true) : null;

        /// <summary>
        /// Returns a value struct typed to object instead of a reference object; FromManaged
        /// screens out null before calling it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ToolArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IToolArgsPublicNonVirtuals, true);

        /// <summary>
        /// A null reference gives a null pointer instead of an error.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : new(null);

        /// <summary>
        /// Hands the native pointer to the projected class, which builds the managed object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::gemini_uwp_bridge.ToolArgs FromAbi(global::System.IntPtr thisPtr) => global::gemini_uwp_bridge.ToolArgs.FromAbi(thisPtr);

        /// <summary>
        /// Null becomes a zero pointer; for any other object, Detach passes ownership of the new
        /// reference to the caller, released later with DisposeAbi.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.ToolArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : new(0);

        /// <summary>
        /// Each element is wrapped by CreateMarshaler2; DisposeMarshalerArray releases the whole
        /// set.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolArgs>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ToolArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        /// <summary>
        /// Yields the element count together with the pointer to the native data.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolArgs>.GetAbiArray(box);

        /// <summary>
        /// Every native element is converted by FromAbi, just as a single pointer would be.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::gemini_uwp_bridge.ToolArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolArgs>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Elements pass through FromManaged, so each null entry is stored as a zero pointer;
        /// DisposeAbiArray frees the result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ToolArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolArgs>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Releases what CreateMarshaler created.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolArgs>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases a single pointer detached by FromManaged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// Releases an array produced by FromManagedArray.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
   }
}
