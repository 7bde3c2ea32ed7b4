/*
 * Converts the parameterless LayerVisibilityChangedHandler delegate between its managed form and a
 * WinRT ABI pointer. CreateMarshaler, CreateMarshaler2 and FromManaged wrap a managed delegate
 * under the handler's interface IID, and native invocations reach it through Do_Abi_Invoke.
 * FromAbi and CreateRcw go the other way and give managed code a delegate that calls a native one.
 * The Dispose methods free marshalers and raw pointers once they are done with.
 */
using WinRT;
using static WinRT.ComWrappersSupport;
using System.Numerics; 
using global::System;
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("D8C14BF8-742F-3D76-82FA-C0764255E64C")]
    public static partial class LayerVisibilityChangedHandler
    {
        /// <summary>
        /// Native code calls this stdcall entry with only thisPtr, because the handler takes no
        /// arguments; the managed delegate behind that pointer is looked up and invoked.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.LayerVisibilityChangedHandler>(thisPtr)
                ();
            }
            catch (Exception __exception__)
            {
                // An exception must not cross into native code, so it is recorded as error info
                // and turned into the HRESULT that is returned; zero means success.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LayerVisibilityChangedHandler managedDelegate) =>
            managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerVisibilityChangedHandler, true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LayerVisibilityChangedHandler managedDelegate) => 
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerVisibilityChangedHandler, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerVisibilityChangedHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.LayerVisibilityChangedHandler FromAbi(IntPtr nativeDelegate) => 
            global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.LayerVisibilityChangedHandler>(nativeDelegate);

        /// <summary>
        /// The native pointer becomes an object reference for the handler's IID, and the returned
        /// delegate targets NativeDelegateWrapper.Invoke, so calling it runs the native delegate.
        /// </summary>
        public static global::gemini_uwp_bridge.LayerVisibilityChangedHandler CreateRcw(IntPtr ptr) =>
            new global::gemini_uwp_bridge.LayerVisibilityChangedHandler(new NativeDelegateWrapper(
                global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.LayerVisibilityChangedHandler))
                .Invoke);

        /// <summary>
        /// Detach gives the returned pointer ownership of the reference, which the receiver
        /// releases with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.LayerVisibilityChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerVisibilityChangedHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerVisibilityChangedHandler>.DisposeAbi(abi);
   }
}
