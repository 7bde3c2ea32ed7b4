/*
 * Translates gemini_uwp_bridge.ToolsBridge objects between managed and native form and cleans up
 * afterwards. Outgoing conversions wrap the object under the
 * InterfaceIIDs.__IToolsBridgePublicNonVirtuals interface. FromManaged detaches the pointer so the
 * caller owns it. Incoming pointers are turned back into objects through the projected class's
 * FromAbi. The array members simply apply the single-object members element by element, and each
 * producer has a Dispose counterpart.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ToolsBridge
    {
        /// <summary>
        /// The ID comes from InterfaceIIDs.__IToolsBridgePublicNonVirtuals; keep it identical in CreateMarshaler and CreateMarshaler2.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ToolsBridge obj) => obj is null? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ToolsBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IToolsBridgePublicNonVirtuals, true);
        /// <summary>
        /// This has no null guard, unlike CreateMarshaler above, so callers that may pass null
        /// should go through FromManaged.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ToolsBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2((object)obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IToolsBridgePublicNonVirtuals, true);
        /// <summary>
        /// When value is null, this returns IntPtr.Zero and MarshalInterfaceHelper is not called.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// This forwards to the identically named projected class, picked out by its global:: path.
        /// </summary>
        public static global::gemini_uwp_bridge.ToolsBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.ToolsBridge.FromAbi(thisPtr);
        public static nint FromManaged(global::gemini_uwp_bridge.ToolsBridge obj) => obj is null? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ToolsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolsBridge>.GetAbiArray(box);
        /// <summary>
        /// The FromAbi method group converts each native element back into a ToolsBridge.
        /// </summary>
        public static global::gemini_uwp_bridge.ToolsBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolsBridge>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.ToolsBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolsBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolsBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolsBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// This releases a pointer obtained from FromManaged. A pointer read with GetAbi still
        /// belongs to its marshaler and is freed through DisposeMarshaler.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
