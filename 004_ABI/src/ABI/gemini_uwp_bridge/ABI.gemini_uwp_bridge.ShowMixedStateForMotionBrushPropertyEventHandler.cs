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
    [Guid("03910DE3-3737-355E-A89E-AF9D9515166C")]
#if EMBED
    internal
#else
    public
#endif
    static partial class ShowMixedStateForMotionBrushPropertyEventHandler
    {
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, global::gemini_uwp_bridge.MotionBrushProperty property, byte showMixedState)
        {
            try
            {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>(thisPtr).Invoke(property, showMixedState != 0);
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
        
        static unsafe ShowMixedStateForMotionBrushPropertyEventHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
                Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, global::gemini_uwp_bridge.MotionBrushProperty, byte, int>)&Do_Abi_Invoke
            };
            var nativeVftbl = (global::WinRT.Interop.IDelegateVftbl*)ComWrappersSupport.AllocateVtableMemory(typeof(ShowMixedStateForMotionBrushPropertyEventHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            *nativeVftbl = AbiToProjectionVftable;
            AbiToProjectionVftablePtr = (IntPtr)nativeVftbl;
        }
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler managedDelegate)
        {
            return managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ShowMixedStateForMotionBrushPropertyEventHandler);
        }
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ShowMixedStateForMotionBrushPropertyEventHandler);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ShowMixedStateForMotionBrushPropertyEventHandler)).Invoke);
        
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>.DisposeAbi(abi);
    }

}
