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
    [global::System.Runtime.InteropServices.Guid("BBED74D8-B9B1-3AA0-BEF7-CA96FB45CA0E")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public
#endif
    static partial class AutoLineHeightChangedHandler
    {
        private static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public static unsafe IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AutoLineHeightChangedHandler managedDelegate) => managedDelegate is null ? null : MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.AutoLineHeightChangedHandler)));
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AutoLineHeightChangedHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.AutoLineHeightChangedHandler)));
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AutoLineHeightChangedHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.AutoLineHeightChangedHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.AutoLineHeightChangedHandler>(nativeDelegate);
        public unsafe static global::gemini_uwp_bridge.AutoLineHeightChangedHandler CreateRcw(IntPtr ptr) => new(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.AutoLineHeightChangedHandler)))).Invoke);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AutoLineHeightChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AutoLineHeightChangedHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AutoLineHeightChangedHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, byte autoLineHeight)
        {
            try
            {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.AutoLineHeightChangedHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.TextBridge.FromAbi(sender), autoLineHeight != 0);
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
