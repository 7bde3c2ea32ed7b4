/*
 * Lets native WinRT code call the managed LowStorageForSavingHandler delegate, and lets managed
 * code call a native one. The static constructor copies a function table into memory tied to the
 * type and publishes its address. That table's Invoke slot points at Do_Abi_Invoke. CreateRcw goes
 * the other way and wraps a native pointer. CreateMarshaler, CreateMarshaler2 and CreateRcw all
 * use this type's Guid attribute.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("3985E9E4-4450-3496-9C6E-6A7D52D9C783")]
    public static partial class LowStorageForSavingHandler
    {
        /// <summary>
        /// The shared IUnknown entries come first. Invoke is a stdcall pointer that takes only the
        /// this pointer and returns an HRESULT as an int.
        /// </summary>
        private static unsafe readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
        {
            IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
            Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>)&Do_Abi_Invoke
        };

        public static readonly IntPtr AbiToProjectionVftablePtr;

        static unsafe LowStorageForSavingHandler()
        {
            // Memory from AllocateTypeAssociatedMemory lives as long as the type and is not moved
            // by the garbage collector, so native callers can keep the pointer. The static field
            // initializer above runs before this body, so the table copied here is complete.
            var vftblPtr = global::System.Runtime.CompilerServices.RuntimeHelpers.AllocateTypeAssociatedMemory(typeof(LowStorageForSavingHandler), global::System.Runtime.InteropServices.Marshal.SizeOf<global::WinRT.Interop.IDelegateVftbl>());
            *(global::WinRT.Interop.IDelegateVftbl*)vftblPtr = AbiToProjectionVftable;
            AbiToProjectionVftablePtr = vftblPtr;
        }

        /// <summary>
        /// A null delegate yields null. CreateMarshaler2 below has no such check.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LowStorageForSavingHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, typeof(LowStorageForSavingHandler).GUID, true);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LowStorageForSavingHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(LowStorageForSavingHandler).GUID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LowStorageForSavingHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.LowStorageForSavingHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.LowStorageForSavingHandler>(nativeDelegate);

        /// <summary>
        /// Builds the new managed delegate on a NativeDelegateWrapper around the native object
        /// reference, so calling the delegate calls native code.
        /// </summary>
        public static global::gemini_uwp_bridge.LowStorageForSavingHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.LowStorageForSavingHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(LowStorageForSavingHandler).GUID)).Invoke);

        public static IntPtr FromManaged(global::gemini_uwp_bridge.LowStorageForSavingHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LowStorageForSavingHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LowStorageForSavingHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr)
        {
            // No exception may escape an UnmanagedCallersOnly method, so a failure becomes an
            // HRESULT instead. Zero means success.
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.LowStorageForSavingHandler>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
