/*
 * Converts gemini_uwp_bridge.ShapePosition objects to and from native WinRT interface pointers,
 * one at a time or in arrays. Outbound values go through CreateMarshaler2, whose pointer
 * FromManaged detaches and hands out. Inbound pointers go through FromAbi, which passes the
 * pointer to the projected type's own FromAbi. The array helpers apply those single-object paths
 * to each element. Each Create or From method has a Dispose method that releases what it produced
 * once the native side is done.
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
    /// Hidden from editor completion lists; it holds no instance fields, only static conversion
    /// helpers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ShapePosition
    {
        /// <summary>
        /// A null object gives a null reference rather than a marshaler. The interface ID here must
        /// match the one in CreateMarshaler2, or the two paths would present the object to native
        /// code under different interfaces.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ShapePosition obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.ShapePosition>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, new Guid("2B68CEE5-01F6-5410-A248-FB2074636CFD"), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ShapePosition obj) => MarshalInspectable<object>.CreateMarshaler2((object)obj, new Guid("2B68CEE5-01F6-5410-A248-FB2074636CFD"), true);
        /// <summary>
        /// A null reference maps to IntPtr.Zero without reaching the helper, so the null from
        /// CreateMarshaler becomes a null native pointer.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::gemini_uwp_bridge.ShapePosition FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.ShapePosition.FromAbi(thisPtr);
        /// <summary>
        /// Detach takes the raw pointer out of the marshaler so it is not released here; the
        /// receiver owns that reference, and DisposeAbi is the matching release. A null object
        /// gives IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ShapePosition obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element goes through CreateMarshaler2; release the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapePosition>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ShapePosition[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapePosition>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapePosition>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.ShapePosition[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapePosition>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element passes through FromManaged, so element pointers are detached and owned by
        /// the caller until DisposeAbiArray runs.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ShapePosition[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapePosition>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) { MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapePosition>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapePosition>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
