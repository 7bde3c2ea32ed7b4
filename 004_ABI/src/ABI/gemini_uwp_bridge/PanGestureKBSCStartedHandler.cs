 /*
  * Lets the parameterless gemini_uwp_bridge.PanGestureKBSCStartedHandler delegate cross between
  * managed and native WinRT code in both directions. An outgoing delegate goes through
  * CreateMarshaler or FromManaged and is later released with DisposeMarshaler or DisposeAbi. An
  * incoming native pointer becomes a managed delegate through FromAbi or CreateRcw. When native
  * code invokes a managed delegate, Do_Abi_Invoke finds it from the pointer and runs it, turning
  * any exception into an HRESULT.
  */
 using global::System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;
namespace ABI.gemini_uwp_bridge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("2E2E1CC6-3286-382E-97DD-A804314DC43A")]
    public static partial class PanGestureKBSCStartedHandler
    {
        /// <summary>
        /// Vtable layout for the native form of this delegate; the next field holds its address as
        /// a raw pointer.
        /// </summary>
        private static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.PanGestureKBSCStartedHandler managedDelegate)
        {
            // A null delegate gives null. The true argument lets a delegate that already wraps a
            // native one be passed on as that native delegate.
            return managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, new global::System.Guid("5CF45G28U6B81T64T2B12U72HCB0CS911E6907ATB6B"), true) : null;
        }

        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.PanGestureKBSCStartedHandler managedDelegate)
        {
            return MarshalDelegate.CreateMarshaler2(managedDelegate, new global::System.Guid("5CF45G28U6B81T64T2B12U72HCB0CS911E6907ATB6B"), true);
        }

        public static IntPtr GetAbi(IObjectReference value)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.PanGestureKBSCStartedHandler>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.PanGestureKBSCStartedHandler FromAbi(IntPtr nativeDelegate)
        {
            return MarshalDelegate.FromAbi<global::gemini_uwp_bridge.PanGestureKBSCStartedHandler>(nativeDelegate);
        }

        public static global::gemini_uwp_bridge.PanGestureKBSCStartedHandler CreateRcw(IntPtr ptr)
        {
            // Wraps the native pointer in an object reference under the delegate's interface id. A
            // new managed delegate then targets the wrapper's Invoke, so calling it calls into
            // native code.
            return new global::gemini_uwp_bridge.PanGestureKBSCStartedHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, new global::System.Guid("5CF45G28U6B81T64T2B12U72HCB0CS911E6907ATB6B"))).Invoke)
            ;
        }

        public static IntPtr FromManaged(global::gemini_uwp_bridge.PanGestureKBSCStartedHandler managedDelegate)
        {
            // Detach passes ownership of the native reference to the caller, who frees it with
            // DisposeAbi.
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.PanGestureKBSCStartedHandler>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.PanGestureKBSCStartedHandler>.DisposeAbi(abi);
        }

        /// <summary>
        /// Called directly by native code with stdcall. An exception cannot be allowed to escape
        /// here, so the call runs inside try.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr)
        {
            try
            {
                // thisPtr is the native face of a managed delegate, and FindObject maps it back to
                // that delegate before invoking it.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.PanGestureKBSCStartedHandler>(thisPtr).Invoke();
            }
            catch (global::System.Exception __exception__)
            {
                // Stores the exception's error info for the native caller, then returns the
                // matching failure HRESULT.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            // 0 is S_OK, meaning the delegate ran without throwing.
            return 0;
        }
    }
}
