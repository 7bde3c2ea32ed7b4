/*
 * Marshals the parameterless WillChangeRollbackCountHandler delegate between managed code and
 * WinRT. CreateMarshaler, CreateMarshaler2 and FromManaged wrap a managed delegate under the IID
 * from InterfaceIIDs. FromAbi and CreateRcw produce a managed delegate from a native pointer.
 * Native invocations enter Do_Abi_Invoke, which locates the managed target and turns exceptions
 * into HRESULTs. Pointers handed out by FromManaged must be released with DisposeAbi.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.Runtime.InteropServices.Guid("697ED0EF-4E47-39AC-9DED-5424A83D6495")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class WillChangeRollbackCountHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate gives a null reference. Any other delegate needs DisposeMarshaler once
        /// the native side no longer needs it.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.WillChangeRollbackCountHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.WillChangeRollbackCountHandler, unwrapObject: true) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.WillChangeRollbackCountHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.WillChangeRollbackCountHandler, unwrapObject: true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.WillChangeRollbackCountHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.WillChangeRollbackCountHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.WillChangeRollbackCountHandler>(nativeDelegate);

        /// <summary>
        /// The returned delegate is bound to NativeDelegateWrapper.Invoke over the native object
        /// reference, so each call goes to the native implementation.
        /// </summary>
        public static global::gemini_uwp_bridge.WillChangeRollbackCountHandler CreateRcw(global::System.IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.WillChangeRollbackCountHandler)).Invoke);
        /// <summary>
        /// Detach transfers the reference, so the caller owns the returned pointer until
        /// DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.WillChangeRollbackCountHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.WillChangeRollbackCountHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.WillChangeRollbackCountHandler>.DisposeAbi(abi);

        /// <summary>
        /// This entry point is invoked with stdcall from native code, so every outcome must be
        /// reported as an int status.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr)
        {
            try
            {
                // FindObject resolves the native thisPtr back to the managed delegate that was
                // marshaled out, and then calls it.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.WillChangeRollbackCountHandler>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // The exception details are kept as error information, and the computed failure
                // code is returned instead of the exception being rethrown.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero means S_OK and is returned only when Invoke completed normally.
            return 0;
        }
    }
}
