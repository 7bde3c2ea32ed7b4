/*
 * Converts the projected ColorEventsBridge class to and from the raw COM pointers that WinRT calls
 * pass, both for single objects and for arrays. Outgoing objects are wrapped by CreateMarshaler or
 * CreateMarshaler2 under one fixed interface IID, and GetAbi reads the native pointer out of such
 * a wrapper. Incoming pointers are handed to the projected class's own FromAbi. Each wrapper or
 * detached pointer is later released by the Dispose method that matches how it was made.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::WinRT;
    using global::WinRT.Interop;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ColorEventsBridge
    {
        /// <summary>
        /// A null object yields a null reference instead of a marshaler. The IID literal here has
        /// to stay identical to the one in CreateMarshaler2, or the two paths would ask for
        /// different interfaces.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ColorEventsBridge obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.ColorEventsBridge>.CreateMarshaler<IUnknownVftbl>(obj, new Guid("52f98581-3241-4816-9ebf-fc52b23fdeed")) : null;

        public static unsafe ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ColorEventsBridge obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid("52f98581-3241-4816-9ebf-fc52b23fdeed"));

        /// <summary>
        /// A null reference maps to IntPtr.Zero, so callers can pass an absent object straight
        /// through.
        /// </summary>
        public static unsafe nint GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        public static global::gemini_uwp_bridge.ColorEventsBridge FromAbi(nint thisPtr)
        {
            return global::gemini_uwp_bridge.ColorEventsBridge.FromAbi(thisPtr);
        }

        /// <summary>
        /// Detach hands the wrapper's reference to the caller, who then owns the pointer and must
        /// release it, for example through DisposeAbi. A null object maps to IntPtr.Zero.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.ColorEventsBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        public static unsafe MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorEventsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ColorEventsBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorEventsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorEventsBridge>.GetAbiArray(box);

        public static unsafe global::gemini_uwp_bridge.ColorEventsBridge[] FromAbiArray(object box)=> MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorEventsBridge>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Each element goes through FromManaged, so a null element becomes a zero pointer in the
        /// returned data.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ColorEventsBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorEventsBridge>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorEventsBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorEventsBridge>.DisposeMarshalerArray(array);

        public static unsafe void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
