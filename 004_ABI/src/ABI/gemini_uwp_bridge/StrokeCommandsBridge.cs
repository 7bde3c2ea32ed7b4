/*
 * Moves instances of the projected class of the same name in gemini_uwp_bridge across the Windows
 * Runtime boundary as COM pointers, and back into managed objects. Single values and arrays each
 * have a create, read, and release path, all delegated to the WinRT helpers. No state is kept, so
 * ownership is entirely in the caller's hands.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;

#nullable enable
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct StrokeCommandsBridge
    {
        /// <summary>
        /// Returns null for null, so DisposeMarshaler may receive a null reference from this path.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.StrokeCommandsBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.StrokeCommandsBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::System.Guid.Parse("{48150795-2B33-5826-A3ED-87824DE9CAE1}"), true) : null;
        /// <summary>
        /// The null test is left to callers here: FromManaged performs it, and CreateMarshalerArray
        /// does not.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.StrokeCommandsBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::System.Guid.Parse("{48150795-2B33-5826-A3ED-87824DE9CAE1}"), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : (nint)0;

        /// <summary>
        /// This targets FromAbi on the projected gemini_uwp_bridge class, not this struct of the
        /// same name.
        /// </summary>
        public static global::gemini_uwp_bridge.StrokeCommandsBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.StrokeCommandsBridge.FromAbi(thisPtr);
        /// <summary>
        /// For example, null gives 0, and a live object gives a detached pointer that the caller
        /// frees with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.StrokeCommandsBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : (nint)0;
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StrokeCommandsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.StrokeCommandsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StrokeCommandsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// The box must come from CreateMarshalerArray, whose native pointers this reads out as
        /// length and data.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StrokeCommandsBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.StrokeCommandsBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StrokeCommandsBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Per-element conversion uses FromManaged, so null entries map to zero pointers. Release
        /// the result with DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.StrokeCommandsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StrokeCommandsBridge>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StrokeCommandsBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StrokeCommandsBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
