/*
 * Handles the parameterless DidChangeRollbackCountHandler delegate at the WinRT boundary, using
 * the interface ID from InterfaceIIDs. Managed delegates leave as native references through
 * CreateMarshaler, CreateMarshaler2 or FromManaged. Native pointers arrive as managed delegates
 * through FromAbi or CreateRcw. Do_Abi_Invoke lets native code run a managed delegate and converts
 * any exception into an HRESULT, because an exception cannot cross that boundary.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
#pragma warning disable 169 // warning CS0169: The field 'xxx' is never used
#pragma warning disable 649 // warning CS0649: Field 'xxx' is never assigned to, and will always have its default value null

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [Guid("163A9855-E183-3853-A324-2EDA67DC5895")]
    public static partial class DidChangeRollbackCountHandler
    {
        /// <summary>
        /// The native delegate vtable for this type and the pointer to it.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Returns null for a null delegate; otherwise it returns a reference that is released with
        /// DisposeMarshaler.
        /// </summary>
        public unsafe static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DidChangeRollbackCountHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.DidChangeRollbackCountHandler) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DidChangeRollbackCountHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.DidChangeRollbackCountHandler);
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.DidChangeRollbackCountHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>(nativeDelegate);
        /// <summary>
        /// The returned delegate is the wrapper's Invoke method, so calling it sends the call to
        /// the native object behind ptr.
        /// </summary>
        public static global::gemini_uwp_bridge.DidChangeRollbackCountHandler CreateRcw(IntPtr ptr) => new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.DidChangeRollbackCountHandler)).Invoke;
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DidChangeRollbackCountHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>.DisposeMarshaler(value);
        /// <summary>
        /// Frees a raw pointer that the caller owns, such as the result of FromManaged.
        /// </summary>
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>.DisposeAbi(abi);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_Invoke(IntPtr thisPtr)
        {
            try
            {
                // Finds the managed delegate behind thisPtr and runs it with no arguments.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.DidChangeRollbackCountHandler>(thisPtr).Invoke();
            }
            catch (Exception __exception__)
            {
                // Records the exception as error info before it is turned into the returned
                // failure code.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
