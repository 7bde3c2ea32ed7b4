/*
 * Carries a delegate that receives a Windows.Foundation.Point across the Windows Runtime boundary.
 * Outgoing delegates are wrapped as native references under one interface GUID. CreateRcw turns a
 * native pointer into a managed delegate that forwards each call. Do_Abi_Invoke is the entry
 * native code calls: it finds the managed delegate behind thisPtr, passes the point through
 * unchanged, and reports any exception as an HRESULT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using WinRT;
using WinRT.Interop;

#nullable enable
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [Guid("3BB9328B-B2C2-3878-B3BB-ECD3661497A8")]
    public static partial class TapGestureAutoSelectLayerStateEndedEvent
    {
        /// <summary>
        /// Being static readonly, these can only receive values during type initialization.
        /// </summary>
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Null in gives null out. CreateMarshaler2 and FromManaged pass their argument on to the
        /// helper without a check.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::System.Guid.Parse("{104A18E6-BEE2-5BE6-9E98-522112BAB61F}")) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::System.Guid.Parse("{104A18E6-BEE2-5BE6-9E98-522112BAB61F}"));
        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent>.GetAbi(value);

        public static global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent>(nativeDelegate);
        /// <summary>
        /// The managed delegate wraps the native reference obtained under the same GUID, so each
        /// call to it runs native code through the wrapper.
        /// </summary>
        public static global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent CreateRcw(nint ptr) => new global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, Guid.Parse("{104A18E6-BEE2-5BE6-9E98-522112BAB61F}"))).Invoke);
        /// <summary>
        /// Detach passes ownership to the caller, and the caller ends it with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent>.DisposeAbi(abi);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(nint thisPtr, global::Windows.Foundation.Point p)
        {
            try
            {
                // The Point arrives by value and is handed on unchanged. For example, (3.5, 7)
                // reaches the handler as (3.5, 7).
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.TapGestureAutoSelectLayerStateEndedEvent>(thisPtr).Invoke(p);
            }
            catch (Exception __exception__)
            {
                // Exceptions must not cross back into native code from an UnmanagedCallersOnly
                // method, so the error is stored and converted to an HRESULT instead.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero (S_OK) is returned only when the handler completed without throwing.
            return 0;
        }
    }
}
