/*
 * Marshals UpdateProgressCountEventHandler, a delegate taking a current and a total count as
 * unsigned 64-bit values, between managed and native code. Native invocations reach Do_Abi_Invoke,
 * which finds the managed delegate for the this pointer and passes both counts through unchanged.
 * CreateMarshaler, CreateMarshaler2 and FromManaged expose managed delegates to native callers.
 * FromAbi and CreateRcw wrap native delegates for managed callers, and the Dispose methods release
 * the references involved.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace ABI.gemini_uwp_bridge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("FC49222A-4486-3E8C-A4BC-351BF487EF93")]
    public static partial class UpdateProgressCountEventHandler
    {
        /// <summary>
        /// Delegate vtable and its native address, kept statically for this delegate type.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Native code calls this stdcall method directly. The 64-bit counts need no conversion
        /// because they share the same representation on both sides.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, ulong current, ulong total)
        {
            try
            {
                // Looks up the managed delegate for the this pointer and calls it with the two
                // counts, for example current 3 and total 10.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.UpdateProgressCountEventHandler>(thisPtr)
                    .Invoke(current, total);
            }
            catch (Exception e)
            {
                // Converts a thrown exception into error info plus a failure HRESULT, since an
                // exception must not unwind into native code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(e);
                return global::WinRT.ExceptionHelpers.GetHRForException(e);
            }
            // Returns S_OK when the delegate finished without throwing.
            return 0;
        }

        /// <summary>
        /// A null delegate becomes null; otherwise it is wrapped under the interface ID below for
        /// native callers.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.UpdateProgressCountEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(
            managedDelegate, 
            new global::System.Guid("FC49222A-4486-3E8C-A4BC-351BF487EF93"),
            true) : null;


        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.UpdateProgressCountEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(
            managedDelegate, 
            new global::System.Guid("FC49222A-4486-3E8C-A4BC-351BF487EF93"),
            true);


        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UpdateProgressCountEventHandler>.GetAbi(value);

        public static unsafe global::gemini_uwp_bridge.UpdateProgressCountEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.UpdateProgressCountEventHandler>(nativeDelegate);

        /// <summary>
        /// Wraps the native pointer so invoking the managed delegate forwards current and total
        /// through NativeDelegateWrapper.Invoke.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.UpdateProgressCountEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.UpdateProgressCountEventHandler((new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, new global::System.Guid("FC49222A-4486-3E8C-A4BC-351BF487EF93")))).Invoke);

        /// <summary>
        /// Ownership of the detached reference passes to the caller, who frees it with DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.UpdateProgressCountEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UpdateProgressCountEventHandler>.DisposeMarshaler(value);

        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UpdateProgressCountEventHandler>.DisposeAbi(abi);
    }
}
