/*
 * Marshals a runtime-class argument object to and from the Windows Runtime ABI, one at a time or
 * as arrays, under its public interface IID. Managed values leave through CreateMarshaler,
 * CreateMarshaler2 or FromManaged, and native pointers return through FromAbi. The array helpers
 * reuse these conversions per element. Every outbound path has a Dispose counterpart that releases
 * its references.
 */
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.ComponentModel;
    using global::WinRT;
    using global::WinRT.Interop;

    [EditorBrowsable(EditorBrowsableState.Never)]
    public struct BrushChangedArgs
    {
        /// <summary>
        /// Returns null for a null object instead of creating a marshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.BrushChangedArgs obj) =>
            (obj is not null
                ? MarshalInspectable<global::gemini_uwp_bridge.BrushChangedArgs>.CreateMarshaler<IUnknownVftbl>(obj,
                    global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushChangedArgsPublicNonVirtuals, true)
                : null);

        /// <summary>
        /// Marshals through MarshalInspectable&lt;object&gt; with this class's IID, with no null
        /// check before the call.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.BrushChangedArgs obj) =>
            MarshalInspectable<object>.CreateMarshaler2(obj,
                global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushChangedArgsPublicNonVirtuals, true);

        /// <summary>
        /// A null reference yields IntPtr.Zero.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value)
        {
            return value is not null
                ? MarshalInterfaceHelper<object>.GetAbi(value)
                : IntPtr.Zero;
        }

        public static global::gemini_uwp_bridge.BrushChangedArgs FromAbi(IntPtr thisPtr) =>
            global::gemini_uwp_bridge.BrushChangedArgs.FromAbi(thisPtr);

        /// <summary>
        /// Null maps to IntPtr.Zero. Non-null values are detached, so the caller owns the returned
        /// reference.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.BrushChangedArgs obj) =>
            obj is not null
                ? CreateMarshaler2(obj).Detach()
                : IntPtr.Zero;

        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushChangedArgs>.MarshalerArray
            CreateMarshalerArray(global::gemini_uwp_bridge.BrushChangedArgs[] array) =>
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushChangedArgs>.CreateMarshalerArray2(array,
                (o) => CreateMarshaler2(o));

        public static (int length, IntPtr data) GetAbiArray(object box) =>
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushChangedArgs>.GetAbiArray(box);

        /// <summary>
        /// Each native element is converted with FromAbi, the same path used for single values.
        /// </summary>
        public static global::gemini_uwp_bridge.BrushChangedArgs[] FromAbiArray(object box) =>
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushChangedArgs>.FromAbiArray(box,
                FromAbi);

        /// <summary>
        /// Elements go through FromManaged, so null entries become zero pointers in the native
        /// array.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.BrushChangedArgs[] array) =>
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushChangedArgs>.FromManagedArray(array,
                (o) => FromManaged(o));

        public static void DisposeMarshaler(global::WinRT.IObjectReference value)
        {
            MarshalInspectable<object>.DisposeMarshaler(value);
        }

        /// <summary>
        /// Frees the per-element marshalers created by CreateMarshalerArray.
        /// </summary>
        public static void DisposeMarshalerArray(
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushChangedArgs>.MarshalerArray array)
        {
            MarshalInterfaceHelper<global::gemini_uwp_bridge.BrushChangedArgs>.DisposeMarshalerArray(array);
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
