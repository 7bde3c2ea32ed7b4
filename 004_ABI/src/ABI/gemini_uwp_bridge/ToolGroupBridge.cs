/*
 * Marshals gemini_uwp_bridge.ToolGroupBridge instances across the native boundary, singly or in
 * arrays, and disposes what that marshaling produced. CreateMarshaler and CreateMarshaler2 build
 * references under one interface ID. FromManaged detaches a raw pointer from CreateMarshaler2, and
 * FromAbi rebuilds the managed object. The array methods apply these per element through lambdas
 * or method groups. No state is held, so releasing each result with its paired Dispose method is
 * the caller's job.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ToolGroupBridge
    {
        /// <summary>
        /// The interface ID from InterfaceIIDs.__IToolGroupBridgePublicNonVirtuals must match the one in CreateMarshaler2 below, or the two
        /// paths would query different interfaces.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ToolGroupBridge obj) => obj is null? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ToolGroupBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IToolGroupBridgePublicNonVirtuals, true);
        /// <summary>
        /// There is no null check here, unlike CreateMarshaler, so a null obj is handed to
        /// MarshalInspectable as is.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ToolGroupBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2((object)obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IToolGroupBridgePublicNonVirtuals, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.ToolGroupBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.ToolGroupBridge.FromAbi(thisPtr);
        /// <summary>
        /// A null obj short-circuits to IntPtr.Zero. Otherwise the detached pointer belongs to the
        /// caller until DisposeAbi releases it.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.ToolGroupBridge obj) => obj is null? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolGroupBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ToolGroupBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolGroupBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolGroupBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.ToolGroupBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolGroupBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Elements go through FromManaged, which turns a null element into a zero pointer instead
        /// of calling CreateMarshaler2. The result is meant to be released with DisposeAbiArray.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.ToolGroupBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolGroupBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        /// <summary>
        /// This releases what CreateMarshalerArray built. Arrays from FromManagedArray go to
        /// DisposeAbiArray instead.
        /// </summary>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolGroupBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolGroupBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
