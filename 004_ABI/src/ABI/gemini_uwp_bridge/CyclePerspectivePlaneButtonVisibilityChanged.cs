/*
 * Converts the parameterless CyclePerspectivePlaneButtonVisibilityChanged delegate between its
 * managed and native WinRT forms, keyed by the interface ID in InterfaceIIDs. A managed delegate
 * is wrapped into a native reference by the CreateMarshaler methods or by FromManaged, and
 * released afterward by DisposeMarshaler or DisposeAbi. A native pointer becomes a managed
 * delegate through FromAbi, or through CreateRcw, which wraps it so that invoking the delegate
 * calls native code. Native calls on managed delegates enter through Do_Abi_Invoke.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
#pragma warning disable 169 // warning CS0169: The field 'xxx' is never used
#pragma warning disable 649 // warning CS0649: Field 'xxx' is never assigned to, and will always have its default value null

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [Guid("3D3D817A-29E4-3993-9D97-5F3E2807C694")]
    public static partial class CyclePerspectivePlaneButtonVisibilityChanged
    {
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Gives null for a null delegate; otherwise it builds a reference that must later be freed
        /// with DisposeMarshaler.
        /// </summary>
        public unsafe static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CyclePerspectivePlaneButtonVisibilityChanged) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CyclePerspectivePlaneButtonVisibilityChanged);
        public static IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged>.GetAbi(value);
        /// <summary>
        /// Accepts a native delegate pointer and returns the managed delegate of this type.
        /// </summary>
        public static global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged FromAbi(IntPtr nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged>(nativeDelegate);
        public static global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged CreateRcw(IntPtr ptr) => new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.CyclePerspectivePlaneButtonVisibilityChanged)).Invoke;
        /// <summary>
        /// The detached pointer belongs to the caller, and DisposeAbi is the matching release.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged>.DisposeMarshaler(value);
        public static unsafe void DisposeAbi(IntPtr abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged>.DisposeAbi(abi);

        /// <summary>
        /// Marked for native callers only, using stdcall, and returns an HRESULT instead of
        /// throwing.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private unsafe static int Do_Abi_Invoke(IntPtr thisPtr)
        {
            try
            {
                // FindObject resolves thisPtr back to the managed delegate that was wrapped, and
                // that delegate is invoked with no arguments.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.CyclePerspectivePlaneButtonVisibilityChanged>(thisPtr).Invoke();
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK.
            return 0;
        }
    }
}
