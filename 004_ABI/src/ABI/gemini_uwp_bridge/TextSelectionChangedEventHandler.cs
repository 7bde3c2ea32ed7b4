/*
 * Converts the TextSelectionChangedEventHandler delegate between managed delegates and native COM
 * pointers, carrying a sender and two integer positions. Outgoing delegates are wrapped under the
 * handler's interface ID by CreateMarshaler or CreateMarshaler2, and FromManaged detaches the raw
 * pointer. Incoming pointers become managed delegates through FromAbi or CreateRcw. Do_Abi_Invoke
 * handles native calls, turning the sender into a TextKeyboardInputBridge and passing start and
 * end through unchanged.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.Runtime.InteropServices.Guid("668E9E0F-1612-36D2-B097-FAC82D9EF6E1")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class TextSelectionChangedEventHandler
    {
        /// <summary>
        /// Static read-only vtable field, assignable only during static initialization.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// No wrapper is created for a null delegate; the result is null.
        /// </summary>
        public unsafe static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TextSelectionChangedEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TextSelectionChangedEventHandler, true) : null;

        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TextSelectionChangedEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TextSelectionChangedEventHandler, true);

        public unsafe static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextSelectionChangedEventHandler>.GetAbi(value);

        public unsafe static global::gemini_uwp_bridge.TextSelectionChangedEventHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.TextSelectionChangedEventHandler>(nativeDelegate);

        /// <summary>
        /// The new delegate's target is the wrapper's Invoke over an object reference for the
        /// handler's interface ID, so calls go back to native code.
        /// </summary>
        public unsafe static global::gemini_uwp_bridge.TextSelectionChangedEventHandler CreateRcw(global::System.IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TextSelectionChangedEventHandler)).Invoke);

        /// <summary>
        /// After Detach the caller owns the pointer's reference; pair with DisposeAbi.
        /// </summary>
        public unsafe static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.TextSelectionChangedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public unsafe static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextSelectionChangedEventHandler>.DisposeMarshaler(value);

        public unsafe static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextSelectionChangedEventHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender, int start, int end)
        {
            try
            {
                // Unlike the other text handlers, the sender here goes through
                // TextKeyboardInputBridge.FromAbi, which forwards to the projected class; start
                // and end reach the handler exactly as sent, for example 3 and 7.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.TextSelectionChangedEventHandler>(thisPtr).Invoke(TextKeyboardInputBridge.FromAbi(sender), start, end);
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception for the native caller before its HRESULT is returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Returns S_OK once the handler has finished normally.
            return 0;
        }
    }
}
