/*
 * Carries CursorChangeHandler delegates, which take two flags, between managed code and WinRT
 * callers under the interface ID from InterfaceIIDs. Managed delegates go out as native references
 * through CreateMarshaler, CreateMarshaler2 or FromManaged, and native pointers come back as
 * delegates through FromAbi or CreateRcw. Do_Abi_Invoke receives native calls, turns the byte
 * flags into booleans and runs the managed delegate.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
#pragma warning disable 169 // warning CS0169: The field 'xxx' is never used
#pragma warning disable 649 // warning CS0649: Field 'xxx' is never assigned to, and will always have its default value null

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [Guid("6EE86483-E877-3264-8C5B-F4CD4B31E933")]
    public static partial class CursorChangeHandler
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Null gives a null reference, so callers must handle null before calling GetAbi on the
        /// result.
        /// </summary>
        public unsafe static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CursorChangeHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CursorChangeHandler) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CursorChangeHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CursorChangeHandler);
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CursorChangeHandler>.GetAbi(value);
        /// <summary>
        /// Turns a native delegate pointer received from WinRT into the managed delegate type.
        /// </summary>
        public static global::gemini_uwp_bridge.CursorChangeHandler FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CursorChangeHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.CursorChangeHandler CreateRcw(IntPtr ptr) => new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CursorChangeHandler)).Invoke;
        public static IntPtr FromManaged(global::gemini_uwp_bridge.CursorChangeHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CursorChangeHandler>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CursorChangeHandler>.DisposeAbi(abi);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_Invoke(IntPtr thisPtr, byte isCursorInvisible, byte isPointerReleased)
        {
            try
            {
                // Any nonzero byte counts as true, so 1 and 255 both become true and only 0
                // becomes false.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.CursorChangeHandler>(thisPtr).Invoke(isCursorInvisible != 0, isPointerReleased != 0);
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                // The exception becomes a failure HRESULT for the native caller instead of
                // propagating.
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
