/*
 * Lets a parameterless delegate cross between managed code and Windows Runtime native code in both
 * directions. Native callers reach Do_Abi_Invoke, which looks up the managed delegate held by the
 * COM pointer, runs it and turns any exception into an HRESULT. CreateRcw goes the other way,
 * wrapping a native delegate pointer in a managed delegate. The remaining members forward to the
 * WinRT marshaling helpers, using the IID derived from this class's GUID attribute.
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
    [global::System.Runtime.InteropServices.Guid("F1CD55CA-ACCF-3C95-878F-E5AC5C5F42AE")]
    unsafe public static partial class AccessTokenRefreshedHandler
    {
        static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Entered straight from native code under stdcall, so exceptions are caught here and
        /// turned into a return code, with 0 for success.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr)
        {
            try
            {
                // The COM this pointer maps back to the managed delegate it wraps; the call takes
                // no arguments, so nothing is converted.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.AccessTokenRefreshedHandler>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // The exception is stored as the thread's error info before its HRESULT is
                // computed and returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        /// <summary>
        /// Null in means null out, without asking the helper for a marshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AccessTokenRefreshedHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, GuidGenerator.CreateIID(typeof(ABI.gemini_uwp_bridge.AccessTokenRefreshedHandler))) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AccessTokenRefreshedHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, GuidGenerator.CreateIID(typeof(ABI.gemini_uwp_bridge.AccessTokenRefreshedHandler)));

        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AccessTokenRefreshedHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.AccessTokenRefreshedHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.AccessTokenRefreshedHandler>(nativeDelegate);
        /// <summary>
        /// Invoking the returned managed delegate runs NativeDelegateWrapper.Invoke, which calls
        /// through the object reference built on ptr and this delegate's IID.
        /// </summary>
        public static global::gemini_uwp_bridge.AccessTokenRefreshedHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.AccessTokenRefreshedHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, GuidGenerator.CreateIID(typeof(ABI.gemini_uwp_bridge.AccessTokenRefreshedHandler)))).Invoke);
        /// <summary>
        /// The caller takes ownership of the detached pointer and must release it, for instance
        /// with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AccessTokenRefreshedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AccessTokenRefreshedHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AccessTokenRefreshedHandler>.DisposeAbi(abi);
    }
}
