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
    [global::System.Runtime.InteropServices.Guid("75D7CB5D-C87A-3F7A-8C8C-F08D865F0570")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public
#endif
    static partial class BackgroundSaveConflictHandler
    {
        private static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public static unsafe IObjectReference CreateMarshaler(global::gemini_uwp_bridge.BackgroundSaveConflictHandler managedDelegate) => managedDelegate is null ? null : MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.BackgroundSaveConflictHandler)));
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.BackgroundSaveConflictHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.BackgroundSaveConflictHandler)));
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.BackgroundSaveConflictHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.BackgroundSaveConflictHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.BackgroundSaveConflictHandler>(nativeDelegate);
        public unsafe static global::gemini_uwp_bridge.BackgroundSaveConflictHandler CreateRcw(IntPtr ptr) => new(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.BackgroundSaveConflictHandler)))).Invoke);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.BackgroundSaveConflictHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.BackgroundSaveConflictHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.BackgroundSaveConflictHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_Invoke(IntPtr thisPtr, byte isBcakgroundSaveConflictFree)
        {
            try
            {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.BackgroundSaveConflictHandler>(thisPtr).Invoke(isBcakgroundSaveConflictFree != 0);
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
