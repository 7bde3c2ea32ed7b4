/*
 * Converts a callback delegate that takes a sender and an asset set between its managed form and
 * the Windows Runtime ABI. Outbound, a managed delegate becomes a native reference keyed by the
 * delegate's interface IID. Inbound, a native pointer becomes a managed delegate via FromAbi or
 * CreateRcw. Native invocations of a managed delegate enter through Do_Abi_Invoke, and each
 * reference handed out goes back through the matching Dispose method.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Runtime.InteropServices;
    using global::WinRT;
    using global::WinRT.Interop;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("0CAD31EA-74D2-3E52-9989-885F4000D85A")]
    public static partial class BatchDocumentCommandStartedEventHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;

        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Null in, null out, so an absent handler marshals as a null reference.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(
            global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler managedDelegate) =>
            (managedDelegate != null
                ? MarshalDelegate.CreateMarshaler(managedDelegate,
                    global::ABI.gemini_uwp_bridge.InterfaceIIDs.BatchDocumentCommandStartedEventHandler, true)
                : null);

        /// <summary>
        /// There is no null check here; MarshalDelegate receives the delegate as given.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(
            global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler managedDelegate) =>
            MarshalDelegate.CreateMarshaler2(managedDelegate,
                global::ABI.gemini_uwp_bridge.InterfaceIIDs.BatchDocumentCommandStartedEventHandler, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler>
                .GetAbi(value);
        }

        public static global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler FromAbi(
            IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler>(nativeDelegate);

        public static global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler CreateRcw(IntPtr ptr) =>
            new global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler(
                new NativeDelegateWrapper(
                    ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr,
                        global::ABI.gemini_uwp_bridge.InterfaceIIDs.BatchDocumentCommandStartedEventHandler))
                    .Invoke);

        /// <summary>
        /// Built on CreateMarshaler2, so ownership of the detached pointer passes to the caller.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler managedDelegate) =>
            CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler>.DisposeAbi(abi);
        }

        /// <summary>
        /// This is the stdcall entry for native callers. The try block is needed because an
        /// exception escaping an UnmanagedCallersOnly method cannot be handled by the native side.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, IntPtr assets)
        {
            try
            {
                // Both pointer arguments are converted before the call: the sender to its
                // projected bridge type and assets to its wrapper type. Then the managed delegate
                // found from thisPtr runs.
                ComWrappersSupport
                    .FindObject<global::gemini_uwp_bridge.BatchDocumentCommandStartedEventHandler>(thisPtr)
                    .Invoke(BatchDocumentCommandProgressBridge.FromAbi(sender), AssetSetPtrWrapper.FromAbi(assets));
            }
            catch (Exception __exception__)
            {
                // The exception is stored as error info before its HRESULT is returned, so the
                // caller can read the message as well as the code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }
    }
}
