/*
 * Converts the HandleDoubleTapEventHandler delegate, which takes no arguments, between its managed
 * form and a Windows Runtime interface pointer. Managed delegates handed out are wrapped in a
 * marshaler tied to this delegate's IID, and native code keeps the raw pointer taken from it.
 * Native pointers received here are wrapped so that calling the resulting managed delegate reaches
 * the native implementation through NativeDelegateWrapper. Do_Abi_Invoke is the stdcall entry
 * point that native code uses to run a managed delegate: it locates the delegate for the pointer
 * and maps any exception to an HRESULT.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("176161F8-E161-391C-8FD9-9FCEBADBDAC5")]
    public static partial class HandleDoubleTapEventHandler
    {
        /// <summary>
        /// As a static readonly field, this can only be assigned while the type is being
        /// initialized.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        
        /// <summary>
        /// Null in gives null out; any other delegate gets a marshaler keyed to the
        /// HandleDoubleTapEventHandler IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.HandleDoubleTapEventHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HandleDoubleTapEventHandler, true);
        
        /// <summary>
        /// This variant leaves null handling to MarshalDelegate.CreateMarshaler2 and does no check
        /// of its own.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.HandleDoubleTapEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HandleDoubleTapEventHandler, true);
        
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HandleDoubleTapEventHandler>.GetAbi(value);
        
        public static global::gemini_uwp_bridge.HandleDoubleTapEventHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.HandleDoubleTapEventHandler>(nativeDelegate);
        
        /// <summary>
        /// An object reference is obtained for the delegate IID and wrapped in
        /// NativeDelegateWrapper; the managed delegate is bound to that wrapper's Invoke, so
        /// calling it calls the native object.
        /// </summary>
        public static global::gemini_uwp_bridge.HandleDoubleTapEventHandler CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.HandleDoubleTapEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.HandleDoubleTapEventHandler)).Invoke);
        
        /// <summary>
        /// After Detach, the marshaler has handed over the pointer, so the caller owns that
        /// reference and must release it through DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.HandleDoubleTapEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HandleDoubleTapEventHandler>.DisposeMarshaler(value);
        
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.HandleDoubleTapEventHandler>.DisposeAbi(abi);

        /// <summary>
        /// The stdcall attribute lets native code call this method directly, and the int it returns
        /// is an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr)
        {
            // No exception may leave this method, because its caller is native code.
            try
            {
                // The managed delegate is found from the native this pointer and run with no
                // arguments.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.HandleDoubleTapEventHandler>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // The error info is stored before returning so that the native side can get
                // details beyond the code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK.
            return 0;
        }
    }
}
