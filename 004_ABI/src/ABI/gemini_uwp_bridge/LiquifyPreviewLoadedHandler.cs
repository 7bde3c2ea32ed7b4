/*
 * Carries LiquifyPreviewLoadedHandler delegates, which take no arguments, between managed code and
 * the Windows Runtime ABI. Managed delegates leave through MarshalDelegate, tagged with the
 * interface ID that GuidGenerator computes for the delegate type. Native delegate pointers come
 * back as managed delegates through FromAbi or CreateRcw. Do_Abi_Invoke is the unmanaged entry
 * point for calls on a wrapped managed delegate, and it reports any exception as an HRESULT rather
 * than letting it leave managed code.
 */
#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("170C53CD-A242-35B0-8DE7-B3537919486A")]
    public static partial class LiquifyPreviewLoadedHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly nint AbiToProjectionVftablePtr;

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler managedDelegate)
        {
            // A null delegate gives a null reference instead of a marshaler.
            return managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler((global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler)managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler)));
        }
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2((global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler)managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler)));
        }

        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler>.GetAbi(value);
        
        public static global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler FromAbi(nint nativeDelegate) => (global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler)global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler CreateRcw(nint ptr)
        {
            // The returned managed delegate is bound to the wrapper's Invoke, so calling it
            // invokes through the object reference made for ptr.
            return new global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler)))).Invoke);
        }
        /// <summary>
        /// Detach hands the caller its own reference, which is released with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler>.DisposeAbi(abi);
        
        /// <summary>
        /// UnmanagedCallersOnly with stdcall makes this method callable from native code by
        /// function pointer and not from managed code.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(nint thisPtr)
        {
            try
            {
                // FindObject recovers the managed delegate wrapped behind thisPtr; the delegate
                // takes no parameters, so nothing needs converting.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.LiquifyPreviewLoadedHandler>(thisPtr)
                    .Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is saved for the native caller and the exception's HRESULT is
                // returned, since exceptions cannot unwind into native frames.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK.
            return 0;
        }
    }
}
