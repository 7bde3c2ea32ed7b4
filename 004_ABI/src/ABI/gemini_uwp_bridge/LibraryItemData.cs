/*
 * Moves LibraryItemData objects across the Windows Runtime boundary in both directions, turning
 * managed objects into inspectable interface pointers and back, one at a time or as arrays. The
 * interface ID for each conversion comes from GuidGenerator applied to the projected type. Each
 * creating call pairs with a release that takes the same type: CreateMarshaler with
 * DisposeMarshaler, CreateMarshalerArray with DisposeMarshalerArray, and FromManaged with
 * DisposeAbi.
 */
#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Has only static members and no fields; the attribute hides it from editor completion.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct LibraryItemData
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LibraryItemData obj)
        {
            return obj is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LibraryItemData>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.LibraryItemData)));
        }
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LibraryItemData obj)
        {
            // FromManaged tests for null before it reaches this call.
            return global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.LibraryItemData)));
        }
        /// <summary>
        /// Returns zero for a null reference instead of calling into the helper.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.LibraryItemData FromAbi(nint thisPtr) => (global::gemini_uwp_bridge.LibraryItemData)global::gemini_uwp_bridge.LibraryItemData.FromAbi(thisPtr);
        /// <summary>
        /// Detach ends the marshaler's hold, so the reference behind the returned pointer belongs
        /// to the caller.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.LibraryItemData obj) => obj is null ? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2; free the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LibraryItemData>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.LibraryItemData[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LibraryItemData>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LibraryItemData>.GetAbiArray(box);
        /// <summary>
        /// Each native element goes through FromAbi, which resolves through the projected class.
        /// </summary>
        public static global::gemini_uwp_bridge.LibraryItemData[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LibraryItemData>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.LibraryItemData[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LibraryItemData>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LibraryItemData>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LibraryItemData>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
