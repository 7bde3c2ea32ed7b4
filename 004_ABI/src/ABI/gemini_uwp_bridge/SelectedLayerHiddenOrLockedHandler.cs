/*
 * Marshals the SelectedLayerHiddenOrLockedHandler delegate across the Windows Runtime ABI,
 * identified by the GUID in this class's Guid attribute. The CreateMarshaler methods and
 * FromManaged wrap managed handlers for native code, and FromAbi and CreateRcw wrap native
 * handlers for managed code. Native calls into a managed handler arrive at Do_Abi_Invoke, which
 * turns the sender pointer into a LayersBridge before invoking it.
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
    [Guid("9CAB9FBA-66C5-3F7E-8ECE-E10F9B52D1B9")]
    public static partial class SelectedLayerHiddenOrLockedHandler
    {
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate yields null. The GUID passed along is read from this class's Guid
        /// attribute.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SelectedLayerHiddenOrLockedHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((object)managedDelegate, typeof(SelectedLayerHiddenOrLockedHandler).GUID, true) : null;
        /// <summary>
        /// Has no null test, and FromManaged relies on this path.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SelectedLayerHiddenOrLockedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((object)managedDelegate, typeof(SelectedLayerHiddenOrLockedHandler).GUID, true);
        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectedLayerHiddenOrLockedHandler>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.SelectedLayerHiddenOrLockedHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.SelectedLayerHiddenOrLockedHandler>(nativeDelegate);
        /// <summary>
        /// Queries the pointer for this delegate's interface GUID, then builds a managed delegate
        /// whose Invoke forwards to the native delegate through NativeDelegateWrapper.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SelectedLayerHiddenOrLockedHandler CreateRcw(IntPtr ptr) => new((new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(SelectedLayerHiddenOrLockedHandler).GUID))).Invoke);
        /// <summary>
        /// The caller owns the detached pointer and releases it with DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.SelectedLayerHiddenOrLockedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectedLayerHiddenOrLockedHandler>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectedLayerHiddenOrLockedHandler>.DisposeAbi(abi);
        /// <summary>
        /// Stdcall entry point called from native code. Every result comes back as an HRESULT, and
        /// exceptions do not escape.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new RuntimeType[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender)
        {
            try
            {
                // FindObject maps thisPtr to the managed handler. The sender pointer is converted
                // by LayersBridge.FromAbi, and the handler receives the resulting object.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.SelectedLayerHiddenOrLockedHandler>(thisPtr).Invoke(global::gemini_uwp_bridge.LayersBridge.FromAbi(sender));
            }
            catch (global::System.Exception __exception__)
            {
// Stores error info for the native caller, then returns the exception's HRESULT.
global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK.
            return 0;
        }
    }
}
