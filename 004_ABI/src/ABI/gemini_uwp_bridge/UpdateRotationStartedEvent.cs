/*
 * Marshals the parameterless UpdateRotationStartedEvent delegate between managed code and WinRT.
 * Managed delegates go out through CreateMarshaler, CreateMarshaler2 or FromManaged, each keyed to
 * the delegate's IID in InterfaceIIDs. Native pointers come back through FromAbi or CreateRcw.
 * When native code calls a managed delegate, the call enters Do_Abi_Invoke, which turns any
 * exception into an HRESULT. Each marshaler or pointer handed out must later be released through
 * the matching Dispose method.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.Runtime.InteropServices.Guid("3D634636-4209-37B7-A1AD-686197529CCB")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class UpdateRotationStartedEvent
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate yields a null reference instead of a marshaler. A non-null result is
        /// released with DisposeMarshaler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.UpdateRotationStartedEvent managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.UpdateRotationStartedEvent, unwrapObject: true) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.UpdateRotationStartedEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.UpdateRotationStartedEvent, unwrapObject: true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UpdateRotationStartedEvent>.GetAbi(value);
        public static global::gemini_uwp_bridge.UpdateRotationStartedEvent FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.UpdateRotationStartedEvent>(nativeDelegate);

        public static global::gemini_uwp_bridge.UpdateRotationStartedEvent CreateRcw(global::System.IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.UpdateRotationStartedEvent)).Invoke);
        /// <summary>
        /// Detach moves ownership of the native reference to the caller, so the returned pointer
        /// must later be released through DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.UpdateRotationStartedEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UpdateRotationStartedEvent>.DisposeMarshaler(value);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UpdateRotationStartedEvent>.DisposeAbi(abi);

        /// <summary>
        /// This is entered directly from native code with the stdcall convention. An exception must
        /// not leave an UnmanagedCallersOnly method, so every failure is caught here and returned
        /// as a failure code.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr)
        {
            try
            {
                // thisPtr is the native object that wraps a managed delegate, and FindObject maps
                // it back to that delegate before calling it.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.UpdateRotationStartedEvent>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // This records the exception as the thread's error information, so the native
                // caller can read details that go with the HRESULT returned on the next line.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK. It is reached only when the delegate returned without throwing.
            return 0;
        }
    }
}
