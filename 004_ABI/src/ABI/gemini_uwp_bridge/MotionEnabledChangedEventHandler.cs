/*
 * Carries the MotionEnabledChangedEventHandler delegate, which takes no arguments, across the
 * WinRT boundary in both directions. For native-to-managed calls, the static constructor copies a
 * function table pointing at Do_Abi_Invoke into type-associated memory and exposes it as
 * AbiToProjectionVftablePtr. Each call finds the managed delegate for the incoming this pointer
 * and runs it. For managed-to-native calls, CreateRcw builds a delegate over a native object, and
 * the marshaler creators pass the type's GUID.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("AD8E54B2-0E67-32FD-869B-DBF9821314E5")]
    public static partial class MotionEnabledChangedEventHandler
    {
        /// <summary>
        /// The IUnknown slots reuse the shared table, so QueryInterface, AddRef and Release behave
        /// the same for every delegate. Only Invoke is specific to this one.
        /// </summary>
        private static unsafe readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
        {
            IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
            Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, int>)&Do_Abi_Invoke
        };

        public static readonly IntPtr AbiToProjectionVftablePtr;

        static unsafe MotionEnabledChangedEventHandler()
        {
            // The size comes from Marshal.SizeOf<IDelegateVftbl>, so the whole table fits, not
            // just its IUnknown part.
            var vftblPtr = global::System.Runtime.CompilerServices.RuntimeHelpers.AllocateTypeAssociatedMemory(typeof(MotionEnabledChangedEventHandler), global::System.Runtime.InteropServices.Marshal.SizeOf<global::WinRT.Interop.IDelegateVftbl>());
            *(global::WinRT.Interop.IDelegateVftbl*)vftblPtr = AbiToProjectionVftable;
            AbiToProjectionVftablePtr = vftblPtr;
        }

        /// <summary>
        /// Returns null for a null delegate rather than creating a marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.MotionEnabledChangedEventHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, typeof(MotionEnabledChangedEventHandler).GUID, true);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.MotionEnabledChangedEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(MotionEnabledChangedEventHandler).GUID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.MotionEnabledChangedEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>(nativeDelegate);

        public static global::gemini_uwp_bridge.MotionEnabledChangedEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.MotionEnabledChangedEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(MotionEnabledChangedEventHandler).GUID)).Invoke);

        /// <summary>
        /// Hands back a raw pointer detached from the CreateMarshaler2 value, which does no null
        /// check of its own.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.MotionEnabledChangedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr)
        {
            try
            {
                // FindObject maps thisPtr back to the managed delegate, and the call takes no
                // arguments.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.MotionEnabledChangedEventHandler>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // Recording the error info first lets the native side retrieve details along with
                // the HRESULT returned next.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
