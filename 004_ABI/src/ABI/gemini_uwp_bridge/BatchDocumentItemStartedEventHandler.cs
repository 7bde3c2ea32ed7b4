/*
 * Converts a callback delegate that takes a sender and an asset between its managed form and the
 * Windows Runtime ABI. Managed delegates are wrapped as native references under the delegate's
 * interface IID. Native pointers become managed delegates through FromAbi or CreateRcw. Native
 * invocations of a managed delegate arrive at Do_Abi_Invoke, and each reference produced must be
 * released through the matching Dispose method.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Runtime.InteropServices;
    using global::WinRT;
    using global::WinRT.Interop;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("D1A71DF0-CC02-3463-B8CD-B20C338ABEDA")]
    public static partial class BatchDocumentItemStartedEventHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;

        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Short-circuits to null for a null delegate instead of building a marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(
            global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler managedDelegate) =>
            (managedDelegate != null
                ? MarshalDelegate.CreateMarshaler(managedDelegate,
                    global::ABI.gemini_uwp_bridge.InterfaceIIDs.BatchDocumentItemStartedEventHandler, true)
                : null);

        /// <summary>
        /// Passes the delegate to MarshalDelegate without a null check of its own.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(
            global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler managedDelegate) =>
            MarshalDelegate.CreateMarshaler2(managedDelegate,
                global::ABI.gemini_uwp_bridge.InterfaceIIDs.BatchDocumentItemStartedEventHandler, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler>
                .GetAbi(value);
        }

        public static global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler FromAbi(
            IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler>(nativeDelegate);

        /// <summary>
        /// Binds the pointer to this delegate's IID and makes the wrapper's Invoke the new managed
        /// delegate's target, so calls forward to native code.
        /// </summary>
        public static global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler CreateRcw(IntPtr ptr) =>
            new global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler(
                new NativeDelegateWrapper(
                    ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr,
                        global::ABI.gemini_uwp_bridge.InterfaceIIDs.BatchDocumentItemStartedEventHandler))
                    .Invoke);

        /// <summary>
        /// Detaching transfers the reference to the caller, and DisposeAbi releases it.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler managedDelegate) =>
            CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler>.DisposeAbi(abi);
        }

        /// <summary>
        /// This is the stdcall entry used by native code. It must not throw, so every exception is
        /// caught and reported through the return value.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, IntPtr asset)
        {
            try
            {
                // thisPtr locates the managed delegate, and sender and asset are each converted
                // from their native pointers before the call.
                ComWrappersSupport
                    .FindObject<global::gemini_uwp_bridge.BatchDocumentItemStartedEventHandler>(thisPtr)
                    .Invoke(BatchDocumentCommandProgressBridge.FromAbi(sender), AdobeAssetWrapper.FromAbi(asset));
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }

            // Returning zero (S_OK) signals success to the native caller.
            return 0;
        }
    }
}
