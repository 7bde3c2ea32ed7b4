/*
 * Handles marshaling of gemini_uwp_bridge.ShareToDesktopApplicationBridge objects across the WinRT
 * boundary. Outbound, an object becomes a marshaler through CreateMarshaler2 under a fixed
 * interface ID, and FromManaged detaches that marshaler's pointer. Inbound, a raw pointer becomes
 * a managed object through the projected type's FromAbi. Array conversions reuse these two paths
 * for each element. Every Create or From method has a Dispose counterpart, and skipping that call
 * leaves the native reference held.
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
    /// Not shown by editor completion; it contains only static members.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ShareToDesktopApplicationBridge
    {
        /// <summary>
        /// Null in, null out. Otherwise the object is marshaled under the same interface ID used by
        /// CreateMarshaler2, so editing one ID without the other splits the two paths.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ShareToDesktopApplicationBridge obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.ShareToDesktopApplicationBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid("D4B1EDBF-2B74-5725-A002-49C70CB9A148"), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ShareToDesktopApplicationBridge obj) => MarshalInspectable<object>.CreateMarshaler2((object)obj, new Guid("D4B1EDBF-2B74-5725-A002-49C70CB9A148"), true);
        /// <summary>
        /// Returns IntPtr.Zero for a null reference without consulting the helper.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::gemini_uwp_bridge.ShareToDesktopApplicationBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.ShareToDesktopApplicationBridge.FromAbi(thisPtr);
        /// <summary>
        /// The pointer is detached, so the marshaler no longer releases it; the caller owns it and
        /// frees it with DisposeAbi. A null object gives IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ShareToDesktopApplicationBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Builds a marshaler for each element by calling CreateMarshaler2; release them all with
        /// DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.ShareToDesktopApplicationBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ShareToDesktopApplicationBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShareToDesktopApplicationBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShareToDesktopApplicationBridge>.GetAbiArray(box);
        /// <summary>
        /// Unpacks the boxed length and data pointer and converts each element through FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.ShareToDesktopApplicationBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShareToDesktopApplicationBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element is converted with FromManaged, which detaches its pointer, so
        /// DisposeAbiArray must run once native code is done with the array.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ShareToDesktopApplicationBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShareToDesktopApplicationBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) { MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.ShareToDesktopApplicationBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShareToDesktopApplicationBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
