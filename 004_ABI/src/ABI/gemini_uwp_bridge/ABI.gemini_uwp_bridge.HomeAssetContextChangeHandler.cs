/*
 * Converts the HomeAssetContextChangeHandler delegate, which takes a sender and a readiness flag,
 * between its managed form and a Windows Runtime interface pointer. Outbound, a managed delegate
 * is wrapped in a marshaler tied to this delegate's IID, and native code receives that marshaler's
 * raw pointer. Inbound, a native pointer is wrapped so that calling the resulting managed delegate
 * calls back into native code through NativeDelegateWrapper. Do_Abi_Invoke is the stdcall entry
 * point for native callers: it turns the sender pointer into a HomeViewBridge and the byte flag
 * into a bool, runs the delegate, and maps any exception to an HRESULT.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("A459F813-6F8D-3AB8-92C1-60D9A1DED4F6")]
    public static partial class HomeAssetContextChangeHandler
    {
        /// <summary>
        /// Because this field is static readonly, it can only be assigned while the type is being
        /// initialized.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        
        /// <summary>
        /// A null delegate returns null; any other delegate is wrapped under the
        /// HomeAssetContextChangeHandler IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.HomeAssetContextChangeHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HomeAssetContextChangeHandler, true);
        
        /// <summary>
        /// This method does no null check and gives the delegate directly to
        /// MarshalDelegate.CreateMarshaler2.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.HomeAssetContextChangeHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HomeAssetContextChangeHandler, true);
        
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HomeAssetContextChangeHandler>.GetAbi(value);
        
        public static global::gemini_uwp_bridge.HomeAssetContextChangeHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.HomeAssetContextChangeHandler>(nativeDelegate);
        
        /// <summary>
        /// The native pointer is referenced through this delegate's IID and wrapped in
        /// NativeDelegateWrapper, and the managed delegate is bound to that wrapper's Invoke.
        /// </summary>
        public static global::gemini_uwp_bridge.HomeAssetContextChangeHandler CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.HomeAssetContextChangeHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HomeAssetContextChangeHandler)).Invoke);
        
        /// <summary>
        /// After Detach, the caller owns the returned reference and releases it with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.HomeAssetContextChangeHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HomeAssetContextChangeHandler>.DisposeMarshaler(value);
        
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HomeAssetContextChangeHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native code calls this method directly with stdcall, and the int it returns is an
        /// HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender, byte assetsReady)
        {
            // Exceptions are caught so that none reaches the native caller.
            try
            {
                // The flag arrives as a byte, and any nonzero value counts as true: 1 or 255
                // become true and only 0 becomes false.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.HomeAssetContextChangeHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.HomeViewBridge.FromAbi(sender), assetsReady != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // The error info is recorded before the HRESULT goes back, so the native caller
                // can get details.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK.
            return 0;
        }
    }
}
