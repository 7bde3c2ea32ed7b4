/*
 * Marshals gemini_uwp_bridge.MotionBridge objects, singly and in arrays, between managed code and
 * WinRT pointers. Single objects go out through CreateMarshaler or CreateMarshaler2 and come back
 * through FromAbi. The array helpers run the same per-element marshaling through
 * MarshalInterfaceHelper. CreateMarshaler, GetAbi and FromManaged handle null by returning null or
 * IntPtr.Zero.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct MotionBridge
    {
        /// <summary>
        /// The interface ID is built from a pinterface signature: the fixed GUID string followed by
        /// MotionBridge's type signature. It therefore changes if that signature changes.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.MotionBridge obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.MotionBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::WinRT.GenericIID.CreateIIDForGenericType("pinterface({61c17707-2d65-11e0-9ae8-d48564015472};" + global::WinRT.GuidGenerator.GetSignature(typeof(global::gemini_uwp_bridge.MotionBridge)) + ")"));

        /// <summary>
        /// Uses the same computed IID as CreateMarshaler, but marshals through
        /// MarshalInspectable&lt;object&gt; and has no null check.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.MotionBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::WinRT.GenericIID.CreateIIDForGenericType("pinterface({61c17707-2d65-11e0-9ae8-d48564015472};" + global::WinRT.GuidGenerator.GetSignature(typeof(global::gemini_uwp_bridge.MotionBridge)) + ")"));

        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);

        /// <summary>
        /// Forwards to the projected MotionBridge type's own FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.MotionBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.MotionBridge.FromAbi(thisPtr);

        /// <summary>
        /// A null object becomes IntPtr.Zero. Otherwise the pointer is detached from the
        /// CreateMarshaler2 value and returned.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.MotionBridge obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();

        /// <summary>
        /// Each element is marshaled by CreateMarshaler2, so every element gets the same computed
        /// IID.
        /// </summary>
        public unsafe static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.MotionBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

        public unsafe static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionBridge>.GetAbiArray(box);

        public unsafe static global::gemini_uwp_bridge.MotionBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionBridge>.FromAbiArray(box, FromAbi);

        public unsafe static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.MotionBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionBridge>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);

        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.MotionBridge>.DisposeMarshalerArray(array);

        /// <summary>
        /// Release goes through MarshalInspectable&lt;object&gt;, as it does in DisposeMarshaler
        /// and DisposeAbiArray.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);

        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
