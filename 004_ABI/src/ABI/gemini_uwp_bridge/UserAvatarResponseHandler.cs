/*
 * Marshals the UserAvatarResponseHandler delegate, which reports an avatar lookup through a
 * sender, two strings and an error object. Managed delegates are exposed under the delegate's IID
 * by CreateMarshaler, CreateMarshaler2 or FromManaged. Native pointers are turned into managed
 * delegates by FromAbi or CreateRcw. When native code invokes a managed handler, Do_Abi_Invoke
 * converts each ABI argument into its projected type, with help from UserAvatarBridge and
 * ErrorBridge. It then calls the handler and returns an HRESULT.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.Runtime.InteropServices.Guid("55152BBC-D8C2-3D7E-8627-A39F1E7C0F63")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class UserAvatarResponseHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Returns null when there is no handler. Otherwise it returns a reference that is released
        /// with DisposeMarshaler.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.UserAvatarResponseHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.UserAvatarResponseHandler, unwrapObject: true) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.UserAvatarResponseHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.UserAvatarResponseHandler, unwrapObject: true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UserAvatarResponseHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.UserAvatarResponseHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.UserAvatarResponseHandler>(nativeDelegate);

        /// <summary>
        /// The pointer is tied to this delegate's IID, and the resulting delegate calls
        /// NativeDelegateWrapper.Invoke, which carries the call back into native code.
        /// </summary>
        public static global::gemini_uwp_bridge.UserAvatarResponseHandler CreateRcw(global::System.IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.UserAvatarResponseHandler)).Invoke);
        /// <summary>
        /// Detach gives the caller ownership of the pointer. DisposeAbi releases it.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.UserAvatarResponseHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UserAvatarResponseHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UserAvatarResponseHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native code calls this stdcall entry with raw pointers for all four arguments, so no
        /// managed exception may escape it.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender, global::System.IntPtr userID, global::System.IntPtr avatarUrl, global::System.IntPtr error)
        {
            try
            {
                // The arguments are converted from left to right. The sender goes through
                // UserAvatarBridge.FromAbi, the two string handles through MarshalString.FromAbi,
                // and the error through ErrorBridge.FromAbi. An exception in any conversion skips
                // the handler and falls into the catch.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.UserAvatarResponseHandler>(thisPtr).Invoke(UserAvatarBridge.FromAbi(sender), global::WinRT.MarshalString.FromAbi(userID), global::WinRT.MarshalString.FromAbi(avatarUrl), ErrorBridge.FromAbi(error));
            }
            catch (global::System.Exception __exception__)
            {
                // The exception becomes thread error information and an HRESULT for the native
                // caller.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Success returns 0, meaning S_OK.
            return 0;
        }
    }
}
