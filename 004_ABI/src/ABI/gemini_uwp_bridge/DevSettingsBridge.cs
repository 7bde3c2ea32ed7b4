/*
 * Marshals DevSettingsBridge objects between managed code and WinRT, one at a time or as whole
 * arrays. Each object goes out as an inspectable reference to the
 * __IDevSettingsBridgePublicNonVirtuals interface, and native pointers are turned back into
 * objects by the projected class's FromAbi. The array helpers apply the single-object conversions
 * to each element. Each Create or FromManaged result has a matching Dispose method that releases
 * it.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
#pragma warning disable 169 // warning CS0169: The field 'xxx' is never used
#pragma warning disable 649 // warning CS0649: Field 'xxx' is never assigned to, and will always have its default value null

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DevSettingsBridge
    {
        /// <summary>
        /// A null object gives null rather than a reference.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DevSettingsBridge obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.DevSettingsBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDevSettingsBridgePublicNonVirtuals) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DevSettingsBridge obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDevSettingsBridgePublicNonVirtuals);
        /// <summary>
        /// A null reference gives IntPtr.Zero instead of reaching the helper.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::gemini_uwp_bridge.DevSettingsBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.DevSettingsBridge.FromAbi(thisPtr);
        /// <summary>
        /// The caller owns the detached pointer and releases it with DisposeAbi; null gives
        /// IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DevSettingsBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.DevSettingsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.DevSettingsBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.DevSettingsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Returns the element count and the native data pointer held in the boxed array.
        /// </summary>
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.DevSettingsBridge>.GetAbiArray(box);
        /// <summary>
        /// Each native element is converted by FromAbi into a managed DevSettingsBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.DevSettingsBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.DevSettingsBridge>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.DevSettingsBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.DevSettingsBridge>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a reference created by CreateMarshaler.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.DevSettingsBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.DevSettingsBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
