/*
 * Static helpers that marshal the FontCollectionItemData runtime class to and from native
 * inspectable pointers, both one at a time and in arrays. Single-object conversions use the
 * class's public non-virtual interface ID. The array helpers pass each element through the
 * single-object methods, so nulls are handled the same way in both: a null object becomes a null
 * reference or IntPtr.Zero. To turn a native pointer back into an object, the code defers to the
 * projected class's own FromAbi.
 */
#nullable enable
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Hidden from editor completion lists, since application code is not expected to call these
    /// helpers directly.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe struct FontCollectionItemData
    {
        /// <summary>
        /// A null object yields null instead of a reference; otherwise the object is wrapped under
        /// its default interface ID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.FontCollectionItemData obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.FontCollectionItemData>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFontCollectionItemDataPublicNonVirtuals, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.FontCollectionItemData obj) => global::WinRT.MarshalInspectable<global::System.Object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFontCollectionItemDataPublicNonVirtuals, true);
        /// <summary>
        /// A null reference maps to IntPtr.Zero, which native code reads as a null object.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        /// <summary>
        /// Defers entirely to the projected class, so any caching or null handling for native
        /// pointers lives there.
        /// </summary>
        public static global::gemini_uwp_bridge.FontCollectionItemData FromAbi(global::System.IntPtr thisPtr) => global::gemini_uwp_bridge.FontCollectionItemData.FromAbi(thisPtr);
        /// <summary>
        /// Tests for null before creating a marshaler, so null yields IntPtr.Zero with no reference
        /// to release. Otherwise Detach passes one reference to the caller, who must free it with
        /// DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.FontCollectionItemData obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Marshals each element with CreateMarshaler2; release the result with
        /// DisposeMarshalerArray once the native call returns.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FontCollectionItemData>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.FontCollectionItemData[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FontCollectionItemData>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FontCollectionItemData>.GetAbiArray(box);
        /// <summary>
        /// Each native element is converted by FromAbi above.
        /// </summary>
        public static global::gemini_uwp_bridge.FontCollectionItemData[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FontCollectionItemData>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so a null element becomes IntPtr.Zero in the
        /// native array.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.FontCollectionItemData[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FontCollectionItemData>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FontCollectionItemData>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FontCollectionItemData>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer such as one returned by FromManaged, through the object-typed
        /// inspectable helper that CreateMarshaler2 also uses.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
