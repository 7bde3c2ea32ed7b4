/*
 * Carries LayerCreationFailedErrorToastEventHandler delegates between managed code and native
 * Windows Runtime callers. Managed delegates go out through CreateMarshaler, CreateMarshaler2 or
 * FromManaged under one interface ID from InterfaceIIDs. Native delegates come in through FromAbi
 * or CreateRcw. When native code raises the handler, Do_Abi_Invoke looks up the managed delegate
 * behind thisPtr and converts the single sender pointer into a TextBridge before calling it. An
 * exception thrown by the handler is recorded and returned as an HRESULT instead of passing into
 * native code.
 */
#pragma warning disable 0169 // warning CS0169: The field '...' is never used
#pragma warning disable 0649 // warning CS0649: Field '...' is never assigned to, and will always have its default value null

namespace ABI.gemini_uwp_bridge
{
#nullable enable
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("31363BCF-C333-33AC-93B9-EF37CEB13B8D")]
    public static unsafe partial class LayerCreationFailedErrorToastEventHandler
    {
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Null in, null out; the marshaler is created only for a real delegate.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler managedDelegate) => 
            managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerCreationFailedErrorToastEventHandler, true) : null;
        /// <summary>
        /// No null guard here. This gives the value-type reference that FromManaged detaches.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler managedDelegate) => 
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerCreationFailedErrorToastEventHandler, true);
        /// <summary>
        /// Reads the raw native pointer out of a reference made by CreateMarshaler.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler FromAbi(global::System.IntPtr nativeDelegate) =>
            global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler>(nativeDelegate);
        /// <summary>
        /// Builds a managed delegate around the native pointer. Each call to it is forwarded
        /// through Invoke to the native delegate interface.
        /// </summary>
        public static global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerCreationFailedErrorToastEventHandler)).Invoke);
        /// <summary>
        /// The caller owns the detached reference and must release it, for example with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler>.DisposeAbi(abi);

        /// <summary>
        /// UnmanagedCallersOnly with stdcall makes this callable from native code as a function
        /// pointer. The return value is an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender)
        {
            try
            {
                // The sender pointer is converted with TextBridge.FromAbi before the managed
                // handler is invoked.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.TextBridge.FromAbi(sender));
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is set ahead of the HRESULT so the native side can see why the call
                // failed.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero reports success to the native caller.
            return 0;
        }
    }
}
