/*
 * Lets a managed ExportMotionCancelEventHandler delegate be handed to native code, and lets a
 * native delegate pointer be called from managed code. On the way out, CreateMarshaler,
 * CreateMarshaler2 and FromManaged wrap the delegate under the IID named in the Guid attribute. On
 * the way in, FromAbi and CreateRcw turn a native pointer into a callable delegate. When native
 * code invokes a managed handler, Do_Abi_Invoke finds that delegate from the interface pointer and
 * passes it the sender, rebuilt through ABI.ExportMotionAsyncProgressBridge.FromAbi.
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
    [Guid("3CE00E36-AE72-3B0E-8BAB-52122EBF8376")]
    public static partial class ExportMotionCancelEventHandler
    {
        /// <summary>
        /// A null delegate gives a null reference; otherwise MarshalDelegate wraps it under the
        /// same IID as the class attribute.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ExportMotionCancelEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, (new global::System.Guid("3CE00E36-AE72-3B0E-8BAB-52122EBF8376"))) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ExportMotionCancelEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, (new global::System.Guid("3CE00E36-AE72-3B0E-8BAB-52122EBF8376")));
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.ExportMotionCancelEventHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>(nativeDelegate);
        /// <summary>
        /// Takes an object reference on the native pointer for the delegate IID, then builds a
        /// managed delegate whose calls go through the wrapper's Invoke.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ExportMotionCancelEventHandler CreateRcw(nint ptr) => new(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, (new global::System.Guid("3CE00E36-AE72-3B0E-8BAB-52122EBF8376")))).Invoke);

        /// <summary>
        /// Detach gives the reference to the caller, who must release it with DisposeAbi.
        /// </summary>
        public static unsafe nint FromManaged(global::gemini_uwp_bridge.ExportMotionCancelEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>.DisposeAbi(abi);

        /// <summary>
        /// Static and readonly, so it can only be assigned in a static initializer or static
        /// constructor of this partial class.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Native code calls this through a function pointer using stdcall. It cannot be called
        /// directly from managed code, and no exception may leave it.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender)
        {
            // The catch is required because an exception escaping an UnmanagedCallersOnly method
            // cannot unwind into the native caller.
            try
            {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ExportMotionCancelEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.ExportMotionAsyncProgressBridge.FromAbi(sender));
            }
            catch (global::System.Exception __exception__)
            {
                // Stores the exception's error info so the native caller can read the failure
                // details.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Reports failure as the HRESULT derived from the exception.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, meaning the handler ran without throwing.
            return 0;
        }
    }
}
