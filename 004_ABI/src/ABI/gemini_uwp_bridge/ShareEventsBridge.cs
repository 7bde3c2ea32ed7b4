/*
 * Converts gemini_uwp_bridge.ShareEventsBridge objects to native WinRT interface pointers and
 * back. Outbound, CreateMarshaler2 builds a marshaler under a fixed interface ID, and FromManaged
 * detaches its pointer for the caller. Inbound, FromAbi passes the pointer to the projected type.
 * The array methods run those single-object conversions over each element. Each producing method
 * has a matching Dispose method for releasing its marshaler or native pointer.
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
    /// Hidden from editor completion; an instance is never needed because all members are static.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ShareEventsBridge
    {
        /// <summary>
        /// Returns null for a null object. The interface ID must stay identical to the one in
        /// CreateMarshaler2 so both marshaling paths present the same interface.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ShareEventsBridge obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.ShareEventsBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid("1AAFE268-17C7-5B19-8E7A-A24B412D4877"), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ShareEventsBridge obj) => MarshalInspectable<object>.CreateMarshaler2((object)obj, new Guid("1AAFE268-17C7-5B19-8E7A-A24B412D4877"), true);
        /// <summary>
        /// A null reference short-circuits to IntPtr.Zero instead of calling the helper.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::gemini_uwp_bridge.ShareEventsBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.ShareEventsBridge.FromAbi(thisPtr);
        /// <summary>
        /// Detach transfers the pointer's reference to the caller, so nothing is released when the
        /// marshaler goes away; DisposeAbi is the release. A null object yields IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ShareEventsBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element gets its own marshaler from CreateMarshaler2; DisposeMarshalerArray
        /// releases them together.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.ShareEventsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ShareEventsBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShareEventsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShareEventsBridge>.GetAbiArray(box);
        /// <summary>
        /// Converts each element of the boxed native array with FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.ShareEventsBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShareEventsBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Elements go through FromManaged one by one, so the caller owns each detached pointer
        /// until DisposeAbiArray runs.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ShareEventsBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShareEventsBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) { MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.ShareEventsBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShareEventsBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
