/*
 * Marshals the parameterless LayerContentOrMetadataChangedHandler delegate across the Windows
 * Runtime boundary. Outbound, a managed delegate becomes a native reference through
 * CreateMarshaler, CreateMarshaler2 or FromManaged, all using one interface ID. Inbound, FromAbi
 * or CreateRcw wraps a native delegate pointer so that managed code can call it. For calls from
 * native code, Do_Abi_Invoke finds the managed delegate that thisPtr stands for and calls it with
 * no arguments. It reports any exception back as an HRESULT.
 */
#pragma warning disable 0169 // warning CS0169: The field '...' is never used
#pragma warning disable 0649 // warning CS0649: Field '...' is never assigned to, and will always have its default value null

namespace ABI.gemini_uwp_bridge
{
#nullable enable
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("60581749-A23A-3A32-BAD4-59EEAF714B9E")]
    public static unsafe partial class LayerContentOrMetadataChangedHandler
    {
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate short-circuits to a null reference.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler managedDelegate) => 
            managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerContentOrMetadataChangedHandler, true) : null;
        /// <summary>
        /// This returns a value-type reference and does no null check of its own. FromManaged
        /// builds on it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler managedDelegate) => 
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerContentOrMetadataChangedHandler, true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler FromAbi(global::System.IntPtr nativeDelegate) =>
            global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler>(nativeDelegate);
        /// <summary>
        /// The native pointer is wrapped as an object reference for the delegate interface. The new
        /// managed delegate's Invoke then calls through to it.
        /// </summary>
        public static global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerContentOrMetadataChangedHandler)).Invoke);
        /// <summary>
        /// Detaching passes the reference count to the caller, who releases it later with
        /// DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native code calls this method directly through a stdcall function pointer and expects an
        /// HRESULT back, where 0 is success.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr)
        {
            try
            {
                // thisPtr identifies the managed delegate that was marshaled out earlier.
                // FindObject gets that delegate back so its Invoke can run.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // Stores the exception's error info first so the native caller can read it with
                // the failure code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Success HRESULT, reached only if Invoke did not throw.
            return 0;
        }
    }
}
