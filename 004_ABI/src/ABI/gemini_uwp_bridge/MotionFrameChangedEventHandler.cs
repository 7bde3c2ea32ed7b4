/*
 * Lets native WinRT code and managed code call each other through the
 * MotionFrameChangedEventHandler delegate, which takes two int indexes. Incoming native calls use
 * a function table built once and copied by the static constructor into memory bound to the type.
 * Do_Abi_Invoke routes each call to the managed delegate found for the this pointer. CreateRcw
 * wraps native delegates for managed callers, and marshalers are created with the type's Guid
 * attribute.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("F1C88B21-6C8C-3340-A8CB-AA276C6E85A6")]
    public static partial class MotionFrameChangedEventHandler
    {
        /// <summary>
        /// The pointer type reads: this pointer, documentIndex, localIndex, then the int HRESULT
        /// return.
        /// </summary>
        private static unsafe readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
        {
            IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
            Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, int, int>)&Do_Abi_Invoke
        };

        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Runs once, before the type is first used. The static field initializers, including the
        /// table above, have already run by then.
        /// </summary>
        static unsafe MotionFrameChangedEventHandler()
        {
            var vftblPtr = global::System.Runtime.CompilerServices.RuntimeHelpers.AllocateTypeAssociatedMemory(typeof(MotionFrameChangedEventHandler), global::System.Runtime.InteropServices.Marshal.SizeOf<global::WinRT.Interop.IDelegateVftbl>());
            *(global::WinRT.Interop.IDelegateVftbl*)vftblPtr = AbiToProjectionVftable;
            AbiToProjectionVftablePtr = vftblPtr;
        }

        /// <summary>
        /// A null delegate gives null.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.MotionFrameChangedEventHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, typeof(MotionFrameChangedEventHandler).GUID, true);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.MotionFrameChangedEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(MotionFrameChangedEventHandler).GUID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.MotionFrameChangedEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>(nativeDelegate);

        /// <summary>
        /// Calls on the returned delegate go to the NativeDelegateWrapper's Invoke, which wraps an
        /// object reference queried with this type's GUID.
        /// </summary>
        public static global::gemini_uwp_bridge.MotionFrameChangedEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.MotionFrameChangedEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(MotionFrameChangedEventHandler).GUID)).Invoke);

        public static IntPtr FromManaged(global::gemini_uwp_bridge.MotionFrameChangedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, int documentIndex, int localIndex)
        {
            // The try block keeps exceptions on the managed side, since none may leave an
            // UnmanagedCallersOnly method.
            try
            {
                // Both indexes are forwarded unchanged and in the same order.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.MotionFrameChangedEventHandler>(thisPtr).Invoke(documentIndex, localIndex);
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // A non-zero HRESULT from the exception signals failure. Success returns 0 below.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
