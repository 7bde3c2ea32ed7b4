/*
 * Marshals a delegate with no arguments between managed code and the Windows Runtime ABI.
 * CreateMarshaler, CreateMarshaler2 and FromManaged wrap a managed delegate under the GUID given
 * in the Guid attribute. FromAbi and CreateRcw produce a managed delegate from a native pointer.
 * Native calls on a wrapped managed delegate go through Do_Abi_Invoke, which finds the delegate,
 * runs it, and returns either 0 or the HRESULT of the exception it threw after storing the error
 * info.
 */
#pragma warning disable CS0105
using global::gemini_uwp_bridge;
using global::System;
using global::System.Diagnostics;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Runtime.InteropServices.Marshalling;
using global::Windows.Foundation;
using global::Windows.Foundation.Collections;
using global::WinRT;
#pragma warning restore CS0105

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("3925F708-88F0-3D46-A193-AFAF9FBF1258")]
    public static unsafe partial class DrawingLoadedEvent
    {
        /// <summary>
        /// Shared static vtable, read-only once the type is initialized.
        /// </summary>
        private readonly static global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate yields a null reference, so no native wrapper is created for an absent
        /// handler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DrawingLoadedEvent managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)(object)managedDelegate, global::System.Guid.Parse("3925f708-88f0-3d46-a193-afaf9fbf1258")) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DrawingLoadedEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)(object)managedDelegate, global::System.Guid.Parse("3925f708-88f0-3d46-a193-afaf9fbf1258"));
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingLoadedEvent>.GetAbi(value);
        /// <summary>
        /// Converts a native pointer into this managed delegate type using MarshalDelegate.
        /// </summary>
        public static global::gemini_uwp_bridge.DrawingLoadedEvent FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.DrawingLoadedEvent>(nativeDelegate);
        public static global::gemini_uwp_bridge.DrawingLoadedEvent CreateRcw(IntPtr ptr) => new DrawingLoadedEvent.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::System.Guid.Parse("3925f708-88f0-3d46-a193-afaf9fbf1258"))).Invoke;
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DrawingLoadedEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingLoadedEvent>.DisposeMarshaler(value);
        /// <summary>
        /// Frees a raw pointer such as the one FromManaged returns. DisposeMarshaler is the
        /// counterpart for object references.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawingLoadedEvent>.DisposeAbi(abi);
        /// <summary>
        /// The stdcall entry point native code uses to call the managed delegate. No exception may
        /// escape it, because an UnmanagedCallersOnly method cannot unwind into native code.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr)
        {
            try
            {
                // FindObject maps the native pointer to the managed delegate, and the delegate is
                // called with no arguments.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.DrawingLoadedEvent>(thisPtr).Invoke();
            }
            catch (Exception __exception__)
            {
                // Records the exception as error info before the next line converts it into the
                // returned failure code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Success is reported as 0 (S_OK).
            return 0;
        }
    }
}
