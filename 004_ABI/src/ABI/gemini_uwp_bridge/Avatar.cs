#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS1591

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::WinRT;
    using global::WinRT.Interop;
#if EMBED
    internal
#else
    [EditorBrowsable(EditorBrowsableState.Never)]
    public
#endif
    struct Avatar
    {
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.Avatar obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.Avatar>.CreateMarshaler<IUnknownVftbl>(obj, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.Avatar))) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.Avatar obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.Avatar)));
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::gemini_uwp_bridge.Avatar FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.Avatar.FromAbi(thisPtr);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.Avatar obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.Avatar>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.Avatar[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.Avatar>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.Avatar>.GetAbiArray(box);
        public static unsafe global::gemini_uwp_bridge.Avatar[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.Avatar>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.Avatar[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.Avatar>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.Avatar>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.Avatar>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
