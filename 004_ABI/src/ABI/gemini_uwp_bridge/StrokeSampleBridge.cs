/*
 * Marshals instances of the projected class of the same name in gemini_uwp_bridge across the
 * Windows Runtime boundary, one at a time or as arrays. Each member delegates to the WinRT
 * helpers, and the struct carries no fields. Values produced by the create members belong to the
 * caller until they reach the matching dispose member.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;

#nullable enable
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct StrokeSampleBridge
    {
        /// <summary>
        /// Null short-circuits to a null reference. Otherwise the object is wrapped with this GUID
        /// and the true flag, which CreateMarshaler2 also uses.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.StrokeSampleBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.StrokeSampleBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::System.Guid.Parse("{D1806F0D-5A66-580F-AD74-DD298C2A77CB}"), true) : null;
        /// <summary>
        /// This has no null guard of its own. FromManaged checks first, and the
        /// CreateMarshalerArray lambda does not.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.StrokeSampleBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::System.Guid.Parse("{D1806F0D-5A66-580F-AD74-DD298C2A77CB}"), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : (nint)0;

        /// <summary>
        /// This binds to the projected class's FromAbi in gemini_uwp_bridge, so it does not call
        /// itself.
        /// </summary>
        public static global::gemini_uwp_bridge.StrokeSampleBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.StrokeSampleBridge.FromAbi(thisPtr);
        /// <summary>
        /// After Detach, the caller owns the pointer and frees it with DisposeAbi. Null maps to 0.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.StrokeSampleBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : (nint)0;
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StrokeSampleBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.StrokeSampleBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StrokeSampleBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StrokeSampleBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.StrokeSampleBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StrokeSampleBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Built from FromManaged per element, with a null element stored as 0. DisposeAbiArray
        /// frees the result.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.StrokeSampleBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StrokeSampleBridge>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StrokeSampleBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StrokeSampleBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
