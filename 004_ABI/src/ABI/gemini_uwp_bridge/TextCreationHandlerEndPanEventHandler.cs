/*
 * Lets the delegate type gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler cross the Windows
 * Runtime ABI, with the same shape as the begin-pan handler. The static constructor places a
 * delegate vtable pointing at Do_Abi_Invoke in memory tied to this type and registers CreateRcw
 * for wrapping native pointers of this delegate type. Managed delegates go out under the IID
 * derived from the delegate type. Native invocations arrive at Do_Abi_Invoke, which converts the
 * sender to a TextBridge and calls the managed delegate.
 */
#pragma warning disable 0169
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::WinRT;


    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("20AC6D29-99E6-3A1D-8F78-6E7EA824C100")]
    public static partial class TextCreationHandlerEndPanEventHandler
    {
        /// <summary>
        /// Managed copy of the vtable; native callers read the copy at AbiToProjectionVftablePtr.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        #pragma warning disable CA2255
        static unsafe TextCreationHandlerEndPanEventHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                
                // Must match the native signature: this pointer, the sender as a pointer, and an
                // int HRESULT return.
                Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_Invoke
            };
            // Allocates the vtable block against this type and copies the struct in; false avoids
            // freeing contents of the fresh block.
            AbiToProjectionVftablePtr = ComWrappersSupport.AllocateVtableMemory(typeof(TextCreationHandlerEndPanEventHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            Marshal.StructureToPtr(AbiToProjectionVftable, AbiToProjectionVftablePtr, false);
            // This registration is what lets native pointers of this delegate type be turned into
            // managed delegates through CreateRcw.
            ComWrappersSupport.RegisterDelegateFactory(typeof(global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler), (ptr) => CreateRcw(ptr));
        }

        /// <summary>
        /// Null gives a null reference here; CreateMarshaler2 and FromManaged do not test for null
        /// themselves.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler managedDelegate) => 
            managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler))) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler managedDelegate) => 
            MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler)));

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>(nativeDelegate);

        /// <summary>
        /// The managed delegate built here calls into native code through
        /// NativeDelegateWrapper.Invoke on a reference for the delegate IID.
        /// </summary>
        public static global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler)))).Invoke);

        /// <summary>
        /// The caller takes ownership of the returned pointer's reference through Detach.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler managedDelegate) => 
            CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender)
        {
            try
            {
                // Looks up the managed delegate by thisPtr and calls it with the sender converted
                // through TextBridge.FromAbi.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.TextBridge.FromAbi(sender));
            }
            catch (Exception __exception__)
            {
                // The exception is kept as error info and returned as a failing HRESULT, because
                // it must not unwind into the native caller.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            // Returning 0 (S_OK) reports that the handler completed.
            return 0;
        }
    }
}
