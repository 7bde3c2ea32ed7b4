/*
 * Marshals the projected SelectionOptionChangeArgs class to and from WinRT ABI pointers, always
 * through the IID of its public non-virtual interface. For a native call, CreateMarshaler or
 * CreateMarshaler2 wraps the object, GetAbi reads the pointer to pass, and DisposeMarshaler
 * releases it once the call returns. FromManaged instead yields a pointer the caller owns, freed
 * with DisposeAbi. The array methods repeat these per-element steps, and FromAbi hands native
 * pointers to the projected class.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Numerics;
    using global::System.Runtime.InteropServices;
    using global::Windows.Foundation;
    using global::Windows.Foundation.Collections;
    using global::Windows.UI.Xaml.Interop;
    using global::WinRT;
    using global::gemini_uwp_bridge;
    
    /// <summary>
    /// Holds only static members and carries no instance state.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct SelectionOptionChangeArgs
    {
        /// <summary>
        /// Null maps to null; otherwise the object is wrapped under the public non-virtuals IID
        /// with an IUnknown-based vtable type.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.SelectionOptionChangeArgs obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.SelectionOptionChangeArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISelectionOptionChangeArgsPublicNonVirtuals) : null;
        /// <summary>
        /// No null check here, which is why FromManaged screens out null before calling this.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.SelectionOptionChangeArgs obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISelectionOptionChangeArgsPublicNonVirtuals);

        /// <summary>
        /// A null marshaler maps to IntPtr.Zero, the ABI form of a null object.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::gemini_uwp_bridge.SelectionOptionChangeArgs FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.SelectionOptionChangeArgs.FromAbi(thisPtr);

        /// <summary>
        /// Detach moves ownership of the reference to the caller; a null object becomes IntPtr.Zero
        /// without creating any marshaler.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.SelectionOptionChangeArgs obj) => obj is not null ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;

        /// <summary>
        /// Each element is wrapped through CreateMarshaler2; the result is released as a whole with
        /// DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionOptionChangeArgs>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.SelectionOptionChangeArgs[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionOptionChangeArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionOptionChangeArgs>.GetAbiArray(box);
        public static unsafe global::gemini_uwp_bridge.SelectionOptionChangeArgs[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionOptionChangeArgs>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so null elements become IntPtr.Zero and the rest
        /// are detached references.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.SelectionOptionChangeArgs[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionOptionChangeArgs>.FromManagedArray(array, (o) => FromManaged(o));

        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionOptionChangeArgs>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.SelectionOptionChangeArgs>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
