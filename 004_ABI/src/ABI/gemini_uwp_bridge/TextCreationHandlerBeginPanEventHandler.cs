/*
 * Lets the delegate type gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler cross the
 * Windows Runtime ABI in both directions. The static constructor writes a delegate vtable whose
 * Invoke slot is Do_Abi_Invoke into memory tied to this type and registers CreateRcw so native
 * pointers of this delegate type can be wrapped. Outgoing managed delegates are marshaled under
 * the IID derived from the delegate type. Incoming native calls reach Do_Abi_Invoke, which finds
 * the managed delegate from thisPtr and passes it the sender converted to a TextBridge.
 */
#pragma warning disable 0169
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::WinRT;


    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("EA8067D3-7378-3527-A76C-CBD057066A30")]
    public static partial class TextCreationHandlerBeginPanEventHandler
    {
        /// <summary>
        /// Managed copy of the vtable; native code uses the copy at AbiToProjectionVftablePtr.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        #pragma warning disable CA2255
        static unsafe TextCreationHandlerBeginPanEventHandler()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                
                // Matches the native call shape: this pointer, sender pointer, and an int HRESULT
                // return.
                Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_Invoke
            };
            // The vtable block is allocated against this type and then filled; false skips freeing
            // old contents, since the memory is new.
            AbiToProjectionVftablePtr = ComWrappersSupport.AllocateVtableMemory(typeof(TextCreationHandlerBeginPanEventHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            Marshal.StructureToPtr(AbiToProjectionVftable, AbiToProjectionVftablePtr, false);
            // After this registration a native pointer of this delegate type can be wrapped as a
            // managed delegate through CreateRcw.
            ComWrappersSupport.RegisterDelegateFactory(typeof(global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler), (ptr) => CreateRcw(ptr));
        }

        /// <summary>
        /// A null delegate maps to a null reference; CreateMarshaler2 and FromManaged leave null
        /// handling to MarshalDelegate.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler managedDelegate) => 
            managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler))) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler managedDelegate) => 
            MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler)));

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler>(nativeDelegate);

        /// <summary>
        /// Wraps the native pointer for the delegate IID, so calling the managed result forwards to
        /// native code through NativeDelegateWrapper.Invoke.
        /// </summary>
        public static global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler)))).Invoke);

        /// <summary>
        /// Detach transfers the reference to the caller along with the pointer.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler managedDelegate) => 
            CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender)
        {
            try
            {
                // The sender pointer is turned into a TextBridge before the managed delegate found
                // from thisPtr is called.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.TextBridge.FromAbi(sender));
            }
            catch (Exception __exception__)
            {
                // No exception may cross back into native code here, so it is stored as error info
                // and turned into the returned failure HRESULT.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK signals a successful call to the native side.
            return 0;
        }
    }
}
