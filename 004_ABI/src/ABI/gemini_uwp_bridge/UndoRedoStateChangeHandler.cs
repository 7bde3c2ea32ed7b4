/*
 * Marshals the UndoRedoStateChangeHandler delegate, which carries a sender plus undo/redo flags
 * and counts, between managed and native code. Native calls enter through Do_Abi_Invoke, which
 * converts each ABI argument to its managed type before invoking the managed delegate.
 * CreateMarshaler, CreateMarshaler2 and FromManaged expose a managed delegate to native callers.
 * FromAbi and CreateRcw wrap a native delegate so managed code can call it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace ABI.gemini_uwp_bridge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("E76C8442-EA05-3E92-9EC1-FA6D65858981")]
    public static partial class UndoRedoStateChangeHandler
    {
        /// <summary>
        /// Delegate vtable and its native address, held statically for the type.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Native-callable stdcall entry. The flags arrive as bytes and the counts as unsigned
        /// 32-bit values in their ABI form.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, byte undoEnabled, byte redoEnabled, uint undoCount, uint redoCount)
        {
            try
            {
                // The sender pointer is turned into a managed object by DocumentBridge.FromAbi.
                // Each flag is true for any nonzero byte, so 1 or 255 both give true and only 0
                // gives false. The counts pass through unchanged.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.UndoRedoStateChangeHandler>(thisPtr)
                    .Invoke(ABI.gemini_uwp_bridge.DocumentBridge.FromAbi(sender), undoEnabled != 0, redoEnabled != 0, undoCount, redoCount);
            }
            catch (Exception e)
            {
                // Stores the exception's error info for the native caller and returns its HRESULT,
                // so the exception never leaves this native entry point.
                global::WinRT.ExceptionHelpers.SetErrorInfo(e);
                return global::WinRT.ExceptionHelpers.GetHRForException(e);
            }
            // Zero (S_OK) signals that the handler completed.
            return 0;
        }

        /// <summary>
        /// Returns null for a null delegate; otherwise exposes it to native code under the
        /// interface ID below.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.UndoRedoStateChangeHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(
            managedDelegate, 
            new global::System.Guid("E76C8442-EA05-3E92-9EC1-FA6D65858981"),
            true) : null;


        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.UndoRedoStateChangeHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(
            managedDelegate, 
            new global::System.Guid("E76C8442-EA05-3E92-9EC1-FA6D65858981"),
            true);


        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UndoRedoStateChangeHandler>.GetAbi(value);

        public static unsafe global::gemini_uwp_bridge.UndoRedoStateChangeHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.UndoRedoStateChangeHandler>(nativeDelegate);

        /// <summary>
        /// The resulting managed delegate calls NativeDelegateWrapper.Invoke, which forwards the
        /// sender, flags and counts to the native delegate.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.UndoRedoStateChangeHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.UndoRedoStateChangeHandler((new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, new global::System.Guid("E76C8442-EA05-3E92-9EC1-FA6D65858981")))).Invoke);

        /// <summary>
        /// Detaches the reference for the caller, who must free it with DisposeAbi.
        /// </summary>
        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.UndoRedoStateChangeHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UndoRedoStateChangeHandler>.DisposeMarshaler(value);

        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UndoRedoStateChangeHandler>.DisposeAbi(abi);
    }
}
