/*
 * Makes the MotionPathEnabledChangedEventHandler delegate, which takes no arguments, callable from
 * native WinRT code, and lets managed code call native instances of it. The static constructor
 * places a function table, whose Invoke slot targets Do_Abi_Invoke, in type-associated memory and
 * stores its address for native use. CreateRcw builds a managed delegate over a native pointer,
 * and FromManaged produces a raw pointer from a managed delegate. The dispose helpers release
 * marshalers or pointers.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("F83F0DDA-DD22-388B-8B25-5C2274D2528D")]
    public static partial class MotionPathEnabledChangedEventHandler
    {
        /// <summary>
        /// This is the source for the copy made in the static constructor. Native callers are given
        /// the copy's address, not this field.
        /// </summary>
        private static unsafe readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
        {
            IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
            Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>)&Do_Abi_Invoke
        };

        public static readonly IntPtr AbiToProjectionVftablePtr;

        static unsafe MotionPathEnabledChangedEventHandler()
        {
            // The allocation lasts as long as the type and does not move, so the address stays
            // valid for native callers.
            var vftblPtr = global::System.Runtime.CompilerServices.RuntimeHelpers.AllocateTypeAssociatedMemory(typeof(MotionPathEnabledChangedEventHandler), global::System.Runtime.InteropServices.Marshal.SizeOf<global::WinRT.Interop.IDelegateVftbl>());
            *(global::WinRT.Interop.IDelegateVftbl*)vftblPtr = AbiToProjectionVftable;
            AbiToProjectionVftablePtr = vftblPtr;
        }

        /// <summary>
        /// Null in, null out. Otherwise a marshaler is created with this type's GUID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, typeof(MotionPathEnabledChangedEventHandler).GUID, true);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(MotionPathEnabledChangedEventHandler).GUID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>(nativeDelegate);

        public static global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(MotionPathEnabledChangedEventHandler).GUID)).Invoke);

        /// <summary>
        /// There is no null check here. The pointer is detached from CreateMarshaler2's result and
        /// returned.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr)
        {
            // Exceptions are caught so that none crosses into native code from this
            // UnmanagedCallersOnly entry point.
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.MotionPathEnabledChangedEventHandler>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is set before the HRESULT is returned, which gives native callers
                // details of the failure.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is the success HRESULT.
            return 0;
        }
    }
}
