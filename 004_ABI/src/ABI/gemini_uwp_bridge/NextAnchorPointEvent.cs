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
    [Guid("4FB8F17A-2A84-3889-8981-50A9E8C9C18A")]
    public static partial class NextAnchorPointEvent
    {
        private static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.NextAnchorPointEvent managedDelegate) =>
            managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.NextAnchorPointEvent, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.NextAnchorPointEvent managedDelegate) =>
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.NextAnchorPointEvent, true);
        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) =>
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.NextAnchorPointEvent>.GetAbi(value);

        public static unsafe global::gemini_uwp_bridge.NextAnchorPointEvent FromAbi(IntPtr nativeDelegate) =>
            global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.NextAnchorPointEvent>(nativeDelegate);

        public static global::gemini_uwp_bridge.NextAnchorPointEvent CreateRcw(IntPtr ptr) =>
            new global::gemini_uwp_bridge.NextAnchorPointEvent(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.NextAnchorPointEvent)).Invoke);

        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.NextAnchorPointEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.NextAnchorPointEvent>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.NextAnchorPointEvent>.DisposeAbi(abi);
    }
}
