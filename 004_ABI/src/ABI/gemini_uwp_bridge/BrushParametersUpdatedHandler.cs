/*
 * Marshals gemini_uwp_bridge.BrushParametersUpdatedHandler delegates between managed code and
 * native callers, using the Guid on this class as the delegate's interface ID. CreateMarshaler,
 * CreateMarshaler2 and FromManaged wrap managed delegates for native use. FromAbi and CreateRcw
 * turn native delegate pointers into managed delegates. Do_Abi_Invoke is the entry point that
 * native code calls: it finds the managed delegate behind the pointer, runs it, and reports any
 * exception as an HRESULT.
 */
#pragma warning disable 0419, 1591

using System.Runtime.CompilerServices;
using WinRT;
using WinRT.Interop;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ABI.gemini_uwp_bridge
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("33E97B7A-123D-3023-8FBA-E5CC5EE8EC18")]
    public static partial class BrushParametersUpdatedHandler
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.BrushParametersUpdatedHandler managedDelegate)
            => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, typeof(BrushParametersUpdatedHandler).GUID, true) : null;

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.BrushParametersUpdatedHandler managedDelegate)
            => MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(BrushParametersUpdatedHandler).GUID, true);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
            => MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushParametersUpdatedHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.BrushParametersUpdatedHandler FromAbi(IntPtr nativeDelegate)
            => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.BrushParametersUpdatedHandler>(nativeDelegate);

        /// <summary>
        /// The resulting delegate forwards calls to the Invoke method of a NativeDelegateWrapper.
        /// That wrapper holds the object reference obtained for this class's GUID.
        /// </summary>
        public static global::gemini_uwp_bridge.BrushParametersUpdatedHandler CreateRcw(IntPtr ptr) =>
            new(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, typeof(BrushParametersUpdatedHandler).GUID)).Invoke);

        private static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        public static IntPtr FromManaged(global::gemini_uwp_bridge.BrushParametersUpdatedHandler managedDelegate) =>
            CreateMarshaler2(managedDelegate).Detach();

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) =>
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushParametersUpdatedHandler>.DisposeMarshaler(value);

        public static void DisposeAbi(IntPtr abi) =>
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushParametersUpdatedHandler>.DisposeAbi(abi);

        /// <summary>
        /// UnmanagedCallersOnly with stdcall lets native code call this method through a function
        /// pointer. Such a method must not let an exception escape, which is why the catch below
        /// exists.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, byte reloadPreview)
        {
            try
            {
                // The byte becomes a bool by comparison with zero: 0 gives false, and any other
                // value, for example 1 or 255, gives true.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.BrushParametersUpdatedHandler>(thisPtr)(reloadPreview != 0);
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // 0 is S_OK, which tells the caller the delegate ran without throwing.
            return 0;
        }
    }
}
#pragma warning restore 0419, 1591
