/*
 * Bridges a delegate that takes a tool type and a lock flag between managed code and the Windows
 * Runtime ABI. The marshaler methods and FromManaged wrap a managed delegate under the interface
 * GUID from the Guid attribute, and FromAbi and CreateRcw give a managed delegate for a native
 * pointer. Calls coming from native code enter Do_Abi_Invoke, which finds the managed delegate,
 * turns the byte flag into a bool and runs it. An exception becomes stored error info and a
 * returned HRESULT, so nothing is thrown back across the boundary.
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
    [global::System.Runtime.InteropServices.Guid("5312EBF8-1C2A-3C29-9D0E-A311FA69D608")]
    public static unsafe partial class DrawOnImageLayerEventHandler
    {
        /// <summary>
        /// Static and read-only, shared by all instances of this delegate type.
        /// </summary>
        private readonly static global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly global::System.IntPtr AbiToProjectionVftablePtr;
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DrawOnImageLayerEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler((global::System.Delegate)(object)managedDelegate, global::System.Guid.Parse("5312ebf8-1c2a-3c29-9d0e-a311fa69d608")) : null;
        /// <summary>
        /// Does not check for null itself. That work is left to MarshalDelegate, unlike
        /// CreateMarshaler above.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DrawOnImageLayerEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2((global::System.Delegate)(object)managedDelegate, global::System.Guid.Parse("5312ebf8-1c2a-3c29-9d0e-a311fa69d608"));
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawOnImageLayerEventHandler>.GetAbi(value);
        public static global::gemini_uwp_bridge.DrawOnImageLayerEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.DrawOnImageLayerEventHandler>(nativeDelegate);
        /// <summary>
        /// Gets an object reference for the delegate interface under this type's GUID and returns
        /// the wrapper's Invoke, so calling it forwards to the native delegate.
        /// </summary>
        public static global::gemini_uwp_bridge.DrawOnImageLayerEventHandler CreateRcw(IntPtr ptr) => new DrawOnImageLayerEventHandler.NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::System.Guid.Parse("5312ebf8-1c2a-3c29-9d0e-a311fa69d608"))).Invoke;
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DrawOnImageLayerEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawOnImageLayerEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DrawOnImageLayerEventHandler>.DisposeAbi(abi);
        /// <summary>
        /// Native code calls this with the stdcall convention. isLocked arrives as a byte, because
        /// the managed bool is not passed as-is here.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(global::System.IntPtr thisPtr, global::gemini_uwp_bridge.ToolType toolType, byte isLocked)
        {
            try
            {
                // toolType is passed through unchanged. isLocked becomes true for any nonzero
                // byte, so 1 means locked and 0 means unlocked.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.DrawOnImageLayerEventHandler>(thisPtr).Invoke(toolType, isLocked != 0);
            }
            catch (Exception __exception__)
            {
                // Saves the exception as error info before its HRESULT is computed on the next
                // line.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Returns S_OK only when the delegate finished without throwing.
            return 0;
        }
    }
}
