 /*
  * Bridges the gemini_uwp_bridge.ParagraphAlignmentChangedHandler delegate, which takes a sender
  * and a ParagraphAlignment, between managed and native WinRT code. Outgoing delegates are wrapped
  * by CreateMarshaler or FromManaged and released with the matching Dispose method. Native
  * pointers become managed delegates through FromAbi or CreateRcw. Native calls into a managed
  * handler enter through Do_Abi_Invoke, which converts the sender pointer back into a TextBridge
  * before running the handler.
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
    [Guid("F5BD72C1-0FEE-3C6E-B11E-9AC95E6D15B7")]
    public static partial class ParagraphAlignmentChangedHandler
    {
        /// <summary>
        /// Native delegate vtable for this type, with its raw address kept in the field below.
        /// </summary>
        private static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler managedDelegate)
        {
            // A null handler gives null instead of a marshaler. The true flag lets an object that
            // already wraps a native delegate pass through unwrapped.
            return managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, new global::System.Guid("5AD55C19S5B27Q86P1B6ART44REP17V93010AAD"), true) : null;
        }

        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler managedDelegate)
        {
            return MarshalDelegate.CreateMarshaler2(managedDelegate, new global::System.Guid("5AD55C19S5B27Q86P1B6ART44REP17V93010AAD"), true);
        }

        public static IntPtr GetAbi(IObjectReference value)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler FromAbi(IntPtr nativeDelegate)
        {
            return MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler>(nativeDelegate);
        }

        public static global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler CreateRcw(IntPtr ptr)
        {
            // The managed delegate produced here forwards each call through
            // NativeDelegateWrapper.Invoke to the native pointer, which is held by an object
            // reference under the delegate's interface id.
            return new global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, new global::System.Guid("5AD55C19S5B27Q86P1B6ART44REP17V93010AAD"))).Invoke)
            ;
        }

        public static IntPtr FromManaged(global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler managedDelegate)
        {
            // The caller owns the detached pointer and must release it with DisposeAbi.
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler>.DisposeAbi(abi);
        }

        /// <summary>
        /// Native code calls this directly with stdcall; the result is an HRESULT, not a value from
        /// the handler.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, global::gemini_uwp_bridge.ParagraphAlignment alignment)
        {
            try
            {
                // sender arrives as a raw pointer and is rebuilt with TextBridge.FromAbi.
                // alignment is passed through unchanged as the enum value native code supplied.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler>(thisPtr).Invoke(global::gemini_uwp_bridge.TextBridge.FromAbi(sender), alignment);
            }
            catch (global::System.Exception __exception__)
            {
                // Converts any exception from the handler or the sender conversion into error info
                // plus a failure HRESULT, so nothing unwinds into native code.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            // Success returns S_OK (0).
            return 0;
        }
    }
}
