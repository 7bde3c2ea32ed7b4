/*
 * Converts the ToastHandler delegate between managed delegates and native COM pointers. The
 * marshaler methods wrap a managed delegate under the handler's interface ID for outgoing calls,
 * and FromAbi and CreateRcw produce callable managed delegates from incoming pointers.
 * Do_Abi_Invoke receives native calls with a single sender pointer, converts it with
 * EditStateBridge.FromAbi, runs the managed delegate and returns 0 or an HRESULT.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.Runtime.InteropServices.Guid("2F5E8C04-CE78-3B3D-99B3-FF679EB4C8FD")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class ToastHandler
    {
        /// <summary>
        /// Static read-only field, so only static initialization can set it.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Returns null instead of a wrapper when the delegate is null.
        /// </summary>
        public unsafe static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ToastHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ToastHandler, true) : null;

        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ToastHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ToastHandler, true);

        public unsafe static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToastHandler>.GetAbi(value);

        public unsafe static global::gemini_uwp_bridge.ToastHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ToastHandler>(nativeDelegate);

        /// <summary>
        /// The native pointer is held in an object reference for the handler's interface ID, and
        /// the delegate built here calls into it through the wrapper's Invoke.
        /// </summary>
        public unsafe static global::gemini_uwp_bridge.ToastHandler CreateRcw(global::System.IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ToastHandler)).Invoke);

        /// <summary>
        /// The caller receives the detached reference and must release it, for example through
        /// DisposeAbi.
        /// </summary>
        public unsafe static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.ToastHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public unsafe static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToastHandler>.DisposeMarshaler(value);

        public unsafe static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ToastHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native code calls this through a stdcall function pointer, so failures must come back as
        /// return codes, not exceptions.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender)
        {
            try
            {
                // Here the sender is converted with EditStateBridge.FromAbi rather than
                // TextBridge, and the managed delegate found from thisPtr is called with it.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ToastHandler>(thisPtr).Invoke(EditStateBridge.FromAbi(sender));
            }
            catch (global::System.Exception __exception__)
            {
                // Stores error details for the native caller before the HRESULT is produced.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
