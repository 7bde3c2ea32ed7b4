#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1591

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::WinRT;
    using global::WinRT.Interop;
#if EMBED
    internal
#else
    [global::System.Runtime.InteropServices.Guid("1179D87D-8F72-33B9-93CD-96C737A8F089")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public
#endif
    static partial class BatchDocumentCommandFinishedEventHandler
    {
        private static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public static unsafe IObjectReference CreateMarshaler(global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler managedDelegate) => managedDelegate is null ? null : MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler)));
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler)));
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler>(nativeDelegate);
        public unsafe static global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler CreateRcw(IntPtr ptr) => new(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler)))).Invoke);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, byte finished, IntPtr error)
        {
            try
            {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.BatchDocumentCommandFinishedEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.BatchDocumentCommandProgressBridge.FromAbi(sender), finished != 0, global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(error));
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
