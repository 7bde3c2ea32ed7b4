/*
 * Translates between the managed MotionPathGestureChangedEventHandler delegate, which takes no
 * arguments, and its native WinRT delegate form. Native calls arrive through a function table that
 * the static constructor copies to fixed memory and exposes as AbiToProjectionVftablePtr.
 * Do_Abi_Invoke then runs the managed delegate found for the this pointer. Managed callers reach
 * native delegates through CreateRcw, and marshalers are created under this type's GUID.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("BCD2C4B3-DF81-3E9D-A568-5774499326E7")]
    public static partial class MotionPathGestureChangedEventHandler
    {
        /// <summary>
        /// Invoke is a stdcall pointer that takes just the this pointer and returns an int HRESULT.
        /// The IUnknown part is shared.
        /// </summary>
        private static unsafe readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
        {
            IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
            Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>)&Do_Abi_Invoke
        };

        public static readonly IntPtr AbiToProjectionVftablePtr;

        static unsafe MotionPathGestureChangedEventHandler()
        {
            var vftblPtr = global::System.Runtime.CompilerServices.RuntimeHelpers.AllocateTypeAssociatedMemory(typeof(MotionPathGestureChangedEventHandler), global::System.Runtime.InteropServices.Marshal.SizeOf<global::WinRT.Interop.IDelegateVftbl>());
            *(global::WinRT.Interop.IDelegateVftbl*)vftblPtr = AbiToProjectionVftable;
            // Assigned after the copy, so the stored address always points at a filled table.
            AbiToProjectionVftablePtr = vftblPtr;
        }

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, typeof(MotionPathGestureChangedEventHandler).GUID, true);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(MotionPathGestureChangedEventHandler).GUID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>(nativeDelegate);

        /// <summary>
        /// Each call on the returned delegate goes through a NativeDelegateWrapper that holds an
        /// object reference queried for this GUID.
        /// </summary>
        public static global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(MotionPathGestureChangedEventHandler).GUID)).Invoke);

        /// <summary>
        /// Unlike CreateMarshaler, this path does not check for a null delegate before calling
        /// CreateMarshaler2.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr)
        {
            // An exception is not allowed to leave an UnmanagedCallersOnly method, so it is caught
            // and turned into a return code.
            try
            {
                // FindObject resolves thisPtr to the managed delegate, which is then invoked
                // without arguments.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.MotionPathGestureChangedEventHandler>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The native caller receives this HRESULT. A successful call returns 0 below.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
