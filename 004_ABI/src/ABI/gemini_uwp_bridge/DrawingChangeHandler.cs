/*
 * Marshals a delegate that receives a sender object and a modified flag between managed code and
 * the Windows Runtime ABI. Outgoing delegates are wrapped under the interface GUID given in the
 * Guid attribute. Native pointers are turned back into delegates by FromAbi or CreateRcw. When
 * native code invokes a wrapped managed delegate, Do_Abi_Invoke finds it, turns the raw sender
 * pointer into a projected object through DocumentBridge's FromAbi, converts the flag, and returns
 * an HRESULT instead of letting an exception escape.
 */
#pragma warning disable CS0105
using global::gemini_uwp_bridge;
using global::System;
using global::System.Diagnostics;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.Marshalling;
using global::Windows.Foundation;
using global::Windows.Foundation.Collections;
using global::WinRT;
#pragma warning restore CS0105

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("BC7DFC06-BAE8-3B3F-854C-012428D9D997")]
    public static unsafe partial class DrawingChangeHandler
    {
        /// <summary>
        /// Static readonly fields, so every instance of this delegate type uses the same vtable.
        /// </summary>
        private readonly static global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DrawingChangeHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)(object)managedDelegate, global::System.Guid.Parse("bc7dfc06-bae8-3b3f-854c-012428d9d997")) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this passes a null delegate straight to MarshalDelegate without
        /// checking it first.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DrawingChangeHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)(object)managedDelegate, global::System.Guid.Parse("bc7dfc06-bae8-3b3f-854c-012428d9d997"));
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingChangeHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.DrawingChangeHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.DrawingChangeHandler>(nativeDelegate);
        /// <summary>
        /// Returns the wrapper's Invoke as the managed delegate. The GUID here must match the Guid
        /// attribute on the class.
        /// </summary>
        public static global::gemini_uwp_bridge.DrawingChangeHandler CreateRcw(IntPtr ptr) => new DrawingChangeHandler.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::System.Guid.Parse("bc7dfc06-bae8-3b3f-854c-012428d9d997"))).Invoke;
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DrawingChangeHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingChangeHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingChangeHandler>.DisposeAbi(abi);
        /// <summary>
        /// sender is a raw interface pointer and modified is a byte, so both are converted before
        /// the managed delegate sees them.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender, byte modified)
        {
            try
            {
                // sender becomes a projected object through ABI DocumentBridge.FromAbi. modified
                // is true for any nonzero byte, for example 1 gives true and 0 gives false.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.DrawingChangeHandler>(thisPtr).Invoke(ABI.gemini_uwp_bridge.DocumentBridge.FromAbi(sender), modified != 0);
            }
            catch (Exception __exception__)
            {
                // Stores the exception as error info for the native caller, and the following line
                // returns its HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Returns 0, the S_OK code, after a call that completed normally.
            return 0;
        }
    }
}
