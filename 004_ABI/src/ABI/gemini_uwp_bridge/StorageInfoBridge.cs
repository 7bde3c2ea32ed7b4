/*
 * Marshals instances of the projected class of the same name in gemini_uwp_bridge to and from COM
 * pointers, for single values and for arrays. The struct keeps no state and only forwards to the
 * WinRT helpers. Whatever a create member returns is released by the dispose member of the
 * matching shape.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;

#nullable enable
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct StorageInfoBridge
    {
        /// <summary>
        /// Null becomes a null reference. Otherwise the object is wrapped under this GUID with the
        /// same true flag that CreateMarshaler2 uses.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.StorageInfoBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.StorageInfoBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::System.Guid.Parse("{C446A734-4886-5E68-9E02-27A63B66D91E}"), true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.StorageInfoBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::System.Guid.Parse("{C446A734-4886-5E68-9E02-27A63B66D91E}"), true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : (nint)0;

        /// <summary>
        /// This calls FromAbi on the projected class in gemini_uwp_bridge, which is a different
        /// type from this struct, so there is no recursion.
        /// </summary>
        public static global::gemini_uwp_bridge.StorageInfoBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.StorageInfoBridge.FromAbi(thisPtr);
        /// <summary>
        /// The zero pointer stands for null. Any other result is detached, so the caller owns it
        /// until it passes it to DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.StorageInfoBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : (nint)0;
        /// <summary>
        /// Each element is wrapped through CreateMarshaler2, and null elements are not filtered
        /// first. The result must go to DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StorageInfoBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.StorageInfoBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StorageInfoBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StorageInfoBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.StorageInfoBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StorageInfoBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Elements pass through FromManaged, so a null entry turns into a zero pointer rather than
        /// a reference.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.StorageInfoBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StorageInfoBridge>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StorageInfoBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StorageInfoBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
