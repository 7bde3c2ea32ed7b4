/*
 * Converts the AppShutDownHandler delegate, which takes one boolean, between its managed form and
 * a native Windows Runtime delegate pointer. Outgoing delegates are wrapped by MarshalDelegate
 * under the delegate's IID, and incoming pointers become managed delegates through FromAbi or
 * CreateRcw. Native invocations of a managed delegate reach Do_Abi_Invoke, which resolves the
 * target and turns the native byte into a bool. Any exception thrown by the handler is caught
 * there and reported as an HRESULT.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;

    using global::WinRT;
    [global::System.Runtime.InteropServices.Guid("B8D2CDCE-7993-34EE-995C-B6C00D9F2E9A")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class AppShutDownHandler
    {
        /// <summary>
        /// Being static readonly, it can be assigned only in a static initializer or static
        /// constructor of this partial class.
        /// </summary>
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate maps to a null reference; any other delegate is cast to System.Delegate
        /// and wrapped under the delegate IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AppShutDownHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)managedDelegate, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AppShutDownHandler).GetHelperType())) : null;
        /// <summary>
        /// No null check is done here before the delegate reaches MarshalDelegate.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AppShutDownHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)managedDelegate, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AppShutDownHandler).GetHelperType()));
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppShutDownHandler>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.AppShutDownHandler FromAbi(IntPtr nativeDelegate) => (global::gemini_uwp_bridge.AppShutDownHandler)global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.AppShutDownHandler>(nativeDelegate);

        /// <summary>
        /// Turns a native delegate pointer into a managed delegate: it makes an object reference
        /// for the delegate IID, wraps it in a NativeDelegateWrapper, and binds the result to that
        /// wrapper's Invoke.
        /// </summary>
        public static global::gemini_uwp_bridge.AppShutDownHandler CreateRcw(IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AppShutDownHandler).GetHelperType()))).Invoke);

        /// <summary>
        /// Uses CreateMarshaler2 without a null check, then detaches so the pointer outlives the
        /// marshaler value.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AppShutDownHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppShutDownHandler>.DisposeMarshaler(value); }
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppShutDownHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native code calls this through a stdcall function pointer; UnmanagedCallersOnly blocks
        /// direct managed calls.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, byte appShutdown)
        {
            // Exceptions cannot be allowed to cross into native code, so all of them are caught
            // and returned as an HRESULT.
            try
            {
                // The native boolean arrives as a byte, and any nonzero value counts as true: 1
                // and 255 both give true, and only 0 gives false.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.AppShutDownHandler>(thisPtr).Invoke(appShutdown != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is recorded before the HRESULT is computed, so the native caller has
                // more than the bare code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, returned when the handler finishes without throwing.
            return 0;
        }
    }
}
