/*
 * Passes ColorPanelEyedropperEnabledHandler delegates, which take one boolean, across the WinRT
 * boundary. Managed delegates are wrapped under the IID from this class's Guid attribute, and
 * native callers reach them through Do_Abi_Invoke, where the boolean arrives as a byte. CreateRcw
 * wraps a native delegate pointer so that a managed call is forwarded to native code. Wrappers and
 * detached pointers are released by the matching Dispose method.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.Versioning;
    using global::WinRT;
    using global::WinRT.Interop;

    [Guid("2AD4B0FB-CB2B-3F27-91BC-8CC1A8B7A0C7")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class ColorPanelEyedropperEnabledHandler
    {
        /// <summary>
        /// These are static readonly, so only this type's static initialization can assign them.
        /// One vtable is shared by every delegate of this type.
        /// </summary>
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// The IID is read from the Guid attribute through typeof(...).GUID. A null delegate yields
        /// null.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, typeof(ColorPanelEyedropperEnabledHandler).GUID) : null;
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(ColorPanelEyedropperEnabledHandler).GUID);

        public static unsafe IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler>.GetAbi(value);

        public static unsafe global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler FromAbi(nint nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler>(nativeDelegate);

        /// <summary>
        /// The native pointer becomes a delegate-vtable object reference, and the wrapper's Invoke
        /// serves as the delegate body.
        /// </summary>
        public static global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr)).Invoke);

        /// <summary>
        /// The caller receives ownership of the detached pointer's reference and must release it.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler>.DisposeMarshaler(value);

        public static unsafe void DisposeAbi(nint abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native code enters through a function pointer and passes the flag as a byte. Any nonzero
        /// value counts as true: 0 gives false, and both 1 and 2 give true.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static int Do_Abi_Invoke(IntPtr thisPtr, byte isEnabled) {
            try {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler>(thisPtr).Invoke(isEnabled != 0);
            }
            catch (Exception __exception__)
            {
                // Exceptions are kept from crossing into native code. The failure is recorded as
                // error info and its HRESULT is returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero reports success.
            return 0;
        }
    }
}
