/*
 * Marshals objects of the bridge type DocumentViewStateBridge, which carries no fields here, to
 * and from the Windows Runtime ABI under a single interface GUID. Single objects go out through
 * CreateMarshaler, CreateMarshaler2 or FromManaged and come back through FromAbi. The array
 * helpers do the same per element and pass CreateMarshaler2, FromManaged or FromAbi as the
 * conversion for each item. Null is handled at each single-object entry point except
 * CreateMarshaler2, giving null or IntPtr.Zero, and every Dispose method releases what the
 * matching creator produced.
 */
#pragma warning disable CS0105
using global::gemini_uwp_bridge;
using global::System;
using global::System.Diagnostics;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.Marshalling;
using global::Windows.Foundation;
using global::Windows.Foundation.Collections;
using global::WinRT;
#pragma warning restore CS0105

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Has no instance state and serves only as a holder for the static marshaling helpers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DocumentViewStateBridge
    {
        /// <summary>
        /// Creates an inspectable reference with the IUnknown vtable shape under the bridge's GUID.
        /// A null object yields null.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DocumentViewStateBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentViewStateBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::System.Guid.Parse("708c396c-8330-58c6-bf6b-2a8025e957f9")) : null;
        /// <summary>
        /// Marshals through MarshalInspectable&lt;object&gt; with the same GUID as CreateMarshaler,
        /// so both paths give native code the same interface.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DocumentViewStateBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::System.Guid.Parse("708c396c-8330-58c6-bf6b-2a8025e957f9"));
        /// <summary>
        /// Returns IntPtr.Zero for a null reference instead of asking the helper, so an absent
        /// object crosses as a null pointer.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Hands the work to the static FromAbi on the projected type of the same name in
        /// gemini_uwp_bridge.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentViewStateBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.DocumentViewStateBridge.FromAbi(thisPtr);
        /// <summary>
        /// Returns IntPtr.Zero for null. Otherwise it detaches the pointer, which the caller then
        /// owns and releases with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DocumentViewStateBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element is marshaled through CreateMarshaler2, and DisposeMarshalerArray frees the
        /// result.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentViewStateBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.DocumentViewStateBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentViewStateBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentViewStateBridge>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds each element with FromAbi above, so the array conversion behaves like the
        /// single-object path.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentViewStateBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentViewStateBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so a null entry becomes IntPtr.Zero in the native
        /// array.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.DocumentViewStateBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentViewStateBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentViewStateBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentViewStateBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer produced by FromManaged. DisposeAbiArray does the same for a boxed
        /// array.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
