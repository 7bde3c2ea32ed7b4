/*
 * Converts PropertyChangedArgs objects between their managed projection and Windows Runtime ABI
 * pointers, one at a time or in arrays. Every method delegates to MarshalInspectable or
 * MarshalInterfaceHelper; the IID comes from this struct's helper type. Each creation path,
 * CreateMarshaler, CreateMarshaler2, FromManaged and the array builders, pairs with a Dispose
 * method that releases what it made.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using WinRT.Interop;
using WinRT;

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Has no instance state; serves as a holder of static marshaling helpers for the class of the
    /// same name.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct PropertyChangedArgs
    {
        /// <summary>
        /// Returns null for a null object; otherwise an IUnknown-based reference under the computed
        /// IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.PropertyChangedArgs obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.PropertyChangedArgs>.CreateMarshaler<IUnknownVftbl>(obj, global::WinRT.GuidGenerator.CreateIID(typeof(global::ABI.gemini_uwp_bridge.PropertyChangedArgs).GetHelperType())) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.PropertyChangedArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.CreateIID(typeof(global::ABI.gemini_uwp_bridge.PropertyChangedArgs).GetHelperType()));
        /// <summary>
        /// Null input short-circuits to IntPtr.Zero.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Relies on the projected class's own FromAbi to build the managed wrapper.
        /// </summary>
        public static global::gemini_uwp_bridge.PropertyChangedArgs FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.PropertyChangedArgs.FromAbi(thisPtr);
        /// <summary>
        /// Null maps to IntPtr.Zero; a non-null result is detached, so the caller owns it and frees
        /// it with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.PropertyChangedArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// One CreateMarshaler2 marshaler per element; pair it with DisposeMarshalerArray.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::gemini_uwp_bridge.PropertyChangedArgs>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.PropertyChangedArgs[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.PropertyChangedArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.PropertyChangedArgs>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.PropertyChangedArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.PropertyChangedArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Applies FromManaged per element, so null entries become zero pointers in the native
        /// array.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.PropertyChangedArgs[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.PropertyChangedArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.PropertyChangedArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.PropertyChangedArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases an ABI array from GetAbiArray or FromManagedArray.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
