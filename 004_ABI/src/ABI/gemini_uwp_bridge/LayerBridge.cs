/*
 * Moves LayerBridge runtime-class objects, singly and in arrays, between managed references and
 * native interface pointers. All outbound paths use the __ILayerBridgePublicNonVirtuals interface
 * ID. The inbound path relies on the projected class's FromAbi. The array methods wrap the
 * single-object conversions for each element. The Dispose methods match the create and From
 * methods one to one and release what those methods produced.
 */
#pragma warning disable 0169 // warning CS0169: The field '...' is never used
#pragma warning disable 0649 // warning CS0649: Field '...' is never assigned to, and will always have its default value null

namespace ABI.gemini_uwp_bridge
{
#nullable enable
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct LayerBridge
    {
        /// <summary>
        /// A null object returns null. A non-null one gets a reference typed to LayerBridge.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LayerBridge obj) => 
            obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LayerBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILayerBridgePublicNonVirtuals, true) : null;
        /// <summary>
        /// No null check here; FromManaged and CreateMarshalerArray call this method.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LayerBridge obj) => 
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILayerBridgePublicNonVirtuals, true);
        /// <summary>
        /// Returns a zero pointer for a null reference.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => 
            value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::gemini_uwp_bridge.LayerBridge FromAbi(global::System.IntPtr thisPtr) =>
            global::gemini_uwp_bridge.LayerBridge.FromAbi(thisPtr);
        /// <summary>
        /// Zero for null. Otherwise ownership of the detached pointer passes to the caller, to be
        /// released with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.LayerBridge obj) => 
            obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Marshals each element with CreateMarshaler2. DisposeMarshalerArray undoes it.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.LayerBridge[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerBridge>.GetAbiArray(box);
        /// <summary>
        /// Converts each native pointer in the box back with FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.LayerBridge[] FromAbiArray(object box) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Uses FromManaged for each element, so a null element becomes a zero pointer. Free the
        /// result with DisposeAbiArray.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.LayerBridge[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
