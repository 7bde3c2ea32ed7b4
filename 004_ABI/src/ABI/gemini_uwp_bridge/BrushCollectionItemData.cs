/*
 * Marshals a runtime-class data object between managed code and the Windows Runtime ABI, as single
 * values or arrays, identified by its public interface IID. Single values go out via
 * CreateMarshaler, CreateMarshaler2 or FromManaged. They come in via FromAbi, which defers to the
 * projected class. The array helpers apply those same conversions to each element. Release each
 * outbound result with the Dispose method that matches how it was made.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.ComponentModel;
    using global::WinRT;
    using global::WinRT.Interop;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct BrushCollectionItemData
    {
        /// <summary>
        /// Null yields a null reference. A non-null result should later be passed to
        /// DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.BrushCollectionItemData obj) =>
            (obj is not null
                ? MarshalInspectable<global::gemini_uwp_bridge.BrushCollectionItemData>.CreateMarshaler<IUnknownVftbl>(obj,
                    global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushCollectionItemDataPublicNonVirtuals, true)
                : null);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.BrushCollectionItemData obj) =>
            MarshalInspectable<object>.CreateMarshaler2(obj,
                global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushCollectionItemDataPublicNonVirtuals, true);

        /// <summary>
        /// Tolerates a null reference by returning IntPtr.Zero.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
        {
            return value is not null
                ? MarshalInterfaceHelper<object>.GetAbi(value)
                : IntPtr.Zero;
        }

        public static global::gemini_uwp_bridge.BrushCollectionItemData FromAbi(IntPtr thisPtr) =>
            global::gemini_uwp_bridge.BrushCollectionItemData.FromAbi(thisPtr);

        /// <summary>
        /// Uses CreateMarshaler2 and then Detach, so the caller owns the resulting pointer and
        /// frees it with DisposeAbi. Null gives IntPtr.Zero, with nothing to free.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.BrushCollectionItemData obj) =>
            obj is not null
                ? CreateMarshaler2(obj).Detach()
                : IntPtr.Zero;

        /// <summary>
        /// Wraps each element with CreateMarshaler2; pair the result with DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushCollectionItemData>.MarshalerArray
            CreateMarshalerArray(global::gemini_uwp_bridge.BrushCollectionItemData[] array) =>
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushCollectionItemData>.CreateMarshalerArray2(array,
                (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) =>
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushCollectionItemData>.GetAbiArray(box);

        /// <summary>
        /// Converts each native element with FromAbi into a new managed array.
        /// </summary>
        public static global::gemini_uwp_bridge.BrushCollectionItemData[] FromAbiArray(object box) =>
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushCollectionItemData>.FromAbiArray(box,
                FromAbi);

        /// <summary>
        /// Each element goes through FromManaged, so a null entry becomes a zero pointer.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.BrushCollectionItemData[] array) =>
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushCollectionItemData>.FromManagedArray(array,
                (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushCollectionItemData>.MarshalerArray array)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushCollectionItemData>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInspectable<object>.DisposeAbi(abi);
        }

        public static void DisposeAbiArray(object box)
        {
            MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }
}
