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
    struct BatchDocumentCommandProgressBridge
    {
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge>.CreateMarshaler<IUnknownVftbl>(obj, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge))) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge)));
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge.FromAbi(thisPtr);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static unsafe (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge>.GetAbiArray(box);
        public static unsafe global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.BatchDocumentCommandProgressBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
