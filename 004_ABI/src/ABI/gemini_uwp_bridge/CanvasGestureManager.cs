/*
 * Converts between the managed CanvasGestureManager object and native interface pointers, using
 * its PublicNonVirtuals interface ID. Each conversion is paired with a release: pointers from
 * FromManaged are released with DisposeAbi, and references from CreateMarshaler with
 * DisposeMarshaler.
 */
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// ABI-side marshaling helpers for the runtime class CanvasGestureManager, in the form of the
    /// other runtime classes' helpers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CanvasGestureManager
    {
        /// <summary>
        /// Returns null rather than a reference for a null object, so callers must handle a null
        /// marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CanvasGestureManager obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.CanvasGestureManager>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ICanvasGestureManagerPublicNonVirtuals, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CanvasGestureManager obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ICanvasGestureManagerPublicNonVirtuals, true);
        /// <summary>
        /// A null reference yields a zero pointer instead of throwing.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? global::System.IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.CanvasGestureManager FromAbi(nint thisPtr) => global::gemini_uwp_bridge.CanvasGestureManager.FromAbi(thisPtr);
        /// <summary>
        /// Unlike CreateMarshaler2, this checks for null first and returns a zero pointer.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.CanvasGestureManager obj) => obj is null ? global::System.IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
    }
}
