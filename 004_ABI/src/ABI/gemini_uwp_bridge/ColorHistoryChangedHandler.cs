/*
 * Marshals the parameterless ColorHistoryChangedHandler delegate across the WinRT boundary. A
 * managed delegate is wrapped under the IID from this class's Guid attribute, and native callers
 * invoke it through Do_Abi_Invoke. A native delegate pointer is turned into a managed delegate by
 * CreateRcw, which forwards each call to native code. Pointers and wrappers produced here are
 * released through the matching Dispose method.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.Versioning;
    using global::WinRT;
    using global::WinRT.Interop;

    [Guid("165B9A44-BB43-3C05-A88B-E47C4DC41A7F")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class ColorHistoryChangedHandler
    {
        /// <summary>
        /// As static readonly fields, the vtable and its pointer are fixed once during this type's
        /// static initialization and are shared by every instance of the delegate type.
        /// </summary>
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// A null delegate produces a null reference. The IID is read from the Guid attribute on
        /// this class.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ColorHistoryChangedHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, typeof(ColorHistoryChangedHandler).GUID) : null;
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ColorHistoryChangedHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(ColorHistoryChangedHandler).GUID);

        public static unsafe IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorHistoryChangedHandler>.GetAbi(value);

        public static unsafe global::gemini_uwp_bridge.ColorHistoryChangedHandler FromAbi(nint nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ColorHistoryChangedHandler>(nativeDelegate);

        /// <summary>
        /// The managed delegate's target is the wrapper's Invoke, so calling it runs the native
        /// delegate held by the object reference.
        /// </summary>
        public static global::gemini_uwp_bridge.ColorHistoryChangedHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.ColorHistoryChangedHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr)).Invoke);

        /// <summary>
        /// The detached pointer carries a reference that the caller owns and must release, for
        /// example with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.ColorHistoryChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorHistoryChangedHandler>.DisposeMarshaler(value);

        public static unsafe void DisposeAbi(nint abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorHistoryChangedHandler>.DisposeAbi(abi);

        /// <summary>
        /// Only native code calls this, through a function pointer. It needs nothing but thisPtr,
        /// which is mapped back to the managed delegate that is then invoked with no arguments.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static int Do_Abi_Invoke(IntPtr thisPtr) {
            try {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ColorHistoryChangedHandler>(thisPtr).Invoke();
            }
            catch (Exception __exception__)
            {
                // Exceptions cannot be allowed into the native caller, so the exception is saved
                // as the thread's error info and reported as an HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero tells the caller that the delegate ran without error.
            return 0;
        }
    }
}
