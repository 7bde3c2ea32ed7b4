/*
 * Lets the delegate type gemini_uwp_bridge.TapGestureFillStateEndedEvent cross the Windows Runtime
 * ABI in both directions. The static constructor builds a delegate vtable whose Invoke slot points
 * at Do_Abi_Invoke, copies it into memory tied to this type, and registers CreateRcw so native
 * pointers of this delegate type can be wrapped as managed delegates. Managed delegates go out
 * through CreateMarshaler, CreateMarshaler2 or FromManaged, each keyed by the IID derived from the
 * delegate type. Native calls come back in through Do_Abi_Invoke, which looks up the managed
 * target and passes it a point and a flag.
 */
#pragma warning disable 0169
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::WinRT;


    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("547F1907-0CC4-35B7-A4B7-6C13432188C8")]
    public static partial class TapGestureFillStateEndedEvent
    {
        /// <summary>
        /// Managed image of the vtable; native callers read the copy placed at
        /// AbiToProjectionVftablePtr, not this field.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        #pragma warning disable CA2255
        static unsafe TapGestureFillStateEndedEvent()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                
                // The function-pointer type has to match the native call exactly: the delegate's
                // this pointer, a Point passed by value, a one-byte flag, and an int HRESULT
                // result.
                Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, global::Windows.Foundation.Point, byte, int>)&Do_Abi_Invoke
            };
            // The block is sized to the vtable struct and allocated against this type, then filled
            // by StructureToPtr; false means no old contents are freed, since the block is new.
            AbiToProjectionVftablePtr = ComWrappersSupport.AllocateVtableMemory(typeof(TapGestureFillStateEndedEvent), sizeof(global::WinRT.Interop.IDelegateVftbl));
            Marshal.StructureToPtr(AbiToProjectionVftable, AbiToProjectionVftablePtr, false);
            // Without this registration a native pointer of this delegate type could not be turned
            // into a managed delegate through CreateRcw.
            ComWrappersSupport.RegisterDelegateFactory(typeof(global::gemini_uwp_bridge.TapGestureFillStateEndedEvent), (ptr) => CreateRcw(ptr));
        }

        /// <summary>
        /// A null delegate gives a null reference, so the native side sees a null pointer;
        /// CreateMarshaler2 and FromManaged do no such check and pass the value straight to
        /// MarshalDelegate.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TapGestureFillStateEndedEvent managedDelegate) => 
            managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TapGestureFillStateEndedEvent))) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TapGestureFillStateEndedEvent managedDelegate) => 
            MarshalDelegate.CreateMarshaler2(managedDelegate, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TapGestureFillStateEndedEvent)));

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TapGestureFillStateEndedEvent>.GetAbi(value);

        public static global::gemini_uwp_bridge.TapGestureFillStateEndedEvent FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.TapGestureFillStateEndedEvent>(nativeDelegate);

        /// <summary>
        /// Wraps the native pointer as an object reference for the delegate IID and uses
        /// NativeDelegateWrapper.Invoke as the managed delegate's target, so calling the result
        /// calls back into native code.
        /// </summary>
        public static global::gemini_uwp_bridge.TapGestureFillStateEndedEvent CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.TapGestureFillStateEndedEvent(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.TapGestureFillStateEndedEvent)))).Invoke);

        /// <summary>
        /// Detach gives the caller the reference, so the caller owns the returned pointer and
        /// releases it, for example with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.TapGestureFillStateEndedEvent managedDelegate) => 
            CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TapGestureFillStateEndedEvent>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TapGestureFillStateEndedEvent>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, global::Windows.Foundation.Point p, byte isWand)
        {
            try
            {
                // The byte flag becomes a bool by a nonzero test: 0 gives false, while 1 and 255
                // both give true.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.TapGestureFillStateEndedEvent>(thisPtr).Invoke(p, isWand != 0);
            }
            catch (Exception __exception__)
            {
                // Exceptions may not leave an UnmanagedCallersOnly method, so the error info is
                // recorded and the exception is returned as a failing HRESULT instead.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, telling the native caller the delegate ran without error.
            return 0;
        }
    }
}
