/*
 * Lets the delegate type gemini_uwp_bridge.TextBoundsChangeEventHandler cross the Windows Runtime
 * ABI. The static constructor fills a delegate vtable whose Invoke slot is Do_Abi_Invoke, copies
 * it into memory tied to this type, and registers CreateRcw as the factory for native pointers of
 * this delegate type. Managed delegates are marshaled out under the IID derived from the delegate
 * type, and native invocations arrive at Do_Abi_Invoke, which converts the sender pointer to a
 * TextBridge and calls the managed delegate.
 */
#pragma warning disable 0169
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::WinRT;


    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("E67B9341-D02A-384C-842B-30F7BDEBC884")]
    public static partial class TextBoundsChangeEventHandler
    {
        /// <summary>
        /// Managed copy of the vtable; the native side reads the copy at AbiToProjectionVftablePtr.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        #pragma warning disable CA2255
        static unsafe TextBoundsChangeEventHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                
                // The signature must match the native call: the delegate's this pointer, the
                // sender as a raw pointer, and an int HRESULT return.
                Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_Invoke
            };
            // The vtable is copied into memory sized to IDelegateVftbl; false skips freeing old
            // contents, as the block was just allocated.
            AbiToProjectionVftablePtr = ComWrappersSupport.AllocateVtableMemory(typeof(TextBoundsChangeEventHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            Marshal.StructureToPtr(AbiToProjectionVftable, AbiToProjectionVftablePtr, false);
            // Registers the factory that turns native pointers of this delegate type into managed
            // delegates.
            ComWrappersSupport.RegisterDelegateFactory(typeof(global::gemini_uwp_bridge.TextBoundsChangeEventHandler), (ptr) => CreateRcw(ptr));
        }

        /// <summary>
        /// Null becomes a null reference; CreateMarshaler2 and FromManaged forward null unchecked
        /// to MarshalDelegate.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TextBoundsChangeEventHandler managedDelegate) => 
            managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextBoundsChangeEventHandler))) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TextBoundsChangeEventHandler managedDelegate) => 
            MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextBoundsChangeEventHandler)));

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextBoundsChangeEventHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.TextBoundsChangeEventHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.TextBoundsChangeEventHandler>(nativeDelegate);

        /// <summary>
        /// The resulting managed delegate invokes the native one through
        /// NativeDelegateWrapper.Invoke over a reference obtained for the delegate IID.
        /// </summary>
        public static global::gemini_uwp_bridge.TextBoundsChangeEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.TextBoundsChangeEventHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextBoundsChangeEventHandler)))).Invoke);

        /// <summary>
        /// Detach returns the pointer together with its reference, leaving release to the caller.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.TextBoundsChangeEventHandler managedDelegate) => 
            CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextBoundsChangeEventHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextBoundsChangeEventHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender)
        {
            try
            {
                // thisPtr locates the managed delegate, and the sender pointer is converted
                // through ABI.gemini_uwp_bridge.TextBridge.FromAbi before the call.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.TextBoundsChangeEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.TextBridge.FromAbi(sender));
            }
            catch (Exception __exception__)
            {
                // An exception must not leave this unmanaged entry point, so it is recorded as
                // error info and reported through the returned HRESULT.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            // Returns S_OK once the handler finishes without throwing.
            return 0;
        }
    }
}
