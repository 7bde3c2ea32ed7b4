/*
 * Carries a single boolean, whether the user is paid, across the native and managed boundary
 * through the IsPaidUserChangedHandler delegate. Native calls arrive at Do_Abi_Invoke with the
 * flag packed in a byte and are forwarded to the managed delegate. The remaining members convert
 * delegates and native pointers in both directions using the IID from InterfaceIIDs, and release
 * what they hand out.
 */
#pragma warning disable

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::WinRT;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("767F2867-DDCC-3AE7-99F7-0BDFDA13DAB5")]
    public static partial class IsPaidUserChangedHandler
    {
        /// <summary>
        /// Native code calls this through a stdcall function pointer, so a failure has to come back
        /// as an HRESULT rather than as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, byte isPaidUser)
        {
            try
            {
                // Any nonzero byte counts as true. A caller passing 2 or 255 gets the same result
                // as one passing 1, and only 0 means false.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IsPaidUserChangedHandler>(thisPtr).Invoke(isPaidUser != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // The exception is stored as error info before its HRESULT is returned, so native
                // code can retrieve the details.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        /// <summary>
        /// IDelegateVftbl is the IUnknown slots followed by an Invoke slot.
        /// AbiToProjectionVftablePtr is the unmanaged address of such a table.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate yields a null reference instead of a marshaler, so callers must be ready
        /// for null.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.IsPaidUserChangedHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsPaidUserChangedHandler) : null;
        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.IsPaidUserChangedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsPaidUserChangedHandler);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsPaidUserChangedHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.IsPaidUserChangedHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.IsPaidUserChangedHandler>(nativeDelegate);
        /// <summary>
        /// The native pointer is held as an object reference for this IID, and the wrapper's Invoke
        /// becomes the delegate body. Calling the returned delegate therefore calls back into
        /// native code.
        /// </summary>
        public static global::gemini_uwp_bridge.IsPaidUserChangedHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.IsPaidUserChangedHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsPaidUserChangedHandler)).Invoke);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.IsPaidUserChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsPaidUserChangedHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsPaidUserChangedHandler>.DisposeAbi(abi);
    }
}
