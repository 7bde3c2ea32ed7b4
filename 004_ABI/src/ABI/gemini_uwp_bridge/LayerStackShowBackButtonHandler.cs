/*
 * Converts the LayerStackShowBackButtonHandler delegate between its managed form and a WinRT ABI
 * pointer, in both directions. Managed delegates are wrapped under the handler's interface IID by
 * CreateMarshaler, CreateMarshaler2 or FromManaged, and native calls on them arrive through
 * Do_Abi_Invoke. Native pointers become callable managed delegates through FromAbi or CreateRcw.
 * DisposeMarshaler and DisposeAbi release the marshalers and raw pointers made along the way.
 */
using WinRT;
using static WinRT.ComWrappersSupport;
using System.Numerics; 
using global::System;
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("C3DE437C-DF5A-3C1D-B7A7-5DF15145D336")]
    public static partial class LayerStackShowBackButtonHandler
    {
        /// <summary>
        /// A stdcall entry called straight from native code; every failure, whether it comes from
        /// argument conversion or from the handler itself, is caught and returned as an HRESULT
        /// instead of propagating.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, byte shouldShowBackButton, int dotsCount)
        {
            try
            {
                // The flag crosses the ABI as a byte and any nonzero value counts as true: 1 and 2
                // both give true, and only 0 gives false. dotsCount is passed through unchanged.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.LayerStackShowBackButtonHandler>(thisPtr)
                (LayersBridge.FromAbi(sender)
                    , shouldShowBackButton != 0
                    , dotsCount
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
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LayerStackShowBackButtonHandler managedDelegate) =>
            managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerStackShowBackButtonHandler, true) : null;

        /// <summary>
        /// Unlike CreateMarshaler there is no null check here; a null delegate goes straight to
        /// MarshalDelegate.CreateMarshaler2.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LayerStackShowBackButtonHandler managedDelegate) => 
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerStackShowBackButtonHandler, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerStackShowBackButtonHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.LayerStackShowBackButtonHandler FromAbi(IntPtr nativeDelegate) => 
            global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.LayerStackShowBackButtonHandler>(nativeDelegate);

        public static global::gemini_uwp_bridge.LayerStackShowBackButtonHandler CreateRcw(IntPtr ptr) =>
            new global::gemini_uwp_bridge.LayerStackShowBackButtonHandler(new NativeDelegateWrapper(
                global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerStackShowBackButtonHandler))
                .Invoke);

        /// <summary>
        /// The pointer returned here owns the reference taken from the detached marshaler, so the
        /// receiver must release it, for example through DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.LayerStackShowBackButtonHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerStackShowBackButtonHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerStackShowBackButtonHandler>.DisposeAbi(abi);
   }
}
