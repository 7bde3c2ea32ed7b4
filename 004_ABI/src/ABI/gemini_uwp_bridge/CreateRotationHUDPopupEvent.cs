/*
 * Bridges the parameterless CreateRotationHUDPopupEvent delegate between managed code and WinRT
 * callers under its interface ID. Outgoing delegates become native references through the
 * CreateMarshaler methods or FromManaged. Incoming native pointers become callable managed
 * delegates through FromAbi or CreateRcw. A native call on a managed delegate lands in
 * Do_Abi_Invoke, which takes nothing beyond the object pointer.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
#pragma warning disable 169 // warning CS0169: The field 'xxx' is never used
#pragma warning disable 649 // warning CS0649: Field 'xxx' is never assigned to, and will always have its default value null

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [Guid("0438DE35-645C-3BB4-9C69-5D0CCCFC6208")]
    public static partial class CreateRotationHUDPopupEvent
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public unsafe static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CreateRotationHUDPopupEvent managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CreateRotationHUDPopupEvent) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CreateRotationHUDPopupEvent managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CreateRotationHUDPopupEvent);
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CreateRotationHUDPopupEvent>.GetAbi(value);
        public static global::gemini_uwp_bridge.CreateRotationHUDPopupEvent FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CreateRotationHUDPopupEvent>(nativeDelegate);
        /// <summary>
        /// Wraps the native pointer as an object reference for this delegate's interface and
        /// returns the wrapper's Invoke as the delegate, so calling it forwards the call to native
        /// code.
        /// </summary>
        public static global::gemini_uwp_bridge.CreateRotationHUDPopupEvent CreateRcw(IntPtr ptr) => new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CreateRotationHUDPopupEvent)).Invoke;
        public static IntPtr FromManaged(global::gemini_uwp_bridge.CreateRotationHUDPopupEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CreateRotationHUDPopupEvent>.DisposeMarshaler(value);
        /// <summary>
        /// Releases a raw pointer such as one returned by FromManaged; DisposeMarshaler releases a
        /// reference built by CreateMarshaler instead.
        /// </summary>
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CreateRotationHUDPopupEvent>.DisposeAbi(abi);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_Invoke(IntPtr thisPtr)
        {
            try
            {
                // thisPtr identifies the native wrapper around a managed delegate, and FindObject
                // maps it back to that delegate before invoking it.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.CreateRotationHUDPopupEvent>(thisPtr).Invoke();
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                // The HRESULT lets the native caller see the failure, because throwing across this
                // boundary is not allowed.
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
