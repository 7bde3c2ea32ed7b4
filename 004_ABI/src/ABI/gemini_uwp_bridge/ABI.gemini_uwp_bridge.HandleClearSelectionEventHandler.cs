/*
 * Converts the parameterless HandleClearSelectionEventHandler delegate between its managed form
 * and a Windows Runtime interface pointer. For outgoing calls, a managed delegate is wrapped in a
 * marshaler tied to this delegate's IID, and the raw pointer taken from that marshaler is what
 * native code receives. For incoming pointers, the native object is wrapped so that calling the
 * resulting managed delegate calls back into native code. Native callers enter through
 * Do_Abi_Invoke, which looks up the managed delegate for the pointer, runs it, and reports any
 * exception as an HRESULT instead of letting it escape.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("E0E3AD9E-1A50-3642-A2D2-5CDD736C16EF")]
    public static partial class HandleClearSelectionEventHandler
    {
        /// <summary>
        /// Being static readonly, this field can only be set during type initialization.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        
        /// <summary>
        /// A null input returns null instead of a marshaler, and any other delegate is wrapped
        /// under the HandleClearSelectionEventHandler IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.HandleClearSelectionEventHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HandleClearSelectionEventHandler, true);
        
        /// <summary>
        /// There is no null test here, so a null delegate goes straight through to
        /// MarshalDelegate.CreateMarshaler2.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.HandleClearSelectionEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HandleClearSelectionEventHandler, true);
        
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HandleClearSelectionEventHandler>.GetAbi(value);
        
        public static global::gemini_uwp_bridge.HandleClearSelectionEventHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.HandleClearSelectionEventHandler>(nativeDelegate);
        
        /// <summary>
        /// The returned managed delegate points at NativeDelegateWrapper.Invoke, which holds an
        /// object reference obtained for this delegate's IID, so invoking it forwards the call to
        /// native code.
        /// </summary>
        public static global::gemini_uwp_bridge.HandleClearSelectionEventHandler CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.HandleClearSelectionEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HandleClearSelectionEventHandler)).Invoke);
        
        /// <summary>
        /// Once Detach runs, the marshaler no longer owns the pointer; the caller takes that
        /// reference over and must pass it to DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.HandleClearSelectionEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HandleClearSelectionEventHandler>.DisposeMarshaler(value);
        
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HandleClearSelectionEventHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native code calls this method directly with the stdcall convention, and the int it
        /// returns is an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr)
        {
            // The try block keeps managed exceptions from crossing into native code.
            try
            {
                // FindObject resolves thisPtr back to the managed delegate it stands for; the
                // delegate takes no arguments, so there is nothing to convert.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.HandleClearSelectionEventHandler>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // SetErrorInfo runs first so that the native caller can get details along with the
                // failure code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK.
            return 0;
        }
    }
}
