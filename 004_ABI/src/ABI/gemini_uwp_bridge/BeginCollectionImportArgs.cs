/*
 * Marshals a runtime-class argument object between managed code and the Windows Runtime ABI,
 * singly and in arrays, under its public interface IID. Single values go out through
 * CreateMarshaler, CreateMarshaler2 or FromManaged and come back through FromAbi. The array
 * helpers apply the same conversions to each element. Each outbound form has a matching Dispose
 * method that releases what it created.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.ComponentModel;
    using global::WinRT;
    using global::WinRT.Interop;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct BeginCollectionImportArgs
    {
        /// <summary>
        /// A null object gives a null reference. Otherwise the marshaler is typed for this class
        /// and must go to DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.BeginCollectionImportArgs obj) =>
            (obj is not null
                ? MarshalInspectable<global::gemini_uwp_bridge.BeginCollectionImportArgs>.CreateMarshaler<IUnknownVftbl>(obj,
                    global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBeginCollectionImportArgsPublicNonVirtuals, true)
                : null);

        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.BeginCollectionImportArgs obj) =>
            MarshalInspectable<object>.CreateMarshaler2(obj,
                global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBeginCollectionImportArgsPublicNonVirtuals, true);

        /// <summary>
        /// A null reference maps to a null pointer rather than an exception.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
        {
            return value is not null
                ? MarshalInterfaceHelper<object>.GetAbi(value)
                : IntPtr.Zero;
        }

        /// <summary>
        /// Defers to the projected class's own FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.BeginCollectionImportArgs FromAbi(IntPtr thisPtr) =>
            global::gemini_uwp_bridge.BeginCollectionImportArgs.FromAbi(thisPtr);

        /// <summary>
        /// A null object becomes IntPtr.Zero. Otherwise Detach leaves the caller owning the
        /// reference, which DisposeAbi releases.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.BeginCollectionImportArgs obj) =>
            obj is not null
                ? CreateMarshaler2(obj).Detach()
                : IntPtr.Zero;

        /// <summary>
        /// Each element is wrapped with CreateMarshaler2, so the result must be freed with
        /// DisposeMarshalerArray.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.BeginCollectionImportArgs>.MarshalerArray
            CreateMarshalerArray(global::gemini_uwp_bridge.BeginCollectionImportArgs[] array) =>
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BeginCollectionImportArgs>.CreateMarshalerArray2(array,
                (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) =>
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BeginCollectionImportArgs>.GetAbiArray(box);

        public static global::gemini_uwp_bridge.BeginCollectionImportArgs[] FromAbiArray(object box) =>
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BeginCollectionImportArgs>.FromAbiArray(box,
                FromAbi);

        /// <summary>
        /// Runs FromManaged on each element. So a three-element array with a null in the middle
        /// yields length 3 and a zero pointer in the middle slot.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.BeginCollectionImportArgs[] array) =>
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BeginCollectionImportArgs>.FromManagedArray(array,
                (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }

        public static void DisposeMarshalerArray(
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BeginCollectionImportArgs>.MarshalerArray array)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BeginCollectionImportArgs>.DisposeMarshalerArray(array);
        }

        public static void DisposeAbi(IntPtr abi)
        {
            MarshalInspectable<object>.DisposeAbi(abi);
        }

        /// <summary>
        /// Array counterpart of DisposeAbi.
        /// </summary>
        public static void DisposeAbiArray(object box)
        {
            MarshalInspectable<object>.DisposeAbiArray(box);
        }
    }
}
