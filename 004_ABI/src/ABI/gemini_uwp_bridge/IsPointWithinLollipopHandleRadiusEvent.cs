/*
 * Lets native code and managed code call each other for the lollipop-handle radius test, a
 * Point-to-boolean check carried by the IsPointWithinLollipopHandleRadiusEvent delegate. Native
 * calls enter at Do_Abi_Invoke, which passes the point to the managed delegate. The delegate's out
 * value is returned as a byte, and any exception is converted into an HRESULT. CreateRcw and
 * FromAbi wrap native delegate pointers for managed use, while the marshaler members expose a
 * managed delegate to native code under this delegate's IID.
 */
#pragma warning disable

namespace ABI.gemini_uwp_bridge
{
    using Windows.Foundation;
    using global::System;
    using global::WinRT;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("9EBD5CB1-A2AE-33CB-ADCB-75B628B9DA8D")]
    public static partial class IsPointWithinLollipopHandleRadiusEvent
    {
        /// <summary>
        /// Exposed to native code as a stdcall function. Managed code cannot call a method marked
        /// UnmanagedCallersOnly directly.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, global::Windows.Foundation.Point pos, byte* ret)
        {
            *ret = default;
            // Local copy of the answer. Writing through ret only after a successful call, with ret
            // pre-zeroed, keeps the native result at false when the delegate throws.
            bool __ret = default;
            try
            {
                // The delegate runs synchronously on the native caller's thread. For example, a
                // true result becomes byte 1 in *ret.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent>(thisPtr).Invoke(pos, out __ret);
                *ret = __ret ? (byte)1 : (byte)0;
            }
            catch (Exception __exception__)
            {
                // The exception is stored as error info and then mapped to an HRESULT, so nothing
                // managed escapes into native code.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// IDelegateVftbl holds the IUnknown slots plus Invoke. The pointer field below is the
        /// table's address as native code sees it.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsPointWithinLollipopHandleRadiusEvent) : null;
        /// <summary>
        /// Wraps the delegate for handing to native code under its IID. Unlike CreateMarshaler, it
        /// performs no null check of its own.
        /// </summary>
        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsPointWithinLollipopHandleRadiusEvent);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent>.GetAbi(value);
        public static global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent>(nativeDelegate);
        public static global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsPointWithinLollipopHandleRadiusEvent)).Invoke);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsPointWithinLollipopHandleRadiusEvent>.DisposeAbi(abi);
    }
}
