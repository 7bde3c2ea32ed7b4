/*
 * Converts LayerAppearance runtime-class instances, singly or in arrays, between managed objects
 * and native interface pointers. Single objects go out through CreateMarshaler, CreateMarshaler2
 * or FromManaged, all under the __ILayerAppearancePublicNonVirtuals interface ID. They come back
 * through FromAbi, which hands the pointer to the projected class's own FromAbi. The array methods
 * apply these single-item conversions to each element. Each Dispose method releases what its
 * matching create or From method produced.
 */
#pragma warning disable 0169 // warning CS0169: The field '...' is never used
#pragma warning disable 0649 // warning CS0649: Field '...' is never assigned to, and will always have its default value null

namespace ABI.gemini_uwp_bridge
{
#nullable enable
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct LayerAppearance
    {
        /// <summary>
        /// A null object gives a null reference. Otherwise the reference is typed to the projected
        /// class.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.LayerAppearance obj) => 
            obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LayerAppearance>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILayerAppearancePublicNonVirtuals, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.LayerAppearance obj) => 
            global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILayerAppearancePublicNonVirtuals, true);
        /// <summary>
        /// A null reference yields a zero pointer instead of a call into the helper.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => 
            value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::gemini_uwp_bridge.LayerAppearance FromAbi(global::System.IntPtr thisPtr) =>
            global::gemini_uwp_bridge.LayerAppearance.FromAbi(thisPtr);
        /// <summary>
        /// A null object gives a zero pointer. Otherwise the detached pointer belongs to the caller
        /// and is released with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.LayerAppearance obj) => 
            obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each element goes through CreateMarshaler2. The returned MarshalerArray must be freed
        /// with DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerAppearance>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.LayerAppearance[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerAppearance>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerAppearance>.GetAbiArray(box);
        /// <summary>
        /// Each native pointer in the boxed array is turned back into an object through FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.LayerAppearance[] FromAbiArray(object box) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerAppearance>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Elements go through FromManaged, so a null element becomes a zero pointer and the
        /// buffer's references belong to the caller.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.LayerAppearance[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerAppearance>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerAppearance>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerAppearance>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Pairs with FromManagedArray and releases the references held in the boxed buffer.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
