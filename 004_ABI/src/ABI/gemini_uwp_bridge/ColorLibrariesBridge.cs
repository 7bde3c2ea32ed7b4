/*
 * Converts the projected ColorLibrariesBridge class between managed objects and the COM pointers
 * used in WinRT calls, for single values and for arrays. To go out, an object is wrapped under a
 * fixed interface IID by CreateMarshaler or CreateMarshaler2, and GetAbi extracts the pointer.
 * Pointers coming in are passed to the projected class's FromAbi. Each kind of wrapper or pointer
 * is released by its matching Dispose method once the call is finished.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::WinRT;
    using global::WinRT.Interop;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ColorLibrariesBridge
    {
        /// <summary>
        /// Null input gives null. The IID literal is repeated in CreateMarshaler2 and the two
        /// copies have to match.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ColorLibrariesBridge obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.ColorLibrariesBridge>.CreateMarshaler<IUnknownVftbl>(obj, new Guid("0cfbf69c-c923-4ae2-8c92-cae4574382f4")) : null;

        public static unsafe ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ColorLibrariesBridge obj) => MarshalInspectable<object>.CreateMarshaler2(obj, new Guid("0cfbf69c-c923-4ae2-8c92-cae4574382f4"));

        /// <summary>
        /// Returns IntPtr.Zero when there is no reference, so a null object travels as a zero
        /// pointer.
        /// </summary>
        public static unsafe nint GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;

        public static global::gemini_uwp_bridge.ColorLibrariesBridge FromAbi(nint thisPtr)
        {
            return global::gemini_uwp_bridge.ColorLibrariesBridge.FromAbi(thisPtr);
        }

        /// <summary>
        /// Detach moves ownership of the reference to the caller, who must release it, for example
        /// with DisposeAbi. A null object becomes IntPtr.Zero.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.ColorLibrariesBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Builds one wrapper per element with CreateMarshaler2. The resulting array is freed with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorLibrariesBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ColorLibrariesBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorLibrariesBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorLibrariesBridge>.GetAbiArray(box);

        public static unsafe global::gemini_uwp_bridge.ColorLibrariesBridge[] FromAbiArray(object box)=> MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorLibrariesBridge>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Elements pass through FromManaged, so a null element comes out as a zero pointer.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ColorLibrariesBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorLibrariesBridge>.FromManagedArray(array, (o) => FromManaged(o));

        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static unsafe void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorLibrariesBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorLibrariesBridge>.DisposeMarshalerArray(array);

        public static unsafe void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
