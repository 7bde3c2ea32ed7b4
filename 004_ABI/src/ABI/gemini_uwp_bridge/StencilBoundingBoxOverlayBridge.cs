using System;
using System.Runtime.InteropServices;
using WinRT;

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
#if EMBED
    internal
#else
    public
#endif
    struct StencilBoundingBoxOverlayBridge
    {
        /// <summary>
        /// Create a marshaler for the given value.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IStencilBoundingBoxOverlayBridgePublicNonVirtuals);

        /// <summary>
        /// Create a marshaler for the given value.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge obj) => global::WinRT.MarshalInspectable<global::System.Object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IStencilBoundingBoxOverlayBridgePublicNonVirtuals);

        /// <summary>
        /// Gets the ABI representation for given marshaler reference.
        /// </summary>
        /// <param name="value">Marshaler reference for a value.</param>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<global::System.Object>.GetAbi(value);

        /// <summary>
        /// Returns the projected object associated with the given ABI value.
        /// See <see href="https://learn.microsoft.com/windows/win32/winrt/winrt-type-system#abi">ABI</see>
        /// and <see href="https://learn.microsoft.com/windows/win32/winrt/winrt-type-system#projection">projection</see>
        /// definitions within the Windows Runtime type system.
        /// </summary>
        /// <param name="thisPtr">An <see href="https://learn.microsoft.com/windows/win32/winrt/abi">ABI</see> instance.</param>
        public static global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge.FromAbi(thisPtr);

        /// <summary>
        /// Returns the ABI associated with the given managed value.
        /// See <see href="https://learn.microsoft.com/windows/win32/winrt/winrt-type-system#abi">ABI</see>
        /// and <see href="https://learn.microsoft.com/windows/win32/winrt/winrt-type-system#projection">projection</see>
        /// definitions within the Windows Runtime type system.
        /// </summary>
        /// <param name="obj">An instance of a projected type.</param>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();

        /// <summary>
        /// Create a marshaler of the given array.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        /// <summary>
        /// Get the abi of the array.
        /// </summary>

        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge>.GetAbiArray(box);

        /// <summary>
        /// Copy the unmanaged array to a managed array.
        /// </summary>
        /// <param name="box">The unmanaged array to convert.</param>
        /// <returns>The managed array.</returns>
        public static unsafe global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Copy the managed array to an unmanaged array.
        /// </summary>
        /// <param name="array">The managed array to convert.</param>
        /// <returns>The length of the array and the pointer to the unmanaged array.</returns>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Dispose the marshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeMarshaler(value);

        /// <summary>
        /// Dispose the marshaler array.
        /// </summary>
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilBoundingBoxOverlayBridge>.DisposeMarshalerArray(array);

        /// <summary>
        /// Dispose the ABI value.
        /// </summary>
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbi(abi);

        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<global::System.Object>.DisposeAbiArray(box);
    }
}
