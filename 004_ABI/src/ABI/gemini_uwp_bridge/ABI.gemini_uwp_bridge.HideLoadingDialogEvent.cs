/*
 * Converts the HideLoadingDialogEvent delegate, which takes no parameters, between its managed
 * form and a Windows Runtime interface pointer. Outbound, a managed delegate is placed in a
 * marshaler keyed to this delegate's IID, and native code is given that marshaler's raw pointer.
 * Inbound, a native pointer is wrapped so that calling the resulting managed delegate calls back
 * into native code through NativeDelegateWrapper. Native code runs a managed delegate through
 * Do_Abi_Invoke, which resolves the delegate from the pointer, invokes it, and returns an HRESULT
 * in place of an exception.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("05CE8601-01D3-3E47-9952-996A6B693F4F")]
    public static partial class HideLoadingDialogEvent
    {
        /// <summary>
        /// Because it is static readonly, this field can only be assigned during type
        /// initialization.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        
        /// <summary>
        /// If the delegate is null, this returns null; otherwise it wraps the delegate under the
        /// HideLoadingDialogEvent IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.HideLoadingDialogEvent managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HideLoadingDialogEvent, true);
        
        /// <summary>
        /// Without a null check of its own, this method hands the delegate directly to
        /// MarshalDelegate.CreateMarshaler2.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.HideLoadingDialogEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HideLoadingDialogEvent, true);
        
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HideLoadingDialogEvent>.GetAbi(value);
        
        public static global::gemini_uwp_bridge.HideLoadingDialogEvent FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.HideLoadingDialogEvent>(nativeDelegate);
        
        /// <summary>
        /// The native pointer is turned into an object reference for this delegate's IID and held
        /// by NativeDelegateWrapper, whose Invoke becomes the target of the new managed delegate.
        /// </summary>
        public static global::gemini_uwp_bridge.HideLoadingDialogEvent CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.HideLoadingDialogEvent(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HideLoadingDialogEvent)).Invoke);
        
        /// <summary>
        /// Detach passes ownership of the pointer to the caller, who must free it with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.HideLoadingDialogEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HideLoadingDialogEvent>.DisposeMarshaler(value);
        
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HideLoadingDialogEvent>.DisposeAbi(abi);

        /// <summary>
        /// Native code calls this method directly using stdcall; a result of 0 means success and
        /// any other value is an HRESULT failure code.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr)
        {
            // Exceptions are caught here because letting one reach the native caller is not
            // allowed.
            try
            {
                // FindObject maps thisPtr to the managed delegate, which is then run with no
                // arguments.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.HideLoadingDialogEvent>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // The error info is recorded first so that the native caller can see what went
                // wrong.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK.
            return 0;
        }
    }
}
