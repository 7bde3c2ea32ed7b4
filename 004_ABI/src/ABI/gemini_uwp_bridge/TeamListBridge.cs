/*
 * Converts the runtime class gemini_uwp_bridge.TeamListBridge between managed objects and ABI
 * pointers for the __ITeamListBridgePublicNonVirtuals interface. Outgoing objects become object
 * references or detached pointers; incoming pointers are turned back into objects by the projected
 * class's own FromAbi. Arrays reuse these single-value conversions element by element through
 * MarshalInterfaceHelper, and the Dispose methods release whatever references or buffers those
 * conversions produced.
 */
#pragma warning disable 0169
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::WinRT;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public partial struct TeamListBridge
    {
        /// <summary>
        /// A null list object yields a null reference, so no marshaler is created for it.
        /// </summary>
        public static unsafe IObjectReference CreateMarshaler(global::gemini_uwp_bridge.TeamListBridge obj) => 
            obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.TeamListBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITeamListBridgePublicNonVirtuals) : null;

        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.TeamListBridge obj) => 
            MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITeamListBridgePublicNonVirtuals);

        /// <summary>
        /// Null is checked here so an absent reference becomes IntPtr.Zero.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);

        public static global::gemini_uwp_bridge.TeamListBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.TeamListBridge.FromAbi(thisPtr);

        /// <summary>
        /// The detached pointer carries its own reference that the receiver must release; null
        /// becomes IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.TeamListBridge obj) => 
            obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Every element is marshaled by CreateMarshaler2, the same path single values take.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.TeamListBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.TeamListBridge[] array) => 
            MarshalInterfaceHelper<global::gemini_uwp_bridge.TeamListBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.TeamListBridge>.GetAbiArray(box);

        /// <summary>
        /// Each pointer in the boxed array is converted with FromAbi, so elements come back as
        /// projected TeamListBridge objects.
        /// </summary>
        public static global::gemini_uwp_bridge.TeamListBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.TeamListBridge>.FromAbiArray(box, FromAbi);

        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.TeamListBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.TeamListBridge>.FromManagedArray(array, (o) => FromManaged(o));

        /// <summary>
        /// Uses the object-typed MarshalInspectable helper, since releasing a reference does not
        /// depend on the class.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.TeamListBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.TeamListBridge>.DisposeMarshalerArray(array);

        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
