/*
 * Converts the projected UWPStorageUtilitiesBridge runtime class between managed objects and
 * native interface pointers through the C#/WinRT marshaling helpers. Outgoing objects become
 * object references or detached pointers via CreateMarshaler, CreateMarshaler2 and FromManaged.
 * Incoming pointers become managed objects via FromAbi. Array variants repeat the single-object
 * conversions per element, and the Dispose methods free what those paths allocate.
 */
using System;
using System.ComponentModel;
using WinRT;
using WinRT.Interop;

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Kept out of IntelliSense because only marshaling code is expected to call these static
    /// helpers.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct UWPStorageUtilitiesBridge
    {
        /// <summary>
        /// Null in gives null out. A non-null object is wrapped in a reference for the interface ID
        /// below, and the caller later passes that reference to DisposeMarshaler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.UWPStorageUtilitiesBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.UWPStorageUtilitiesBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
           obj, 
           new Guid("727cb449-b92b-5e1c-904a-9beb679d1703"),
           true) : default;

        /// <summary>
        /// Value-type marshaler that FromManaged and CreateMarshalerArray build on. It uses the
        /// same interface ID as CreateMarshaler.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.UWPStorageUtilitiesBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(
            (object) obj, 
            new Guid("727cb449-b92b-5e1c-904a-9beb679d1703"),
            true);

        /// <summary>
        /// Returns the native pointer held by a reference, or zero when the reference is null.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;

        /// <summary>
        /// Relies on the projected class's FromAbi to create or find the managed wrapper for the
        /// pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.UWPStorageUtilitiesBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.UWPStorageUtilitiesBridge.FromAbi(thisPtr);
        /// <summary>
        /// Detach gives ownership of the native reference to the caller, so the pointer must
        /// eventually reach DisposeAbi. A null object maps to zero.
        /// </summary>
        public static unsafe nint FromManaged(global::gemini_uwp_bridge.UWPStorageUtilitiesBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Builds per-element marshalers with CreateMarshaler2; pair it with DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPStorageUtilitiesBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.UWPStorageUtilitiesBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPStorageUtilitiesBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPStorageUtilitiesBridge>.GetAbiArray(box);
        /// <summary>
        /// Converts each native element back with FromAbi.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.UWPStorageUtilitiesBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPStorageUtilitiesBridge>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Returns the element count and native buffer. Non-null elements hold references detached
        /// by FromManaged, freed later with DisposeAbiArray.
        /// </summary>
        public static unsafe (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.UWPStorageUtilitiesBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPStorageUtilitiesBridge>.FromManagedArray(array, (o) => FromManaged(o));


        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPStorageUtilitiesBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UWPStorageUtilitiesBridge>.DisposeMarshalerArray(array);

        /// <summary>
        /// Frees a single pointer obtained from FromManaged.
        /// </summary>
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
