/*
 * Marshals the SelectLayerCompletedHandler delegate between managed code and the Windows Runtime
 * ABI, using the interface GUID from this class's Guid attribute. Managed delegates go out through
 * CreateMarshaler, CreateMarshaler2 or FromManaged, and native delegates come back through FromAbi
 * or CreateRcw. When native code invokes a managed handler, Do_Abi_Invoke converts the native
 * error pointer into an ErrorBridge before the call and reports any failure as an HRESULT.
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
    [Guid("8770D226-D8AE-34E2-8CD8-F60A90E9EF56")]
    public static partial class SelectLayerCompletedHandler
    {
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate gives a null reference, and no native wrapper is created.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SelectLayerCompletedHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((object)managedDelegate, typeof(SelectLayerCompletedHandler).GUID, true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this has no null test, and FromManaged passes its argument
        /// through this path.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SelectLayerCompletedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((object)managedDelegate, typeof(SelectLayerCompletedHandler).GUID, true);
        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectLayerCompletedHandler>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.SelectLayerCompletedHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.SelectLayerCompletedHandler>(nativeDelegate);
        /// <summary>
        /// Queries the pointer for this delegate's GUID and wraps it, so invoking the returned
        /// managed delegate calls the native one.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.SelectLayerCompletedHandler CreateRcw(IntPtr ptr) => new((new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(SelectLayerCompletedHandler).GUID))).Invoke);
        /// <summary>
        /// Detach gives the caller ownership of the native reference, which must later be released
        /// with DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.SelectLayerCompletedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectLayerCompletedHandler>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectLayerCompletedHandler>.DisposeAbi(abi);
        /// <summary>
        /// Native callers reach this method through a stdcall function pointer. It returns an
        /// HRESULT and does not throw.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new RuntimeType[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr error)
        {
            try
            {
                // The error pointer is converted with ErrorBridge.FromAbi before the managed
                // handler runs. A failure in that conversion is therefore reported through the
                // same catch block as a failure inside the handler.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.SelectLayerCompletedHandler>(thisPtr).Invoke(global::gemini_uwp_bridge.ErrorBridge.FromAbi(error));
            }
            catch (global::System.Exception __exception__)
            {
// Error info is set before the HRESULT is returned, so the native caller can retrieve the
// exception details.
global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero signals success to the native caller.
            return 0;
        }
    }
}
