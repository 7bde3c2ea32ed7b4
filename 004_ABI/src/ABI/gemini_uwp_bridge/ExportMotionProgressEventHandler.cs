/*
 * Lets a managed ExportMotionProgressEventHandler delegate be passed to native code, and lets
 * native delegates be called from managed code, under the IID given in the Guid attribute.
 * CreateMarshaler2 and FromManaged prepare a managed delegate for native callers. FromAbi and
 * CreateRcw wrap a native pointer as a managed delegate. When native code reports progress,
 * Do_Abi_Invoke finds the managed delegate from the interface pointer. It passes the sender,
 * rebuilt through ABI.ExportMotionAsyncProgressBridge.FromAbi, and the float progress value
 * unchanged.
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
    [Guid("644DCE37-BF2A-3FCC-8628-2F7053D20EA8")]
    public static partial class ExportMotionProgressEventHandler
    {
        /// <summary>
        /// The IID passed here matches the 644DCE37 value on the class attribute.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ExportMotionProgressEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, (new global::System.Guid("644DCE37-BF2A-3FCC-8628-2F7053D20EA8"))) : null;
        /// <summary>
        /// Has no null check of its own and hands the delegate straight to MarshalDelegate with the
        /// class IID.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ExportMotionProgressEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, (new global::System.Guid("644DCE37-BF2A-3FCC-8628-2F7053D20EA8")));
        /// <summary>
        /// Reads the raw interface pointer out of an existing object reference.
        /// </summary>
        public static unsafe nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportMotionProgressEventHandler>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.ExportMotionProgressEventHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ExportMotionProgressEventHandler>(nativeDelegate);
        /// <summary>
        /// Creates an object reference for the delegate IID over the native pointer, and routes the
        /// new delegate's calls through the wrapper's Invoke.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.ExportMotionProgressEventHandler CreateRcw(nint ptr) => new(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, (new global::System.Guid("644DCE37-BF2A-3FCC-8628-2F7053D20EA8")))).Invoke);

        /// <summary>
        /// Detaching transfers the reference to the caller, who must free it with DisposeAbi.
        /// </summary>
        public static unsafe nint FromManaged(global::gemini_uwp_bridge.ExportMotionProgressEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportMotionProgressEventHandler>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ExportMotionProgressEventHandler>.DisposeAbi(abi);

        /// <summary>
        /// Readonly static, so it can be assigned only by static initialization of this partial
        /// class.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Called by native code through a stdcall function pointer, so it must return an HRESULT
        /// instead of throwing.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, float progress)
        {
            // Catches failures both from rebuilding the sender and from the user's handler.
            try
            {
                // The progress float is forwarded as received, without scaling or range checks.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ExportMotionProgressEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.ExportMotionAsyncProgressBridge.FromAbi(sender), progress);
            }
            catch (global::System.Exception __exception__)
            {
                // Makes the exception's details available to the native caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The returned HRESULT is the one derived from the exception.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 signals S_OK to the native caller.
            return 0;
        }
    }
}
