/*
 * Marshals the MotionPlayStateChangedEventHandler delegate, which takes one bool, across the WinRT
 * boundary, carrying the bool natively as a byte. Native calls enter through a function table that
 * the static constructor copies into memory tied to the type. They land in Do_Abi_Invoke, which
 * converts the byte and runs the managed delegate. CreateRcw and the marshaler helpers cover
 * managed-to-native use, and the marshalers are created under the type's GUID.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("3BBD1B35-D565-3E77-8856-AAEE916227CB")]
    public static partial class MotionPlayStateChangedEventHandler
    {
        /// <summary>
        /// The Invoke pointer type takes the this pointer and a byte and returns an int HRESULT, so
        /// the bool crosses as one byte.
        /// </summary>
        private static unsafe readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
        {
            IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
            Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, byte, int>)&Do_Abi_Invoke
        };

        public static readonly IntPtr AbiToProjectionVftablePtr;

        static unsafe MotionPlayStateChangedEventHandler()
        {
            // The memory is sized to IDelegateVftbl and associated with the type, so it stays at
            // one address for the type's lifetime.
            var vftblPtr = global::System.Runtime.CompilerServices.RuntimeHelpers.AllocateTypeAssociatedMemory(typeof(MotionPlayStateChangedEventHandler), global::System.Runtime.InteropServices.Marshal.SizeOf<global::WinRT.Interop.IDelegateVftbl>());
            *(global::WinRT.Interop.IDelegateVftbl*)vftblPtr = AbiToProjectionVftable;
            AbiToProjectionVftablePtr = vftblPtr;
        }

        /// <summary>
        /// A null delegate gives null instead of a marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, typeof(MotionPlayStateChangedEventHandler).GUID, true);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(MotionPlayStateChangedEventHandler).GUID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>(nativeDelegate);

        /// <summary>
        /// The returned delegate forwards to a NativeDelegateWrapper's Invoke over a native object
        /// reference queried for this GUID.
        /// </summary>
        public static global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(MotionPlayStateChangedEventHandler).GUID)).Invoke);

        public static IntPtr FromManaged(global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, byte isPlayAll)
        {
            try
            {
                // Any nonzero byte means true: 1 and 255 both give isPlayAll true, and only 0
                // gives false.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>(thisPtr).Invoke(isPlayAll != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is stored first so the native caller can read it alongside the
                // HRESULT returned next. The catch keeps the exception from leaving this
                // UnmanagedCallersOnly method.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
