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
    [global::System.Runtime.InteropServices.Guid("1BC62391-5909-3D4D-92BB-2DD65BD1D618")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public
#endif
    static partial class AwaitConfirmation
    {
        private static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public static unsafe IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AwaitConfirmation managedDelegate) => managedDelegate is null ? null : MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.AwaitConfirmation)));
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AwaitConfirmation managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.AwaitConfirmation)));
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AwaitConfirmation>.GetAbi(value);
        public static global::gemini_uwp_bridge.AwaitConfirmation FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.AwaitConfirmation>(nativeDelegate);
        public unsafe static global::gemini_uwp_bridge.AwaitConfirmation CreateRcw(IntPtr ptr) => new(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.AwaitConfirmation)))).Invoke);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AwaitConfirmation managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AwaitConfirmation>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AwaitConfirmation>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr continuation)
        {
            try
            {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.AwaitConfirmation>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.AwaitConfirmationContinuation.FromAbi(continuation));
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
