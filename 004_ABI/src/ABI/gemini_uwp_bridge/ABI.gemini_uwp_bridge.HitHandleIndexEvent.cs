/*
 * Converts the HitHandleIndexEvent delegate, which takes no arguments and returns an int, between
 * its managed form and a Windows Runtime interface pointer. Managed delegates are wrapped in a
 * marshaler tied to this delegate's IID, and native code is given that marshaler's raw pointer.
 * Native pointers are wrapped so that calling the resulting managed delegate calls into native
 * code through NativeDelegateWrapper. Do_Abi_Invoke runs a managed delegate for a native caller,
 * writes the delegate's int result through an out pointer, and reports a failure as an HRESULT
 * instead of a value.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("FE8C8F89-8198-3A53-B7A8-FA21E4CAC22E")]
    public static partial class HitHandleIndexEvent
    {
        /// <summary>
        /// Being static readonly, this field can only be set while the type is being initialized.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        
        /// <summary>
        /// A null delegate returns null, and any other delegate is wrapped under the
        /// HitHandleIndexEvent IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.HitHandleIndexEvent managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HitHandleIndexEvent, true);
        
        /// <summary>
        /// This method does no null test and passes the delegate directly to
        /// MarshalDelegate.CreateMarshaler2.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.HitHandleIndexEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HitHandleIndexEvent, true);
        
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HitHandleIndexEvent>.GetAbi(value);
        
        public static global::gemini_uwp_bridge.HitHandleIndexEvent FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.HitHandleIndexEvent>(nativeDelegate);
        
        /// <summary>
        /// An object reference for this delegate's IID is held by NativeDelegateWrapper, and the
        /// new delegate calls the wrapper's Invoke, so its int result comes from native code.
        /// </summary>
        public static global::gemini_uwp_bridge.HitHandleIndexEvent CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.HitHandleIndexEvent(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HitHandleIndexEvent)).Invoke);
        
        /// <summary>
        /// Detach hands the pointer to the caller, who owns it from then on and must free it with
        /// DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.HitHandleIndexEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HitHandleIndexEvent>.DisposeMarshaler(value);
        
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HitHandleIndexEvent>.DisposeAbi(abi);

        /// <summary>
        /// The HRESULT is the return value of this method, so the delegate's own int result travels
        /// back through the __returnValue pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, int* __returnValue)
        {
            // The out slot is zeroed before the call, so if the delegate throws, the caller reads
            // 0 there instead of leftover memory.
            int __return_value__ = default;
            *__returnValue = default;
            try
            {
                // The slot is written only after Invoke succeeds; for example, if the delegate
                // returns 3, *__returnValue becomes 3 and the method returns 0.
                __return_value__ = global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.HitHandleIndexEvent>(thisPtr).Invoke();
                *__returnValue = __return_value__;
            }
            catch (global::System.Exception __exception__)
            {
                // On failure the out slot keeps its zero value; the error info is recorded and the
                // HRESULT is returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, which tells the caller that the out value is valid.
            return 0;
        }
    }
}
