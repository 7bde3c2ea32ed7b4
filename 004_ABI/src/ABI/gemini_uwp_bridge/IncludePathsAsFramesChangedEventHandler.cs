/*
 * Connects native code and managed code through the parameterless
 * IncludePathsAsFramesChangedEventHandler delegate, using C#/WinRT marshaling. Native callers
 * enter through Do_Abi_Invoke. It finds the managed delegate behind the interface pointer, runs
 * it, and reports any exception as an HRESULT. In the other direction, CreateRcw and FromAbi turn
 * a native delegate pointer into a managed delegate. CreateMarshaler, CreateMarshaler2 and
 * FromManaged hand a managed delegate out as a native pointer tagged with this delegate's IID from
 * InterfaceIIDs.
 */
#pragma warning disable

namespace ABI.gemini_uwp_bridge
{
    using Windows.Foundation;
    using global::System;
    using global::WinRT;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("62BF9B78-753B-3CB8-8EF1-8C3CF28682C3")]
    public static partial class IncludePathsAsFramesChangedEventHandler
    {
        /// <summary>
        /// UnmanagedCallersOnly with stdcall lets native code call this method directly through a
        /// function pointer. The only argument is the delegate's own interface pointer, because the
        /// delegate takes no parameters.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr)
        {
            try
            {
                // Resolves thisPtr back to the managed delegate it was created for and invokes it
                // synchronously on the calling thread.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>(thisPtr).Invoke();
            }
            catch (Exception __exception__)
            {
                // Exceptions must not cross into native code. The error is recorded as COM error
                // info first, so a native caller that queries it sees this exception, and then it
                // is returned as a failing HRESULT.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, meaning the delegate ran without throwing.
            return 0;
        }

        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IncludePathsAsFramesChangedEventHandler) : null;
        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IncludePathsAsFramesChangedEventHandler);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IncludePathsAsFramesChangedEventHandler)).Invoke);
        /// <summary>
        /// Detach hands the caller the raw pointer together with the reference it holds, so the
        /// caller owns that reference and must release it, for example through DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler>.DisposeAbi(abi);
    }
}
