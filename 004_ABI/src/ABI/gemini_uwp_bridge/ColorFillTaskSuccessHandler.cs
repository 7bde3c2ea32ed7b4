/*
 * Carries a ColorFillTaskSuccessHandler delegate across the WinRT boundary. To send a managed
 * delegate out, it is wrapped under the IID taken from this class's Guid attribute, and native
 * callers then enter through Do_Abi_Invoke. To receive a native delegate, CreateRcw wraps the
 * pointer so that a managed call is forwarded to native code. Wrappers from CreateMarshaler go to
 * DisposeMarshaler, and detached pointers go to DisposeAbi.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.Versioning;
    using global::WinRT;
    using global::WinRT.Interop;

    [Guid("CD95578E-DED8-33B2-8FD7-4A771A1CCCED")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class ColorFillTaskSuccessHandler
    {
        /// <summary>
        /// These fields are static readonly, so only the type's static initialization can assign
        /// them. All delegates of this type share the same vtable.
        /// </summary>
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Returns null for a null delegate. The IID comes from the Guid attribute above through
        /// reflection on this class.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ColorFillTaskSuccessHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, typeof(ColorFillTaskSuccessHandler).GUID) : null;
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ColorFillTaskSuccessHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(ColorFillTaskSuccessHandler).GUID);

        public static unsafe IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorFillTaskSuccessHandler>.GetAbi(value);

        public static unsafe global::gemini_uwp_bridge.ColorFillTaskSuccessHandler FromAbi(nint nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ColorFillTaskSuccessHandler>(nativeDelegate);

        /// <summary>
        /// The pointer is wrapped as a delegate-vtable object reference, and the delegate built
        /// here calls the wrapper's Invoke.
        /// </summary>
        public static global::gemini_uwp_bridge.ColorFillTaskSuccessHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.ColorFillTaskSuccessHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr)).Invoke);

        /// <summary>
        /// After Detach the wrapper no longer owns the pointer; the caller does and must release
        /// it.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.ColorFillTaskSuccessHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorFillTaskSuccessHandler>.DisposeMarshaler(value);

        public static unsafe void DisposeAbi(nint abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorFillTaskSuccessHandler>.DisposeAbi(abi);

        /// <summary>
        /// Called by native code through a function pointer only. thisPtr identifies the managed
        /// delegate, and sender is turned into a projected object by DocumentBridge.FromAbi.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender) {
            try {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ColorFillTaskSuccessHandler>(thisPtr).Invoke(global::gemini_uwp_bridge.DocumentBridge.FromAbi(sender));
            }
            catch (Exception __exception__)
            {
                // No exception may cross back into native code, so the failure is recorded as
                // error info and its HRESULT is returned instead.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero signals success to the native caller.
            return 0;
        }
    }
}
