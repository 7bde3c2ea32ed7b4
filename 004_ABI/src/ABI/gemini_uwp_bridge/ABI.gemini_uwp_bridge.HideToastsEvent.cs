/*
 * Converts the HideToastsEvent delegate, which takes one BridgeToast value, between its managed
 * form and a Windows Runtime interface pointer. Outbound, a managed delegate is wrapped in a
 * marshaler tied to this delegate's IID, and native code receives that marshaler's raw pointer.
 * Inbound, a native pointer is wrapped so that calling the resulting managed delegate reaches
 * native code through NativeDelegateWrapper. Native callers enter through Do_Abi_Invoke, which
 * passes the BridgeToast argument to the managed delegate unchanged and reports any exception as
 * an HRESULT.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("322E2746-0429-342B-B8EB-DC1113F126DE")]
    public static partial class HideToastsEvent
    {
        /// <summary>
        /// Because this field is static readonly, it can only be assigned during type
        /// initialization.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        
        /// <summary>
        /// Null produces null; any other delegate is wrapped under the HideToastsEvent IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.HideToastsEvent managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HideToastsEvent, true);
        
        /// <summary>
        /// There is no null check here; the delegate goes straight to
        /// MarshalDelegate.CreateMarshaler2.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.HideToastsEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HideToastsEvent, true);
        
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HideToastsEvent>.GetAbi(value);
        
        public static global::gemini_uwp_bridge.HideToastsEvent FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.HideToastsEvent>(nativeDelegate);
        
        /// <summary>
        /// The returned delegate is bound to NativeDelegateWrapper.Invoke over an object reference
        /// for this delegate's IID, so calling it forwards to the native object.
        /// </summary>
        public static global::gemini_uwp_bridge.HideToastsEvent CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.HideToastsEvent(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HideToastsEvent)).Invoke);
        
        /// <summary>
        /// The caller owns the detached pointer and must release it with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.HideToastsEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HideToastsEvent>.DisposeMarshaler(value);
        
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HideToastsEvent>.DisposeAbi(abi);

        /// <summary>
        /// Methods marked UnmanagedCallersOnly may only take blittable parameters, so BridgeToast
        /// comes in by value with the same layout the native caller uses.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::gemini_uwp_bridge.BridgeToast __param0)
        {
            // The catch block stops any exception from propagating into native code.
            try
            {
                // The BridgeToast argument is given to the managed delegate as it is, with no
                // conversion step.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.HideToastsEvent>(thisPtr).Invoke(__param0);
            }
            catch (global::System.Exception __exception__)
            {
                // The error info is recorded first, and then the exception is mapped to an HRESULT
                // for the caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK.
            return 0;
        }
    }
}
