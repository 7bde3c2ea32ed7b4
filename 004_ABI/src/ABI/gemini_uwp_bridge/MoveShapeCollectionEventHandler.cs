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
    [Guid("598B838C-5D59-360B-95A1-EFA69896C9DE")]
    public static partial class MoveShapeCollectionEventHandler
    {
        private static readonly IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;

        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.MoveShapeCollectionEventHandler managedDelegate) =>
            managedDelegate is null ? null : global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.MoveShapeCollectionEventHandler, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.MoveShapeCollectionEventHandler managedDelegate) =>
            global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.MoveShapeCollectionEventHandler, true);
        public static unsafe IntPtr GetAbi(global::WinRT.IObjectReference value) =>
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MoveShapeCollectionEventHandler>.GetAbi(value);

        public static unsafe global::gemini_uwp_bridge.MoveShapeCollectionEventHandler FromAbi(IntPtr nativeDelegate) =>
            global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.MoveShapeCollectionEventHandler>(nativeDelegate);

        public static global::gemini_uwp_bridge.MoveShapeCollectionEventHandler CreateRcw(IntPtr ptr) =>
            new global::gemini_uwp_bridge.MoveShapeCollectionEventHandler(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.MoveShapeCollectionEventHandler)).Invoke);

        public static unsafe IntPtr FromManaged(global::gemini_uwp_bridge.MoveShapeCollectionEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MoveShapeCollectionEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MoveShapeCollectionEventHandler>.DisposeAbi(abi);

        [UnmanagedCallersOnly(CallConvs = new Type[] {typeof(CallConvStdcall)})]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, IntPtr fromPosition, IntPtr toPosition)
        {
            try
            {
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.MoveShapeCollectionEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.ShapesBridge.FromAbi(sender), global::ABI.gemini_uwp_bridge.ShapeCollectionPosition.FromAbi(fromPosition), global::ABI.gemini_uwp_bridge.ShapeCollectionPosition.FromAbi(toPosition));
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
