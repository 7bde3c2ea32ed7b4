/*
 * Converts the runtime class gemini_uwp_bridge.TeamBridge to and from ABI pointers, with
 * __ITeamBridgePublicNonVirtuals as the interface the pointer stands for. Single values go out
 * through CreateMarshaler, CreateMarshaler2 or FromManaged and come back through FromAbi, which
 * defers to the projected class. The array methods apply the same per-element conversions through
 * MarshalInterfaceHelper, and the Dispose methods release references and ABI buffers once a call
 * is done.
 */
#pragma warning disable 0169
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::WinRT;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public partial struct TeamBridge
    {
        /// <summary>
        /// Null maps to a null reference rather than to a marshaler around nothing.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TeamBridge obj) => 
            obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.TeamBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITeamBridgePublicNonVirtuals) : null;

        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TeamBridge obj) => 
            MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITeamBridgePublicNonVirtuals);

        /// <summary>
        /// A null reference yields IntPtr.Zero, the ABI form of null, without calling the helper.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);

        public static global::gemini_uwp_bridge.TeamBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.TeamBridge.FromAbi(thisPtr);

        /// <summary>
        /// Detach leaves the caller owning the pointer's reference; a null object becomes
        /// IntPtr.Zero and CreateMarshaler2 is not called.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.TeamBridge obj) => 
            obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Each element goes through CreateMarshaler2, so array elements carry the same IID as
        /// single values.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.TeamBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.TeamBridge[] array) => 
            MarshalInterfaceHelper<global::gemini_uwp_bridge.TeamBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.TeamBridge>.GetAbiArray(box);

        public static global::gemini_uwp_bridge.TeamBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.TeamBridge>.FromAbiArray(box, FromAbi);

        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.TeamBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.TeamBridge>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Disposal goes through the object-typed helper, which acts on the reference itself, so
        /// the class type plays no part.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.TeamBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.TeamBridge>.DisposeMarshalerArray(array);

        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
