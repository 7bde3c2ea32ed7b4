/*
 * Converts UserAvatarBridge runtime-class instances to and from WinRT interface pointers, one at a
 * time or as arrays. Single objects are exposed under the __IUserAvatarBridgePublicNonVirtuals
 * IID. Array helpers apply the single-object conversions to each element. FromAbi and FromAbiArray
 * rebuild projected objects through the class's own FromAbi. Each conversion has a matching
 * Dispose method that releases what it produced.
 */
namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct UserAvatarBridge
    {
        /// <summary>
        /// Null gives null. Otherwise the object is wrapped as an IUnknown-based reference for the
        /// class's default interface.
        /// </summary>
        public static unsafe global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.UserAvatarBridge obj) => obj is not null ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.UserAvatarBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IUserAvatarBridgePublicNonVirtuals, unwrapObject: true) : null;

        public static unsafe global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.UserAvatarBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IUserAvatarBridgePublicNonVirtuals, unwrapObject: true);
        /// <summary>
        /// A null reference yields IntPtr.Zero instead of reaching the helper.
        /// </summary>
        public static global::System.IntPtr GetAbi(global::WinRT.IObjectReference value) => value is not null ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::gemini_uwp_bridge.UserAvatarBridge FromAbi(global::System.IntPtr thisPtr) => global::gemini_uwp_bridge.UserAvatarBridge.FromAbi(thisPtr);

        /// <summary>
        /// Null maps to IntPtr.Zero, so CreateMarshaler2 only receives real objects. The detached
        /// pointer is owned by the caller and released with DisposeAbi.
        /// </summary>
        public static global::System.IntPtr FromManaged(global::gemini_uwp_bridge.UserAvatarBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;

        /// <summary>
        /// Each element goes through CreateMarshaler2. DisposeMarshalerArray frees the resulting
        /// MarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UserAvatarBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.UserAvatarBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UserAvatarBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, global::System.IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UserAvatarBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.UserAvatarBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UserAvatarBridge>.FromAbiArray(box, FromAbi);

        /// <summary>
        /// Each element is converted with FromManaged, so null elements become zero pointers. The
        /// result gives the element count and a pointer to the native buffer.
        /// </summary>
        public static (int length, global::System.IntPtr data) FromManagedArray(global::gemini_uwp_bridge.UserAvatarBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UserAvatarBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UserAvatarBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.UserAvatarBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(global::System.IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        /// <summary>
        /// Releases an array passed in a box, in the form that GetAbiArray and FromAbiArray also
        /// take.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
