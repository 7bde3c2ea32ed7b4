/*
 * Marshals LayerDeletionHandler delegates across the Windows Runtime boundary. A managed delegate
 * is exposed to native code through CreateMarshaler, CreateMarshaler2 or FromManaged, all using
 * this delegate's interface ID. A native delegate is wrapped for managed use by FromAbi or
 * CreateRcw. Inbound native calls arrive at Do_Abi_Invoke, which recovers the managed delegate
 * from thisPtr. It passes that delegate a LayersBridge sender and two strings read from HSTRINGs.
 * Failures are converted to an HRESULT.
 */
#pragma warning disable 0169 // warning CS0169: The field '...' is never used
#pragma warning disable 0649 // warning CS0649: Field '...' is never assigned to, and will always have its default value null

namespace ABI.gemini_uwp_bridge
{
#nullable enable
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("CE41C628-210E-39F5-94B2-075D9FBC90F8")]
    public static unsafe partial class LayerDeletionHandler
    {
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Skips marshaling and returns null when no delegate is given.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LayerDeletionHandler managedDelegate) => 
            managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerDeletionHandler, true) : null;
        /// <summary>
        /// This is the value-type form that FromManaged detaches. It has no null check of its own.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LayerDeletionHandler managedDelegate) => 
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerDeletionHandler, true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerDeletionHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.LayerDeletionHandler FromAbi(global::System.IntPtr nativeDelegate) =>
            global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.LayerDeletionHandler>(nativeDelegate);
        /// <summary>
        /// Creates an object reference for the delegate interface from the pointer. The returned
        /// managed delegate calls the native one through Invoke.
        /// </summary>
        public static global::gemini_uwp_bridge.LayerDeletionHandler CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.LayerDeletionHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerDeletionHandler)).Invoke);
        /// <summary>
        /// After Detach, releasing the native reference is the caller's job, for example through
        /// DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.LayerDeletionHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerDeletionHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerDeletionHandler>.DisposeAbi(abi);

        /// <summary>
        /// The stdcall, UnmanagedCallersOnly entry point is what native code calls. It returns an
        /// HRESULT, where 0 is success.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender, global::System.IntPtr parentIdentifier, global::System.IntPtr layerIdentifier)
        {
            try
            {
                // The arguments are converted in order: sender to LayersBridge, then the parent
                // identifier and layer identifier from their HSTRINGs.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.LayerDeletionHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.LayersBridge.FromAbi(sender), global::WinRT.MarshalString.FromAbi(parentIdentifier), global::WinRT.MarshalString.FromAbi(layerIdentifier));
            }
            catch (global::System.Exception __exception__)
            {
                // Error info is recorded before the HRESULT is computed so that both reach the
                // native caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Returned only when the handler completed without throwing.
            return 0;
        }
    }
}
