/*
 * Converts gemini_uwp_bridge.SharedAssetURLBridge objects between managed references and native
 * WinRT interface pointers. CreateMarshaler2 and Detach form the outbound path. FromAbi is the
 * inbound path and defers to the projected type. The array helpers run the same conversions per
 * element. Callers pair each creating method with its Dispose method, so that marshalers and
 * detached pointers are released after the native call.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.InteropServices.WindowsRuntime;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Windows.Foundation;
    using global::WinRT;
    using global::WinRT.Interop;
#pragma warning disable CSWINRT3001 // Type is not projected, in which case it will not be marshaled
#pragma warning disable CSWINRT3003 // Type is from a later version of windows, and needs a newer OS to work fully
#pragma warning disable CS9216 // A value type with WinRT metadata representation is being converted to 'object' and may require boxing
#pragma warning disable 0169 // The field 'x' is never used
#pragma warning disable 0649 // Field 'x' is never assigned to, and will always have its default value 'x'
    /// <summary>
    /// Hidden from editor completion; it serves only as a holder for static conversion helpers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SharedAssetURLBridge
    {
        /// <summary>
        /// A null object produces a null reference. The interface ID matches the one in
        /// CreateMarshaler2, and the two have to stay equal.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SharedAssetURLBridge obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.SharedAssetURLBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid("D0994C80-9B0F-5A40-874E-E318DEA21D54"), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SharedAssetURLBridge obj) => MarshalInspectable<object>.CreateMarshaler2((object)obj, new Guid("D0994C80-9B0F-5A40-874E-E318DEA21D54"), true);
        /// <summary>
        /// Null maps to IntPtr.Zero, mirroring the null reference CreateMarshaler gives for a null
        /// object.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::gemini_uwp_bridge.SharedAssetURLBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.SharedAssetURLBridge.FromAbi(thisPtr);
        /// <summary>
        /// Detach leaves the pointer's reference with the caller instead of the marshaler; release
        /// it with DisposeAbi. Null produces IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.SharedAssetURLBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element is wrapped by CreateMarshaler2; the array is released with
        /// DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedAssetURLBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.SharedAssetURLBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedAssetURLBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedAssetURLBridge>.GetAbiArray(box);
        /// <summary>
        /// Converts every element of the boxed native array through FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.SharedAssetURLBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedAssetURLBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged and is detached, so the caller must release the
        /// array with DisposeAbiArray.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.SharedAssetURLBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedAssetURLBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) { MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedAssetURLBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedAssetURLBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
