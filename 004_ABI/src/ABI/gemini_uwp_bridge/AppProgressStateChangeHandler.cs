/*
 * Converts the AppProgressStateChangeHandler delegate, which takes one AppProgressState argument,
 * between its managed form and a native Windows Runtime delegate pointer. Managed delegates going
 * out are wrapped by MarshalDelegate for the delegate's IID. Native pointers coming in become
 * managed delegates through FromAbi or CreateRcw. Native calls into a managed delegate arrive at
 * Do_Abi_Invoke, which resolves the managed target, forwards the argument and reports any
 * exception as an HRESULT.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;

    using global::WinRT;
    [global::System.Runtime.InteropServices.Guid("8D4E05B0-F213-339E-A8AD-266A9D00B8D6")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class AppProgressStateChangeHandler
    {
        /// <summary>
        /// As a static readonly field, it can only be set by a static initializer or static
        /// constructor of this partial class.
        /// </summary>
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Null yields a null reference; otherwise the delegate is cast to System.Delegate and
        /// wrapped under the delegate IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AppProgressStateChangeHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)managedDelegate, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AppProgressStateChangeHandler).GetHelperType())) : null;
        /// <summary>
        /// This variant does no null check before passing the delegate to MarshalDelegate.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AppProgressStateChangeHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)managedDelegate, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AppProgressStateChangeHandler).GetHelperType()));
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppProgressStateChangeHandler>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.AppProgressStateChangeHandler FromAbi(IntPtr nativeDelegate) => (global::gemini_uwp_bridge.AppProgressStateChangeHandler)global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.AppProgressStateChangeHandler>(nativeDelegate);

        /// <summary>
        /// Wraps a native delegate pointer in an object reference for the delegate IID, puts that
        /// in a NativeDelegateWrapper, and returns a managed delegate bound to the wrapper's
        /// Invoke, so each call of the result goes through Invoke.
        /// </summary>
        public static global::gemini_uwp_bridge.AppProgressStateChangeHandler CreateRcw(IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AppProgressStateChangeHandler).GetHelperType()))).Invoke);

        /// <summary>
        /// Relies on CreateMarshaler2 with no null check; Detach lets the native pointer outlive
        /// the marshaler value.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AppProgressStateChangeHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppProgressStateChangeHandler>.DisposeMarshaler(value); }
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppProgressStateChangeHandler>.DisposeAbi(abi);

        /// <summary>
        /// Only native code calls this, through a stdcall function pointer; UnmanagedCallersOnly
        /// forbids direct calls from managed code.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, global::gemini_uwp_bridge.AppProgressState appProgressState)
        {
            // No exception may escape into the native caller, so failures are caught and turned
            // into an HRESULT.
            try
            {
                // FindObject resolves thisPtr to the managed handler, which then receives the
                // state.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.AppProgressStateChangeHandler>(thisPtr).Invoke(appProgressState);
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is set first, so the native side can read details about the failure
                // along with the HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, meaning the handler returned normally.
            return 0;
        }
    }
}
