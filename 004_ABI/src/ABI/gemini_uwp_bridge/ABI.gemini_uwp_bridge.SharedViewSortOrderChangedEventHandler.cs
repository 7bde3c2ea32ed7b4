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
    [Guid("DFC4EE1D-0FB3-3A51-975B-BA1BD5642B8A")]
#if EMBED
    internal
#else
    public
#endif
    static partial class SharedViewSortOrderChangedEventHandler
    {
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender)
        {
            try
            {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler>(thisPtr).Invoke((global::gemini_uwp_bridge.SharedViewBridge)global::ABI.gemini_uwp_bridge.SharedViewBridge.FromAbi(sender));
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
        
        static unsafe SharedViewSortOrderChangedEventHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
                Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_Invoke
            };
            var nativeVftbl = (global::WinRT.Interop.IDelegateVftbl*)ComWrappersSupport.AllocateVtableMemory(typeof(SharedViewSortOrderChangedEventHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            *nativeVftbl = AbiToProjectionVftable;
            AbiToProjectionVftablePtr = (IntPtr)nativeVftbl;
        }
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler managedDelegate)
        {
            return managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewSortOrderChangedEventHandler);
        }
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewSortOrderChangedEventHandler);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.SharedViewSortOrderChangedEventHandler)).Invoke);
        
        public static IntPtr FromManaged(global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler>.DisposeAbi(abi);
    }

}
