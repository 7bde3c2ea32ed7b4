/*
 * Converts the FontBrowserListChanged delegate between managed code and the Windows Runtime in
 * both directions. The static constructor builds one vtable: its IUnknown slots come from the
 * shared projection table, and its Invoke slot points at Do_Abi_Invoke, so a native call through a
 * managed delegate's wrapper lands in that method. The marshaler methods turn a managed delegate
 * into a reference-counted native pointer, keyed by the delegate's interface ID. CreateRcw goes
 * the other way and wraps a native delegate so managed code can call it.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("6357F6D0-0D5C-3A11-B798-2C306C8A22FD")]
    public static partial class FontBrowserListChanged
    {
        /// <summary>
        /// Managed copy of the table layout; native code reads the copy written to unmanaged
        /// memory, not this field.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// Set once in the static constructor, so every wrapper for this delegate type shares the
        /// same unmanaged table.
        /// </summary>
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        static unsafe FontBrowserListChanged()
        {
            AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
            {
                // The function pointer type lists the this pointer, the sender pointer and an int
                // HRESULT return. It must match Do_Abi_Invoke's parameters exactly, or native
                // callers would pass arguments the method does not expect.
                IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
                Invoke = (global::System.IntPtr)(delegate* unmanaged[Stdcall]<global::System.IntPtr, global::System.IntPtr, int>)&Do_Abi_Invoke
            };
            // Allocates unmanaged memory the size of IDelegateVftbl, tied to this type, so native
            // code has a stable address to read.
            AbiToProjectionVftablePtr = global::WinRT.ComWrappersSupport.AllocateVtableMemory(typeof(FontBrowserListChanged), sizeof(global::WinRT.Interop.IDelegateVftbl));
            // Copies the struct into that block; false skips freeing old contents, because the
            // block was just allocated and holds nothing to free.
            global::System.Runtime.InteropServices.Marshal.StructureToPtr(AbiToProjectionVftable, AbiToProjectionVftablePtr, false);
        }
        /// <summary>
        /// Returns null for a null delegate without calling into the marshaling library.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.FontBrowserListChanged managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FontBrowserListChanged, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.FontBrowserListChanged managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FontBrowserListChanged, true);
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FontBrowserListChanged>.GetAbi(value);
        public static global::gemini_uwp_bridge.FontBrowserListChanged FromAbi(global::System.IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.FontBrowserListChanged>(nativeDelegate);
        /// <summary>
        /// Wraps the native pointer in a reference for the delegate interface ID, then binds the
        /// new managed delegate to the wrapper's Invoke, so calling the delegate forwards to native
        /// code.
        /// </summary>
        public static global::gemini_uwp_bridge.FontBrowserListChanged CreateRcw(global::System.IntPtr ptr) => new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.FontBrowserListChanged)).Invoke);
        /// <summary>
        /// Detach hands the marshaler's reference to the caller as a bare pointer, so the caller
        /// then owns one reference and must release it, for example with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.FontBrowserListChanged managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FontBrowserListChanged>.DisposeMarshaler(value);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.FontBrowserListChanged>.DisposeAbi(abi);
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::System.IntPtr sender)
        {
            // Every exception is caught because an exception must not unwind into an unmanaged
            // caller; it becomes an HRESULT instead.
            try
            {
                // FindObject maps the wrapper pointer back to the managed delegate. The sender is
                // converted to FontBrowserBridge before the call, so a failed conversion is caught
                // here too.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.FontBrowserListChanged>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.FontBrowserBridge.FromAbi(sender));
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception as error info on the current thread, so the native caller
                // can read more than the bare code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, which tells the native caller the handler ran without throwing.
            return 0;
        }
    }
}
