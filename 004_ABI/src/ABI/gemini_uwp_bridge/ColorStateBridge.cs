/*
 * Converts the projected ColorStateBridge class between managed objects and the COM pointers that
 * cross WinRT calls, singly or in arrays. Outgoing objects are wrapped under a fixed interface IID
 * by CreateMarshaler or CreateMarshaler2, and GetAbi reads the pointer from the wrapper. Incoming
 * pointers go to the projected class's own FromAbi. Every wrapper, wrapper array, pointer or
 * pointer array is freed by the Dispose method for that form.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::WinRT;
    using global::WinRT.Interop;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ColorStateBridge
    {
        /// <summary>
        /// A null object gives null. The IID literal must stay the same as the copy in
        /// CreateMarshaler2.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ColorStateBridge obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.ColorStateBridge>.CreateMarshaler<IUnknownVftbl>(obj, new Guid("788b3bca-a2a2-44c7-832e-951b96d498d2")) : null;

        public static unsafe ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ColorStateBridge obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid("788b3bca-a2a2-44c7-832e-951b96d498d2"));

        /// <summary>
        /// A missing reference becomes IntPtr.Zero instead of being dereferenced.
        /// </summary>
        public static unsafe nint GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        public static global::gemini_uwp_bridge.ColorStateBridge FromAbi(nint thisPtr)
        {
            return global::gemini_uwp_bridge.ColorStateBridge.FromAbi(thisPtr);
        }

        /// <summary>
        /// Detach moves the reference to the caller, who must release it, for example with
        /// DisposeAbi. Null becomes IntPtr.Zero.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.ColorStateBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Each element is wrapped with CreateMarshaler2, and DisposeMarshalerArray frees the
        /// result.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorStateBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ColorStateBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorStateBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorStateBridge>.GetAbiArray(box);

        public static unsafe global::gemini_uwp_bridge.ColorStateBridge[] FromAbiArray(object box)=> MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorStateBridge>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Null elements become zero pointers, because each element goes through FromManaged.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ColorStateBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorStateBridge>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorStateBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorStateBridge>.DisposeMarshalerArray(array);

        public static unsafe void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
