/*
 * Converts the FrescriptResultsCompletedHandler delegate between managed code and the Windows
 * Runtime. Unlike the other handlers here, its only argument is a StorageFile, with no sender. The
 * static constructor builds one unmanaged vtable whose Invoke slot routes native calls to
 * Do_Abi_Invoke. That method finds the managed delegate, converts the file pointer to a
 * StorageFile and turns any exception into an HRESULT. The marshaler methods wrap managed
 * delegates as reference-counted pointers under the delegate's interface ID, while CreateRcw wraps
 * native delegates for managed callers.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("F56F8ED6-3BA6-3349-B6CB-C78774F61281")]
    public static partial class FrescriptResultsCompletedHandler
    {
        /// <summary>
        /// Managed template of the table; native code reads the unmanaged copy instead.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Set once in the static constructor, so every wrapper of this delegate type points at one
        /// table.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        static unsafe FrescriptResultsCompletedHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                // The Invoke type is this pointer, file pointer, int HRESULT return. Its two
                // parameters must match Do_Abi_Invoke.
                IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
                Invoke = (global::System.IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>)&Do_Abi_Invoke
            };
            // Allocates unmanaged memory the size of IDelegateVftbl, tied to this type, to give
            // the table a fixed address.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(FrescriptResultsCompletedHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            // Copies the struct into the block; false because the new block has no earlier
            // contents to free.
            global::System.Runtime.InteropServices.Marshal.StructureToPtr(AbiToProjectionVftable, AbiToProjectionVftablePtr, false);
        }
        /// <summary>
        /// A null delegate becomes null without any call into the marshaling library.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.FrescriptResultsCompletedHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FrescriptResultsCompletedHandler, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.FrescriptResultsCompletedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FrescriptResultsCompletedHandler, true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FrescriptResultsCompletedHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.FrescriptResultsCompletedHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.FrescriptResultsCompletedHandler>(nativeDelegate);
        /// <summary>
        /// Wraps the native pointer under the delegate's interface ID and binds the new managed
        /// delegate to the wrapper's Invoke, so calling it forwards to native code.
        /// </summary>
        public static global::gemini_uwp_bridge.FrescriptResultsCompletedHandler CreateRcw(global::System.IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FrescriptResultsCompletedHandler)).Invoke);
        /// <summary>
        /// Detach hands the caller the marshaler's reference as a bare pointer; the caller must
        /// release that reference, for example with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.FrescriptResultsCompletedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FrescriptResultsCompletedHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FrescriptResultsCompletedHandler>.DisposeAbi(abi);
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr resultsFile)
        {
            // An exception must not unwind into the unmanaged caller, so all are caught and
            // reported as an HRESULT.
            try
            {
                // FindObject maps the wrapper pointer back to the managed delegate, and
                // StorageFile.FromAbi projects the file pointer before the call. A failure in
                // either step is caught below.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.FrescriptResultsCompletedHandler>(thisPtr).Invoke(global::ABI.Windows.Storage.StorageFile.FromAbi(resultsFile));
            }
            catch (global::System.Exception __exception__)
            {
                // Saves the exception as error info on the current thread so the native caller can
                // retrieve it.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, signalling the handler returned normally.
            return 0;
        }
    }
}
