/*
 * Converts a callback delegate that takes a sender, an asset and an error between its managed form
 * and the Windows Runtime ABI. The managed-to-native paths (CreateMarshaler, CreateMarshaler2 and
 * FromManaged) all key the reference on the delegate's interface IID. The native-to-managed paths
 * are FromAbi and CreateRcw. Do_Abi_Invoke is the reverse entry: native code calling a managed
 * delegate lands there.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Runtime.InteropServices;
    using global::WinRT;
    using global::WinRT.Interop;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("79177CBF-F9DE-3318-83AF-C1447AF7C10B")]
    public static partial class BatchDocumentItemFinishedEventHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;

        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Returns null for a null delegate. A non-null reference pairs with DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(
            global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler managedDelegate) =>
            (managedDelegate != null
                ? MarshalDelegate.CreateMarshaler(managedDelegate,
                    global::ABI.gemini_uwp_bridge.InterfaceIIDs.BatchDocumentItemFinishedEventHandler, true)
                : null);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(
            global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler managedDelegate) =>
            MarshalDelegate.CreateMarshaler2(managedDelegate,
                global::ABI.gemini_uwp_bridge.InterfaceIIDs.BatchDocumentItemFinishedEventHandler, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler>
                .GetAbi(value);
        }

        public static global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler FromAbi(
            IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler>(nativeDelegate);

        /// <summary>
        /// Wraps a native delegate pointer in NativeDelegateWrapper, so invoking the returned
        /// managed delegate calls the native object.
        /// </summary>
        public static global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler CreateRcw(IntPtr ptr) =>
            new global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler(
                new NativeDelegateWrapper(
                    ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr,
                        global::ABI.gemini_uwp_bridge.InterfaceIIDs.BatchDocumentItemFinishedEventHandler))
                    .Invoke);

        /// <summary>
        /// The detached pointer carries its own reference, which the caller frees with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler managedDelegate) =>
            CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler>.DisposeMarshaler(value);
        }

        /// <summary>
        /// Counterpart to FromManaged, used to release a detached pointer.
        /// </summary>
        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler>.DisposeAbi(abi);
        }

        /// <summary>
        /// Native callers enter here. Returning an HRESULT instead of throwing keeps exceptions
        /// from crossing the unmanaged boundary.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, IntPtr asset, IntPtr error)
        {
            try
            {
                // Each of the three native arguments is converted to its managed type before the
                // handler found via thisPtr runs. The error argument is converted like the others,
                // with no special case here for an absent error.
                ComWrappersSupport
                    .FindObject<global::gemini_uwp_bridge.BatchDocumentItemFinishedEventHandler>(thisPtr)
                    .Invoke(BatchDocumentCommandProgressBridge.FromAbi(sender), AdobeAssetWrapper.FromAbi(asset), ErrorBridge.FromAbi(error));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The HRESULT derived from the exception is what the native caller sees as the
                // failure.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            return 0;
        }
    }
}
