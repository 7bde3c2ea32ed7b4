/*
 * Marshals the ProjectiveTransform runtime class between its managed projection and raw ABI
 * pointers, singly and as arrays. Each helper forwards to MarshalInspectable or
 * MarshalInterfaceHelper, using an IID derived from this struct's helper type. Marshalers or
 * pointers made by CreateMarshaler, CreateMarshaler2, FromManaged and the array methods are meant
 * to be released through the matching Dispose method.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using WinRT.Interop;
using WinRT;

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// The struct holds no fields; it only groups static helpers for the class of the same name.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ProjectiveTransform
    {
        /// <summary>
        /// Null yields a null reference; otherwise the object is wrapped as an IUnknown-based
        /// reference under the computed IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ProjectiveTransform obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.ProjectiveTransform>.CreateMarshaler<IUnknownVftbl>(obj, global::WinRT.GuidGenerator.CreateIID(typeof(global::ABI.gemini_uwp_bridge.ProjectiveTransform).GetHelperType())) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ProjectiveTransform obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.CreateIID(typeof(global::ABI.gemini_uwp_bridge.ProjectiveTransform).GetHelperType()));
        /// <summary>
        /// A null reference maps to IntPtr.Zero instead of reaching the helper.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Conversion back to managed is done by the projected class's own FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.ProjectiveTransform FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.ProjectiveTransform.FromAbi(thisPtr);
        /// <summary>
        /// Null gives IntPtr.Zero; otherwise the detached pointer belongs to the caller, who frees
        /// it with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ProjectiveTransform obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element gets its own CreateMarshaler2 marshaler; release the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::gemini_uwp_bridge.ProjectiveTransform>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ProjectiveTransform[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ProjectiveTransform>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ProjectiveTransform>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.ProjectiveTransform[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ProjectiveTransform>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Builds a native array by running FromManaged on each element, so nulls become zero
        /// pointers.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ProjectiveTransform[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ProjectiveTransform>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.ProjectiveTransform>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ProjectiveTransform>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Frees an ABI array produced by GetAbiArray or FromManagedArray.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
