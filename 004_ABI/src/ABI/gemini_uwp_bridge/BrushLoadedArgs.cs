/*
 * Translates gemini_uwp_bridge.BrushLoadedArgs objects to and from native interface pointers so
 * they can be passed through WinRT calls. Managed-to-native conversion goes through
 * CreateMarshaler or CreateMarshaler2, and FromManaged detaches the pointer from the latter.
 * Native-to-managed conversion goes through FromAbi. The array methods apply the same
 * single-object conversions to each element. The WinRT marshaling helpers do all the work, and the
 * struct keeps no state.
 */
#pragma warning disable 0108

using System;

namespace ABI.gemini_uwp_bridge
{
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct BrushLoadedArgs
    {
        /// <summary>
        /// The reference is obtained for InterfaceIIDs.__IBrushLoadedArgsPublicNonVirtuals, so consumers can only see members
        /// of that interface.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.BrushLoadedArgs obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushLoadedArgs>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushLoadedArgsPublicNonVirtuals, true);
        /// <summary>
        /// Takes no null shortcut, so null handling is left to
        /// MarshalInspectable&lt;object&gt;.CreateMarshaler2.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.BrushLoadedArgs obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushLoadedArgsPublicNonVirtuals);
        /// <summary>
        /// A null reference maps to IntPtr.Zero, matching CreateMarshaler, which returns null for a
        /// null object. Together they let a null argument reach native code as a zero pointer.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? default : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.BrushLoadedArgs FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.BrushLoadedArgs.FromAbi(thisPtr);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.BrushLoadedArgs obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushLoadedArgs>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.BrushLoadedArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushLoadedArgs>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushLoadedArgs>.GetAbiArray(box);
        /// <summary>
        /// FromAbi is passed as the per-element converter, so each pointer in the boxed array is
        /// rebuilt the same way as a single pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.BrushLoadedArgs[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushLoadedArgs>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.BrushLoadedArgs[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushLoadedArgs>.FromManagedArray(array, (o) => FromManaged(o));
        public static unsafe void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static unsafe void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushLoadedArgs>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushLoadedArgs>.DisposeMarshalerArray(array);
        /// <summary>
        /// Counterpart to FromManaged: it releases the pointer that FromManaged detached.
        /// </summary>
        public static unsafe void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
