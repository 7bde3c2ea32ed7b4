/*
 * Marshals AppSettingsBridge objects across the Windows Runtime ABI, in both directions, either
 * singly or as arrays. Every method is a thin call into the WinRT marshaling helpers, with the
 * interface IID looked up from the projected type's helper type. Pointers and references made by
 * the Create and FromManaged methods are released by the matching Dispose methods, so callers pair
 * them. Warnings 0169 and 1591 are disabled here and restored after the namespace.
 */
#pragma warning disable 0169
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    using global::System;

    using global::WinRT;
    /// <summary>
    /// The struct holds no fields; it exists only to group static marshaling methods under a fixed
    /// GUID, and EditorBrowsable Never keeps it out of editor completion.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("E0725342-DFB7-59D1-A2DD-76BA1234E021")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct AppSettingsBridge
    {
        /// <summary>
        /// Returns null for a null instance; otherwise creates an IUnknown-based object reference
        /// for the projected type's IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AppSettingsBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AppSettingsBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AppSettingsBridge).GetHelperType())) : null;
        /// <summary>
        /// Does no null check itself, unlike CreateMarshaler; obj goes straight to
        /// MarshalInspectable&lt;object&gt;.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AppSettingsBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AppSettingsBridge).GetHelperType()));
        /// <summary>
        /// A null reference gives IntPtr.Zero; no Detach is done, so the reference still holds the
        /// pointer.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Calls the projected class's own static FromAbi in the gemini_uwp_bridge namespace, a
        /// different type from this struct, so there is no recursion.
        /// </summary>
        public static global::gemini_uwp_bridge.AppSettingsBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.AppSettingsBridge.FromAbi(thisPtr);
        /// <summary>
        /// Null maps to IntPtr.Zero; otherwise the detached pointer outlives the marshaler value
        /// and is the caller's to release.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AppSettingsBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Builds the array marshaler by calling CreateMarshaler2 on each element.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppSettingsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.AppSettingsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppSettingsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppSettingsBridge>.GetAbiArray(box);
        public static unsafe global::gemini_uwp_bridge.AppSettingsBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppSettingsBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Uses FromManaged per element, so null entries come out as IntPtr.Zero.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.AppSettingsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppSettingsBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppSettingsBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppSettingsBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 0169
#pragma warning restore 1591
