/*
 * Marshals four of the bridge's runtime classes, each through a struct of static members with the
 * same shape. A managed object reaches native code in one of two ways. It can go through a
 * marshaler object (CreateMarshaler, then GetAbi, then DisposeMarshaler), or it can be detached
 * directly as an owned pointer (FromManaged, later freed with DisposeAbi). FromAbi goes the other
 * way and defers to the projected class's own FromAbi. The array members apply the same
 * per-element conversions to whole arrays and have matching dispose methods. Each class is
 * marshaled under the IID of its public non-virtuals interface.
 */
using System;
using System.ComponentModel;
using WinRT;
using WinRT.Interop;

namespace ABI.gemini_uwp_bridge {

/// <summary>
/// Holds no instance data. It is used only for its static helpers and is hidden from editor
/// completion.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public struct EyedropperMediatorBridge
{
    /// <summary>
    /// Null maps to a null reference. Otherwise the object is wrapped as an inspectable under the
    /// __IEyedropperMediatorBridgePublicNonVirtuals IID, with IUnknownVftbl as the vtable type of
    /// the reference.
    /// </summary>
    public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.EyedropperMediatorBridge obj) => obj is null ? null : MarshalInspectable<global::gemini_uwp_bridge.EyedropperMediatorBridge>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IEyedropperMediatorBridgePublicNonVirtuals, true);

    /// <summary>
    /// Uses MarshalInspectable&lt;object&gt; rather than the class type, and does no null check of
    /// its own, unlike CreateMarshaler.
    /// </summary>
    public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.EyedropperMediatorBridge obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IEyedropperMediatorBridgePublicNonVirtuals, true);

    /// <summary>
    /// A null reference returns IntPtr.Zero without calling the helper, so a null marshaler from
    /// CreateMarshaler stands for a null object pointer.
    /// </summary>
    public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);

    /// <summary>
    /// Forwards to the projected class, which decides how a native pointer becomes a managed
    /// instance.
    /// </summary>
    public static global::gemini_uwp_bridge.EyedropperMediatorBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.EyedropperMediatorBridge.FromAbi(thisPtr);

    /// <summary>
    /// The null check happens here, before CreateMarshaler2, so a null object gives IntPtr.Zero and
    /// creates no reference. Any other result is a detached pointer owned by the caller and freed
    /// with DisposeAbi.
    /// </summary>
    public static IntPtr FromManaged(global::gemini_uwp_bridge.EyedropperMediatorBridge obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();

    /// <summary>
    /// Each element gets its own value marshaler from CreateMarshaler2. The returned MarshalerArray
    /// is released with DisposeMarshalerArray once the call is done.
    /// </summary>
    public static MarshalInterfaceHelper<global::gemini_uwp_bridge.EyedropperMediatorBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.EyedropperMediatorBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.EyedropperMediatorBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

    /// <summary>
    /// Returns the element count and native buffer held in box, without converting the elements.
    /// </summary>
    public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.EyedropperMediatorBridge>.GetAbiArray(box);

    /// <summary>
    /// Each native element goes through FromAbi above, so array elements follow the same conversion
    /// as single values.
    /// </summary>
    public static global::gemini_uwp_bridge.EyedropperMediatorBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.EyedropperMediatorBridge>.FromAbiArray(box, FromAbi);

    /// <summary>
    /// Each element passes through FromManaged. A null element becomes IntPtr.Zero and any other
    /// element becomes a detached, caller-owned reference in the returned buffer.
    /// </summary>
    public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.EyedropperMediatorBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.EyedropperMediatorBridge>.FromManagedArray(array, (o) => FromManaged(o));

    public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

    /// <summary>
    /// Releases the per-element marshalers created by CreateMarshalerArray.
    /// </summary>
    public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.EyedropperMediatorBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.EyedropperMediatorBridge>.DisposeMarshalerArray(array);

    public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

    /// <summary>
    /// Releases native arrays through the object-typed inspectable helper, matching DisposeAbi for
    /// single values.
    /// </summary>
    public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
}
}

namespace ABI.gemini_uwp_bridge {

/// <summary>
/// Same marshaling shape as EyedropperMediatorBridge, keyed to the
/// __IFeatureSetBridgePublicNonVirtuals IID.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public struct FeatureSetBridge
{
    /// <summary>
    /// A null object short-circuits to null before MarshalInspectable is reached.
    /// </summary>
    public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.FeatureSetBridge obj) => obj is null ? null : MarshalInspectable<global::gemini_uwp_bridge.FeatureSetBridge>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFeatureSetBridgePublicNonVirtuals, true);

    public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.FeatureSetBridge obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFeatureSetBridgePublicNonVirtuals, true);

    public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);

    public static global::gemini_uwp_bridge.FeatureSetBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.FeatureSetBridge.FromAbi(thisPtr);

    /// <summary>
    /// Null becomes IntPtr.Zero. Otherwise a reference is detached from CreateMarshaler2, and the
    /// caller must release it.
    /// </summary>
    public static IntPtr FromManaged(global::gemini_uwp_bridge.FeatureSetBridge obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();

    public static MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureSetBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.FeatureSetBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureSetBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

    public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureSetBridge>.GetAbiArray(box);

    /// <summary>
    /// Elements are produced by this struct's FromAbi, which defers to FeatureSetBridge.FromAbi.
    /// </summary>
    public static global::gemini_uwp_bridge.FeatureSetBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureSetBridge>.FromAbiArray(box, FromAbi);

    public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.FeatureSetBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureSetBridge>.FromManagedArray(array, (o) => FromManaged(o));

    public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

    public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureSetBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureSetBridge>.DisposeMarshalerArray(array);

    public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

    public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
}
}

namespace ABI.gemini_uwp_bridge {

/// <summary>
/// Same marshaling shape again, under the __IFeatureAvailabilityBridgePublicNonVirtuals IID.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public struct FeatureAvailabilityBridge
{
    public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.FeatureAvailabilityBridge obj) => obj is null ? null : MarshalInspectable<global::gemini_uwp_bridge.FeatureAvailabilityBridge>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFeatureAvailabilityBridgePublicNonVirtuals, true);

    public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.FeatureAvailabilityBridge obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFeatureAvailabilityBridgePublicNonVirtuals, true);

    /// <summary>
    /// A null marshaler gives IntPtr.Zero, so a missing FeatureAvailabilityBridge travels as a null
    /// pointer.
    /// </summary>
    public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);

    public static global::gemini_uwp_bridge.FeatureAvailabilityBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.FeatureAvailabilityBridge.FromAbi(thisPtr);

    /// <summary>
    /// The returned pointer carries a reference owned by the caller and is paired with DisposeAbi.
    /// </summary>
    public static IntPtr FromManaged(global::gemini_uwp_bridge.FeatureAvailabilityBridge obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();

    public static MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureAvailabilityBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.FeatureAvailabilityBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureAvailabilityBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

    public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureAvailabilityBridge>.GetAbiArray(box);

    public static global::gemini_uwp_bridge.FeatureAvailabilityBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureAvailabilityBridge>.FromAbiArray(box, FromAbi);

    /// <summary>
    /// Each element's pointer is detached by FromManaged, so the buffer holds caller-owned
    /// references next to zeros for null elements.
    /// </summary>
    public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.FeatureAvailabilityBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureAvailabilityBridge>.FromManagedArray(array, (o) => FromManaged(o));

    public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

    public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureAvailabilityBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureAvailabilityBridge>.DisposeMarshalerArray(array);

    public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

    public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
}
}

namespace ABI.gemini_uwp_bridge {

/// <summary>
/// Marshaling helpers for FeatureConfig, under the __IFeatureConfigPublicNonVirtuals IID.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public struct FeatureConfig
{
    /// <summary>
    /// As with the other classes, only non-null objects get a marshaler, and the IID selects the
    /// class's default interface.
    /// </summary>
    public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.FeatureConfig obj) => obj is null ? null : MarshalInspectable<global::gemini_uwp_bridge.FeatureConfig>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFeatureConfigPublicNonVirtuals, true);

    public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.FeatureConfig obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFeatureConfigPublicNonVirtuals, true);

    public static IntPtr GetAbi(IObjectReference value) => value is null ? IntPtr.Zero : MarshalInterfaceHelper<object>.GetAbi(value);

    public static global::gemini_uwp_bridge.FeatureConfig FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.FeatureConfig.FromAbi(thisPtr);

    /// <summary>
    /// The null check comes before CreateMarshaler2, so no marshaler is created for a null
    /// FeatureConfig.
    /// </summary>
    public static IntPtr FromManaged(global::gemini_uwp_bridge.FeatureConfig obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();

    public static MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureConfig>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.FeatureConfig[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureConfig>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));

    public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureConfig>.GetAbiArray(box);

    public static global::gemini_uwp_bridge.FeatureConfig[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureConfig>.FromAbiArray(box, FromAbi);

    public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.FeatureConfig[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureConfig>.FromManagedArray(array, (o) => FromManaged(o));

    public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);

    /// <summary>
    /// Pairs with CreateMarshalerArray and releases each element's marshaler.
    /// </summary>
    public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureConfig>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.FeatureConfig>.DisposeMarshalerArray(array);

    public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);

    /// <summary>
    /// Pairs with the native arrays that the array methods describe through box.
    /// </summary>
    public static void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
}
}
