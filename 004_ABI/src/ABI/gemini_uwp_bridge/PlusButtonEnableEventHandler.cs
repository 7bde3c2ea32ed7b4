 /*
  * Bridges the gemini_uwp_bridge.PlusButtonEnableEventHandler delegate, which takes one enabled
  * flag, between managed and native WinRT code. A managed handler is sent out through
  * CreateMarshaler or FromManaged and released with the matching Dispose method. A native handler
  * pointer becomes a managed delegate through FromAbi or CreateRcw. Native calls into a managed
  * handler land in Do_Abi_Invoke, which turns the native byte into a bool, runs the handler, and
  * maps any exception to an HRESULT.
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
    [Guid("9BFA45DF-649C-3448-AAC8-970D02509D82")]
    public static partial class PlusButtonEnableEventHandler
    {
        /// <summary>
        /// Vtable presenting this delegate to native code; its address is kept as an IntPtr in the
        /// following field.
        /// </summary>
        private static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.PlusButtonEnableEventHandler managedDelegate)
        {
            // Gives null for a null handler. true lets a handler that already wraps a native
            // delegate be passed as that native delegate.
            return managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, new global::System.Guid("5BD55B18R5S18S05S1B5R20Q23Q46D12WA5CS29C"), true) : null;
        }

        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.PlusButtonEnableEventHandler managedDelegate)
        {
            return MarshalDelegate.CreateMarshaler2(managedDelegate, new global::System.Guid("5BD55B18R5S18S05S1B5R20Q23Q46D12WA5CS29C"), true);
        }

        public static IntPtr GetAbi(IObjectReference value)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.PlusButtonEnableEventHandler FromAbi(IntPtr nativeDelegate)
        {
            return MarshalDelegate.FromAbi<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>(nativeDelegate);
        }

        public static global::gemini_uwp_bridge.PlusButtonEnableEventHandler CreateRcw(IntPtr ptr)
        {
            // The managed delegate built here calls NativeDelegateWrapper.Invoke, which forwards
            // to the native pointer held under the delegate's interface id.
            return new global::gemini_uwp_bridge.PlusButtonEnableEventHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, new global::System.Guid("5BD55B18R5S18S05S1B5R20Q23Q46D12WA5CS29C"))).Invoke)
            ;
        }

        public static IntPtr FromManaged(global::gemini_uwp_bridge.PlusButtonEnableEventHandler managedDelegate)
        {
            // The caller takes ownership of the detached pointer and frees it with DisposeAbi.
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>.DisposeAbi(abi);
        }

        /// <summary>
        /// Called by native code with stdcall. The handler runs inside try so no exception crosses
        /// back.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, byte enabled)
        {
            try
            {
                // Native code sends the flag as a byte, and enabled != 0 maps it to a bool: 0
                // gives false, while 1 or any other nonzero value gives true.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>(thisPtr).Invoke(enabled != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // Stores error info and returns the HRESULT for the exception.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            // 0 means S_OK.
            return 0;
        }
    }
}
