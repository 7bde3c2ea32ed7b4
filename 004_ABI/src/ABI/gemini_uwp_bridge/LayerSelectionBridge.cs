using WinRT;
using global::System;
using global::System.Collections.Generic;
namespace ABI.gemini_uwp_bridge
{
    // class gemini_uwp_bridge.LayerSelectionBridge
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct LayerSelectionBridge
    {
        
        /// <summary>
        /// Create IObjectReference for the given LayerSelectionBridge object.
        /// </summary>
        /// <param name="obj">LayerSelectionBridge object to create marshaler for.</param>
        public static global::WinRT.IObjectReference CreateMarshaler(
            global::gemini_uwp_bridge.LayerSelectionBridge obj) 
            => (obj is not null) ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LayerSelectionBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
                obj, 
                global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILayerSelectionBridgePublicNonVirtuals,
                true
                ) : null; 
        
        /// <summary>
        /// Create ABI.LayerSelectionBridge marshaler object for given LayerSelectionBridge object.
        /// </summary>
        /// <param name="obj">LayerSelectionBridge object to create marshaler for.</param>
        public static ObjectReferenceValue CreateMarshaler2( 
            global::gemini_uwp_bridge.LayerSelectionBridge obj) 
            => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(
                    obj,
                    global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILayerSelectionBridgePublicNonVirtuals,
                    true);

        /// <summary>
        /// Get the current ABI for the provided LayerSelectionBridge object.
        /// </summary>
        /// <param name="value">LayerSelectionBridge object.</param>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
            => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : 
                global::System.IntPtr.Zero;

        /// <summary>
        /// Create a LayerSelectionBridge object from the provided ABI.
        /// </summary>
        /// <param name="thisPtr">Pointer to the ABI.</param>
        public static global::gemini_uwp_bridge.LayerSelectionBridge FromAbi(IntPtr thisPtr)
            => global::gemini_uwp_bridge.LayerSelectionBridge.FromAbi(thisPtr);
        
        /// <summary>
        /// Get the ABI from the LayerSelectionBridge object.
        /// </summary>
        /// <param name="obj">LayerSelectionBridge object to create ABI for.</param>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.LayerSelectionBridge obj)
            => (obj is not null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        /// <summary>
        /// Each element is wrapped through CreateMarshaler2, so a null entry goes to the helper as
        /// null rather than being skipped here.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerSelectionBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.LayerSelectionBridge[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerSelectionBridge>.CreateMarshalerArray2(
                array, 
                (o) => CreateMarshaler2(o));

        /// <summary>
        /// Reads back the length and native pointer block from a box produced by
        /// CreateMarshalerArray; the box must come from that call.
        /// </summary>
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerSelectionBridge>.GetAbiArray(box);

        /// <summary>
        /// Each native element is turned back into a projected object through FromAbi, so the
        /// result array has the same length as the native array.
        /// </summary>
        public static global::gemini_uwp_bridge.LayerSelectionBridge[] FromAbiArray(object box) =>
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerSelectionBridge>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Each element goes through FromManaged, so a null element becomes IntPtr.Zero and the
        /// caller owns every detached reference in the returned block.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.LayerSelectionBridge[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerSelectionBridge>.FromManagedArray(
                array, 
                (o) => FromManaged(o));

        /// <summary>
        /// Releases marshaler for the given LayerSelectionBridge object.
        /// </summary>
        /// <param name="value">LayerSelectionBridge object IObjectReference marshaler.</param>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        /// <summary>
        /// Releases marshaler objects in given array.
        /// </summary>
        /// <param name="array">Array of LayerSelectionBridge[] marshaler objects to dispose.</param>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerSelectionBridge>.MarshalerArray array) =>
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LayerSelectionBridge>.DisposeMarshalerArray(array);

        /// <summary>
        /// Dispose the ABI.
        /// </summary>
        /// <param name="abi">ABI to be disposed.</param>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// Releases the native block built by FromManagedArray; call it once per block, after the
        /// native side no longer needs it.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
