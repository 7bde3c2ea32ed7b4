/*
 * Converts the projected UWPJumpTokenURLBridge runtime class between managed objects and raw
 * native interface pointers, using the C#/WinRT marshaling helpers. A single object goes out
 * through CreateMarshaler, CreateMarshaler2 or FromManaged and comes back through FromAbi. The
 * array methods apply those same per-element conversions to whole arrays. The Dispose methods
 * release the native references that the create and FromManaged paths produce.
 */
using System;
using System.ComponentModel;
using WinRT;
using WinRT.Interop;

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Hidden from IntelliSense: code normally uses the projected class, and this struct only
    /// carries static marshaling helpers.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct UWPJumpTokenURLBridge
    {
        /// <summary>
        /// A null object gives a null reference. Otherwise it builds an object reference that asks
        /// the object for the given interface ID; release it with DisposeMarshaler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.UWPJumpTokenURLBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.UWPJumpTokenURLBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
           obj, 
           new Guid("912c7a33-a3fc-50df-8f65-f2e658847e67"),
           true) : default;

        /// <summary>
        /// Value-type form used by FromManaged and CreateMarshalerArray. The object is passed as
        /// object with the same interface ID as CreateMarshaler.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.UWPJumpTokenURLBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(
            (object) obj, 
            new Guid("912c7a33-a3fc-50df-8f65-f2e658847e67"),
            true);

        /// <summary>
        /// Reads the raw native pointer out of an existing reference; a null reference yields a
        /// zero pointer.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        /// <summary>
        /// Forwards to the projected class's own FromAbi, so wrapping a native pointer is handled
        /// in one place.
        /// </summary>
        public static global::gemini_uwp_bridge.UWPJumpTokenURLBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.UWPJumpTokenURLBridge.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands the native reference to the caller, who then owns it and frees it with
        /// DisposeAbi. A null object yields zero.
        /// </summary>
        public static unsafe nint FromManaged(global::gemini_uwp_bridge.UWPJumpTokenURLBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Each element goes through CreateMarshaler2; free the result with DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPJumpTokenURLBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.UWPJumpTokenURLBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPJumpTokenURLBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPJumpTokenURLBridge>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds the managed array element by element with FromAbi.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.UWPJumpTokenURLBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPJumpTokenURLBridge>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Produces a length and data pointer whose non-null elements are detached references from
        /// FromManaged. They are released together by DisposeAbiArray.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.UWPJumpTokenURLBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPJumpTokenURLBridge>.FromManagedArray(array, (o) => FromManaged(o));


        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPJumpTokenURLBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPJumpTokenURLBridge>.DisposeMarshalerArray(array);

        /// <summary>
        /// Releases a pointer previously returned by FromManaged.
        /// </summary>
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
