/*
 * Marshals RecentBrushSizeChangedArgs between its managed projection and Windows Runtime ABI
 * pointers, individually and as arrays. Every helper forwards to MarshalInspectable or
 * MarshalInterfaceHelper, with the IID taken from this struct's helper type. What CreateMarshaler,
 * CreateMarshaler2, FromManaged or the array builders create is released by the corresponding
 * Dispose method.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using WinRT.Interop;
using WinRT;

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// A field-less struct used only to hold static marshaling helpers for the class of the same
    /// name.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct RecentBrushSizeChangedArgs
    {
        /// <summary>
        /// Null in, null out; otherwise an IUnknown-based reference under the computed IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.RecentBrushSizeChangedArgs obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>.CreateMarshaler<IUnknownVftbl>(obj, global::WinRT.GuidGenerator.CreateIID(typeof(global::ABI.gemini_uwp_bridge.RecentBrushSizeChangedArgs).GetHelperType())) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.RecentBrushSizeChangedArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.CreateIID(typeof(global::ABI.gemini_uwp_bridge.RecentBrushSizeChangedArgs).GetHelperType()));
        /// <summary>
        /// Returns IntPtr.Zero for a null reference without calling the helper.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// The managed object is produced by the projected class's own FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.RecentBrushSizeChangedArgs FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.RecentBrushSizeChangedArgs.FromAbi(thisPtr);
        /// <summary>
        /// Gives IntPtr.Zero for null; otherwise the detached pointer is the caller's to free with
        /// DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.RecentBrushSizeChangedArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Creates one CreateMarshaler2 marshaler per element; release them with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.RecentBrushSizeChangedArgs[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.RecentBrushSizeChangedArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Uses FromManaged per element, so a null entry becomes a zero pointer.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.RecentBrushSizeChangedArgs[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Frees a native array made by GetAbiArray or FromManagedArray.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
