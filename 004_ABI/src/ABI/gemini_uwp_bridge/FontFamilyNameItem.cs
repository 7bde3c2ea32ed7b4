/*
 * Static helpers that marshal the FontFamilyNameItem runtime class to and from native inspectable
 * pointers, one object at a time or as arrays. Single conversions are keyed by the class's public
 * non-virtual interface ID. Each array helper feeds every element through a single-object method,
 * so null handling stays the same in both forms: null becomes a null reference or IntPtr.Zero.
 * Converting a native pointer back to an object is left to the projected class's own FromAbi.
 */
#nullable enable
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Hidden from editor completion lists, since application code is not expected to call these
    /// helpers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe struct FontFamilyNameItem
    {
        /// <summary>
        /// Returns null for a null item; otherwise the item is wrapped for its default interface
        /// ID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.FontFamilyNameItem obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.FontFamilyNameItem>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFontFamilyNameItemPublicNonVirtuals, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.FontFamilyNameItem obj) => global::WinRT.MarshalInspectable<global::System.Object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFontFamilyNameItemPublicNonVirtuals, true);
        /// <summary>
        /// Maps a null reference to IntPtr.Zero without calling the helper.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        /// <summary>
        /// Leaves the native-to-managed conversion entirely to the projected class.
        /// </summary>
        public static global::gemini_uwp_bridge.FontFamilyNameItem FromAbi(global::System.IntPtr thisPtr) => global::gemini_uwp_bridge.FontFamilyNameItem.FromAbi(thisPtr);
        /// <summary>
        /// Checks for null first, so null gives IntPtr.Zero and no reference. Otherwise Detach
        /// hands one reference to the caller, who releases it with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.FontFamilyNameItem obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;
        /// <summary>
        /// Each element goes through CreateMarshaler2; pair the result with DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FontFamilyNameItem>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.FontFamilyNameItem[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FontFamilyNameItem>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FontFamilyNameItem>.GetAbiArray(box);
        /// <summary>
        /// Converts each native element with FromAbi above.
        /// </summary>
        public static global::gemini_uwp_bridge.FontFamilyNameItem[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FontFamilyNameItem>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element passes through FromManaged, so a null entry becomes IntPtr.Zero in the
        /// native array.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.FontFamilyNameItem[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FontFamilyNameItem>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FontFamilyNameItem>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FontFamilyNameItem>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer such as one from FromManaged, using the object-typed helper that
        /// CreateMarshaler2 also relies on.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
