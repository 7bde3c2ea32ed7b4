/*
 * Lets native code ask managed code whether a Point lies within a handle's radius, and lets
 * managed code call native implementations of that check, through IsPointWithinHandleRadiusEvent.
 * Do_Abi_Invoke is the native entry: it resolves the managed delegate, passes the point, and
 * stores the boolean result in a caller-supplied byte. Failures come back as HRESULTs. The static
 * marshaling members convert between the managed delegate and a native pointer and dispose of
 * either form.
 */
#pragma warning disable

namespace ABI.gemini_uwp_bridge
{
    using Windows.Foundation;
    using global::System;
    using global::WinRT;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("6C4C51A3-2DED-3E8B-A002-FF8DB499671B")]
    public static partial class IsPointWithinHandleRadiusEvent
    {
        /// <summary>
        /// Native code reaches this through a stdcall function pointer. The final argument is where
        /// the one-byte answer is written.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, global::Windows.Foundation.Point pos, byte* ret)
        {
            *ret = default;
            // Zeroing *ret before the call means any failure path reports false to the native
            // caller.
            bool __ret = default;
            try
            {
                // Looks up the managed delegate behind thisPtr and runs it with the point. Its out
                // value is narrowed to byte 1 or 0 only after a normal return.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent>(thisPtr).Invoke(pos, out __ret);
                *ret = __ret ? (byte)1 : (byte)0;
            }
            catch (Exception __exception__)
            {
                // Any exception from the delegate is caught here, recorded as error info, and
                // returned as its HRESULT, since it may not unwind into native frames.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, and *ret now holds the delegate's answer.
            return 0;
        }

        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsPointWithinHandleRadiusEvent) : null;
        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsPointWithinHandleRadiusEvent);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent>.GetAbi(value);
        public static global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent>(nativeDelegate);
        public static global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsPointWithinHandleRadiusEvent)).Invoke);
        /// <summary>
        /// The returned pointer owns a reference, which the caller must release, for example
        /// through DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent>.DisposeMarshaler(value);
        /// <summary>
        /// Releases a pointer obtained from FromManaged or GetAbi-style marshaling.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent>.DisposeAbi(abi);
    }
}
