using WinRT;
using global::System;
using global::System.Collections.Generic;
namespace ABI.gemini_uwp_bridge
{
    // class gemini_uwp_bridge.LibraryDiscoveryBridge
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct LibraryDiscoveryBridge
    {
        
        /// <summary>
        /// Create IObjectReference for the given LibraryDiscoveryBridge object.
        /// </summary>
        /// <param name="obj">LibraryDiscoveryBridge object to create marshaler for.</param>
        public static global::WinRT.IObjectReference CreateMarshaler(
            global::gemini_uwp_bridge.LibraryDiscoveryBridge obj) 
            => (obj is not null) ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LibraryDiscoveryBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
                obj, 
                global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILibraryDiscoveryBridgePublicNonVirtuals,
                true
                ) : null; 
        
        /// <summary>
        /// Create ABI.LibraryDiscoveryBridge marshaler object for given LibraryDiscoveryBridge object.
        /// </summary>
        /// <param name="obj">LibraryDiscoveryBridge object to create marshaler for.</param>
        public static ObjectReferenceValue CreateMarshaler2( 
            global::gemini_uwp_bridge.LibraryDiscoveryBridge obj) 
            => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(
                    obj,
                    global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILibraryDiscoveryBridgePublicNonVirtuals,
                    true);

        /// <summary>
        /// Get the current ABI for the provided LibraryDiscoveryBridge object.
        /// </summary>
        /// <param name="value">LibraryDiscoveryBridge object.</param>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
            => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : 
                global::System.IntPtr.Zero;

        /// <summary>
        /// Create a LibraryDiscoveryBridge object from the provided ABI.
        /// </summary>
        /// <param name="thisPtr">Pointer to the ABI.</param>
        public static global::gemini_uwp_bridge.LibraryDiscoveryBridge FromAbi(IntPtr thisPtr)
            => global::gemini_uwp_bridge.LibraryDiscoveryBridge.FromAbi(thisPtr);
        
        /// <summary>
        /// Get the ABI from the LibraryDiscoveryBridge object.
        /// </summary>
        /// <param name="obj">LibraryDiscoveryBridge object to create ABI for.</param>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.LibraryDiscoveryBridge obj)
            => (obj is not null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        /// <summary>
        /// Elements are marshaled one by one through CreateMarshaler2, with nulls handed to the
        /// helper as they are.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LibraryDiscoveryBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.LibraryDiscoveryBridge[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LibraryDiscoveryBridge>.CreateMarshalerArray2(
                array, 
                (o) => CreateMarshaler2(o));

        /// <summary>
        /// Returns the length and native data held in a box that CreateMarshalerArray created.
        /// </summary>
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LibraryDiscoveryBridge>.GetAbiArray(box);

        /// <summary>
        /// Projects each native element back through FromAbi, keeping the native array's length.
        /// </summary>
        public static global::gemini_uwp_bridge.LibraryDiscoveryBridge[] FromAbiArray(object box) =>
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LibraryDiscoveryBridge>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// FromManaged maps a null element to IntPtr.Zero, and the caller owns all the detached
        /// references in the block.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.LibraryDiscoveryBridge[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LibraryDiscoveryBridge>.FromManagedArray(
                array, 
                (o) => FromManaged(o));

        /// <summary>
        /// Releases marshaler for the given LibraryDiscoveryBridge object.
        /// </summary>
        /// <param name="value">LibraryDiscoveryBridge object IObjectReference marshaler.</param>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        /// <summary>
        /// Releases marshaler objects in given array.
        /// </summary>
        /// <param name="array">Array of LibraryDiscoveryBridge[] marshaler objects to dispose.</param>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LibraryDiscoveryBridge>.MarshalerArray array) =>
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LibraryDiscoveryBridge>.DisposeMarshalerArray(array);

        /// <summary>
        /// Dispose the ABI.
        /// </summary>
        /// <param name="abi">ABI to be disposed.</param>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// Frees the native block from FromManagedArray once the native side is finished with it.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
