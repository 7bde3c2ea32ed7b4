/*
 * Converts the TextIsTransformingEventHandler delegate between its managed form and a native COM
 * pointer, in both directions. Outgoing, CreateMarshaler or CreateMarshaler2 wrap a managed
 * delegate under the handler's interface ID, and FromManaged detaches the raw pointer from that
 * wrapper. Incoming, FromAbi or CreateRcw turn a native pointer into a managed delegate that can
 * be called. When native code fires the event, Do_Abi_Invoke finds the managed delegate behind the
 * pointer, converts the sender and the flag, and reports the outcome as an HRESULT.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.Runtime.InteropServices.Guid("0241BA0E-A754-3868-AE11-1B1F5EEF5B11")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class TextIsTransformingEventHandler
    {
        /// <summary>
        /// Static and read-only, so it can only be assigned by a static initializer of this partial
        /// class; it holds the delegate vtable layout the class exposes.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate yields a null reference instead of a wrapper, so an absent handler
        /// passes through as null.
        /// </summary>
        public unsafe static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TextIsTransformingEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TextIsTransformingEventHandler, true) : null;

        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TextIsTransformingEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TextIsTransformingEventHandler, true);

        public unsafe static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextIsTransformingEventHandler>.GetAbi(value);

        public unsafe static global::gemini_uwp_bridge.TextIsTransformingEventHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.TextIsTransformingEventHandler>(nativeDelegate);

        /// <summary>
        /// The native pointer is wrapped in an object reference for the handler's interface ID, and
        /// the new delegate targets the wrapper's Invoke, so calling it calls back into native
        /// code.
        /// </summary>
        public unsafe static global::gemini_uwp_bridge.TextIsTransformingEventHandler CreateRcw(global::System.IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TextIsTransformingEventHandler)).Invoke);

        /// <summary>
        /// Detach gives up the wrapper's hold on the pointer, so the caller now owns that reference
        /// and must release it, for example through DisposeAbi.
        /// </summary>
        public unsafe static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.TextIsTransformingEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public unsafe static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextIsTransformingEventHandler>.DisposeMarshaler(value);

        public unsafe static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextIsTransformingEventHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native code calls this directly with the stdcall convention, so no exception may escape;
        /// the catch below turns every failure into a return code.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender, byte isTransforming)
        {
            try
            {
                // The byte becomes a boolean by comparison with zero: 0 gives false, while 1 or
                // any other value, such as 255, gives true.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.TextIsTransformingEventHandler>(thisPtr).Invoke(TextBridge.FromAbi(sender), isTransforming != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception's details for the native caller before the error code is
                // returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, returned only when the managed handler ran without throwing.
            return 0;
        }
    }
}
