/*
 * Bridges the MonitorFrameRateHandler delegate, which receives three int values, between managed
 * code and native WinRT callers. A function table pointing at Do_Abi_Invoke is built once, and the
 * static constructor copies it to memory that native code can hold. Native calls land in
 * Do_Abi_Invoke and are forwarded to the managed delegate found for the this pointer. CreateRcw
 * handles the reverse direction, and the marshaler creators pass the type's GUID as the delegate's
 * interface ID.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("A4D28996-0411-358C-B26F-7C987B8E1619")]
    public static partial class MonitorFrameRateHandler
    {
        /// <summary>
        /// The function pointer type lists the this pointer and three ints, then the int HRESULT
        /// return, which matches Do_Abi_Invoke.
        /// </summary>
        private static unsafe readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
        {
            IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
            Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int, int, int>)&Do_Abi_Invoke
        };

        public static readonly IntPtr AbiToProjectionVftablePtr;

        static unsafe MonitorFrameRateHandler()
        {
            var vftblPtr = global::System.Runtime.CompilerServices.RuntimeHelpers.AllocateTypeAssociatedMemory(typeof(MonitorFrameRateHandler), global::System.Runtime.InteropServices.Marshal.SizeOf<global::WinRT.Interop.IDelegateVftbl>());
            *(global::WinRT.Interop.IDelegateVftbl*)vftblPtr = AbiToProjectionVftable;
            // Set only after the table is copied, so anyone reading this field gets a filled
            // table.
            AbiToProjectionVftablePtr = vftblPtr;
        }

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.MonitorFrameRateHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, typeof(MonitorFrameRateHandler).GUID, true);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.MonitorFrameRateHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(MonitorFrameRateHandler).GUID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MonitorFrameRateHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.MonitorFrameRateHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.MonitorFrameRateHandler>(nativeDelegate);

        public static global::gemini_uwp_bridge.MonitorFrameRateHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.MonitorFrameRateHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(MonitorFrameRateHandler).GUID)).Invoke);

        /// <summary>
        /// Returns the raw pointer detached from the CreateMarshaler2 value. Unlike
        /// CreateMarshaler, this path has no null check.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.MonitorFrameRateHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MonitorFrameRateHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MonitorFrameRateHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, int minFrameRate, int frameRate, int maxFrameRate)
        {
            try
            {
                // The arguments are passed in the order they arrive: minFrameRate, frameRate,
                // maxFrameRate.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.MonitorFrameRateHandler>(thisPtr).Invoke(minFrameRate, frameRate, maxFrameRate);
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is recorded before the HRESULT is computed and returned, so the
                // native caller can read details of the failure.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is the success HRESULT.
            return 0;
        }
    }
}
