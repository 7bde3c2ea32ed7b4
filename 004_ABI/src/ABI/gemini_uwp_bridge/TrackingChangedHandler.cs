/*
 * Moves gemini_uwp_bridge.TrackingChangedHandler delegates across the native boundary both ways.
 * Outgoing, CreateMarshaler, CreateMarshaler2 and FromManaged wrap a managed delegate under the
 * InterfaceIIDs.TrackingChangedHandler ID. Incoming, FromAbi and CreateRcw turn a native pointer
 * into a callable delegate. When native code invokes a managed handler, Do_Abi_Invoke finds the
 * delegate, converts the sender and string arguments, runs it and reports the outcome as an
 * HRESULT.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("6BA00FBA-553F-3584-A0A4-B8B67F2B2007")]
    public static partial class TrackingChangedHandler
    {
        /// <summary>
        /// Being static readonly, these two fields can be set only by a static initializer or
        /// static constructor and stay fixed afterwards.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly nint AbiToProjectionVftablePtr;

        /// <summary>
        /// A null delegate gives a null reference rather than a marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TrackingChangedHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)(object)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TrackingChangedHandler, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TrackingChangedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)(object)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TrackingChangedHandler, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TrackingChangedHandler>.GetAbi(value) : default;
        public static global::gemini_uwp_bridge.TrackingChangedHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.TrackingChangedHandler>(nativeDelegate);
        /// <summary>
        /// This wraps a native delegate pointer so that invoking the managed delegate calls back
        /// across the boundary through the InterfaceIIDs.TrackingChangedHandler interface.
        /// </summary>
        public static global::gemini_uwp_bridge.TrackingChangedHandler CreateRcw(nint ptr) => new global::gemini_uwp_bridge.TrackingChangedHandler(new NativeDelegateWrapper((global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl>)global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TrackingChangedHandler)).Invoke);
        /// <summary>
        /// Unlike CreateMarshaler, there is no null test here. The detached pointer belongs to the
        /// caller, who releases it with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.TrackingChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TrackingChangedHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TrackingChangedHandler>.DisposeAbi(abi);

        /// <summary>
        /// UnmanagedCallersOnly with stdcall makes this method callable only from native code
        /// through a function pointer, never directly from managed code.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        unsafe private static int Do_Abi_Invoke(nint thisPtr, nint sender, nint tracking)
        {
            try
            {
                // FindObject maps thisPtr back to the managed delegate. The sender is rebuilt
                // through TextBridge.FromAbi, and tracking is read as a native string by
                // MarshalString.FromAbi.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.TrackingChangedHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.TextBridge.FromAbi(sender), global::WinRT.MarshalString.FromAbi(tracking));
            }
            catch (global::System.Exception __exception__)
            {
                // An exception must not escape an UnmanagedCallersOnly method, so it is recorded
                // as error info for the native caller. Its HRESULT is returned in its place.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is the COM success HRESULT, S_OK, reported once the delegate returns normally.
            return 0;
        }
    }
}
