/*
 * Provides the ABI marshaling for SelectionChangeArgs, moving instances between the managed
 * projection and native Windows Runtime interface pointers. Outbound single values and arrays are
 * wrapped under InterfaceIIDs.__ISelectionChangeArgsPublicNonVirtuals, inbound pointers are
 * resolved by the projected class's FromAbi, and the Dispose methods undo each conversion. On the
 * single-value paths other than CreateMarshaler2, a null object becomes a null reference or
 * IntPtr.Zero.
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
    /// Has only static members. The struct just groups the conversion routines and holds no state.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct SelectionChangeArgs
    {
        /// <summary>
        /// Returns null for null input. The IID argument selects which interface of the object the
        /// native side receives.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SelectionChangeArgs obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.SelectionChangeArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISelectionChangeArgsPublicNonVirtuals, true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this passes null through without a check and types the marshaler
        /// as object.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SelectionChangeArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2((object)obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISelectionChangeArgsPublicNonVirtuals, true);
        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Casts the result of the projected SelectionChangeArgs.FromAbi to the managed type.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SelectionChangeArgs FromAbi(IntPtr thisPtr) => (global::gemini_uwp_bridge.SelectionChangeArgs)global::gemini_uwp_bridge.SelectionChangeArgs.FromAbi(thisPtr);
        /// <summary>
        /// Detaching transfers ownership of the native reference to the caller, and DisposeAbi is
        /// its release.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.SelectionChangeArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element goes through CreateMarshaler2, and the MarshalerArray is freed with
        /// DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionChangeArgs>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.SelectionChangeArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionChangeArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Returns the element count and data pointer held by a boxed ABI array.
        /// </summary>
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionChangeArgs>.GetAbiArray(box);
        public static unsafe global::gemini_uwp_bridge.SelectionChangeArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionChangeArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so null elements become IntPtr.Zero.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.SelectionChangeArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionChangeArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionChangeArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionChangeArgs>.DisposeMarshalerArray(array);
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Frees the data of a boxed ABI array through MarshalInspectable&lt;object&gt;.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
