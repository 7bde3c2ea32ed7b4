using WinRT;
using global::System;
using global::System.Collections.Generic;
namespace ABI.gemini_uwp_bridge
{
    // class gemini_uwp_bridge.LearnEventsBridge
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct LearnEventsBridge
    {
        
        /// <summary>
        /// Create IObjectReference for the given LearnEventsBridge object.
        /// </summary>
        /// <param name="obj">LearnEventsBridge object to create marshaler for.</param>
        public static global::WinRT.IObjectReference CreateMarshaler(
            global::gemini_uwp_bridge.LearnEventsBridge obj) 
            => (obj is not null) ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LearnEventsBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(
                obj, 
                global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILearnEventsBridgePublicNonVirtuals,
                true
                ) : null; 
        
        /// <summary>
        /// Create ABI.LearnEventsBridge marshaler object for given LearnEventsBridge object.
        /// </summary>
        /// <param name="obj">LearnEventsBridge object to create marshaler for.</param>
        public static ObjectReferenceValue CreateMarshaler2( 
            global::gemini_uwp_bridge.LearnEventsBridge obj) 
            => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(
                    obj,
                    global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILearnEventsBridgePublicNonVirtuals,
                    true);

        /// <summary>
        /// Get the current ABI for the provided LearnEventsBridge object.
        /// </summary>
        /// <param name="value">LearnEventsBridge object.</param>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
            => (value is not null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : 
                global::System.IntPtr.Zero;

        /// <summary>
        /// Create a LearnEventsBridge object from the provided ABI.
        /// </summary>
        /// <param name="thisPtr">Pointer to the ABI.</param>
        public static global::gemini_uwp_bridge.LearnEventsBridge FromAbi(IntPtr thisPtr)
            => global::gemini_uwp_bridge.LearnEventsBridge.FromAbi(thisPtr);
        
        /// <summary>
        /// Get the ABI from the LearnEventsBridge object.
        /// </summary>
        /// <param name="obj">LearnEventsBridge object to create ABI for.</param>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.LearnEventsBridge obj)
            => (obj is not null) ? CreateMarshaler2(obj).Detach() : global::System.IntPtr.Zero;

        /// <summary>
        /// Each element goes through CreateMarshaler2; the helper decides what happens to null
        /// entries.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LearnEventsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.LearnEventsBridge[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LearnEventsBridge>.CreateMarshalerArray2(
                array, 
                (o) => CreateMarshaler2(o));

        /// <summary>
        /// Reads the length and pointer back from a box made by CreateMarshalerArray.
        /// </summary>
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LearnEventsBridge>.GetAbiArray(box);

        /// <summary>
        /// Each native pointer is projected with FromAbi, and the result keeps the native array's
        /// length.
        /// </summary>
        public static global::gemini_uwp_bridge.LearnEventsBridge[] FromAbiArray(object box) =>
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LearnEventsBridge>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Null elements become IntPtr.Zero, and every reference in the returned block belongs to
        /// the caller.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.LearnEventsBridge[] array) => 
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LearnEventsBridge>.FromManagedArray(
                array, 
                (o) => FromManaged(o));

        /// <summary>
        /// Releases marshaler for the given LearnEventsBridge object.
        /// </summary>
        /// <param name="value">LearnEventsBridge object IObjectReference marshaler.</param>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        /// <summary>
        /// Releases marshaler objects in given array.
        /// </summary>
        /// <param name="array">Array of LearnEventsBridge[] marshaler objects to dispose.</param>
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LearnEventsBridge>.MarshalerArray array) =>
            global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.LearnEventsBridge>.DisposeMarshalerArray(array);

        /// <summary>
        /// Dispose the ABI.
        /// </summary>
        /// <param name="abi">ABI to be disposed.</param>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// Releases the block that FromManagedArray produced; call it exactly once for each block.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
