/*
 * Converts between the managed ScreenOrientationChangedHandler delegate and its Windows Runtime
 * ABI form, and does the same for ScriptManagerBridge objects. Outbound, CreateMarshaler or
 * CreateMarshaler2 wraps a managed delegate or object in a native reference keyed by an interface
 * GUID, and FromManaged detaches that reference so the caller owns it until DisposeAbi releases
 * it. Inbound, FromAbi and CreateRcw turn a native pointer back into a managed value. Native code
 * that invokes a managed delegate enters through Do_Abi_Invoke, which passes the orientation value
 * on and turns any exception into an HRESULT.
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
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("715E4A5A-90CD-3780-90F0-91541403449D")]
    public static partial class ScreenOrientationChangedHandler
    {
        /// <summary>
        /// Readonly static, so only a static initializer or static constructor of this partial
        /// class can assign it.
        /// </summary>
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate returns null and no marshaler is created. Otherwise the interface GUID
        /// is read from the Guid attribute on this ABI class through typeof(...).GUID, so changing
        /// that attribute changes the identity that native callers see.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ScreenOrientationChangedHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((object)managedDelegate, typeof(ScreenOrientationChangedHandler).GUID, true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this has no null test: a null delegate goes straight to
        /// MarshalDelegate.CreateMarshaler2, and FromManaged below uses this same path.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ScreenOrientationChangedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((object)managedDelegate, typeof(ScreenOrientationChangedHandler).GUID, true);
        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ScreenOrientationChangedHandler>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.ScreenOrientationChangedHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ScreenOrientationChangedHandler>(nativeDelegate);
        /// <summary>
        /// Queries the native pointer for the interface with this class's GUID and wraps the
        /// resulting object reference in NativeDelegateWrapper. It then builds a new managed
        /// delegate bound to the wrapper's Invoke, so calling that delegate calls into native code.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ScreenOrientationChangedHandler CreateRcw(IntPtr ptr) => new((new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(ScreenOrientationChangedHandler).GUID))).Invoke);
        /// <summary>
        /// Detach hands the reference held by the ObjectReferenceValue to the caller, so the caller
        /// owns the returned pointer and must release it, for example with DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.ScreenOrientationChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ScreenOrientationChangedHandler>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ScreenOrientationChangedHandler>.DisposeAbi(abi);
        /// <summary>
        /// UnmanagedCallersOnly with stdcall lets native code call this method directly through a
        /// function pointer. It must therefore report results as an HRESULT return value and must
        /// not let an exception escape.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new RuntimeType[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, global::Windows.Graphics.Display.DisplayOrientations new_orientation)
        {
            // Every managed failure is caught here, because an exception that escapes an
            // UnmanagedCallersOnly method ends the process.
            try
            {
                // thisPtr is the native object the caller invoked, and FindObject maps it back to
                // the managed delegate. The DisplayOrientations enum crosses the boundary by
                // value, so the delegate receives it unchanged.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ScreenOrientationChangedHandler>(thisPtr).Invoke(new_orientation);
            }
            catch (global::System.Exception __exception__)
            {
// The exception is first recorded as error info so native callers can read its details, and its
// HRESULT is then returned as the call result.
global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, which tells the native caller the delegate ran without error.
            return 0;
        }
    }
}
namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Holds only static conversion routines for the ScriptManagerBridge runtime class and carries
    /// no instance data.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct ScriptManagerBridge
    {
        /// <summary>
        /// A null object yields a null reference. Otherwise the object is wrapped under the
        /// interface IID __IScriptManagerBridgePublicNonVirtuals.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ScriptManagerBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ScriptManagerBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IScriptManagerBridgePublicNonVirtuals, true) : null;
        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ScriptManagerBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2((object)obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IScriptManagerBridgePublicNonVirtuals, true);
        /// <summary>
        /// A null reference returns IntPtr.Zero, so the null result of CreateMarshaler can be
        /// passed straight through.
        /// </summary>
        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Calls the projected class's own FromAbi and casts the result back to
        /// ScriptManagerBridge.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ScriptManagerBridge FromAbi(IntPtr thisPtr) => (global::gemini_uwp_bridge.ScriptManagerBridge)global::gemini_uwp_bridge.ScriptManagerBridge.FromAbi(thisPtr);
        /// <summary>
        /// Null maps to IntPtr.Zero. Otherwise the caller owns the detached pointer and must
        /// release it with DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.ScriptManagerBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element is marshaled through CreateMarshaler2, so every element uses the same IID
        /// as the single-object path.
        /// </summary>
        public static unsafe global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ScriptManagerBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ScriptManagerBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ScriptManagerBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ScriptManagerBridge>.GetAbiArray(box);
        /// <summary>
        /// Each element pointer is converted back with FromAbi above.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ScriptManagerBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ScriptManagerBridge>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ScriptManagerBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ScriptManagerBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ScriptManagerBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ScriptManagerBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer produced by FromManaged. Disposal goes through
        /// MarshalInspectable&lt;object&gt;, which matches the object-typed CreateMarshaler2.
        /// </summary>
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
