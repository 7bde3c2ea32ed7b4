/*
 * Converts a progress-callback delegate between its managed form and the Windows Runtime ABI.
 * Managed delegates leave through CreateMarshaler, CreateMarshaler2 or FromManaged as native
 * references under the delegate's interface IID. Native pointers come back as managed delegates
 * through FromAbi or CreateRcw. When native code calls a managed delegate, the call arrives at
 * Do_Abi_Invoke, which finds the target delegate and forwards a sender and two counts.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Runtime.InteropServices;
    using global::WinRT;
    using global::WinRT.Interop;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("544A912C-9492-3739-98B3-4C4627813146")]
    public static partial class BatchDocumentCommandProgressedEventHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;

        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// A null delegate yields a null reference rather than a marshaler. A non-null result must
        /// be released with DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(
            global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler managedDelegate) =>
            (managedDelegate != null
                ? MarshalDelegate.CreateMarshaler(managedDelegate,
                    global::ABI.gemini_uwp_bridge.InterfaceIIDs.BatchDocumentCommandProgressedEventHandler, true)
                : null);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(
            global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler managedDelegate) =>
            MarshalDelegate.CreateMarshaler2(managedDelegate,
                global::ABI.gemini_uwp_bridge.InterfaceIIDs.BatchDocumentCommandProgressedEventHandler, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler>
                .GetAbi(value);
        }

        public static global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler FromAbi(
            IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler>(nativeDelegate);

        /// <summary>
        /// The pointer is bound to this delegate's IID and wrapped, so calling the returned managed
        /// delegate invokes the native one.
        /// </summary>
        public static global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler CreateRcw(IntPtr ptr) =>
            new global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler(
                new NativeDelegateWrapper(
                    ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr,
                        global::ABI.gemini_uwp_bridge.InterfaceIIDs.BatchDocumentCommandProgressedEventHandler))
                    .Invoke);

        /// <summary>
        /// Detach gives the caller ownership of the native reference, which DisposeAbi releases.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler managedDelegate) =>
            CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler>.DisposeAbi(abi);
        }

        /// <summary>
        /// Native callers reach this through the delegate vtable, and an exception may not cross
        /// that boundary, so every failure is turned into an HRESULT return.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, int finished, int total)
        {
            try
            {
                // The sender is converted to its projected type, while finished and total pass
                // through untouched. So 3 of 10 reaches the handler as 3 and 10, with no range
                // check.
                ComWrappersSupport
                    .FindObject<global::gemini_uwp_bridge.BatchDocumentCommandProgressedEventHandler>(thisPtr)
                    .Invoke(BatchDocumentCommandProgressBridge.FromAbi(sender), finished, total);
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            // Zero is S_OK, reporting that the handler returned normally.
            return 0;
        }
    }
}
