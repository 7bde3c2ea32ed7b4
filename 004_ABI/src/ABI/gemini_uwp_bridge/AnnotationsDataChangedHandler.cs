/*
 * Marshals the AnnotationsDataChangedHandler delegate between managed code and the Windows Runtime
 * ABI, in both directions. Outgoing managed delegates are wrapped by CreateMarshaler or
 * CreateMarshaler2 under the handler's interface IID, and FromManaged detaches a raw pointer for
 * native code. Incoming native pointers become managed delegates through FromAbi or CreateRcw.
 * When native code calls a managed handler, Do_Abi_Invoke is the stdcall entry point: it finds the
 * managed target, turns the native list into IList<AnnotationPin>, and reports failure as an
 * HRESULT.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("A5157283-BF15-31AE-BE95-635D6545FD9D")]
    public static partial class AnnotationsDataChangedHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// A null delegate gives null rather than a marshaler, and a non-null one is wrapped under
        /// this handler's IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AnnotationsDataChangedHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.AnnotationsDataChangedHandler, true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AnnotationsDataChangedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.AnnotationsDataChangedHandler, true);

        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationsDataChangedHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.AnnotationsDataChangedHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.AnnotationsDataChangedHandler>(nativeDelegate);

        /// <summary>
        /// The pointer is taken as a delegate-vtable reference under the handler IID, and the
        /// returned managed delegate is bound to the wrapper's Invoke so calls go back to native
        /// code.
        /// </summary>
        public static global::gemini_uwp_bridge.AnnotationsDataChangedHandler CreateRcw(global::System.IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.AnnotationsDataChangedHandler)).Invoke);

        /// <summary>
        /// Detach passes the pointer's reference to the caller, which then owns it and releases it,
        /// for example through DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.AnnotationsDataChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationsDataChangedHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationsDataChangedHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr annotationsData)
        {
            // Every exception must be caught here, because an exception escaping an
            // UnmanagedCallersOnly method cannot flow into the native caller.
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.AnnotationsDataChangedHandler>(thisPtr).Invoke(global::WinRT.MarshalInterface<global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AnnotationPin>>.FromAbi(annotationsData));
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is recorded before the HRESULT is computed and returned, so the
                // native caller gets both the code and its details; success returns 0, which is
                // S_OK.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
