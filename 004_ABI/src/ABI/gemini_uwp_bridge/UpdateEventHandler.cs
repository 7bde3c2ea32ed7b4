/*
 * Marshals the UpdateEventHandler delegate, which takes one transform argument, across the
 * managed/native boundary. When native code raises it, Do_Abi_Invoke recovers the managed delegate
 * from the this pointer and converts the transform with
 * ABI.gemini_uwp_bridge.ProjectiveTransform.FromAbi before invoking it. Managed delegates are
 * exposed to native code by CreateMarshaler, CreateMarshaler2 and FromManaged. Native delegates
 * become callable managed ones through FromAbi and CreateRcw.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace ABI.gemini_uwp_bridge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("93614514-F4AD-39D6-9635-9CB66B5A00CC")]
    public static partial class UpdateEventHandler
    {
        /// <summary>
        /// Static delegate vtable and the pointer to it that native code sees.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Stdcall entry that native code invokes directly, so exceptions must be turned into an
        /// HRESULT here.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr transform)
        {
            try
            {
                // The transform pointer is converted to its managed form before the managed
                // delegate runs.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.UpdateEventHandler>(thisPtr)
                    .Invoke(ABI.gemini_uwp_bridge.ProjectiveTransform.FromAbi(transform));
            }
            catch (Exception e)
            {
                // Records error info for the native side and returns the exception's HRESULT
                // instead of letting it propagate.
                global::WinRT.ExceptionHelpers.SetErrorInfo(e);
                return global::WinRT.ExceptionHelpers.GetHRForException(e);
            }
            // S_OK for a successful call.
            return 0;
        }

        /// <summary>
        /// A null delegate yields null; otherwise native code gets a reference under the interface
        /// ID below.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.UpdateEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(
            managedDelegate, 
            new global::System.Guid("93614514-F4AD-39D6-9635-9CB66B5A00CC"),
            true) : null;


        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.UpdateEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(
            managedDelegate, 
            new global::System.Guid("93614514-F4AD-39D6-9635-9CB66B5A00CC"),
            true);


        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UpdateEventHandler>.GetAbi(value);

        /// <summary>
        /// Obtains the managed delegate for a native delegate pointer through MarshalDelegate.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.UpdateEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.UpdateEventHandler>(nativeDelegate);

        /// <summary>
        /// Produces a managed delegate that forwards each transform to the native delegate through
        /// NativeDelegateWrapper.Invoke.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.UpdateEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.UpdateEventHandler((new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, new global::System.Guid("93614514-F4AD-39D6-9635-9CB66B5A00CC")))).Invoke);

        /// <summary>
        /// The returned pointer is owned by the caller and must be released with DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.UpdateEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UpdateEventHandler>.DisposeMarshaler(value);

        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UpdateEventHandler>.DisposeAbi(abi);
    }
}
