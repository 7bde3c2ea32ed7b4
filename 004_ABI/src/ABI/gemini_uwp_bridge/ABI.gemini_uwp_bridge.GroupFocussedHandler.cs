/*
 * Converts the GroupFocussedHandler delegate between its managed form and a Windows Runtime
 * interface pointer, in both directions. Going out, a managed delegate is wrapped in a marshaler
 * keyed to the delegate's interface IID, and native code holds that marshaler's raw pointer.
 * Coming in, a native pointer becomes a managed delegate whose call forwards to native code
 * through NativeDelegateWrapper. Do_Abi_Invoke is the stdcall entry point for native callers: it
 * finds the managed delegate behind the pointer, converts the sender and the string, runs the
 * delegate, and turns any exception into an HRESULT. The Dispose helpers release what the create
 * helpers produced.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("E240BD9E-FBDE-3FD4-B6A9-6359C2E46177")]
    public static partial class GroupFocussedHandler
    {
        /// <summary>
        /// Because this field is static readonly, it can only be assigned while the type is being
        /// initialized.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        
        /// <summary>
        /// A null delegate yields null, so callers can pass an unset handler without checking it
        /// first; any other delegate is wrapped under the GroupFocussedHandler IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.GroupFocussedHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.GroupFocussedHandler, true);
        
        /// <summary>
        /// Unlike CreateMarshaler, this method does not check for null itself and passes the
        /// delegate unchanged to MarshalDelegate.CreateMarshaler2.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.GroupFocussedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.GroupFocussedHandler, true);
        
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GroupFocussedHandler>.GetAbi(value);
        
        public static global::gemini_uwp_bridge.GroupFocussedHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.GroupFocussedHandler>(nativeDelegate);
        
        /// <summary>
        /// The pointer is first wrapped in an object reference for the handler's IID and then in
        /// NativeDelegateWrapper, and the new delegate targets that wrapper's Invoke, so calling it
        /// calls into native code.
        /// </summary>
        public static global::gemini_uwp_bridge.GroupFocussedHandler CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.GroupFocussedHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.GroupFocussedHandler)).Invoke);
        
        /// <summary>
        /// Detach releases the marshaler's hold on the pointer, so the caller owns the returned
        /// reference and must free it with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.GroupFocussedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GroupFocussedHandler>.DisposeMarshaler(value);
        
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.GroupFocussedHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender, global::System.IntPtr groupInFocusIdentifier)
        {
            // An exception must not escape into the native caller, so every failure is turned into
            // a return code inside this method.
            try
            {
                // Before the managed delegate runs, the sender pointer is turned into a
                // LayersBridge and the string handle into a managed string.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.GroupFocussedHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.LayersBridge.FromAbi(sender), global::WinRT.MarshalString.FromAbi(groupInFocusIdentifier));
            }
            catch (global::System.Exception __exception__)
            {
                // The error info is recorded before the HRESULT is returned, so the native caller
                // can read the details of the failure.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, and it tells the caller that the delegate ran without throwing.
            return 0;
        }
    }
}
