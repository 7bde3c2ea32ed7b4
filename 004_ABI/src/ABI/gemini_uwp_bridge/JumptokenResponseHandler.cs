/*
 * Delivers a jump-token response from native code to a managed JumptokenResponseHandler delegate,
 * carrying the sender, a jump URL string and an error object. Do_Abi_Invoke converts the sender
 * through UWPJumpTokenURLBridge.FromAbi, the URL through MarshalString and the error through
 * ErrorBridge.FromAbi, then invokes the delegate. The other members wrap native delegate pointers
 * as managed delegates and expose managed delegates to native code under the IID from
 * InterfaceIIDs.
 */
#pragma warning disable

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::WinRT;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("7DD1082D-78E3-3AEC-8DA0-13E5AEEF7D3C")]
    public static partial class JumptokenResponseHandler
    {
        /// <summary>
        /// Entered from native code through a stdcall function pointer. sender and error are native
        /// object pointers and jumpUrl is a native string handle.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, IntPtr jumpUrl, IntPtr error)
        {
            try
            {
                // All three arguments are converted before the delegate runs, so an exception in
                // any conversion prevents the call and is reported through the catch below.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.JumptokenResponseHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.UWPJumpTokenURLBridge.FromAbi(sender), MarshalString.FromAbi(jumpUrl), global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(error));
            }
            catch (Exception __exception__)
            {
                // The exception becomes COM error info and an HRESULT, since managed exceptions
                // must not unwind into the native caller.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.JumptokenResponseHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.JumptokenResponseHandler) : null;
        /// <summary>
        /// No null check is done here. CreateMarshaler, above, is the variant that turns a null
        /// delegate into null.
        /// </summary>
        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.JumptokenResponseHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.JumptokenResponseHandler);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.JumptokenResponseHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.JumptokenResponseHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.JumptokenResponseHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.JumptokenResponseHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.JumptokenResponseHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.JumptokenResponseHandler)).Invoke);
        /// <summary>
        /// Detach passes ownership of the pointer's reference to the caller, who must release it,
        /// for example with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.JumptokenResponseHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.JumptokenResponseHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.JumptokenResponseHandler>.DisposeAbi(abi);
    }
}
