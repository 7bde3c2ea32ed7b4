/*
 * Converts RecentFontItemData objects between their managed projection and Windows Runtime ABI
 * pointers, both singly and in arrays. The helpers delegate to MarshalInspectable or
 * MarshalInterfaceHelper, keyed by an IID from this struct's helper type. Each marshaler or
 * pointer from a creation method is released by its matching Dispose method.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using WinRT.Interop;
using WinRT;

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Carries no data; it only gathers static marshaling helpers for the class of the same name.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct RecentFontItemData
    {
        /// <summary>
        /// A null object gives null; otherwise an IUnknown-based reference under the computed IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.RecentFontItemData obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.RecentFontItemData>.CreateMarshaler<IUnknownVftbl>(obj, global::WinRT.GuidGenerator.CreateIID(typeof(global::ABI.gemini_uwp_bridge.RecentFontItemData).GetHelperType())) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.RecentFontItemData obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.CreateIID(typeof(global::ABI.gemini_uwp_bridge.RecentFontItemData).GetHelperType()));
        /// <summary>
        /// Null short-circuits to IntPtr.Zero.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Conversion back relies on the projected class's own FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.RecentFontItemData FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.RecentFontItemData.FromAbi(thisPtr);
        /// <summary>
        /// Null maps to IntPtr.Zero; a detached pointer is owned by the caller and freed with
        /// DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.RecentFontItemData obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// One CreateMarshaler2 marshaler per element; pair with DisposeMarshalerArray.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::gemini_uwp_bridge.RecentFontItemData>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.RecentFontItemData[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.RecentFontItemData>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.RecentFontItemData>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.RecentFontItemData[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.RecentFontItemData>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// FromManaged runs per element, turning null entries into zero pointers.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.RecentFontItemData[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.RecentFontItemData>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.RecentFontItemData>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.RecentFontItemData>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases a native array from GetAbiArray or FromManagedArray.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
