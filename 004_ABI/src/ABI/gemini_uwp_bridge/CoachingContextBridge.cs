namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// ABI marshaller type for <see cref="global::gemini_uwp_bridge.CoachingContextBridge" />.
    /// </summary>
    /// <remarks>
    /// This type is used by generated code to marshal objects and should generally not be used by consumers of the projection.
    /// </remarks>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct CoachingContextBridge
    {
        /// <summary>
        /// Creates the marshaler object for an instance of <see cref="global::gemini_uwp_bridge.CoachingContextBridge" />.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.CoachingContextBridge obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.CoachingContextBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ICoachingContextBridgePublicNonVirtuals, true);
        /// <summary>
        /// Creates the marshaler object for an instance of <see cref="global::gemini_uwp_bridge.CoachingContextBridge" />.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.CoachingContextBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ICoachingContextBridgePublicNonVirtuals, true);
        /// <summary>
        /// Gets the ABI pointer for an instance of a type marshalled as <see cref="global::gemini_uwp_bridge.CoachingContextBridge" />.
        /// </summary>
        public static nint GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Constructs an instance of <see cref="global::gemini_uwp_bridge.CoachingContextBridge" /> from an ABI pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.CoachingContextBridge FromAbi(nint thisPtr) => (global::gemini_uwp_bridge.CoachingContextBridge)global::gemini_uwp_bridge.CoachingContextBridge.FromAbi(thisPtr);
        /// <summary>
        /// Gets the ABI representation of an instance of the type marshalled as <see cref="global::gemini_uwp_bridge.CoachingContextBridge" />.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.CoachingContextBridge obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Creates and returns a marshaler array from a managed array of type <see cref="global::gemini_uwp_bridge.CoachingContextBridge" />.
        /// </summary>
        /// <remarks>
        /// This can be used with C# arrays or the types in WinRT.Runtime such as <see cref="global::WinRT.ArrayReference{T}"/> or <see cref="global::WinRT.ReferenceArray{T}"/>.
        /// The marshaler array must be disposed with <see cref="DisposeMarshalerArray"/> when finished.
        /// </remarks>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CoachingContextBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.CoachingContextBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CoachingContextBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Gets the ABI representation of an array of type <see cref="global::gemini_uwp_bridge.CoachingContextBridge" />.
        /// </summary>
        public static (int, nint) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CoachingContextBridge>.GetAbiArray(box);
        /// <summary>
        /// Creates a managed array of <see cref="global::gemini_uwp_bridge.CoachingContextBridge" /> from its ABI representation and size.
        /// </summary>
        public static global::gemini_uwp_bridge.CoachingContextBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CoachingContextBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Creates and returns an ABI representation of an array of type <see cref="global::gemini_uwp_bridge.CoachingContextBridge" />.
        /// The ABI representation must be disposed with <see cref="DisposeAbiArray"/> when finished.
        /// </summary>
        public static (int, nint) FromManagedArray(global::gemini_uwp_bridge.CoachingContextBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CoachingContextBridge>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Disposes the memory owned by the ABI representation of a <see cref="global::gemini_uwp_bridge.CoachingContextBridge" />.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Disposes the <see cref="global::WinRT.MarshalInterfaceHelper{global::gemini_uwp_bridge.CoachingContextBridge}.MarshalerArray" />.
        /// </summary>
        /// <remarks>
        /// This must be called to release the memory owned by a marshaler array.
        /// </remarks>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CoachingContextBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.CoachingContextBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// Disposes the memory owned by the ABI representation of a <see cref="global::gemini_uwp_bridge.CoachingContextBridge" />.
        /// </summary>
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Disposes the <see cref="global::WinRT.MarshalInterfaceHelper{global::gemini_uwp_bridge.CoachingContextBridge}.MarshalerArray.Span" />.
        /// </summary>
        /// <remarks>
        /// This must be called to release the memory owned by an array.
        /// </remarks>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
