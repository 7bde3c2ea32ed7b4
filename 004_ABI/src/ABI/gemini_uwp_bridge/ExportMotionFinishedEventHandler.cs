/*
 * Lets managed ExportMotionFinishedEventHandler delegates cross the Windows Runtime boundary in
 * both directions, using the IID from the class's Guid attribute. CreateMarshaler2 and FromManaged
 * wrap a managed delegate for native code. FromAbi and CreateRcw give managed code a delegate that
 * calls into a native one. When native code raises the event, Do_Abi_Invoke finds the managed
 * delegate behind the interface pointer and converts its three arguments. The sender goes through
 * ABI.ExportMotionAsyncProgressBridge.FromAbi, the byte flag becomes a bool, and the error pointer
 * goes through ABI.gemini_uwp_bridge.ErrorBridge.FromAbi.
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
    [Guid("1A87F9A9-3F22-3120-A5EA-D1B7CE2AA869")]
    public static partial class ExportMotionFinishedEventHandler
    {
        /// <summary>
        /// This marshaler uses the 1A87F9A9 IID on this
        /// class's Guid attribute.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ExportMotionFinishedEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, (new global::System.Guid("1A87F9A9-3F22-3120-A5EA-D1B7CE2AA869"))) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this performs no null check of its own and passes the delegate
        /// straight to MarshalDelegate.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ExportMotionFinishedEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, (new global::System.Guid("1A87F9A9-3F22-3120-A5EA-D1B7CE2AA869")));
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportMotionFinishedEventHandler>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.ExportMotionFinishedEventHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ExportMotionFinishedEventHandler>(nativeDelegate);
        /// <summary>
        /// Wraps the native pointer in an object reference for the delegate IID; the new delegate
        /// forwards each call to the wrapper's Invoke.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ExportMotionFinishedEventHandler CreateRcw(nint ptr) => new(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, (new global::System.Guid("1A87F9A9-3F22-3120-A5EA-D1B7CE2AA869")))).Invoke);

        /// <summary>
        /// The caller owns the detached reference and releases it with DisposeAbi.
        /// </summary>
        public static unsafe nint FromManaged(global::gemini_uwp_bridge.ExportMotionFinishedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportMotionFinishedEventHandler>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportMotionFinishedEventHandler>.DisposeAbi(abi);

        /// <summary>
        /// Readonly static field, so it can only be set during static initialization of this
        /// partial class.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Entry point that native code calls with stdcall; exceptions must be turned into an
        /// HRESULT here rather than thrown.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, byte finished, IntPtr error)
        {
            // Everything that can throw sits inside the try, including argument conversion and the
            // user handler, so no exception reaches the native caller.
            try
            {
                // Any nonzero byte counts as true, so 1 gives true and 0 gives false.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ExportMotionFinishedEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.ExportMotionAsyncProgressBridge.FromAbi(sender), finished != 0, global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(error));
            }
            catch (global::System.Exception __exception__)
            {
                // Saves the exception's error info for the native side before returning.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Failure is reported as the exception's HRESULT.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Returning 0 (S_OK) tells the caller the handler completed.
            return 0;
        }
    }
}
