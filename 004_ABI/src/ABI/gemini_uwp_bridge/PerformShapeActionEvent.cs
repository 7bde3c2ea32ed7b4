 /*
  * Carries the gemini_uwp_bridge.PerformShapeActionEvent delegate, which takes one boolean flag,
  * across the managed and native WinRT boundary. Managed delegates leave through CreateMarshaler
  * or FromManaged and are released with DisposeMarshaler or DisposeAbi. Native pointers arrive
  * through FromAbi or CreateRcw. Native invocation of a managed delegate runs through
  * Do_Abi_Invoke, which widens the native byte flag to a bool and reports exceptions as HRESULTs.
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
    [Guid("D5593B87-34D3-34FF-AAA2-62A83D0FA0AF")]
    public static partial class PerformShapeActionEvent
    {
        /// <summary>
        /// Vtable describing this delegate to native code; its address is stored as a raw pointer
        /// in the next field.
        /// </summary>
        private static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.PerformShapeActionEvent managedDelegate)
        {
            // Returns null for a null delegate. The true flag unwraps a delegate that already
            // stands for a native one instead of wrapping it again.
            return managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, new global::System.Guid("5AD5598G5A39850P16CD7C0P49ADGC34QA2CA2CA2DA"), true) : null;
        }

        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.PerformShapeActionEvent managedDelegate)
        {
            return MarshalDelegate.CreateMarshaler2(managedDelegate, new global::System.Guid("5AD5598G5A39850P16CD7C0P49ADGC34QA2CA2CA2DA"), true);
        }

        public static IntPtr GetAbi(IObjectReference value)
        {
            return MarshalInterfaceHelper<global::gemini_uwp_bridge.PerformShapeActionEvent>.GetAbi(value);
        }

        public static global::gemini_uwp_bridge.PerformShapeActionEvent FromAbi(IntPtr nativeDelegate)
        {
            return MarshalDelegate.FromAbi<global::gemini_uwp_bridge.PerformShapeActionEvent>(nativeDelegate);
        }

        public static global::gemini_uwp_bridge.PerformShapeActionEvent CreateRcw(IntPtr ptr)
        {
            // Holds the native pointer under the delegate's interface id, then builds a managed
            // delegate bound to the wrapper's Invoke, so calls go straight to native code.
            return new global::gemini_uwp_bridge.PerformShapeActionEvent(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, new global::System.Guid("5AD5598G5A39850P16CD7C0P49ADGC34QA2CA2CA2DA"))).Invoke)
            ;
        }

        public static IntPtr FromManaged(global::gemini_uwp_bridge.PerformShapeActionEvent managedDelegate)
        {
            // Detach transfers the native reference to the caller; DisposeAbi must free it.
            return CreateMarshaler2(managedDelegate).Detach();
        }

        public static void DisposeMarshaler(IObjectReference value)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.PerformShapeActionEvent>.DisposeMarshaler(value);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.PerformShapeActionEvent>.DisposeAbi(abi);
        }

        /// <summary>
        /// Native entry point using stdcall. Exceptions must not cross into native code, hence the
        /// try and catch.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, byte isErase)
        {
            try
            {
                // The flag arrives as a byte. Any nonzero value counts as true: 1 or 255 gives
                // true, and only 0 gives false.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.PerformShapeActionEvent>(thisPtr).Invoke(isErase != 0);
            }
            catch (global::System.Exception __exception__)
            {
                // Records error info for the native caller and returns the HRESULT derived from
                // the exception.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }

            // S_OK tells native code the delegate completed.
            return 0;
        }
    }
}
