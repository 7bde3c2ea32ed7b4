/*
 * Moves gemini_uwp_bridge.DrawingViewBridge instances across the Windows Runtime boundary,
 * wrapping each under the __IDrawingViewBridgePublicNonVirtuals interface ID. A single object goes
 * out either as an IObjectReference from CreateMarshaler or as a detached pointer from
 * FromManaged, and comes back through FromAbi, which defers to the projected class. The array
 * methods apply these same per-object steps element by element. Each create step has a matching
 * Dispose method to run once the native side is done.
 */
namespace ABI.gemini_uwp_bridge {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DrawingViewBridge
    {
        /// <summary>
        /// Returns null for a null object, so callers must accept a null marshaler; GetAbi maps
        /// that null to a zero pointer.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DrawingViewBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DrawingViewBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDrawingViewBridgePublicNonVirtuals, true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DrawingViewBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDrawingViewBridgePublicNonVirtuals, true);

        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : global::System.IntPtr.Zero;
        public static global::gemini_uwp_bridge.DrawingViewBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.DrawingViewBridge.FromAbi(thisPtr);

        /// <summary>
        /// Detach gives up the ObjectReferenceValue's hold on the pointer, which makes the caller
        /// responsible for calling DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.DrawingViewBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        /// <summary>
        /// Each element is wrapped with CreateMarshaler2, and the resulting MarshalerArray is
        /// released as a whole through DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingViewBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.DrawingViewBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingViewBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingViewBridge>.GetAbiArray(box);
        /// <summary>
        /// Each element is rebuilt by passing its pointer to FromAbi, the same path a single object
        /// takes.
        /// </summary>
        public static global::gemini_uwp_bridge.DrawingViewBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingViewBridge>.FromAbiArray(box, FromAbi);

        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.DrawingViewBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingViewBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingViewBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingViewBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
