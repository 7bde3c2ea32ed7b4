/*
 * Carries AppSettingsEventsBridge objects across the Windows Runtime ABI by converting between
 * managed instances and native interface pointers, for single values and for arrays. The methods
 * all delegate to the WinRT marshaling helpers, and the interface IID is obtained from the helper
 * type of the projected class. Each Create or FromManaged call has a matching Dispose call that
 * releases what it made, so the two are used in pairs. Compiler warnings 0169 and 1591 are
 * suppressed around the namespace and restored afterwards.
 */
#pragma warning disable 0169
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    using global::System;

    using global::WinRT;
    /// <summary>
    /// With no fields, the struct serves only as a holder for static marshaling methods under a
    /// fixed GUID; EditorBrowsable Never hides it from completion lists.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("A4069E3E-765C-516E-BE43-3E9D4448E4B3")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct AppSettingsEventsBridge
    {
        /// <summary>
        /// A null instance produces a null reference; any other instance becomes an IUnknown-based
        /// object reference for the projected type's IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AppSettingsEventsBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.AppSettingsEventsBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AppSettingsEventsBridge).GetHelperType())) : null;
        /// <summary>
        /// In contrast to CreateMarshaler, no null check happens here before obj reaches
        /// MarshalInspectable&lt;object&gt;.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AppSettingsEventsBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AppSettingsEventsBridge).GetHelperType()));
        /// <summary>
        /// Yields IntPtr.Zero for a null reference and reads the pointer without detaching it, so
        /// ownership stays with the reference.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// The call goes to the static FromAbi of the projected gemini_uwp_bridge class, not back
        /// into this ABI struct.
        /// </summary>
        public static global::gemini_uwp_bridge.AppSettingsEventsBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.AppSettingsEventsBridge.FromAbi(thisPtr);
        /// <summary>
        /// IntPtr.Zero for null; otherwise Detach lifts the pointer out of the marshaler value so
        /// it lives past this call and the caller must release it.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AppSettingsEventsBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Every element is wrapped through CreateMarshaler2.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppSettingsEventsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.AppSettingsEventsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppSettingsEventsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppSettingsEventsBridge>.GetAbiArray(box);
        /// <summary>
        /// Every native element is converted back through FromAbi.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AppSettingsEventsBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppSettingsEventsBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Elements pass through FromManaged one by one, so any null element becomes IntPtr.Zero.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.AppSettingsEventsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppSettingsEventsBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppSettingsEventsBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppSettingsEventsBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore 0169
#pragma warning restore 1591
