/*
 * Bridges gemini_uwp_bridge.TransformTypeChangeHandler delegates between managed and native code.
 * Managed delegates are wrapped under the InterfaceIIDs.TransformTypeChangeHandler ID by the
 * CreateMarshaler methods, and FromManaged hands out a raw pointer. Native pointers come back as
 * delegates through FromAbi or CreateRcw. Native callers reach managed handlers through
 * Do_Abi_Invoke, which converts an EditStateBridge sender and a byte flag before invoking. It
 * returns an HRESULT and lets no exception escape.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("800BD857-21F1-37CF-92E9-927EA37449F2")]
    public static partial class TransformTypeChangeHandler
    {
        /// <summary>
        /// These static readonly fields can be assigned only during type initialization, so their
        /// values do not change once the type is ready.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly nint AbiToProjectionVftablePtr;

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TransformTypeChangeHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)(object)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TransformTypeChangeHandler, true) : null;
        /// <summary>
        /// This takes no null shortcut, unlike CreateMarshaler, so a null delegate goes to
        /// MarshalDelegate as is.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TransformTypeChangeHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)(object)managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TransformTypeChangeHandler, true);
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TransformTypeChangeHandler>.GetAbi(value) : default;
        public static global::gemini_uwp_bridge.TransformTypeChangeHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.TransformTypeChangeHandler>(nativeDelegate);
        /// <summary>
        /// Calls made through the resulting delegate go to the native delegate, which is queried
        /// for the InterfaceIIDs.TransformTypeChangeHandler interface.
        /// </summary>
        public static global::gemini_uwp_bridge.TransformTypeChangeHandler CreateRcw(nint ptr) => new global::gemini_uwp_bridge.TransformTypeChangeHandler(new NativeDelegateWrapper((global::WinRT.ObjectReference<global::WinRT.Interop.IDelegateVftbl>)global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TransformTypeChangeHandler)).Invoke);
        /// <summary>
        /// The pointer is detached from the marshaler, which moves ownership to the caller.
        /// DisposeAbi must release it later.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.TransformTypeChangeHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TransformTypeChangeHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TransformTypeChangeHandler>.DisposeAbi(abi);

        /// <summary>
        /// This entry point is for native callers only, using the stdcall convention. Its int
        /// result is an HRESULT, not a value from the handler.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        unsafe private static int Do_Abi_Invoke(nint thisPtr, nint sender, byte enabled)
        {
            try
            {
                // Any nonzero byte counts as true: 1 and 2 both give enabled == true, and only 0
                // gives false. The sender is rebuilt with EditStateBridge.FromAbi.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.TransformTypeChangeHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.EditStateBridge.FromAbi(sender), enabled != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // The exception is turned into error info and an HRESULT, because letting it cross
                // the native boundary from an UnmanagedCallersOnly method would end the process.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero (S_OK) tells the native caller the handler ran without throwing.
            return 0;
        }
    }
}
