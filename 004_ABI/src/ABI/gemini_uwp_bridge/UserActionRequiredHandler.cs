/*
 * Marshals the UserActionRequiredHandler delegate, which carries one boolean flag, across the
 * WinRT boundary. A managed delegate is exposed to native code by CreateMarshaler,
 * CreateMarshaler2 or FromManaged, always under the IID from InterfaceIIDs. A native delegate
 * pointer is turned into a managed one by FromAbi or CreateRcw. Native invocations land in
 * Do_Abi_Invoke, which finds the managed delegate and reports failures as HRESULTs rather than
 * exceptions.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.Runtime.InteropServices.Guid("8612250B-E569-3823-8B6E-9C1BEFF7AF6D")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class UserActionRequiredHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// The null check means a missing handler crosses as a null reference. DisposeMarshaler
        /// releases what this returns.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.UserActionRequiredHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.UserActionRequiredHandler, unwrapObject: true) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.UserActionRequiredHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.UserActionRequiredHandler, unwrapObject: true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UserActionRequiredHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.UserActionRequiredHandler FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.UserActionRequiredHandler>(nativeDelegate);

        /// <summary>
        /// Calling the delegate built here goes through NativeDelegateWrapper.Invoke on an object
        /// reference that is obtained for this delegate's IID.
        /// </summary>
        public static global::gemini_uwp_bridge.UserActionRequiredHandler CreateRcw(global::System.IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.UserActionRequiredHandler)).Invoke);
        /// <summary>
        /// Ownership passes to the caller through Detach, so DisposeAbi must eventually release the
        /// returned pointer.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.UserActionRequiredHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UserActionRequiredHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UserActionRequiredHandler>.DisposeAbi(abi);

        /// <summary>
        /// This is a stdcall entry point that native code calls through a function pointer, so it
        /// returns an int status instead of throwing.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, byte isUserActionRequired)
        {
            try
            {
                // The flag is read as a one-byte boolean where any nonzero byte means true. For
                // example, 1 gives true and 0 gives false.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.UserActionRequiredHandler>(thisPtr).Invoke((bool)(isUserActionRequired != 0));
            }
            catch (global::System.Exception __exception__)
            {
                // The exception is stored as error information for the native caller first, and
                // then converted into the failure code that is returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // A zero return tells the caller that the handler ran without an exception.
            return 0;
        }
    }
}
