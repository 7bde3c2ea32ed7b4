/*
 * Marshals a delegate that takes no arguments between managed code and the Windows Runtime ABI.
 * CreateMarshaler, CreateMarshaler2 and FromManaged wrap a managed delegate under the interface
 * GUID given in the Guid attribute. FromAbi and CreateRcw go the other way and produce a managed
 * delegate from a native pointer. When native code invokes a wrapped managed delegate, control
 * reaches Do_Abi_Invoke, which looks the delegate up by its native pointer and calls it. A thrown
 * exception is turned into error info plus an HRESULT rather than being allowed to leave the
 * method.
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
    [global::System.Runtime.InteropServices.Guid("B6B6D4FB-7F8C-34A6-8D90-0C9FE446033E")]
    public static unsafe partial class DocumentTimelineEnabledChangedEventHandler
    {
        /// <summary>
        /// Static and read-only, so this vtable and its pointer are shared by every instance of the
        /// delegate type.
        /// </summary>
        private readonly static global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Checks for null here. CreateMarshaler2 below has no such check and hands the delegate
        /// straight to MarshalDelegate.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)(object)managedDelegate, global::System.Guid.Parse("b6b6d4fb-7f8c-34a6-8d90-0c9fe446033e")) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)(object)managedDelegate, global::System.Guid.Parse("b6b6d4fb-7f8c-34a6-8d90-0c9fe446033e"));
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>(nativeDelegate);
        /// <summary>
        /// Wraps the native pointer in an object reference for the delegate interface and returns
        /// the wrapper's Invoke as the delegate, so calling it forwards to the native object.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler CreateRcw(IntPtr ptr) => new DocumentTimelineEnabledChangedEventHandler.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::System.Guid.Parse("b6b6d4fb-7f8c-34a6-8d90-0c9fe446033e"))).Invoke;
        /// <summary>
        /// The detached pointer now belongs to the receiver, and DisposeAbi is the matching
        /// release.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>.DisposeAbi(abi);
        /// <summary>
        /// Runs on a native-to-managed transition and so must never let an exception escape. It
        /// reports the outcome through its int result.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr)
        {
            try
            {
                // FindObject maps the native pointer back to the managed delegate it was created
                // from. There are no arguments to convert.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler>(thisPtr).Invoke();
            }
            catch (Exception __exception__)
            {
                // Stores the exception as error info for the native caller before the HRESULT is
                // computed.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, the success result.
            return 0;
        }
    }
}
