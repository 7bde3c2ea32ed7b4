/*
 * Lets a ColorFillTaskFailedHandler delegate cross the WinRT boundary in both directions. A
 * managed delegate is wrapped under the IID from this class's Guid attribute and can be detached
 * to native code, whose calls come back through Do_Abi_Invoke. A native delegate pointer is
 * wrapped by CreateRcw, so invoking the resulting managed delegate calls into native code. The
 * Dispose methods release what the marshal methods produced.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::System.Runtime.Versioning;
    using global::WinRT;
    using global::WinRT.Interop;

    [Guid("D427D9B8-89C5-3029-BA6E-1DC6CD882F9F")]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static partial class ColorFillTaskFailedHandler
    {
        /// <summary>
        /// Because these fields are static readonly, only this type's static initialization can set
        /// the vtable and its pointer, and every delegate of this type shares them.
        /// </summary>
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// typeof(...).GUID reads the Guid attribute on this class, so changing that attribute
        /// changes the IID used here. A null delegate returns null.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ColorFillTaskFailedHandler managedDelegate) => managedDelegate is not null ? MarshalDelegate.CreateMarshaler(managedDelegate, typeof(ColorFillTaskFailedHandler).GUID) : null;
        public static unsafe ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ColorFillTaskFailedHandler managedDelegate) => MarshalDelegate.CreateMarshaler2(managedDelegate, typeof(ColorFillTaskFailedHandler).GUID);

        public static unsafe IntPtr GetAbi(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorFillTaskFailedHandler>.GetAbi(value);

        public static unsafe global::gemini_uwp_bridge.ColorFillTaskFailedHandler FromAbi(nint nativeDelegate) => MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ColorFillTaskFailedHandler>(nativeDelegate);

        /// <summary>
        /// The native pointer is held in an object reference typed for the delegate vtable, and the
        /// wrapper's Invoke becomes the new delegate's target.
        /// </summary>
        public static global::gemini_uwp_bridge.ColorFillTaskFailedHandler CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.ColorFillTaskFailedHandler(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr)).Invoke);

        /// <summary>
        /// Detach transfers the reference to the caller, who must release it later, for example
        /// with DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.ColorFillTaskFailedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        public static unsafe void DisposeMarshaler(IObjectReference value) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorFillTaskFailedHandler>.DisposeMarshaler(value);

        public static unsafe void DisposeAbi(nint abi) => MarshalInterfaceHelper<global::gemini_uwp_bridge.ColorFillTaskFailedHandler>.DisposeAbi(abi);

        /// <summary>
        /// Native code can reach this method only through a function pointer. It maps thisPtr back
        /// to the managed delegate and converts the sender pointer with DocumentBridge.FromAbi
        /// before invoking the delegate.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender) {
            try {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ColorFillTaskFailedHandler>(thisPtr).Invoke(global::gemini_uwp_bridge.DocumentBridge.FromAbi(sender));
            }
            catch (Exception __exception__)
            {
                // An exception must not escape into native code. Any failure, including one thrown
                // while converting the sender, is stored as the thread's error info and returned
                // as an HRESULT.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Zero is the success HRESULT.
            return 0;
        }
    }
}
