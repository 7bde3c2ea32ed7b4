/*
 * Bridges gemini_uwp_bridge.BrushItemData between managed code and native interface pointers. Each
 * method forwards to a WinRT marshaling helper, using either
 * InterfaceIIDs.__IBrushItemDataPublicNonVirtuals or the projected class's FromAbi, so changing
 * that ID affects every outgoing path at once. Creation and disposal come in pairs: whatever
 * CreateMarshaler, CreateMarshalerArray or FromManaged produce is released by DisposeMarshaler,
 * DisposeMarshalerArray or DisposeAbi respectively.
 */
#pragma warning disable 0108

using System;

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct BrushItemData
    {
        /// <summary>
        /// A null obj returns null at once. Otherwise the object is exposed through the
        /// __IBrushItemDataPublicNonVirtuals interface and wrapped in an IObjectReference, which
        /// the caller releases with DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.BrushItemData obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushItemData>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushItemDataPublicNonVirtuals, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.BrushItemData obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushItemDataPublicNonVirtuals);
        /// <summary>
        /// Null gives IntPtr.Zero. For a non-null reference the pointer is read rather than
        /// detached, so the IObjectReference still owns it.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.BrushItemData FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.BrushItemData.FromAbi(thisPtr);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.BrushItemData obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Each element is marshaled with CreateMarshaler2 through the callback. The returned
        /// MarshalerArray is released through DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushItemData>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.BrushItemData[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushItemData>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushItemData>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.BrushItemData[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushItemData>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.BrushItemData[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushItemData>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushItemData>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushItemData>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
