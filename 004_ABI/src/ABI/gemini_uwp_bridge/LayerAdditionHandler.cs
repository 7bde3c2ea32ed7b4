/*
 * Carries LayerAdditionHandler delegates across the Windows Runtime boundary in both directions. A
 * managed delegate is sent out through CreateMarshaler, CreateMarshaler2 or FromManaged, and all
 * three use the same interface ID from InterfaceIIDs. A native delegate pointer comes back through
 * FromAbi or CreateRcw as a managed delegate that managed code can call. When native code calls a
 * managed handler, Do_Abi_Invoke finds the delegate behind thisPtr, converts the sender and both
 * HSTRING identifiers, and calls it. Any exception is turned into an HRESULT so that it never
 * escapes into the native caller.
 */
#pragma warning disable 0169 // warning CS0169: The field '...' is never used
#pragma warning disable 0649 // warning CS0649: Field '...' is never assigned to, and will always have its default value null

namespace ABI.gemini_uwp_bridge
{
#nullable enable
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("3EBB51F0-D2A7-31A8-9BDA-600E88CDFB85")]
    public static unsafe partial class LayerAdditionHandler
    {
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate returns null without touching the marshaler, so callers must allow for a
        /// null reference on the way out.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LayerAdditionHandler managedDelegate) => 
            managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerAdditionHandler, true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this passes null straight to the library and returns a
        /// value-type reference, which FromManaged then detaches.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LayerAdditionHandler managedDelegate) => 
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerAdditionHandler, true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerAdditionHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.LayerAdditionHandler FromAbi(global::System.IntPtr nativeDelegate) =>
            global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.LayerAdditionHandler>(nativeDelegate);
        /// <summary>
        /// Wraps the native pointer as an object reference for the delegate interface. It then
        /// builds a managed delegate whose Invoke forwards each call to that native object.
        /// </summary>
        public static global::gemini_uwp_bridge.LayerAdditionHandler CreateRcw(global::System.IntPtr ptr) => new global::gemini_uwp_bridge.LayerAdditionHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerAdditionHandler)).Invoke);
        /// <summary>
        /// Detach gives ownership of the native reference to the caller, who must release it later,
        /// for example through DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.LayerAdditionHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerAdditionHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerAdditionHandler>.DisposeAbi(abi);

        /// <summary>
        /// UnmanagedCallersOnly with stdcall lets native code call this method through a plain
        /// function pointer. It returns an HRESULT, and 0 means success.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender, global::System.IntPtr parentIdentifier, global::System.IntPtr layerIdentifier)
        {
            try
            {
                // The sender is rebuilt as a LayersBridge and both identifiers are read from
                // HSTRINGs before the managed delegate runs.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.LayerAdditionHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.LayersBridge.FromAbi(sender), global::WinRT.MarshalString.FromAbi(parentIdentifier), global::WinRT.MarshalString.FromAbi(layerIdentifier));
            }
            catch (global::System.Exception __exception__)
            {
                // The error info is set before the HRESULT is computed so that the native caller
                // can get the failure details along with the code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Reached only when the handler returned without throwing.
            return 0;
        }
    }
}
