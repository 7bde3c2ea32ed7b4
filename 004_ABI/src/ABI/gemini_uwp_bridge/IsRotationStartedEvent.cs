/*
 * Lets native code query managed code for a single boolean, whether a rotation has started,
 * through the IsRotationStartedEvent delegate, which takes no input. Native calls reach
 * Do_Abi_Invoke with only a pointer to the result byte. The managed answer is written there as 1
 * or 0, and exceptions are reported as HRESULTs. The remaining members convert this delegate
 * between managed and native form under the IID from InterfaceIIDs.
 */
#pragma warning disable

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::WinRT;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("DF36E7CA-1196-3B1B-A91B-017620C0FA16")]
    public static partial class IsRotationStartedEvent
    {
        /// <summary>
        /// Called from native code through a stdcall function pointer. ret is the only argument
        /// besides the delegate's own pointer, and it must address one writable byte.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, byte* ret)
        {
            *ret = default;
            // *ret is cleared before anything else, so a delegate that throws leaves the native
            // caller reading false.
            bool __ret = default;
            try
            {
                // The delegate supplies its answer via an out parameter. Only after it returns
                // normally is that answer copied into *ret as 1 or 0.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IsRotationStartedEvent>(thisPtr).Invoke(out __ret);
                *ret = __ret ? (byte)1 : (byte)0;
            }
            catch (Exception __exception__)
            {
                // Error info is recorded first, then the exception's HRESULT is returned instead
                // of letting it unwind into native code.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate marshals to null, so no native object is created for it.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.IsRotationStartedEvent managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsRotationStartedEvent) : null;
        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.IsRotationStartedEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsRotationStartedEvent);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsRotationStartedEvent>.GetAbi(value);
        public static global::gemini_uwp_bridge.IsRotationStartedEvent FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.IsRotationStartedEvent>(nativeDelegate);
        /// <summary>
        /// Builds a managed delegate whose body is NativeDelegateWrapper.Invoke over an object
        /// reference for this IID. Each call on it goes to the native implementation.
        /// </summary>
        public static global::gemini_uwp_bridge.IsRotationStartedEvent CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.IsRotationStartedEvent(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsRotationStartedEvent)).Invoke);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.IsRotationStartedEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsRotationStartedEvent>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsRotationStartedEvent>.DisposeAbi(abi);
    }
}
