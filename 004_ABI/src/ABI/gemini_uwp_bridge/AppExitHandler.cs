/*
 * Converts the parameterless AppExitHandler delegate between its managed form and a native Windows
 * Runtime delegate pointer, in both directions. Outgoing managed delegates are wrapped by
 * MarshalDelegate under the delegate's IID, and incoming native pointers become managed delegates
 * through FromAbi or CreateRcw. When native code calls a managed delegate, the call lands in
 * Do_Abi_Invoke. That method finds the managed target from the native this pointer and turns any
 * exception into an HRESULT.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;

    using global::WinRT;
    [global::System.Runtime.InteropServices.Guid("EA1C96FC-AE47-30D6-97F0-3DC227E6C636")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class AppExitHandler
    {
        /// <summary>
        /// Because it is static readonly, only a static initializer or static constructor of this
        /// partial class can assign it.
        /// </summary>
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly unsafe IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate gives a null reference; any other delegate is cast to System.Delegate
        /// and wrapped for the delegate IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AppExitHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)managedDelegate, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AppExitHandler).GetHelperType())) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this has no null check of its own.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AppExitHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)managedDelegate, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AppExitHandler).GetHelperType()));
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppExitHandler>.GetAbi(value);
        public static unsafe global::gemini_uwp_bridge.AppExitHandler FromAbi(IntPtr nativeDelegate) => (global::gemini_uwp_bridge.AppExitHandler)global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.AppExitHandler>(nativeDelegate);

        /// <summary>
        /// Builds a managed delegate over a native one. The pointer is wrapped in an object
        /// reference for the delegate IID and placed in a NativeDelegateWrapper, and the new
        /// delegate is bound to that wrapper's Invoke, so calling the delegate calls Invoke.
        /// </summary>
        public static global::gemini_uwp_bridge.AppExitHandler CreateRcw(IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.AppExitHandler).GetHelperType()))).Invoke);

        /// <summary>
        /// Goes through CreateMarshaler2 with no null check, then detaches the pointer so it
        /// outlives the marshaler value.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AppExitHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppExitHandler>.DisposeMarshaler(value); }
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AppExitHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native code reaches this through a function pointer with the stdcall convention; a
        /// method marked UnmanagedCallersOnly cannot be called directly from managed code.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr)
        {
            // Exceptions must not cross back into native code, so every failure is caught here and
            // reported as an HRESULT.
            try
            {
                // FindObject maps thisPtr back to the managed AppExitHandler, which is then
                // invoked.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.AppExitHandler>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is recorded before the HRESULT is returned, so the native caller can
                // get more than the bare code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, returned when the delegate finishes without throwing.
            return 0;
        }
    }
}
