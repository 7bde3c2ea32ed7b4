/*
 * Provides the native-interop conversions for gemini_uwp_bridge.BrushPosition. It wraps managed
 * objects as references to the __IBrushPositionPublicNonVirtuals interface, reads raw pointers
 * from those references, rebuilds managed objects from native pointers, and releases everything
 * afterward. The single-object and array methods share the same per-element conversions, and every
 * step is handed to the WinRT marshaling helpers.
 */
#pragma warning disable 0108

using System;

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct BrushPosition
    {
        /// <summary>
        /// The object is exposed through InterfaceIIDs.__IBrushPositionPublicNonVirtuals, which must match the interface ID the
        /// native side queries.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.BrushPosition obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushPosition>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushPositionPublicNonVirtuals, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.BrushPosition obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushPositionPublicNonVirtuals);
        /// <summary>
        /// Null maps to IntPtr.Zero. For a live reference the pointer is read, not detached, so it
        /// stays valid only until the IObjectReference is disposed.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.BrushPosition FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.BrushPosition.FromAbi(thisPtr);
        /// <summary>
        /// For example, passing null returns IntPtr.Zero and allocates nothing. Passing an object
        /// yields a pointer that the caller owns and later frees with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.BrushPosition obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushPosition>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.BrushPosition[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushPosition>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushPosition>.GetAbiArray(box);
        /// <summary>
        /// Elements are converted with FromAbi, the same path used for a single pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.BrushPosition[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushPosition>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.BrushPosition[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushPosition>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Pairs with CreateMarshaler. Dispose only after native code has finished with the pointer
        /// from GetAbi.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushPosition>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushPosition>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
