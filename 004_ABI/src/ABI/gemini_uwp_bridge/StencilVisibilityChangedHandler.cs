/*
 * Lets a handler that receives a single visibility flag cross the Windows Runtime boundary in both
 * directions. Going out, a managed delegate is wrapped into a native delegate reference under one
 * interface GUID. Coming in, CreateRcw wraps a native pointer so that invoking the managed
 * delegate calls into native code. When native code calls a managed handler, Do_Abi_Invoke finds
 * the delegate behind the pointer, runs it, and turns any exception into an HRESULT.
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
    [Guid("FA20DE64-D8A6-3591-A606-C11F419FCD5E")]
    public static partial class StencilVisibilityChangedHandler
    {
        /// <summary>
        /// Both fields are static readonly, so they can be assigned only during type
        /// initialization.
        /// </summary>
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly nint AbiToProjectionVftablePtr;

        /// <summary>
        /// A null delegate yields null here. CreateMarshaler2 and FromManaged hand their argument
        /// to the helper without checking it.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.StencilVisibilityChangedHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::System.Guid.Parse("{A5A46460-9DFB-585F-8FB3-C5EE8431F84B}")) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.StencilVisibilityChangedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::System.Guid.Parse("{A5A46460-9DFB-585F-8FB3-C5EE8431F84B}"));
        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilVisibilityChangedHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.StencilVisibilityChangedHandler FromAbi(nint nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.StencilVisibilityChangedHandler>(nativeDelegate);
        /// <summary>
        /// The reference is typed to the delegate vtable under the same GUID used for marshaling
        /// out. The new delegate is bound to the wrapper's Invoke, so each call reaches native
        /// code.
        /// </summary>
        public static global::gemini_uwp_bridge.StencilVisibilityChangedHandler CreateRcw(nint ptr) => new global::gemini_uwp_bridge.StencilVisibilityChangedHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, Guid.Parse("{A5A46460-9DFB-585F-8FB3-C5EE8431F84B}"))).Invoke);
        /// <summary>
        /// Detach gives the caller ownership of the native reference, which DisposeAbi later
        /// releases.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.StencilVisibilityChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilVisibilityChangedHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilVisibilityChangedHandler>.DisposeAbi(abi);

        [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(nint thisPtr, byte stencilVisible)
        {
            try
            {
                // FindObject maps thisPtr back to the managed delegate. The flag arrives as a byte
                // and any nonzero value counts as true, so 1 and 255 both arrive as true.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.StencilVisibilityChangedHandler>(thisPtr).Invoke(stencilVisible != 0);
            }
            catch (Exception __exception__)
            {
                // Exceptions cannot leave an UnmanagedCallersOnly method, so the error is recorded
                // for the native caller and returned as its HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is S_OK, telling the native caller that the handler ran.
            return 0;
        }
    }
}
