/*
 * Marshals the parameterless gemini_uwp_bridge.EditInProgressChangeHandler delegate between
 * managed code and Windows Runtime delegate pointers. Outgoing delegates are wrapped by
 * MarshalDelegate under the interface ID stored in InterfaceIIDs.EditInProgressChangeHandler.
 * Incoming pointers become managed delegates through FromAbi or CreateRcw. When native code
 * invokes a managed delegate, Do_Abi_Invoke finds the delegate behind the pointer, runs it and
 * returns an HRESULT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [Guid("5CF703FE-10FF-3EB6-837C-38D59C69DBBD")]
    public static partial class EditInProgressChangeHandler
    {
        /// <summary>
        /// Delegate vtable for native callers. Because it and the pointer below are static
        /// readonly, they can only be set during type initialization.
        /// </summary>
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly nint AbiToProjectionVftablePtr;
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.EditInProgressChangeHandler managedDelegate) => 
            managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.EditInProgressChangeHandler, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.EditInProgressChangeHandler managedDelegate) => 
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.EditInProgressChangeHandler, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EditInProgressChangeHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.EditInProgressChangeHandler FromAbi(nint nativeDelegate) => 
            global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.EditInProgressChangeHandler>(nativeDelegate);
        /// <summary>
        /// Builds a managed delegate whose Invoke target is a NativeDelegateWrapper, created over
        /// an object reference that is queried from ptr with the handler's interface ID.
        /// </summary>
        public static global::gemini_uwp_bridge.EditInProgressChangeHandler CreateRcw(nint ptr) => 
            new global::gemini_uwp_bridge.EditInProgressChangeHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.EditInProgressChangeHandler)).Invoke);
        /// <summary>
        /// Unlike the class marshalers, this method makes no null check before CreateMarshaler2.
        /// The pointer is detached, so the caller owns its reference until DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.EditInProgressChangeHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) =>
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EditInProgressChangeHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.EditInProgressChangeHandler>.DisposeAbi(abi);
        /// <summary>
        /// Native code calls this through a stdcall function pointer. An exception may not unwind
        /// out of an UnmanagedCallersOnly method, so any failure is recorded with SetErrorInfo and
        /// converted to an HRESULT; 0 means success.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr) {
            try {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.EditInProgressChangeHandler>(thisPtr).Invoke();
            } catch (Exception __exception__) {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
