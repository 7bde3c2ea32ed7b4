/*
 * Converts the HideRotationHUDPopupEvent delegate, which takes no arguments, between its managed
 * form and a Windows Runtime interface pointer. When a managed delegate goes to native code, it is
 * wrapped in a marshaler tied to this delegate's IID, and native code receives that marshaler's
 * raw pointer. When a native pointer comes in, it is wrapped so that calling the resulting managed
 * delegate calls the native side through NativeDelegateWrapper. Do_Abi_Invoke lets native code run
 * a managed delegate: it resolves the delegate from the pointer and turns any thrown exception
 * into an HRESULT.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("10986971-815E-326F-B8D0-383F34EC11F7")]
    public static partial class HideRotationHUDPopupEvent
    {
        /// <summary>
        /// As a static readonly field, this can only be given a value while the type is being
        /// initialized.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        
        /// <summary>
        /// The null check lets callers pass an unset delegate and get null back; any other delegate
        /// is wrapped under the HideRotationHUDPopupEvent IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.HideRotationHUDPopupEvent managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HideRotationHUDPopupEvent, true);
        
        /// <summary>
        /// This method skips the null check and passes the delegate straight to
        /// MarshalDelegate.CreateMarshaler2.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.HideRotationHUDPopupEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HideRotationHUDPopupEvent, true);
        
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HideRotationHUDPopupEvent>.GetAbi(value);
        
        public static global::gemini_uwp_bridge.HideRotationHUDPopupEvent FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.HideRotationHUDPopupEvent>(nativeDelegate);
        
        /// <summary>
        /// The native object is referenced through this delegate's IID and wrapped in
        /// NativeDelegateWrapper, and the managed delegate returned here calls that wrapper's
        /// Invoke.
        /// </summary>
        public static global::gemini_uwp_bridge.HideRotationHUDPopupEvent CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.HideRotationHUDPopupEvent(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HideRotationHUDPopupEvent)).Invoke);
        
        /// <summary>
        /// Detach makes the caller the owner of the returned pointer, and that reference is
        /// released with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.HideRotationHUDPopupEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HideRotationHUDPopupEvent>.DisposeMarshaler(value);
        
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HideRotationHUDPopupEvent>.DisposeAbi(abi);

        /// <summary>
        /// This method is callable straight from native code with the stdcall convention, and it
        /// returns an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr)
        {
            // Exceptions are kept on the managed side and reported to the native caller only as a
            // return code.
            try
            {
                // The managed delegate is looked up from thisPtr and invoked with no parameters.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.HideRotationHUDPopupEvent>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // The error info is set before the HRESULT is returned so that the native caller
                // can read the details.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK.
            return 0;
        }
    }
}
