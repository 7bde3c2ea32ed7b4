/*
 * Handles marshaling of SelectionDrawingOverlayBridge objects across the Windows Runtime ABI, one
 * at a time or as arrays. Managed instances are wrapped as interface pointers with the IID
 * __ISelectionDrawingOverlayBridgePublicNonVirtuals, and native pointers come back through the
 * projected class's FromAbi. Each outbound path has a matching release: DisposeMarshaler for
 * IObjectReference wrappers, DisposeMarshalerArray for array marshalers, and DisposeAbi or
 * DisposeAbiArray for detached pointers the caller owns.
 */
using RuntimeType = global::System.Type;
using ABI.System;
using global::Microsoft.UI.Xaml.Interop;
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Diagnostics.CodeAnalysis;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::Microsoft.UI.Xaml.Controls.Primitives;
using global::Windows.ApplicationModel.Chat;
using global::Windows.ApplicationModel.DataTransfer;
using global::Windows.Foundation.Collections;
using global::Windows.Graphics.Display;
using global::Windows.Graphics.Imaging;
using global::Windows.Storage.Pickers;
using global::Windows.Management.Deployment;
using global::Windows.Security.Authentication.Web;
using global::System.Threading;
using global::Windows.Storage;
using global::Windows.Storage.Streams;
using global::WinRT;
using global::WinRT.Interop;
using WinRT;
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Carries no instance data and groups the static conversion routines for the projected class.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct SelectionDrawingOverlayBridge
    {
        /// <summary>
        /// A null object yields a null reference; otherwise it is wrapped under the default
        /// interface IID, InterfaceIIDs.__ISelectionDrawingOverlayBridgePublicNonVirtuals.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SelectionDrawingOverlayBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.SelectionDrawingOverlayBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISelectionDrawingOverlayBridgePublicNonVirtuals, true) : null;
        /// <summary>
        /// Skips the null test of CreateMarshaler and marshals through
        /// MarshalInspectable&lt;object&gt;. It returns a value whose reference can be detached.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SelectionDrawingOverlayBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2((object)obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISelectionDrawingOverlayBridgePublicNonVirtuals, true);
        /// <summary>
        /// Null maps to IntPtr.Zero. Otherwise it returns the native pointer held by the reference.
        /// </summary>
        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Calls the projected class's FromAbi and casts the result to
        /// SelectionDrawingOverlayBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SelectionDrawingOverlayBridge FromAbi(IntPtr thisPtr) => (global::gemini_uwp_bridge.SelectionDrawingOverlayBridge)global::gemini_uwp_bridge.SelectionDrawingOverlayBridge.FromAbi(thisPtr);
        /// <summary>
        /// Null becomes IntPtr.Zero. Otherwise the caller owns the detached pointer until
        /// DisposeAbi releases it.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.SelectionDrawingOverlayBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element is marshaled with CreateMarshaler2, and the result is released with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionDrawingOverlayBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.SelectionDrawingOverlayBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionDrawingOverlayBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Reads the length and data pointer out of a boxed ABI array.
        /// </summary>
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionDrawingOverlayBridge>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds the managed elements with FromAbi above.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SelectionDrawingOverlayBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionDrawingOverlayBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Uses FromManaged for each element, so null entries are stored as IntPtr.Zero.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.SelectionDrawingOverlayBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionDrawingOverlayBridge>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a reference created by CreateMarshaler.
        /// </summary>
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionDrawingOverlayBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionDrawingOverlayBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer the caller owns, such as one returned by FromManaged.
        /// </summary>
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
