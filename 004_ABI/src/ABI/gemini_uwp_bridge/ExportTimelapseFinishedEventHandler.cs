/*
 * Lets managed ExportTimelapseFinishedEventHandler delegates cross the Windows Runtime boundary in
 * both directions, using the IID from the class's Guid attribute. CreateMarshaler,
 * CreateMarshaler2 and FromManaged wrap a managed delegate for native callers. FromAbi and
 * CreateRcw give managed code a delegate that calls a native one. When native code raises the
 * event, Do_Abi_Invoke finds the managed delegate behind the interface pointer. It converts the
 * sender through ABI.ExportTimelapseAsyncProgressBridge.FromAbi, the byte flag into a bool, and
 * the error pointer through ErrorBridge.FromAbi.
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
    [Guid("6196F080-0A82-300C-84CB-B35F12DE564E")]
    public static partial class ExportTimelapseFinishedEventHandler
    {
        /// <summary>
        /// Returns null for a null delegate; otherwise the delegate is wrapped under the class IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, (new global::System.Guid("6196F080-0A82-300C-84CB-B35F12DE564E"))) : null;
        /// <summary>
        /// Hands the delegate to MarshalDelegate without a local null check.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, (new global::System.Guid("6196F080-0A82-300C-84CB-B35F12DE564E")));
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>(nativeDelegate);
        /// <summary>
        /// Builds an object reference for the delegate IID over the native pointer, and the new
        /// delegate forwards each call to the wrapper's Invoke.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler CreateRcw(nint ptr) => new(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, (new global::System.Guid("6196F080-0A82-300C-84CB-B35F12DE564E")))).Invoke);

        /// <summary>
        /// The detached reference belongs to the caller, who releases it with DisposeAbi.
        /// </summary>
        public static unsafe nint FromManaged(global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>.DisposeAbi(abi);

        /// <summary>
        /// Readonly static, so only static initialization of this partial class can assign it.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Native code calls this with stdcall through a function pointer, so failures must come
        /// back as an HRESULT.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, byte finished, IntPtr error)
        {
            // The try covers argument conversion as well as the handler call, so no exception
            // reaches native code.
            try
            {
                // The flag is true for any nonzero byte; for example, 1 gives true and 0 gives
                // false.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ExportTimelapseFinishedEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.ExportTimelapseAsyncProgressBridge.FromAbi(sender), finished != 0, global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(error));
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception's error info for the native caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Returns the HRESULT that matches the exception.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, meaning the handler completed.
            return 0;
        }
    }
}
