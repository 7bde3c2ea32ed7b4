using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace ABI.gemini_uwp_bridge
{
    using global::gemini_uwp_bridge;
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [Guid("BF4F4FC0-EB37-38DB-B7A1-15F185264441")]
#if EMBED
    internal 
#else
    public
#endif
    static unsafe partial class StencilBoundsChangedHandler
    {
        private static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        /// <summary>
        /// Create a marshaler for the given value.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.StencilBoundsChangedHandler managedDelegate) => managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilBoundsChangedHandler);

        /// <summary>
        /// Create a marshaler for the given value.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.StencilBoundsChangedHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilBoundsChangedHandler);

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilBoundsChangedHandler>.GetAbi(value);

        public static global::gemini_uwp_bridge.StencilBoundsChangedHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.StencilBoundsChangedHandler>(nativeDelegate);

        /// <summary>
        /// Creates a runtime callable wrapper for the given pointer to a function.
        /// </summary>
        public static global::gemini_uwp_bridge.StencilBoundsChangedHandler CreateRcw(nint ptr)
        {
            return new global::gemini_uwp_bridge.StencilBoundsChangedHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.StencilBoundsChangedHandler)).Invoke);
        }

        /// <summary>
        /// Returns the ABI associated with the given managed value.
        /// See <see href="https://learn.microsoft.com/windows/win32/winrt/winrt-type-system#abi">ABI</see>
        /// and <see href="https://learn.microsoft.com/windows/win32/winrt/winrt-type-system#projection">projection</see>
        /// definitions within the Windows Runtime type system.
        /// </summary>
        /// <param name="managedDelegate">An instance of a projected type.</param>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.StencilBoundsChangedHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();

        /// <summary>
        /// Disposes the given marshaler.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilBoundsChangedHandler>.DisposeMarshaler(value);

        /// <summary>
        /// Disposes the given ABI value.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.StencilBoundsChangedHandler>.DisposeAbi(abi);

        [UnmanagedCallersOnly(CallConvs = new Type[] { typeof(CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr)
        {
            try
            {
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.StencilBoundsChangedHandler>(thisPtr).Invoke();
            }
            catch (Exception __exception__)
            {
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
