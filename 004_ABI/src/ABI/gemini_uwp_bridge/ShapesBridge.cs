/*
 * Moves gemini_uwp_bridge.ShapesBridge objects between managed code and native WinRT pointers.
 * ShapeQuickActionsEventHandler's native Invoke relies on FromAbi here to turn its sender pointer
 * into a managed object. Outbound conversion runs through CreateMarshaler2 and Detach, and inbound
 * conversion through the projected type's own FromAbi. The array helpers apply these conversions
 * to each element, and each conversion has a Dispose method that releases what it produced.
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
    /// Hidden from editor completion; it carries only static helpers and no instance state.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ShapesBridge
    {
        /// <summary>
        /// Uses the same interface ID as CreateMarshaler2, and the two must change together. A null
        /// object gives null.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ShapesBridge obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.ShapesBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid("9DD8F26A-BBD3-5899-8DF3-8CBEF8FBFAFB"), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ShapesBridge obj) => MarshalInspectable<object>.CreateMarshaler2((object)obj, new Guid("9DD8F26A-BBD3-5899-8DF3-8CBEF8FBFAFB"), true);
        /// <summary>
        /// Returns IntPtr.Zero for a null reference, which pairs with the null that CreateMarshaler
        /// returns for a null object.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::gemini_uwp_bridge.ShapesBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.ShapesBridge.FromAbi(thisPtr);
        /// <summary>
        /// Null becomes IntPtr.Zero; otherwise the detached pointer is owned by the caller, and
        /// DisposeAbi releases it.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ShapesBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Builds one marshaler per element with CreateMarshaler2; DisposeMarshalerArray releases
        /// them.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapesBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ShapesBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapesBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapesBridge>.GetAbiArray(box);
        /// <summary>
        /// Reads the length and data pointer from the box and converts each element through
        /// FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.ShapesBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapesBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element is converted by FromManaged, so its pointer is detached and stays the
        /// caller's until DisposeAbiArray.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ShapesBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapesBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) { MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapesBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapesBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
