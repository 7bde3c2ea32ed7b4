/*
 * Lets native code ask managed code whether a Point falls within a handle, and wraps native
 * implementations of that test as managed delegates, via IsPointWithinHandleEvent. A native call
 * reaches Do_Abi_Invoke with the point and an output byte. The managed delegate's boolean answer
 * is written back as 1 or 0, and exceptions are turned into HRESULTs. The marshaling members move
 * the delegate between managed and native form using the IID in InterfaceIIDs.
 */
#pragma warning disable

namespace ABI.gemini_uwp_bridge
{
    using Windows.Foundation;
    using global::System;
    using global::WinRT;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("42877C8B-D179-35B3-9669-E229F722E02B")]
    public static partial class IsPointWithinHandleEvent
    {
        /// <summary>
        /// The stdcall convention and UnmanagedCallersOnly make this callable only from native code
        /// through a function pointer, not from C# directly.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, global::Windows.Foundation.Point pos, byte* ret)
        {
            *ret = default;
            // Holds the delegate's answer until the call succeeds. Because *ret was set to 0
            // beforehand, a throwing delegate leaves the native result as false.
            bool __ret = default;
            try
            {
                // pos is passed by value. The out result is copied into the native byte only when
                // Invoke returns without throwing, with true stored as 1 and false as 0.
                ComWrappersSupport.FindObject<global::gemini_uwp_bridge.IsPointWithinHandleEvent>(thisPtr).Invoke(pos, out __ret);
                *ret = __ret ? (byte)1 : (byte)0;
            }
            catch (Exception __exception__)
            {
                // COM error info is set first, so the HRESULT returned next carries details that
                // native code can look up.
                ExceptionHelpers.SetErrorInfo(__exception__);
                return ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }

        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Returns null for a null delegate instead of creating a marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.IsPointWithinHandleEvent managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsPointWithinHandleEvent) : null;
        public unsafe static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.IsPointWithinHandleEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsPointWithinHandleEvent);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsPointWithinHandleEvent>.GetAbi(value);
        public static global::gemini_uwp_bridge.IsPointWithinHandleEvent FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.IsPointWithinHandleEvent>(nativeDelegate);
        /// <summary>
        /// The native pointer is kept alive by an object reference for this IID. The new managed
        /// delegate forwards its calls to the native side through NativeDelegateWrapper.Invoke.
        /// </summary>
        public static global::gemini_uwp_bridge.IsPointWithinHandleEvent CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.IsPointWithinHandleEvent(new NativeDelegateWrapper(ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.IsPointWithinHandleEvent)).Invoke);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.IsPointWithinHandleEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsPointWithinHandleEvent>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.IsPointWithinHandleEvent>.DisposeAbi(abi);
    }
}
