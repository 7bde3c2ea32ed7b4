/*
 * Converts SelectedBrushChangedArgs objects between their managed projection and native Windows
 * Runtime pointers, one at a time or in arrays. Outbound values are wrapped under the interface
 * IID __ISelectedBrushChangedArgsPublicNonVirtuals, either as a disposable IObjectReference or as
 * a detachable ObjectReferenceValue. Inbound pointers go through the projected class's own
 * FromAbi. Each conversion has a matching Dispose method, and pointers produced by FromManaged or
 * FromManagedArray stay owned by the caller until DisposeAbi or DisposeAbiArray releases them.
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
    /// Holds only static helpers and carries no instance data.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct SelectedBrushChangedArgs
    {
        /// <summary>
        /// Null input returns null instead of a marshaler. The generic type argument here is
        /// SelectedBrushChangedArgs, while CreateMarshaler2 below uses object.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SelectedBrushChangedArgs obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.SelectedBrushChangedArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISelectedBrushChangedArgsPublicNonVirtuals, true) : null;
        /// <summary>
        /// Has no null test, and marshals through MarshalInspectable&lt;object&gt; under the same
        /// IID as CreateMarshaler.
        /// </summary>
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SelectedBrushChangedArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2((object)obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISelectedBrushChangedArgsPublicNonVirtuals, true);
        /// <summary>
        /// A null reference maps to IntPtr.Zero and never reaches MarshalInterfaceHelper.
        /// </summary>
        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static unsafe global::gemini_uwp_bridge.SelectedBrushChangedArgs FromAbi(IntPtr thisPtr) => (global::gemini_uwp_bridge.SelectedBrushChangedArgs)global::gemini_uwp_bridge.SelectedBrushChangedArgs.FromAbi(thisPtr);
        /// <summary>
        /// Null becomes IntPtr.Zero. Otherwise the pointer is detached from its
        /// ObjectReferenceValue, so disposing that value does not release it.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.SelectedBrushChangedArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Elements are wrapped one by one through CreateMarshaler2, and the returned
        /// MarshalerArray must be released with DisposeMarshalerArray.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectedBrushChangedArgs>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.SelectedBrushChangedArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectedBrushChangedArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectedBrushChangedArgs>.GetAbiArray(box);
        /// <summary>
        /// Each element pointer is turned back into a managed object by FromAbi above.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SelectedBrushChangedArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectedBrushChangedArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Uses FromManaged for each element, so null entries become IntPtr.Zero.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.SelectedBrushChangedArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectedBrushChangedArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectedBrushChangedArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectedBrushChangedArgs>.DisposeMarshalerArray(array);
        /// <summary>
        /// Counterpart of FromManaged: it releases the reference the caller took ownership of.
        /// </summary>
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
