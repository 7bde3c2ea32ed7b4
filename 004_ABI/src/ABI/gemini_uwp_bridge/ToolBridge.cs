/*
 * Converts gemini_uwp_bridge.ToolBridge objects to and from native interface pointers, one at a
 * time or as arrays, and releases what those conversions hold. The array methods reuse the
 * single-object ones: CreateMarshalerArray maps each element through CreateMarshaler2,
 * FromManagedArray through FromManaged, and FromAbiArray through FromAbi. Nothing is stored
 * between calls, but each creating call has a matching Dispose call the caller must make.
 */
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// EditorBrowsable(Never) hides the struct from editor completion lists. It stays public so
    /// marshaling callers can still reach it, and it has no fields, so every member is a stateless
    /// static.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ToolBridge
    {
        /// <summary>
        /// The interface ID comes from InterfaceIIDs.__IToolBridgePublicNonVirtuals, and CreateMarshaler2 must use the same one so that
        /// both paths hand out the same interface.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ToolBridge obj) => obj is null? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ToolBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IToolBridgePublicNonVirtuals, true);
        /// <summary>
        /// Unlike CreateMarshaler, this has no null test, so a null obj goes straight to
        /// MarshalInspectable. FromManaged screens out null before it calls here.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ToolBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2((object)obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IToolBridgePublicNonVirtuals, true);
        /// <summary>
        /// A null reference gives IntPtr.Zero without reaching MarshalInterfaceHelper.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// The ABI struct and the projected class share the name ToolBridge. The global:: prefix
        /// picks the projected class's own FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.ToolBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.ToolBridge.FromAbi(thisPtr);
        /// <summary>
        /// Detach hands the pointer to the caller, who must release it with DisposeAbi. A null obj
        /// returns a zero pointer and creates no reference.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.ToolBridge obj) => obj is null? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ToolBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.ToolBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolBridge>.FromAbiArray(box, FromAbi);
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.ToolBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToolBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
