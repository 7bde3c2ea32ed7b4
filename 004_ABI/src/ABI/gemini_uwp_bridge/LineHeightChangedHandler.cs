/*
 * Carries LineHeightChangedHandler delegates across the Windows Runtime boundary. Going out,
 * MarshalDelegate wraps a managed delegate under the interface ID that GuidGenerator derives from
 * the delegate type. Coming in, FromAbi or CreateRcw turn a native delegate pointer into a managed
 * delegate. Do_Abi_Invoke is the unmanaged entry point for calls made on a wrapped managed
 * delegate: it finds the target, converts the sender and the string argument, runs it, and turns
 * any exception into an HRESULT.
 */
#pragma warning disable 0169
#pragma warning disable 0414
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("692E7286-957D-3377-B426-54C2E936C7AD")]
    public static partial class LineHeightChangedHandler
    {
        /// <summary>
        /// These are static, so a single delegate vtable and its address serve every delegate of
        /// this type.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly nint AbiToProjectionVftablePtr;

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LineHeightChangedHandler managedDelegate)
        {
            return managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler((global::gemini_uwp_bridge.LineHeightChangedHandler)managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.LineHeightChangedHandler)));
        }
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LineHeightChangedHandler managedDelegate)
        {
            return global::WinRT.MarshalDelegate.CreateMarshaler2((global::gemini_uwp_bridge.LineHeightChangedHandler)managedDelegate, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.LineHeightChangedHandler)));
        }

        public static nint GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LineHeightChangedHandler>.GetAbi(value);
        
        public static global::gemini_uwp_bridge.LineHeightChangedHandler FromAbi(nint nativeDelegate) => (global::gemini_uwp_bridge.LineHeightChangedHandler)global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.LineHeightChangedHandler>(nativeDelegate);
        public static global::gemini_uwp_bridge.LineHeightChangedHandler CreateRcw(nint ptr)
        {
            // Wraps the raw pointer in an object reference for this delegate's interface ID and
            // returns a managed delegate bound to the wrapper's Invoke.
            return new global::gemini_uwp_bridge.LineHeightChangedHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.LineHeightChangedHandler)))).Invoke);
        }
        /// <summary>
        /// Detach gives the caller ownership of the returned reference; release it with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.LineHeightChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LineHeightChangedHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LineHeightChangedHandler>.DisposeAbi(abi);
        
        /// <summary>
        /// UnmanagedCallersOnly with stdcall lets native code call this method through a function
        /// pointer, and managed code may not call it directly.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(nint thisPtr, nint sender, nint lineHeight)
        {
            try
            {
                // FindObject maps thisPtr back to the managed delegate. The sender goes through
                // TextBridge's FromAbi, and lineHeight arrives as an HSTRING that is read into a
                // string.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.LineHeightChangedHandler>(thisPtr)
                    .Invoke(global::ABI.gemini_uwp_bridge.TextBridge.FromAbi(sender), global::WinRT.MarshalString.FromAbi(lineHeight));
            }
            catch (global::System.Exception __exception__)
            {
                // An exception must not cross into native code, so its error info is recorded and
                // its HRESULT is returned instead.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
