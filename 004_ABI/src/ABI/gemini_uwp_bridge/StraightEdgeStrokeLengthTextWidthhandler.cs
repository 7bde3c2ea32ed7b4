/*
 * Marshals a delegate that takes a stroke length and returns a width through an out parameter
 * across the Windows Runtime boundary. Managed delegates go out as native references keyed by one
 * interface GUID, and native pointers come back as managed delegates through CreateRcw. Native
 * calls into a managed handler arrive at Do_Abi_Invoke, which locates the delegate, passes the
 * double in, and writes the double result through the caller's pointer. Failures are reported as
 * HRESULTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.WindowsRuntime;
using WinRT;
using WinRT.Interop;

#nullable enable
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [Guid("BD5978EB-99A1-30EB-BC24-C3BDB86BAD65")]
    public static partial class StraightEdgeStrokeLengthTextWidthhandler
    {
        /// <summary>
        /// Static readonly, so these can be set only while the type is initializing.
        /// </summary>
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly nint AbiToProjectionVftablePtr;

        /// <summary>
        /// Only this overload turns a null delegate into a null reference. CreateMarshaler2 and
        /// FromManaged hand a null delegate to the helper unchecked.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::System.Guid.Parse("{BDD89B21-8181-5512-878C-2F29ABF636ED}")) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::System.Guid.Parse("{BDD89B21-8181-5512-878C-2F29ABF636ED}"));
        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler>(nativeDelegate);
        /// <summary>
        /// Invoking the returned delegate runs the wrapper's Invoke on the native reference
        /// obtained for the delegate vtable under the same GUID.
        /// </summary>
        public static global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler CreateRcw(nint ptr) => new global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, Guid.Parse("{BDD89B21-8181-5512-878C-2F29ABF636ED}"))).Invoke);
        /// <summary>
        /// Detach transfers the reference to the caller, which must later release it through
        /// DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler>.DisposeAbi(abi);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(nint thisPtr, double strokeLength, double* ret)
        {
            *ret = default;
            // *ret is cleared first, so a native caller sees 0.0 if the handler throws. The result
            // lands in this local and is copied out only after Invoke returns. For example,
            // strokeLength 12.0 with a handler giving 30.5 writes 30.5 to *ret and returns 0.
            double __retval = default;
            try
            {
                // FindObject maps thisPtr back to the managed delegate that was marshaled out.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.StraightEdgeStrokeLengthTextWidthhandler>(thisPtr).Invoke(strokeLength, out __retval);
                *ret = __retval;
            }
            catch (Exception __exception__)
            {
                // No exception may escape an UnmanagedCallersOnly method. The error info is set
                // and its HRESULT is returned, with *ret left at 0.0.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // S_OK, meaning *ret now holds the handler's output.
            return 0;
        }
    }
}
