/*
 * Marshals ColorPanelsSliderModeChangeHandler delegates, which take a ColorSpaceType value, across
 * the WinRT boundary. A managed delegate is wrapped under the IID from this class's Guid attribute
 * and is invoked by native code through Do_Abi_Invoke. A native delegate pointer is wrapped by
 * CreateRcw so that managed calls are forwarded to native code. The Dispose methods release the
 * wrappers and detached pointers that the marshal methods create.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.Versioning;
    using global::WinRT;
    using global::WinRT.Interop;

    [Guid("70A4E433-D395-3E08-98F0-ED61AB0E47CA")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class ColorPanelsSliderModeChangeHandler
    {
        /// <summary>
        /// Being static readonly, the vtable and its pointer can only be set during this type's
        /// static initialization, and all delegates of this type share them.
        /// </summary>
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Returns null for a null delegate. The IID is taken from the Guid attribute on this
        /// class.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, typeof(ColorPanelsSliderModeChangeHandler).GUID) : null;
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(ColorPanelsSliderModeChangeHandler).GUID);

        public static unsafe IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>.GetAbi(value);

        public static unsafe global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler FromAbi(nint nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>(nativeDelegate);

        /// <summary>
        /// Calls on the returned delegate go to the wrapper's Invoke, which targets the native
        /// delegate behind ptr.
        /// </summary>
        public static global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr)).Invoke);

        /// <summary>
        /// Detach gives the reference to the caller, who is then responsible for releasing it.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>.DisposeMarshaler(value);

        public static unsafe void DisposeAbi(nint abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>.DisposeAbi(abi);

        /// <summary>
        /// Reached only from native code through a function pointer. The enum arrives by value and
        /// is passed on without checks, so an integer that matches no named ColorSpaceType member
        /// still reaches the delegate.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static int Do_Abi_Invoke(IntPtr thisPtr, global::gemini_uwp_bridge.ColorSpaceType colorSpace) {
            try {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler>(thisPtr).Invoke(colorSpace);
            }
            catch (Exception __exception__)
            {
                // No exception may flow into native code. It is stored as the thread's error info,
                // and its HRESULT becomes the return value.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero means the call succeeded.
            return 0;
        }
    }
}
