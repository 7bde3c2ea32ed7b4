/*
 * Converts the LayersViewModeChangedHandler delegate between its managed form and a WinRT ABI
 * pointer, in both directions. Outgoing delegates are wrapped under the handler's interface IID by
 * CreateMarshaler, CreateMarshaler2 or FromManaged, and native calls come back through
 * Do_Abi_Invoke. Incoming native pointers become managed delegates through FromAbi or CreateRcw.
 * DisposeMarshaler and DisposeAbi release what was created.
 */
using WinRT;
using static WinRT.ComWrappersSupport;
using System.Numerics; 
using global::System;
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("3764D46F-BADA-3EC2-852B-68F976BDD422")]
    public static partial class LayersViewModeChangedHandler
    {
        /// <summary>
        /// A stdcall entry called directly by native code; the view mode enum is received by value
        /// in its own type and passed to the handler without any conversion, while the sender goes
        /// through LayersBridge.FromAbi.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, global::gemini_uwp_bridge.LayersViewMode layersViewMode)
        {
            try
            {
                // The sender conversion sits inside the try, so a failure there is reported as an
                // HRESULT just like an exception thrown by the handler.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.LayersViewModeChangedHandler>(thisPtr)
                (LayersBridge.FromAbi(sender)
                    , layersViewMode
                    );
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate yields a null reference instead of a marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LayersViewModeChangedHandler managedDelegate) =>
            managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayersViewModeChangedHandler, true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LayersViewModeChangedHandler managedDelegate) => 
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayersViewModeChangedHandler, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayersViewModeChangedHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.LayersViewModeChangedHandler FromAbi(IntPtr nativeDelegate) => 
            global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.LayersViewModeChangedHandler>(nativeDelegate);

        /// <summary>
        /// Wraps the native pointer as an object reference for the handler's IID; the returned
        /// delegate's target is NativeDelegateWrapper.Invoke, which forwards each call to native
        /// code.
        /// </summary>
        public static global::gemini_uwp_bridge.LayersViewModeChangedHandler CreateRcw(IntPtr ptr) =>
            new global::gemini_uwp_bridge.LayersViewModeChangedHandler(new NativeDelegateWrapper(
                global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayersViewModeChangedHandler))
                .Invoke);

        /// <summary>
        /// The returned pointer carries the reference detached from the marshaler, so the receiver
        /// must release it, for example with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.LayersViewModeChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayersViewModeChangedHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayersViewModeChangedHandler>.DisposeAbi(abi);
   }
}
