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
    [global::System.Runtime.InteropServices.Guid("A22B32AF-A0FE-3579-A68C-54CD74998EAD")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public
#endif
    static partial class AuthStateChangedHandler
    {
        private static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public static unsafe IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AuthStateChangedHandler managedDelegate) => managedDelegate is null ? null : MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.AuthStateChangedHandler)));
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AuthStateChangedHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.AuthStateChangedHandler)));
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AuthStateChangedHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.AuthStateChangedHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.AuthStateChangedHandler>(nativeDelegate);
        public unsafe static global::gemini_uwp_bridge.AuthStateChangedHandler CreateRcw(IntPtr ptr) => new(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.AuthStateChangedHandler)))).Invoke);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AuthStateChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AuthStateChangedHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AuthStateChangedHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_Invoke(IntPtr thisPtr, byte authStateExpired, byte isUserAuthenticated)
        {
            try
            {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.AuthStateChangedHandler>(thisPtr).Invoke(authStateExpired != 0, isUserAuthenticated != 0);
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
