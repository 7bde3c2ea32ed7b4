/*
 * Bridges a delegate that takes one boolean between managed code and Windows Runtime native code,
 * in both directions. Native callers enter through Do_Abi_Invoke, which finds the managed delegate
 * behind the COM pointer, runs it and reports any exception as an HRESULT. CreateRcw goes the
 * other way, wrapping a native delegate pointer so it can be called as a managed delegate. The
 * remaining members hand off to the WinRT marshaling helpers, keyed by the IID built from this
 * class's GUID attribute.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using global::System.Collections.Specialized;
    using global::System.ComponentModel;
    using global::System.Numerics;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Threading.Tasks;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::WinRT;
    using global::WinRT.Interop;

    using global::gemini_uwp_bridge;
    #pragma warning disable CS0169
    #pragma warning disable CS0649
    #pragma warning disable CS1734

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("726E1E29-8003-3E26-981F-62ECB7849B17")]
    unsafe public static partial class AccessTokenAvailableHandler
    {
        static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Called directly from native code under stdcall, so no exception may escape; every
        /// failure comes back as an HRESULT, and 0 means success.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, byte accessTokenAvailable)
        {
            try
            {
                // thisPtr is the COM object that wraps the managed delegate. The native byte
                // becomes a bool by testing for nonzero, so 1 and 255 both arrive as true and only
                // 0 arrives as false.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.AccessTokenAvailableHandler>(thisPtr).Invoke(accessTokenAvailable != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // The exception is stored as the thread's error info before its HRESULT is
                // returned, so the native caller can read more than the bare code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// A null delegate yields a null reference instead of a marshaler; the IID comes from the
        /// GUID attribute on this ABI class.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AccessTokenAvailableHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, GuidGenerator.CreateIID(typeof(ABI.gemini_uwp_bridge.AccessTokenAvailableHandler))) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AccessTokenAvailableHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, GuidGenerator.CreateIID(typeof(ABI.gemini_uwp_bridge.AccessTokenAvailableHandler)));

        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AccessTokenAvailableHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.AccessTokenAvailableHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.AccessTokenAvailableHandler>(nativeDelegate);
        /// <summary>
        /// The native pointer is held in an object reference for the delegate interface, and the
        /// new managed delegate targets the wrapper's Invoke, so calling it forwards to native
        /// code.
        /// </summary>
        public static global::gemini_uwp_bridge.AccessTokenAvailableHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.AccessTokenAvailableHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, GuidGenerator.CreateIID(typeof(ABI.gemini_uwp_bridge.AccessTokenAvailableHandler)))).Invoke);
        /// <summary>
        /// Detach hands the raw reference to the caller, who then owns it and must release it, for
        /// example through DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AccessTokenAvailableHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AccessTokenAvailableHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AccessTokenAvailableHandler>.DisposeAbi(abi);
    }
}
