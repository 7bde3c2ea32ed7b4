#pragma warning disable 169
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 649
#pragma warning disable 1591
#pragma warning disable 0169
#pragma warning disable 0219
#pragma warning disable 0414
#pragma warning disable 0649

#nullable enable
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;

namespace ABI.gemini_uwp_bridge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("5BA1753E-214F-3BC0-87E9-3E17321671B1")]
#if EMBED
    internal
#else
    public
#endif
    static partial class ShowHideEyeDropper
    {
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, global::Windows.Foundation.Point pos, byte shouldShow)
        {
            try
            {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ShowHideEyeDropper>(thisPtr).Invoke(pos, shouldShow != 0);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        
        static unsafe ShowHideEyeDropper()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
                Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, global::Windows.Foundation.Point, byte, int>)&Do_Abi_Invoke
            };
            var nativeVftbl = (global::WinRT.Interop.IDelegateVftbl*)ComWrappersSupport.AllocateVtableMemory(typeof(ShowHideEyeDropper), sizeof(global::WinRT.Interop.IDelegateVftbl));
            *nativeVftbl = AbiToProjectionVftable;
            AbiToProjectionVftablePtr = (IntPtr)nativeVftbl;
        }
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ShowHideEyeDropper managedDelegate)
        {
            return managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ShowHideEyeDropper);
        }
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ShowHideEyeDropper managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ShowHideEyeDropper);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ShowHideEyeDropper>.GetAbi(value);
        public static global::gemini_uwp_bridge.ShowHideEyeDropper FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ShowHideEyeDropper>(nativeDelegate);
        public static global::gemini_uwp_bridge.ShowHideEyeDropper CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.ShowHideEyeDropper(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ShowHideEyeDropper)).Invoke);
        
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ShowHideEyeDropper managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ShowHideEyeDropper>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ShowHideEyeDropper>.DisposeAbi(abi);
    }

}
