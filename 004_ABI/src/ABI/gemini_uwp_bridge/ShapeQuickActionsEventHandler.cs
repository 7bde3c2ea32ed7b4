/*
 * Lets ShapeQuickActionsEventHandler delegates cross the WinRT boundary in both directions. For
 * managed delegates handed to native code, the static constructor builds a vtable once, and its
 * Invoke slot points at Do_Abi_Invoke. Native calls land there, look up the managed delegate and
 * pass it the sender after ShapesBridge.FromAbi converts it. For native delegates, CreateRcw wraps
 * the pointer in a new managed delegate. The marshalers and CreateRcw read their interface ID from
 * this class's Guid attribute through typeof(...).GUID, so changing that attribute changes the ID
 * they use.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.InteropServices.WindowsRuntime;
    using global::System.Threading;
    using global::System.Threading.Tasks;
    using global::Windows.Foundation;
    using global::WinRT;
    using global::WinRT.Interop;
#pragma warning disable CSWINRT3001 // Type is not projected, in which case it will not be marshaled
#pragma warning disable CSWINRT3003 // Type is from a later version of windows, and needs a newer OS to work fully
#pragma warning disable CS9216 // A value type with WinRT metadata representation is being converted to 'object' and may require boxing
#pragma warning disable 0169 // The field 'x' is never used
#pragma warning disable 0649 // Field 'x' is never assigned to, and will always have its default value 'x'
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [Guid("27337722-56FD-3390-B3E1-34217860A9DD")]
    public static unsafe partial class ShapeQuickActionsEventHandler
    {
        /// <summary>
        /// Native entry point using the stdcall convention; thisPtr is the native face of a managed
        /// delegate, and FindObject maps it back to that delegate.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private unsafe static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender)
        {
            // An exception must not unwind into the native caller, so every failure inside the
            // call is caught here.
            try
            {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ShapeQuickActionsEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.ShapesBridge.FromAbi(sender));
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception details for the native side before the error code is
                // returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is the success HRESULT.
            return 0;
        }
        /// <summary>
        /// The IUnknown slots come from the shared table, and Invoke holds Do_Abi_Invoke. The
        /// function pointer type must match that method's signature (two IntPtr arguments, an int
        /// result), or the address-of cast does not compile.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable = new global::WinRT.Interop.IDelegateVftbl
        {
            IUnknownVftbl = global::WinRT.Interop.IUnknownVftbl.AbiToProjectionVftbl,
            Invoke = (IntPtr)(delegate* unmanaged[Stdcall]<IntPtr, IntPtr, int>)&Do_Abi_Invoke
        };
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Static field initializers run before this body, so AbiToProjectionVftable is already
        /// filled when it is copied. The block is allocated fresh for this type, so the false
        /// argument skips deleting an older structure at that address.
        /// </summary>
        unsafe static ShapeQuickActionsEventHandler()
        {
            AbiToProjectionVftablePtr = ComWrappersSupport.AllocateVtableMemory(typeof(ShapeQuickActionsEventHandler), sizeof(global::WinRT.Interop.IDelegateVftbl));
            Marshal.StructureToPtr(AbiToProjectionVftable, AbiToProjectionVftablePtr, false);
        }
        /// <summary>
        /// A null delegate yields a null reference rather than a marshaler.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ShapeQuickActionsEventHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler((object)managedDelegate, typeof(global::ABI.gemini_uwp_bridge.ShapeQuickActionsEventHandler).GUID) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ShapeQuickActionsEventHandler managedDelegate) => MarshalDelegate.CreateMarshaler2((object)managedDelegate, typeof(global::ABI.gemini_uwp_bridge.ShapeQuickActionsEventHandler).GUID);
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeQuickActionsEventHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.ShapeQuickActionsEventHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ShapeQuickActionsEventHandler>(nativeDelegate);
        /// <summary>
        /// Wraps the native delegate pointer in an object reference under this class's Guid, then
        /// returns a new managed delegate bound to the wrapper's Invoke.
        /// </summary>
        public static global::gemini_uwp_bridge.ShapeQuickActionsEventHandler CreateRcw(IntPtr ptr) => new(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, typeof(global::ABI.gemini_uwp_bridge.ShapeQuickActionsEventHandler).GUID)).Invoke);
        /// <summary>
        /// The detached pointer belongs to the caller; release it with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ShapeQuickActionsEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(IObjectReference value) { MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeQuickActionsEventHandler>.DisposeMarshaler(value); }
        public static void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ShapeQuickActionsEventHandler>.DisposeAbi(abi);
    }
}
