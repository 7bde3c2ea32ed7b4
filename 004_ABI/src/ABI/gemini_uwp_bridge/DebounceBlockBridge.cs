/*
 * Converts instances of the managed DebounceBlockBridge class to and from native WinRT pointers,
 * one at a time and as arrays. The struct holds no data and only groups static helpers. Objects
 * cross as inspectable references to the __IDebounceBlockBridgePublicNonVirtuals interface. A null
 * object becomes a null reference or IntPtr.Zero instead of being marshaled.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
#pragma warning disable 169 // warning CS0169: The field 'xxx' is never used
#pragma warning disable 649 // warning CS0649: Field 'xxx' is never assigned to, and will always have its default value null

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DebounceBlockBridge
    {
        /// <summary>
        /// Null gives null; otherwise the object is wrapped as a reference to its public
        /// non-virtual interface.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DebounceBlockBridge obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.DebounceBlockBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDebounceBlockBridgePublicNonVirtuals) : null;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DebounceBlockBridge obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDebounceBlockBridgePublicNonVirtuals);
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Converting back is left to the projected class's own FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.DebounceBlockBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.DebounceBlockBridge.FromAbi(thisPtr);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DebounceBlockBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Each element goes through CreateMarshaler2; release the result with
        /// DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.DebounceBlockBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.DebounceBlockBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.DebounceBlockBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Reads the length and data pointer out of a boxed marshaler array.
        /// </summary>
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.DebounceBlockBridge>.GetAbiArray(box);
        public static unsafe global::gemini_uwp_bridge.DebounceBlockBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.DebounceBlockBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Elements go through FromManaged, so a null entry becomes IntPtr.Zero in the native
        /// array.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.DebounceBlockBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.DebounceBlockBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.DebounceBlockBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.DebounceBlockBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a raw pointer such as one returned by FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Frees a boxed native array of these objects.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
