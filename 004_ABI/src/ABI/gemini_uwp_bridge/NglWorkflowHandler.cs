namespace ABI.gemini_uwp_bridge
{
#if EMBED
    using global::WinRT.Interop;
#else
    using global::System.Runtime.CompilerServices;
    using global::WinRT.Interop;
#endif
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Runtime.InteropServices;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("1096805F-FF7E-3172-914F-629F7D2A5FCB")]
    public static partial class NglWorkflowHandler
    {
        private static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.NglWorkflowHandler managedDelegate) =>
            managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.NglWorkflowHandler, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.NglWorkflowHandler managedDelegate) =>
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.NglWorkflowHandler, true);
        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) =>
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.NglWorkflowHandler>.GetAbi(value);

        public static unsafe global::gemini_uwp_bridge.NglWorkflowHandler FromAbi(IntPtr nativeDelegate) =>
            global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.NglWorkflowHandler>(nativeDelegate);

        public static global::gemini_uwp_bridge.NglWorkflowHandler CreateRcw(IntPtr ptr) =>
            new global::gemini_uwp_bridge.NglWorkflowHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.NglWorkflowHandler)).Invoke);

        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.NglWorkflowHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.NglWorkflowHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.NglWorkflowHandler>.DisposeAbi(abi);

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, byte nglWorkflowInProgress)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.NglWorkflowHandler>(thisPtr).Invoke((bool)(nglWorkflowInProgress != 0));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
