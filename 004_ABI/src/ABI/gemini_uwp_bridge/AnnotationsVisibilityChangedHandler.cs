/*
 * Marshals the AnnotationsVisibilityChangedHandler delegate, which carries one boolean, between
 * managed code and the Windows Runtime ABI. Managed delegates go out through CreateMarshaler,
 * CreateMarshaler2 or FromManaged, keyed by the handler's interface IID, and native pointers come
 * back as managed delegates through FromAbi or CreateRcw. Native calls into a managed handler
 * enter through Do_Abi_Invoke, which finds the target from the this pointer, converts the byte
 * argument to bool and maps any exception to an HRESULT.
 */
namespace ABI.gemini_uwp_bridge
{

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("81B3E2D4-B2E3-3F4A-A2EB-B78A47897EF9")]
    public static partial class AnnotationsVisibilityChangedHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Null input yields null instead of a marshaler, so no native wrapper is made for a
        /// missing handler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.AnnotationsVisibilityChangedHandler, true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.AnnotationsVisibilityChangedHandler, true);

        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler>(nativeDelegate);

        /// <summary>
        /// The native pointer is resolved as a delegate-vtable reference for this IID, and the new
        /// delegate forwards each call to the wrapper's Invoke.
        /// </summary>
        public static global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler CreateRcw(global::System.IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.AnnotationsVisibilityChangedHandler)).Invoke);
        /// <summary>
        /// The detached pointer's reference now belongs to the caller, which must release it, for
        /// instance with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler>.DisposeAbi(abi);

        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, byte areVisible)
        {
            try
            {
                // The ABI passes the flag as a byte: any nonzero value, such as 1, becomes true,
                // and 0 becomes false.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.AnnotationsVisibilityChangedHandler>(thisPtr).Invoke(areVisible != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // The exception is turned into error info plus an HRESULT, since it may not cross
                // into native code; a normal return gives 0, S_OK.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
