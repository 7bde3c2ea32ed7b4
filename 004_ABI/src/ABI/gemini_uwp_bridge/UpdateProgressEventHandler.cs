/*
 * Marshals UpdateProgressEventHandler, a delegate taking a single float progress value, across the
 * Windows Runtime boundary. Native code invoking the delegate lands in Do_Abi_Invoke, which
 * resolves the managed delegate from the this pointer and hands it the float unchanged.
 * CreateMarshaler, CreateMarshaler2 and FromManaged let native code hold a managed delegate.
 * FromAbi and CreateRcw give managed code a delegate backed by a native one.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace ABI.gemini_uwp_bridge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("48751964-1383-388E-AB75-9D8F2A99E218")]
    public static partial class UpdateProgressEventHandler
    {
        /// <summary>
        /// The delegate vtable and its unmanaged address, one per delegate type.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Stdcall entry point called directly by native code. The float needs no conversion, but
        /// failures must be reported as an HRESULT.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, float progress)
        {
            try
            {
                // Finds the managed delegate for this native this pointer and passes the progress
                // value straight to it.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.UpdateProgressEventHandler>(thisPtr)
                    .Invoke(progress);
            }
            catch (Exception e)
            {
                // Saves error info and returns the exception's HRESULT, so the exception never
                // crosses into native code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(e);
                return global::WinRT.ExceptionHelpers.GetHRForException(e);
            }
            // Zero is S_OK, returned after a normal invocation.
            return 0;
        }

        /// <summary>
        /// Null delegates marshal to null; non-null ones are exposed through the interface ID
        /// below.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.UpdateProgressEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(
            managedDelegate, 
            new global::System.Guid("48751964-1383-388E-AB75-9D8F2A99E218"),
            true) : null;


        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.UpdateProgressEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(
            managedDelegate, 
            new global::System.Guid("48751964-1383-388E-AB75-9D8F2A99E218"),
            true);


        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UpdateProgressEventHandler>.GetAbi(value);

        public static unsafe global::gemini_uwp_bridge.UpdateProgressEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.UpdateProgressEventHandler>(nativeDelegate);

        /// <summary>
        /// Creates a managed delegate whose calls go through NativeDelegateWrapper.Invoke to the
        /// native delegate.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.UpdateProgressEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.UpdateProgressEventHandler((new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, new global::System.Guid("48751964-1383-388E-AB75-9D8F2A99E218")))).Invoke);

        /// <summary>
        /// The caller takes ownership of the detached pointer and must free it with DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.UpdateProgressEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UpdateProgressEventHandler>.DisposeMarshaler(value);

        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UpdateProgressEventHandler>.DisposeAbi(abi);
    }
}
