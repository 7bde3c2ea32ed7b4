/*
 * Marshals the UpdateShowMaskOverlayHandler delegate, which takes one boolean, between managed
 * code and WinRT. Outgoing delegates are wrapped under the delegate's IID by CreateMarshaler,
 * CreateMarshaler2 or FromManaged. Incoming native pointers become managed delegates through
 * FromAbi or CreateRcw. Calls from native code reach Do_Abi_Invoke, which converts the one-byte
 * argument to bool and calls the managed target. Pointers and marshalers handed out pair with
 * DisposeAbi and DisposeMarshaler.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.Runtime.InteropServices.Guid("C16330AE-2CA2-32D7-AB90-50175D93AD22")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class UpdateShowMaskOverlayHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Null input gives null. Any other delegate is wrapped so that native code sees it under
        /// the UpdateShowMaskOverlayHandler IID.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.UpdateShowMaskOverlayHandler, unwrapObject: true) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.UpdateShowMaskOverlayHandler, unwrapObject: true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>(nativeDelegate);

        /// <summary>
        /// The native pointer is bound to the delegate's IID and placed in a NativeDelegateWrapper.
        /// The new managed delegate points at that wrapper's Invoke, so calling the delegate
        /// forwards each call to the native object.
        /// </summary>
        public static global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler CreateRcw(global::System.IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.UpdateShowMaskOverlayHandler)).Invoke);
        /// <summary>
        /// The detached pointer belongs to the caller, who releases it with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, byte layerIdentifier)
        {
            try
            {
                // The boolean arrives as one byte, and any nonzero value becomes true. For
                // example, 0 gives false, while 1 and 255 both give true.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler>(thisPtr).Invoke((bool)(layerIdentifier != 0));
            }
            catch (global::System.Exception __exception__)
            {
                // Exceptions cannot cross back into native code. Instead the error information is
                // stored and an HRESULT derived from the exception is returned, while a normal
                // return gives 0.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
