using WinRT;
using global::System;
using global::System.Collections.Generic;
namespace ABI.gemini_uwp_bridge
{
    // class gemini_uwp_bridge.LayersBridge
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct LayersBridge
    {
        
        /// <summary>
        /// Create IObjectReference for the given LayersBridge object.
        /// </summary>
        /// <param name="obj">LayersBridge object to create marshaler for.</param>
        public static global::WinRT.IObjectReference CreateMarshaler(
            global::gemini_uwp_bridge.LayersBridge obj) 
            => (obj is not null) ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LayersBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
                obj, 
                global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILayersBridgePublicNonVirtuals,
                true
                ) : null; 
        
        /// <summary>
        /// Create ABI.LayersBridge marshaler object for given LayersBridge object.
        /// </summary>
        /// <param name="obj">LayersBridge object to create marshaler for.</param>
        public static ObjectReferenceValue CreateMarshaler2( 
            global::gemini_uwp_bridge.LayersBridge obj) 
            => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(
                    obj,
                    global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILayersBridgePublicNonVirtuals,
                    true);

        /// <summary>
        /// Get the current ABI for the provided LayersBridge object.
        /// </summary>
        /// <param name="value">LayersBridge object.</param>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
            => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : 
                global::System.IntPtr.Zero;

        /// <summary>
        /// Create a LayersBridge object from the provided ABI.
        /// </summary>
        /// <param name="thisPtr">Pointer to the ABI.</param>
        public static global::gemini_uwp_bridge.LayersBridge FromAbi(IntPtr thisPtr)
            => global::gemini_uwp_bridge.LayersBridge.FromAbi(thisPtr);
        
        /// <summary>
        /// Get the ABI from the LayersBridge object.
        /// </summary>
        /// <param name="obj">LayersBridge object to create ABI for.</param>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.LayersBridge obj)
            => (obj is not null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        /// <summary>
        /// Each element is marshaled with CreateMarshaler2, so nulls are left for the helper to
        /// handle.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayersBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.LayersBridge[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayersBridge>.CreateMarshalerArray2(
                array, 
                (o) => CreateMarshaler2(o));

        /// <summary>
        /// Returns the length and data pointer held in a box produced by CreateMarshalerArray.
        /// </summary>
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayersBridge>.GetAbiArray(box);

        /// <summary>
        /// Rebuilds the managed array element by element through FromAbi, keeping the native
        /// array's length.
        /// </summary>
        public static global::gemini_uwp_bridge.LayersBridge[] FromAbiArray(object box) =>
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayersBridge>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// A null element becomes IntPtr.Zero through FromManaged, and the caller owns every
        /// reference in the returned block.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.LayersBridge[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayersBridge>.FromManagedArray(
                array, 
                (o) => FromManaged(o));

        /// <summary>
        /// Releases marshaler for the given LayersBridge object.
        /// </summary>
        /// <param name="value">LayersBridge object IObjectReference marshaler.</param>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        /// <summary>
        /// Releases marshaler objects in given array.
        /// </summary>
        /// <param name="array">Array of LayersBridge[] marshaler objects to dispose.</param>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayersBridge>.MarshalerArray array) =>
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayersBridge>.DisposeMarshalerArray(array);

        /// <summary>
        /// Dispose the ABI.
        /// </summary>
        /// <param name="abi">ABI to be disposed.</param>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// Frees a block produced by FromManagedArray; it must not be called twice on the same
        /// block.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
