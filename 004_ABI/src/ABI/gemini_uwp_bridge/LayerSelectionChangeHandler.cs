/*
 * Converts the LayerSelectionChangeHandler delegate between its managed form and a WinRT ABI
 * pointer, in both directions. Going out, CreateMarshaler, CreateMarshaler2 and FromManaged wrap a
 * managed delegate under the handler's interface IID, and native calls on that wrapper arrive
 * through Do_Abi_Invoke. Coming in, FromAbi and CreateRcw turn a native pointer into a managed
 * delegate that calls back into native code. The Dispose methods release what the create methods
 * produced.
 */
using WinRT;
using static WinRT.ComWrappersSupport;
using System.Numerics; 
using global::System;
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("0C87B029-4BB6-397A-97D3-3EFD70291A5F")]
    public static partial class LayerSelectionChangeHandler
    {
        /// <summary>
        /// Native code calls this stdcall entry directly, so it must return an HRESULT and never
        /// let an exception escape. It finds the managed delegate behind thisPtr and invokes it
        /// with the sender converted by LayersBridge.FromAbi and the identifier converted from its
        /// ABI string form.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, IntPtr layerIdentifier)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.LayerSelectionChangeHandler>(thisPtr)
                (LayersBridge.FromAbi(sender)
                    , global::WinRT.MarshalString.FromAbi(layerIdentifier)
                    );
            }
            catch (Exception __exception__)
            {
                // The error info is recorded before the HRESULT is computed, so the native caller
                // can query details that match the returned failure code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LayerSelectionChangeHandler managedDelegate) =>
            managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerSelectionChangeHandler, true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LayerSelectionChangeHandler managedDelegate) => 
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerSelectionChangeHandler, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerSelectionChangeHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.LayerSelectionChangeHandler FromAbi(IntPtr nativeDelegate) => 
            global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.LayerSelectionChangeHandler>(nativeDelegate);

        /// <summary>
        /// Wraps a native delegate pointer as an object reference for the handler's IID; the new
        /// managed delegate targets NativeDelegateWrapper.Invoke, so calling it forwards into
        /// native code.
        /// </summary>
        public static global::gemini_uwp_bridge.LayerSelectionChangeHandler CreateRcw(IntPtr ptr) =>
            new global::gemini_uwp_bridge.LayerSelectionChangeHandler(new NativeDelegateWrapper(
                global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerSelectionChangeHandler))
                .Invoke);

        /// <summary>
        /// Detach hands the marshaler's reference over to the returned pointer, which the receiver
        /// then owns and must release, for example with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.LayerSelectionChangeHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerSelectionChangeHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerSelectionChangeHandler>.DisposeAbi(abi);

   }
}
