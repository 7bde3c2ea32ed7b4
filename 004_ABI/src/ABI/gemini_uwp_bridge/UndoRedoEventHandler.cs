/*
 * Marshals the parameterless UndoRedoEventHandler delegate between managed and native code.
 * CreateMarshaler, CreateMarshaler2 and FromManaged expose a managed delegate to native callers.
 * Those native calls arrive at Do_Abi_Invoke, which looks up the managed delegate and runs it.
 * FromAbi and CreateRcw go the other way, giving managed code a delegate that calls into a native
 * one. The Dispose methods release references made along these paths.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace ABI.gemini_uwp_bridge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("7AC2D2D9-1460-3FB2-AAB4-2BBFD6168C12")]
    public static partial class UndoRedoEventHandler
    {
        /// <summary>
        /// Vtable for the delegate and its unmanaged address, static for the whole type.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Called straight from native code using stdcall, so any managed exception must become an
        /// HRESULT here instead of propagating.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr)
        {
            try
            {
                // Finds the managed delegate behind the native this pointer and invokes it with no
                // arguments.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.UndoRedoEventHandler>(thisPtr)
                    .Invoke();
            }
            catch (Exception e)
            {
                // Sets error info that the native side can read, then converts the exception to a
                // failure HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(e);
                return global::WinRT.ExceptionHelpers.GetHRForException(e);
            }
            // Returns S_OK after a normal run.
            return 0;
        }

        /// <summary>
        /// Null delegates marshal as null; others get a reference exposing the interface ID below.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.UndoRedoEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(
            managedDelegate, 
            new global::System.Guid("7AC2D2D9-1460-3FB2-AAB4-2BBFD6168C12"),
            true) : null;


        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.UndoRedoEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(
            managedDelegate, 
            new global::System.Guid("7AC2D2D9-1460-3FB2-AAB4-2BBFD6168C12"),
            true);


        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UndoRedoEventHandler>.GetAbi(value);

        /// <summary>
        /// Gets a managed delegate for a native delegate pointer through the C#/WinRT delegate
        /// marshaler.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.UndoRedoEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.UndoRedoEventHandler>(nativeDelegate);

        /// <summary>
        /// Builds a managed delegate bound to NativeDelegateWrapper.Invoke, so calling it forwards
        /// to the native delegate fetched for this interface ID.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.UndoRedoEventHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.UndoRedoEventHandler((new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, new global::System.Guid("7AC2D2D9-1460-3FB2-AAB4-2BBFD6168C12")))).Invoke);

        /// <summary>
        /// The detached pointer belongs to the caller, who releases it with DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.UndoRedoEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UndoRedoEventHandler>.DisposeMarshaler(value);

        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UndoRedoEventHandler>.DisposeAbi(abi);
    }
}
