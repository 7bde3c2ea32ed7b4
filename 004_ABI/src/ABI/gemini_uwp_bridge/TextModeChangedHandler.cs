/*
 * Converts the TextModeChangedHandler delegate between managed and native form, so mode-change
 * notifications can cross the boundary both ways. Managed delegates are wrapped under the
 * handler's interface ID by the marshaler methods, while native pointers become callable managed
 * delegates through FromAbi or CreateRcw. Do_Abi_Invoke receives each native call with a sender
 * pointer and an EditMode value, forwards both to the managed delegate and returns 0 or an HRESULT
 * derived from the exception.
 */
namespace ABI.gemini_uwp_bridge
{

    [global::System.Runtime.InteropServices.Guid("EA2D97AF-E2FE-377A-910E-ABBB53B08544")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class TextModeChangedHandler
    {
        /// <summary>
        /// Static read-only vtable field; no code after static initialization can assign it.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Null in, null out; any other delegate is wrapped in a reference object.
        /// </summary>
        public unsafe static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TextModeChangedHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TextModeChangedHandler, true) : null;

        /// <summary>
        /// Returns a value struct rather than a reference object, which FromManaged then detaches.
        /// </summary>
        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TextModeChangedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TextModeChangedHandler, true);

        public unsafe static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextModeChangedHandler>.GetAbi(value);

        public unsafe static global::gemini_uwp_bridge.TextModeChangedHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.TextModeChangedHandler>(nativeDelegate);

        /// <summary>
        /// Builds a managed delegate whose target is the wrapper's Invoke, so each managed call is
        /// routed back to the native object.
        /// </summary>
        public unsafe static global::gemini_uwp_bridge.TextModeChangedHandler CreateRcw(global::System.IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TextModeChangedHandler)).Invoke);

        /// <summary>
        /// Detaching leaves the caller holding the only reference the wrapper made; DisposeAbi is
        /// the matching release.
        /// </summary>
        public unsafe static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.TextModeChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public unsafe static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextModeChangedHandler>.DisposeMarshaler(value);

        public unsafe static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextModeChangedHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender, global::gemini_uwp_bridge.EditMode mode)
        {
            try
            {
                // The sender is converted with TextBridge.FromAbi, and mode is forwarded exactly
                // as received.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.TextModeChangedHandler>(thisPtr).Invoke(TextBridge.FromAbi(sender), mode);
            }
            catch (global::System.Exception __exception__)
            {
                // The exception's details are stored for the native side before its HRESULT is
                // returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
