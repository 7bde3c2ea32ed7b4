/*
 * Converts five projected Windows Runtime classes from gemini_uwp_bridge between managed objects
 * and native interface pointers, using the C#/WinRT marshaling helpers. Each struct holds no data
 * and repeats one set of static conversions, differing only in the projected type and the
 * interface ID taken from InterfaceIIDs. A single object goes out either as an IObjectReference
 * (CreateMarshaler, read with GetAbi, released with DisposeMarshaler) or as a detached pointer
 * (FromManaged, released with DisposeAbi). Arrays follow the same split, using MarshalerArray or a
 * boxed length-and-pointer pair. Incoming pointers and arrays become managed objects again through
 * FromAbi and FromAbiArray, which call the projected class's own FromAbi.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 1591 // Disable missing doc warnings
#nullable enable
#pragma warning disable CA1416
#pragma warning disable IDE0008
#pragma warning disable 8305
using global::System;
using global::System.Runtime.InteropServices;
using global::WinRT;
using global::WinRT.Interop;

namespace ABI.gemini_uwp_bridge
{
    #nullable enable
    /// <summary>
    /// The struct is sequential but declares no fields, so it only groups static conversion
    /// methods; EditorBrowsable Never hides it from IntelliSense listings.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct AnalyticsBridge
    {
        /// <summary>
        /// A null object yields a null reference rather than an exception, so DisposeMarshaler and
        /// GetAbi may receive null. The interface ID, InterfaceIIDs.__IAnalyticsBridgePublicNonVirtuals,
        /// must match the ID that FromAbi expects on the way back.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AnalyticsBridge obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.AnalyticsBridge>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAnalyticsBridgePublicNonVirtuals, true) : null;
        /// <summary>
        /// Unlike CreateMarshaler, this has no null check of its own and returns an
        /// ObjectReferenceValue struct instead of an IObjectReference. It goes through
        /// MarshalInspectable&lt;object&gt;, and it is the path that FromManaged and
        /// CreateMarshalerArray take.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AnalyticsBridge obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAnalyticsBridgePublicNonVirtuals, true);
        /// <summary>
        /// A null reference gives a zero pointer without calling the helper, which pairs with the
        /// null that CreateMarshaler returns for a null object.
        /// </summary>
        public static nint GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Conversion back is handed to the projected class's static FromAbi; this wrapper adds no
        /// null or type check of its own.
        /// </summary>
        public static global::gemini_uwp_bridge.AnalyticsBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.AnalyticsBridge.FromAbi(thisPtr);
        /// <summary>
        /// A null object maps to a zero pointer before CreateMarshaler2 is reached. Detach takes
        /// the reference out of the ObjectReferenceValue, so the caller holds the returned pointer
        /// and later passes it to DisposeAbi, which takes the same nint type.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.AnalyticsBridge obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Each element goes through CreateMarshaler2, so array elements use the same interface ID
        /// as single objects. The MarshalerArray returned here is the exact type that
        /// DisposeMarshalerArray takes.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.AnalyticsBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Reads a boxed array as its element count and native data pointer, the same tuple shape
        /// that FromManagedArray returns.
        /// </summary>
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsBridge>.GetAbiArray(box);
        /// <summary>
        /// Passes FromAbi as the per-element converter, so each native pointer in the box becomes a
        /// projected object exactly as a single pointer would.
        /// </summary>
        public static global::gemini_uwp_bridge.AnalyticsBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Uses FromManaged for each element, so the lambda turns a null element into a zero
        /// pointer. For example, an array holding one object and one null gives a detached pointer
        /// for the first element and zero for the second.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.AnalyticsBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsBridge>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Counterpart of CreateMarshaler, taking the IObjectReference it returned. It calls
        /// MarshalInspectable&lt;object&gt;, not the typed form that CreateMarshaler used.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases what CreateMarshalerArray built; its parameter type is exactly that method's
        /// return type.
        /// </summary>
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// Counterpart of FromManaged: it takes the detached nint that method produces.
        /// </summary>
        public static void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Takes the same boxed array shape that GetAbiArray and FromAbiArray read.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.gemini_uwp_bridge
{
    #nullable enable
    /// <summary>
    /// Same marshaling pattern as AnalyticsBridge, applied to AnalyticsDataModel with the interface
    /// ID from InterfaceIIDs.__IAnalyticsDataModelPublicNonVirtuals.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct AnalyticsDataModel
    {
        /// <summary>
        /// Null handling and the typed MarshalInspectable call match AnalyticsBridge; only the
        /// projected type and the interface ID differ.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AnalyticsDataModel obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.AnalyticsDataModel>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAnalyticsDataModelPublicNonVirtuals, true) : null;
        /// <summary>
        /// This path also has no null check here; FromManaged and CreateMarshalerArray are its
        /// callers in this struct.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AnalyticsDataModel obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAnalyticsDataModelPublicNonVirtuals, true);
        /// <summary>
        /// A null reference yields a zero pointer, the same value FromManaged gives for a null
        /// object.
        /// </summary>
        public static nint GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::gemini_uwp_bridge.AnalyticsDataModel FromAbi(nint thisPtr) => global::gemini_uwp_bridge.AnalyticsDataModel.FromAbi(thisPtr);
        /// <summary>
        /// A null object becomes a zero pointer, and a non-null one is detached, so releasing it
        /// falls to DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.AnalyticsDataModel obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Per-element marshaling reuses CreateMarshaler2, so elements get the same interface ID as
        /// single values.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsDataModel>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.AnalyticsDataModel[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsDataModel>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsDataModel>.GetAbiArray(box);
        /// <summary>
        /// FromAbi is the element converter, so array and single-pointer conversion cannot diverge.
        /// </summary>
        public static global::gemini_uwp_bridge.AnalyticsDataModel[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsDataModel>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Null elements pass through FromManaged and come out as zero pointers.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.AnalyticsDataModel[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsDataModel>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Pairs with CreateMarshaler and takes the reference it returned.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsDataModel>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsDataModel>.DisposeMarshalerArray(array);
        /// <summary>
        /// Pairs with FromManaged and takes the pointer it detached.
        /// </summary>
        public static void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.gemini_uwp_bridge
{
    #nullable enable
    /// <summary>
    /// Same marshaling pattern, applied to AnalyticsViewDataModel with the interface ID from
    /// InterfaceIIDs.__IAnalyticsViewDataModelPublicNonVirtuals.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct AnalyticsViewDataModel
    {
        /// <summary>
        /// Same null-to-null mapping as the other structs; the interface ID selects this class's
        /// interface.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AnalyticsViewDataModel obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.AnalyticsViewDataModel>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAnalyticsViewDataModelPublicNonVirtuals, true) : null;
        /// <summary>
        /// No null check at this level; FromManaged checks for null before calling it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AnalyticsViewDataModel obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAnalyticsViewDataModelPublicNonVirtuals, true);
        public static nint GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::gemini_uwp_bridge.AnalyticsViewDataModel FromAbi(nint thisPtr) => global::gemini_uwp_bridge.AnalyticsViewDataModel.FromAbi(thisPtr);
        /// <summary>
        /// A null object becomes a zero pointer; otherwise the detached reference belongs to the
        /// caller until DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.AnalyticsViewDataModel obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Elements are marshaled one by one through CreateMarshaler2.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsViewDataModel>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.AnalyticsViewDataModel[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsViewDataModel>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsViewDataModel>.GetAbiArray(box);
        /// <summary>
        /// Each native element is converted by FromAbi, as a single pointer would be.
        /// </summary>
        public static global::gemini_uwp_bridge.AnalyticsViewDataModel[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsViewDataModel>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// A null entry in the managed array becomes zero in the native array, because FromManaged
        /// maps null to zero.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.AnalyticsViewDataModel[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsViewDataModel>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases a MarshalerArray that CreateMarshalerArray produced.
        /// </summary>
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsViewDataModel>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnalyticsViewDataModel>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Takes the boxed array shape that GetAbiArray reads.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.gemini_uwp_bridge
{
    #nullable enable
    /// <summary>
    /// Same marshaling pattern, applied to AnnotationPin with the interface ID from InterfaceIIDs.__IAnnotationPinPublicNonVirtuals.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct AnnotationPin
    {
        /// <summary>
        /// Returns null for a null pin; otherwise wraps it with the interface ID for this class.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AnnotationPin obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.AnnotationPin>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAnnotationPinPublicNonVirtuals, true) : null;
        /// <summary>
        /// Returns a struct value rather than a reference object; FromManaged detaches it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AnnotationPin obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAnnotationPinPublicNonVirtuals, true);
        /// <summary>
        /// Zero for a null reference, so a missing marshaler reads as a zero pointer.
        /// </summary>
        public static nint GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::gemini_uwp_bridge.AnnotationPin FromAbi(nint thisPtr) => global::gemini_uwp_bridge.AnnotationPin.FromAbi(thisPtr);
        /// <summary>
        /// Null maps to zero; a non-null pin's detached pointer is released later through
        /// DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.AnnotationPin obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// CreateMarshaler2 runs per element, with the same interface ID as single values.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationPin>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.AnnotationPin[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationPin>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationPin>.GetAbiArray(box);
        /// <summary>
        /// FromAbi converts each native element.
        /// </summary>
        public static global::gemini_uwp_bridge.AnnotationPin[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationPin>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Element conversion goes through FromManaged, so null pins become zero entries.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.AnnotationPin[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationPin>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Counterpart of CreateMarshalerArray.
        /// </summary>
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationPin>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationPin>.DisposeMarshalerArray(array);
        /// <summary>
        /// Counterpart of FromManaged.
        /// </summary>
        public static void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
namespace ABI.gemini_uwp_bridge
{
    #nullable enable
    /// <summary>
    /// Same marshaling pattern, applied to AnnotationViewContainerBridge with the interface ID from
    /// InterfaceIIDs.__IAnnotationViewContainerBridgePublicNonVirtuals.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [StructLayout(LayoutKind.Sequential)]
    public struct AnnotationViewContainerBridge
    {
        /// <summary>
        /// Mirrors the other structs: a null object gives null, anything else is wrapped with this
        /// class's interface ID.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AnnotationViewContainerBridge obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.AnnotationViewContainerBridge>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAnnotationViewContainerBridgePublicNonVirtuals, true) : null;
        /// <summary>
        /// No null check here; in this struct, FromManaged and CreateMarshalerArray are the callers
        /// that reach it.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AnnotationViewContainerBridge obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAnnotationViewContainerBridgePublicNonVirtuals, true);
        public static nint GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Handed to the projected class's static FromAbi without extra checks.
        /// </summary>
        public static global::gemini_uwp_bridge.AnnotationViewContainerBridge FromAbi(nint thisPtr) => global::gemini_uwp_bridge.AnnotationViewContainerBridge.FromAbi(thisPtr);
        /// <summary>
        /// Null becomes zero; otherwise the detached pointer is the caller's to release through
        /// DisposeAbi.
        /// </summary>
        public static nint FromManaged(global::gemini_uwp_bridge.AnnotationViewContainerBridge obj) => obj is null ? default : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Each element is marshaled through CreateMarshaler2.
        /// </summary>
        public static MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationViewContainerBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.AnnotationViewContainerBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationViewContainerBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, nint data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationViewContainerBridge>.GetAbiArray(box);
        /// <summary>
        /// FromAbi is the per-element converter.
        /// </summary>
        public static global::gemini_uwp_bridge.AnnotationViewContainerBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationViewContainerBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Null elements become zero pointers by way of FromManaged.
        /// </summary>
        public static (int length, nint data) FromManagedArray(global::gemini_uwp_bridge.AnnotationViewContainerBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationViewContainerBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Releases what CreateMarshalerArray returned.
        /// </summary>
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationViewContainerBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AnnotationViewContainerBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(nint abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Takes the boxed shape that GetAbiArray and FromAbiArray read.
        /// </summary>
        public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
#pragma warning restore CA1416
#pragma warning restore IDE0008
#pragma warning disable 8305
