/*
 * Converts LayerSelection objects and arrays between managed instances and native interface
 * pointers for Windows Runtime calls. The outbound methods CreateMarshaler, CreateMarshaler2 and
 * FromManaged all use the __ILayerSelectionPublicNonVirtuals interface ID. The inbound FromAbi
 * hands the pointer to the projected class. The array methods run these conversions on each
 * element. The matching Dispose methods release the references the outbound methods create.
 */
#pragma warning disable 0169 // warning CS0169: The field '...' is never used
#pragma warning disable 0649 // warning CS0649: Field '...' is never assigned to, and will always have its default value null

namespace ABI.gemini_uwp_bridge
{
#nullable enable
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct LayerSelection
    {
        /// <summary>
        /// A null object yields a null reference; otherwise the reference is typed to
        /// LayerSelection.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LayerSelection obj) => 
            obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LayerSelection>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILayerSelectionPublicNonVirtuals, true) : null;
        /// <summary>
        /// This does no null check of its own. It is the building block for FromManaged and
        /// CreateMarshalerArray.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LayerSelection obj) => 
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILayerSelectionPublicNonVirtuals, true);
        /// <summary>
        /// A zero pointer is returned for a null reference.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => 
            value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::gemini_uwp_bridge.LayerSelection FromAbi(global::System.IntPtr thisPtr) =>
            global::gemini_uwp_bridge.LayerSelection.FromAbi(thisPtr);
        /// <summary>
        /// Null gives a zero pointer. A non-null object gives a detached pointer that the caller
        /// owns and releases with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.LayerSelection obj) => 
            obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each element is marshaled through CreateMarshaler2. Pair this with
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerSelection>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.LayerSelection[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerSelection>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerSelection>.GetAbiArray(box);
        /// <summary>
        /// Turns each native pointer in the box back into a LayerSelection through FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.LayerSelection[] FromAbiArray(object box) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerSelection>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so null entries become zero pointers. Release the
        /// buffer with DisposeAbiArray.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.LayerSelection[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerSelection>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerSelection>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerSelection>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
