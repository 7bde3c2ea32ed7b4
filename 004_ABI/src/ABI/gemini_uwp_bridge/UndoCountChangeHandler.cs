/*
 * Marshals the parameterless UndoCountChangeHandler delegate across the Windows Runtime boundary
 * in both directions. When a managed delegate is handed to native code, it is wrapped by
 * CreateMarshaler or FromManaged. When native code fires it, Do_Abi_Invoke finds the managed
 * delegate from the native this pointer and calls it. A native delegate arriving in managed code
 * becomes a managed one through FromAbi or CreateRcw, and invoking that forwards back to native
 * code.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace ABI.gemini_uwp_bridge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("A70C07F5-449F-3935-B576-2AF4BA6ED36D")]
    public static partial class UndoCountChangeHandler
    {
        /// <summary>
        /// Delegate vtable layout and its address as a native pointer, shared by every native view
        /// of this delegate type.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Native entry point with the stdcall convention. Because native code calls it directly,
        /// it must report failure as an HRESULT and never let an exception escape.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr)
        {
            try
            {
                // Maps the native this pointer back to the managed delegate it wraps, then runs
                // it.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.UndoCountChangeHandler>(thisPtr)
                    .Invoke();
            }
            catch (Exception e)
            {
                // Records the exception as error info for the native caller, then returns its
                // HRESULT so the failure crosses the boundary as a code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(e);
                return global::WinRT.ExceptionHelpers.GetHRForException(e);
            }
            // Zero is S_OK, telling the native caller the delegate ran without error.
            return 0;
        }

        /// <summary>
        /// Returns null for a null delegate; otherwise wraps it so native code can call it through
        /// the interface ID below.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.UndoCountChangeHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(
            managedDelegate, 
            new global::System.Guid("A70C07F5-449F-3935-B576-2AF4BA6ED36D"),
            true) : null;


        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.UndoCountChangeHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(
            managedDelegate, 
            new global::System.Guid("A70C07F5-449F-3935-B576-2AF4BA6ED36D"),
            true);


        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UndoCountChangeHandler>.GetAbi(value);

        public static unsafe global::gemini_uwp_bridge.UndoCountChangeHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.UndoCountChangeHandler>(nativeDelegate);

        /// <summary>
        /// Wraps a native delegate pointer in a managed delegate whose Invoke calls
        /// NativeDelegateWrapper.Invoke, which forwards each call to native code.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.UndoCountChangeHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.UndoCountChangeHandler((new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, new global::System.Guid("A70C07F5-449F-3935-B576-2AF4BA6ED36D")))).Invoke);

        /// <summary>
        /// Detach hands the native reference to the caller, who must later free it with DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.UndoCountChangeHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UndoCountChangeHandler>.DisposeMarshaler(value);

        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UndoCountChangeHandler>.DisposeAbi(abi);
    }
}
