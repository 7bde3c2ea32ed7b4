namespace ABI.gemini_uwp_bridge
{
#if EMBED
    using global::WinRT.Interop;
#else
    using global::System.Runtime.CompilerServices;
    using global::WinRT.Interop;
#endif
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Runtime.InteropServices;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Guid("D32593F1-957B-3CB1-9AA3-A8EEC3449F7E")]
    public static partial class MotionTimelineListChangedEventHandler
    {
        private static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler managedDelegate) =>
            managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.MotionTimelineListChangedEventHandler, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler managedDelegate) =>
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.MotionTimelineListChangedEventHandler, true);
        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) =>
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>.GetAbi(value);

        public static unsafe global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler FromAbi(IntPtr nativeDelegate) =>
            global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>(nativeDelegate);

        public static global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler CreateRcw(IntPtr ptr) =>
            new global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.MotionTimelineListChangedEventHandler)).Invoke);

        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>.DisposeAbi(abi);

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>(thisPtr).Invoke();
            }
            catch (Exception __exception__)
            {
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            return 0;
        }
    }
}
