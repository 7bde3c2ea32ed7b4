/*
 * Marshals AppDataConstantsBridge objects across the Windows Runtime ABI, turning managed
 * instances into native interface pointers and back, one at a time or in arrays. Each static
 * method hands the work to the WinRT marshaling helpers and looks up the interface IID from the
 * projected type's helper type. References made by the Create and FromManaged methods are released
 * by the matching Dispose methods, so the two are meant to be used in pairs. Warnings 0169 and
 * 1591 are turned off for this file and restored at its end.
 */
#pragma warning disable 0169
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    using global::System;

    using global::WinRT;
    /// <summary>
    /// The struct has no fields and only groups static methods under a fixed GUID; EditorBrowsable
    /// Never hides it from editor completion.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("CAE10B22-82DB-56A9-B86A-24987345A5EE")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct AppDataConstantsBridge
    {
        /// <summary>
        /// A null argument gives a null reference; any other instance is wrapped as an
        /// IUnknown-based object reference for the projected type's IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AppDataConstantsBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AppDataConstantsBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AppDataConstantsBridge).GetHelperType())) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this does no null check of its own and passes obj straight to
        /// MarshalInspectable&lt;object&gt;.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AppDataConstantsBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AppDataConstantsBridge).GetHelperType()));
        /// <summary>
        /// A null reference yields IntPtr.Zero; the pointer is read without Detach, so the
        /// reference keeps holding it.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Forwards to the static FromAbi of the projected class in the gemini_uwp_bridge
        /// namespace, which is a different type from this ABI struct, so this is not a recursive
        /// call.
        /// </summary>
        public static global::gemini_uwp_bridge.AppDataConstantsBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.AppDataConstantsBridge.FromAbi(thisPtr);
        /// <summary>
        /// Null becomes IntPtr.Zero; otherwise Detach takes the native pointer out of the marshaler
        /// value so it outlives this call, leaving the caller to release it.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AppDataConstantsBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element is marshaled through CreateMarshaler2.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppDataConstantsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.AppDataConstantsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppDataConstantsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppDataConstantsBridge>.GetAbiArray(box);
        public static unsafe global::gemini_uwp_bridge.AppDataConstantsBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppDataConstantsBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so a null entry becomes IntPtr.Zero in the native
        /// array.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.AppDataConstantsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppDataConstantsBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppDataConstantsBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppDataConstantsBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 0169
#pragma warning restore 1591
