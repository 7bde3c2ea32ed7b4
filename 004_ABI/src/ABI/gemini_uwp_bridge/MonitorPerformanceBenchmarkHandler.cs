/*
 * Marshals the MonitorPerformanceBenchmarkHandler delegate, which takes one double, across the
 * WinRT boundary. Native code invokes it through a function table that the static constructor
 * copies once and exposes via AbiToProjectionVftablePtr. Do_Abi_Invoke then looks up the managed
 * delegate and runs it. Managed code calls a native instance through the delegate that CreateRcw
 * builds. The remaining helpers create, unwrap and dispose marshalers and raw pointers.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("6050F459-223A-36D8-81FF-9D06A85FAA12")]
    public static partial class MonitorPerformanceBenchmarkHandler
    {
        /// <summary>
        /// Invoke's pointer type is the this pointer plus a double, returning an int HRESULT.
        /// </summary>
        private static unsafe readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
        {
            IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
            Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, double, int>)&Do_Abi_Invoke
        };

        public static readonly IntPtr AbiToProjectionVftablePtr;

        static unsafe MonitorPerformanceBenchmarkHandler()
        {
            // Allocates space sized to IDelegateVftbl that stays at one address for the type's
            // lifetime, then copies the table into it.
            var vftblPtr = global::System.Runtime.CompilerServices.RuntimeHelpers.AllocateTypeAssociatedMemory(typeof(MonitorPerformanceBenchmarkHandler), global::System.Runtime.InteropServices.Marshal.SizeOf<global::WinRT.Interop.IDelegateVftbl>());
            *(global::WinRT.Interop.IDelegateVftbl*)vftblPtr = AbiToProjectionVftable;
            AbiToProjectionVftablePtr = vftblPtr;
        }

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, typeof(MonitorPerformanceBenchmarkHandler).GUID, true);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(MonitorPerformanceBenchmarkHandler).GUID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler>(nativeDelegate);

        /// <summary>
        /// Gets an object reference to the native pointer for this GUID and wraps it in a
        /// NativeDelegateWrapper. The wrapper's Invoke becomes the target of the returned delegate.
        /// </summary>
        public static global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(MonitorPerformanceBenchmarkHandler).GUID)).Invoke);

        public static IntPtr FromManaged(global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, double timeElapsed)
        {
            // Any exception from the delegate is caught here, because it is not allowed to escape
            // an UnmanagedCallersOnly method back into native code.
            try
            {
                // timeElapsed is passed through unchanged as a double.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler>(thisPtr).Invoke(timeElapsed);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The native caller sees the HRESULT for the exception. A successful call returns
                // 0 below.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
