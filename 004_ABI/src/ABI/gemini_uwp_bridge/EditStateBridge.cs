/*
 * Marshaling helpers for gemini_uwp_bridge.EditStateBridge turn instances and arrays into Windows
 * Runtime interface pointers under the __IEditStateBridgePublicNonVirtuals ID, and back again.
 * There are two outbound forms: CreateMarshaler gives an IObjectReference released by
 * DisposeMarshaler, and FromManaged gives a detached pointer released by DisposeAbi. Inbound
 * pointers are handed to the projected class's FromAbi, and the array methods repeat these steps
 * per element.
 */
namespace ABI.gemini_uwp_bridge {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct EditStateBridge
    {
        /// <summary>
        /// Example: passing null returns null, and GetAbi then returns IntPtr.Zero for it, so
        /// native code receives a zero pointer.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.EditStateBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.EditStateBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IEditStateBridgePublicNonVirtuals, true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.EditStateBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IEditStateBridgePublicNonVirtuals, true);

        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::gemini_uwp_bridge.EditStateBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.EditStateBridge.FromAbi(thisPtr);

        /// <summary>
        /// Detach ends the ObjectReferenceValue's ownership, so the returned pointer must be
        /// released with DisposeAbi. A null object skips marshaling and yields IntPtr.Zero.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.EditStateBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EditStateBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.EditStateBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EditStateBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EditStateBridge>.GetAbiArray(box);
        /// <summary>
        /// Converts each native element back with FromAbi, so every element takes the same path as
        /// a single pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.EditStateBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EditStateBridge>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Elements go through FromManaged one by one, so a null entry becomes a zero pointer. The
        /// block is released with DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.EditStateBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EditStateBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EditStateBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EditStateBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
