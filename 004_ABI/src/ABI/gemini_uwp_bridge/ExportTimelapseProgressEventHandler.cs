/*
 * Lets a managed ExportTimelapseProgressEventHandler delegate be passed to native code, and lets
 * native delegates be invoked from managed code, under the IID given in the Guid attribute.
 * CreateMarshaler2 and FromManaged prepare a managed delegate for native callers. FromAbi and
 * CreateRcw wrap a native pointer as a callable delegate. When native code reports timelapse
 * progress, Do_Abi_Invoke finds the managed delegate behind the interface pointer. It passes the
 * sender, rebuilt through ABI.ExportTimelapseAsyncProgressBridge.FromAbi, together with the float
 * progress value.
 */
#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::WinRT;
    using global::WinRT.Interop;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("60897DF7-6995-39C9-B829-347CA3BBB9D9")]
    public static partial class ExportTimelapseProgressEventHandler
    {
        /// <summary>
        /// This uses the 60897DF7 value on this class's Guid
        /// attribute.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, (new global::System.Guid("60897DF7-6995-39C9-B829-347CA3BBB9D9"))) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this does no null check before calling MarshalDelegate.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, (new global::System.Guid("60897DF7-6995-39C9-B829-347CA3BBB9D9")));
        /// <summary>
        /// Extracts the raw pointer held by an existing object reference.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler>(nativeDelegate);
        /// <summary>
        /// Takes an object reference on the native pointer for the delegate IID, and the new
        /// delegate calls the wrapper's Invoke.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler CreateRcw(nint ptr) => new(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, (new global::System.Guid("60897DF7-6995-39C9-B829-347CA3BBB9D9")))).Invoke);

        /// <summary>
        /// The caller owns the detached reference and must release it with DisposeAbi.
        /// </summary>
        public static unsafe nint FromManaged(global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler>.DisposeAbi(abi);

        /// <summary>
        /// Being static readonly, it can be assigned only during static initialization of this
        /// partial class.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Stdcall entry point for native callers; it reports errors as an HRESULT because no
        /// exception may escape.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, float progress)
        {
            // Guards both the sender conversion and the user's handler.
            try
            {
                // The progress value is passed on as received, with no clamping or scaling.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ExportTimelapseProgressEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge.FromAbi(sender), progress);
            }
            catch (global::System.Exception __exception__)
            {
                // Stores the exception details where the native caller can retrieve them.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The failure HRESULT comes from the exception.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Returning 0 (S_OK) tells native code the progress handler ran.
            return 0;
        }
    }
}
