/*
 * Bridges the parameterless gemini_uwp_bridge.EditStateChangedEventHandler delegate to and from
 * Windows Runtime delegate pointers identified by InterfaceIIDs.EditStateChangedEventHandler.
 * Managed handlers leave through MarshalDelegate via CreateMarshaler, CreateMarshaler2 or
 * FromManaged. Native pointers arrive as managed delegates through FromAbi or CreateRcw. Native
 * invocations of a managed handler land in Do_Abi_Invoke, which looks the handler up from the
 * pointer, calls it and reports the outcome as an HRESULT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [Guid("76CEBB7C-1DBA-3FD8-BDAF-BB6A8D806C5A")]
    public static partial class EditStateChangedEventHandler
    {
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly nint AbiToProjectionVftablePtr;
        /// <summary>
        /// A null handler produces a null reference instead of a marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.EditStateChangedEventHandler managedDelegate) => 
            managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.EditStateChangedEventHandler, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.EditStateChangedEventHandler managedDelegate) => 
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.EditStateChangedEventHandler, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EditStateChangedEventHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.EditStateChangedEventHandler FromAbi(nint nativeDelegate) => 
            global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.EditStateChangedEventHandler>(nativeDelegate);
        /// <summary>
        /// The new delegate is bound to the Invoke method of a NativeDelegateWrapper, which holds
        /// an object reference for ptr under the handler's interface ID.
        /// </summary>
        public static global::gemini_uwp_bridge.EditStateChangedEventHandler CreateRcw(nint ptr) => 
            new global::gemini_uwp_bridge.EditStateChangedEventHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.EditStateChangedEventHandler)).Invoke);
        /// <summary>
        /// Detaching hands the pointer's reference to the caller, who releases it with DisposeAbi.
        /// No null check comes before CreateMarshaler2 here.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.EditStateChangedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) =>
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EditStateChangedEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EditStateChangedEventHandler>.DisposeAbi(abi);
        /// <summary>
        /// Exposed as a stdcall entry point for native callers. Exceptions cannot propagate out of
        /// an UnmanagedCallersOnly method, so the catch stores error info and returns the
        /// exception's HRESULT instead; 0 is returned when the handler completes.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr) {
            try {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.EditStateChangedEventHandler>(thisPtr).Invoke();
            } catch (Exception __exception__) {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
