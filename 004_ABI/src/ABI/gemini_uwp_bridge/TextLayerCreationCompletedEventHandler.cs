/*
 * Converts the TextLayerCreationCompletedEventHandler delegate, whose only argument is a sender,
 * between managed delegates and native COM pointers. The marshaler methods wrap a managed delegate
 * under this handler's interface ID for passing out, and FromAbi and CreateRcw produce managed
 * delegates from native pointers. Do_Abi_Invoke is the native entry point: it receives the
 * delegate pointer and a sender pointer, converts the sender with TextBridge.FromAbi, calls the
 * managed delegate and maps success to 0 and any exception to an HRESULT.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.Runtime.InteropServices.Guid("28C965CE-225D-3557-B33C-2B1DC46CB150")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class TextLayerCreationCompletedEventHandler
    {
        /// <summary>
        /// Read-only static, so it can be assigned only while the class is being statically
        /// initialized.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Returns null instead of a wrapper when no delegate is given.
        /// </summary>
        public unsafe static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TextLayerCreationCompletedEventHandler, true) : null;

        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TextLayerCreationCompletedEventHandler, true);

        public unsafe static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>.GetAbi(value);

        /// <summary>
        /// Gives back a managed delegate for a native pointer; CreateRcw below builds such a
        /// delegate explicitly around the pointer.
        /// </summary>
        public unsafe static global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>(nativeDelegate);

        /// <summary>
        /// Invoking the resulting delegate runs NativeDelegateWrapper's Invoke, which holds the
        /// object reference obtained for the handler's interface ID.
        /// </summary>
        public unsafe static global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler CreateRcw(global::System.IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.TextLayerCreationCompletedEventHandler)).Invoke);

        /// <summary>
        /// The caller takes ownership of the detached pointer and releases it through DisposeAbi.
        /// </summary>
        public unsafe static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public unsafe static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>.DisposeMarshaler(value);

        public unsafe static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>.DisposeAbi(abi);

        /// <summary>
        /// Marked for unmanaged callers with stdcall, so it is reached only through a native
        /// function pointer and must return a status rather than throw.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender)
        {
            try
            {
                // The managed delegate is looked up from thisPtr, the native object that native
                // code invoked, and receives the sender already converted to a managed object.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler>(thisPtr).Invoke(TextBridge.FromAbi(sender));
            }
            catch (global::System.Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The returned HRESULT is the failure code the native caller sees; SetErrorInfo
                // has already attached the details.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
