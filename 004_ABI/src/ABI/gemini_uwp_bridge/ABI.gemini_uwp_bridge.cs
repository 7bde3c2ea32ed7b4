/*
 * Converts gemini_uwp_bridge runtime objects and one event delegate between their managed
 * projections and raw WinRT ABI pointers, using the C#/WinRT marshaling helpers. Six static holder
 * structs repeat one pattern, each bound to a single interface IID taken from InterfaceIIDs. In
 * that pattern, CreateMarshaler or CreateMarshaler2 wraps a managed object, GetAbi reads the
 * native pointer out of that wrapper for the duration of a call, and DisposeMarshaler releases it
 * afterward. FromManaged instead hands out a detached pointer that whoever receives it must later
 * free with DisposeAbi, and the array variants apply the same steps to each element. The delegate
 * class adds a native entry point that routes calls from native code into the managed handler and
 * turns exceptions into HRESULTs.
 */
using WinRT;

using System;

namespace ABI.gemini_uwp_bridge
{
    /// <summary>
    /// Hidden from editor completion. The struct has no instance state and only groups static
    /// conversion helpers for ImageCollectionItemData, so it is never meant to be instantiated.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ImageCollectionItemData
    {
        /// <summary>
        /// Returns null for a null object. Otherwise it asks C#/WinRT for a reference to the
        /// object's interface identified by __IImageCollectionItemDataPublicNonVirtuals, typed with
        /// the plain IUnknown vtable because callers only need the raw pointer. Pair the result
        /// with GetAbi for the call and DisposeMarshaler once the call is done.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ImageCollectionItemData obj) => (obj != null) ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ImageCollectionItemData>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImageCollectionItemDataPublicNonVirtuals) : null;
        /// <summary>
        /// This is the struct-returning variant that FromManaged and the array helpers use. Unlike
        /// CreateMarshaler, it has no null test of its own and leaves null input to the library
        /// call.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ImageCollectionItemData obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImageCollectionItemDataPublicNonVirtuals);
        /// <summary>
        /// Maps a null reference to IntPtr.Zero, so a null managed object crosses the boundary as a
        /// null pointer. The pointer stays valid only while the reference it came from is alive,
        /// which is why DisposeMarshaler must wait until the native call has returned.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => (value != null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// Defers to the projected class's own FromAbi, which produces the managed object for the
        /// native pointer; the array helper below reuses this method for every element.
        /// </summary>
        public static global::gemini_uwp_bridge.ImageCollectionItemData FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.ImageCollectionItemData.FromAbi(thisPtr);
        /// <summary>
        /// Detach takes the pointer out of the marshaler without releasing it, so the caller
        /// receives a reference it owns and should pass later to DisposeAbi. A null object gives
        /// IntPtr.Zero, which leaves nothing to free.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ImageCollectionItemData obj) => (obj != null) ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        /// <summary>
        /// Builds one marshaler per element through CreateMarshaler2. The returned MarshalerArray
        /// keeps those references alive and must be released with DisposeMarshalerArray after the
        /// native call.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageCollectionItemData>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ImageCollectionItemData[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageCollectionItemData>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Reads the element count and the native buffer pointer out of a marshaler array that is
        /// passed in boxed as object.
        /// </summary>
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageCollectionItemData>.GetAbiArray(box);
        /// <summary>
        /// Converts each native element back to a managed object through FromAbi above.
        /// </summary>
        public static global::gemini_uwp_bridge.ImageCollectionItemData[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageCollectionItemData>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so every non-null entry in the resulting buffer
        /// holds its own detached reference. For example, a three-element array containing one null
        /// yields length 3, with one zero pointer and two owned pointers.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ImageCollectionItemData[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageCollectionItemData>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases the reference that CreateMarshaler produced. Call it only after any pointer
        /// obtained from GetAbi is no longer in use.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageCollectionItemData>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageCollectionItemData>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer that FromManaged handed out; it is the last step of that pointer's
        /// ownership.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        /// <summary>
        /// Counterpart of FromManagedArray for a native array passed in boxed as object.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Same conversion contract as the struct above, but every wrapper is requested for the
    /// __IImageCollectionPositionPublicNonVirtuals IID. Pointers produced here therefore fit only
    /// where that interface is expected.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ImageCollectionPosition
    {
        /// <summary>
        /// Null in, null out. A non-null object yields an IObjectReference that must be disposed
        /// with DisposeMarshaler once the pointer read from it by GetAbi is no longer needed.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ImageCollectionPosition obj) => (obj != null) ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ImageCollectionPosition>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImageCollectionPositionPublicNonVirtuals) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ImageCollectionPosition obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImageCollectionPositionPublicNonVirtuals);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => (value != null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::gemini_uwp_bridge.ImageCollectionPosition FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.ImageCollectionPosition.FromAbi(thisPtr);
        /// <summary>
        /// Hands ownership of the detached pointer to whoever receives it. For example, passing
        /// null returns IntPtr.Zero and skips CreateMarshaler2 entirely.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ImageCollectionPosition obj) => (obj != null) ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageCollectionPosition>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ImageCollectionPosition[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageCollectionPosition>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageCollectionPosition>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.ImageCollectionPosition[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageCollectionPosition>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// The per-element conversion goes through FromManaged, so freeing the resulting buffer has
        /// to release each owned element reference as well.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ImageCollectionPosition[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageCollectionPosition>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageCollectionPosition>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageCollectionPosition>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Helpers for ImageItemData. Each marshaler call here passes the
    /// __IImageItemDataPublicNonVirtuals IID, and the methods otherwise follow the same contract as
    /// the structs above.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ImageItemData
    {
        /// <summary>
        /// The wrapper is typed with the IUnknown vtable, so callers use it only for its pointer
        /// and never call interface methods through it here.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ImageItemData obj) => (obj != null) ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ImageItemData>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImageItemDataPublicNonVirtuals) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ImageItemData obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImageItemDataPublicNonVirtuals);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => (value != null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::gemini_uwp_bridge.ImageItemData FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.ImageItemData.FromAbi(thisPtr);
        /// <summary>
        /// As in the other structs, the null check comes before CreateMarshaler2, so no marshaler
        /// is created for a null object.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ImageItemData obj) => (obj != null) ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageItemData>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ImageItemData[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageItemData>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageItemData>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.ImageItemData[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageItemData>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ImageItemData[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageItemData>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageItemData>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageItemData>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Helpers for ImageLibrariesBridge, keyed to the __IImageLibrariesBridgePublicNonVirtuals IID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ImageLibrariesBridge
    {
        /// <summary>
        /// Follow the create, GetAbi, call, DisposeMarshaler order. If the reference is disposed
        /// before the native side is done, the pointer it gave out may no longer be valid.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ImageLibrariesBridge obj) => (obj != null) ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ImageLibrariesBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImageLibrariesBridgePublicNonVirtuals) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ImageLibrariesBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImageLibrariesBridgePublicNonVirtuals);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => (value != null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::gemini_uwp_bridge.ImageLibrariesBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.ImageLibrariesBridge.FromAbi(thisPtr);
        /// <summary>
        /// The detached pointer outlives any managed wrapper, so it must reach DisposeAbi exactly
        /// once.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ImageLibrariesBridge obj) => (obj != null) ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageLibrariesBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ImageLibrariesBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageLibrariesBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageLibrariesBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.ImageLibrariesBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageLibrariesBridge>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ImageLibrariesBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageLibrariesBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageLibrariesBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImageLibrariesBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Helpers for ImagePosition, keyed to the __IImagePositionPublicNonVirtuals IID; apart from
    /// the type and IID, they match the structs above.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ImagePosition
    {
        /// <summary>
        /// Null gives null. Otherwise the reference is requested for the ImagePosition interface
        /// IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ImagePosition obj) => (obj != null) ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ImagePosition>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImagePositionPublicNonVirtuals) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ImagePosition obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImagePositionPublicNonVirtuals);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => (value != null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        public static global::gemini_uwp_bridge.ImagePosition FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.ImagePosition.FromAbi(thisPtr);
        /// <summary>
        /// Returns an owned pointer, or IntPtr.Zero for null.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ImagePosition obj) => (obj != null) ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImagePosition>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ImagePosition[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImagePosition>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImagePosition>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.ImagePosition[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImagePosition>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ImagePosition[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImagePosition>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImagePosition>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImagePosition>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Helpers for ImportAssetAsyncProgressBridge, keyed to the
    /// __IImportAssetAsyncProgressBridgePublicNonVirtuals IID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct ImportAssetAsyncProgressBridge
    {
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge obj) => (obj != null) ? global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImportAssetAsyncProgressBridgePublicNonVirtuals) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IImportAssetAsyncProgressBridgePublicNonVirtuals);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => (value != null) ? global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value) : IntPtr.Zero;
        /// <summary>
        /// The delegate entry point below uses this method to turn its native sender pointer into
        /// the managed progress object before invoking the handler.
        /// </summary>
        public static global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge.FromAbi(thisPtr);
        /// <summary>
        /// Produces an owned pointer that the receiver must release with DisposeAbi, or IntPtr.Zero
        /// when there is no object.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge obj) => (obj != null) ? CreateMarshaler2(obj).Detach() : IntPtr.Zero;
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) { global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value); }
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImportAssetAsyncProgressBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) { global::WinRT.MarshalInspectable<object>.DisposeAbi(abi); }
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("275DAFF4-5BB6-3445-AB3C-907592C9F5C6")]
    public static partial class ImportAssetFinishedEventHandler
    {
        /// <summary>
        /// Holds the delegate vtable and its native address. Both are static readonly, so the
        /// language allows them to be assigned only during type initialization of this partial
        /// class.
        /// </summary>
        static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// Wraps a managed handler so that native code can call it through the
        /// ImportAssetFinishedEventHandler IID. A null handler gives null rather than a wrapper.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.ImportAssetFinishedEventHandler managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ImportAssetFinishedEventHandler) : null;
        /// <summary>
        /// Struct-returning form that FromManaged uses. Unlike CreateMarshaler, it has no null test
        /// and leaves null input to the library call.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.ImportAssetFinishedEventHandler managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ImportAssetFinishedEventHandler);
        /// <summary>
        /// Unlike the structs above, this method does no null check itself and leaves null input to
        /// the helper for the delegate type.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImportAssetFinishedEventHandler>.GetAbi(value);
        /// <summary>
        /// Turns a native delegate pointer into a managed ImportAssetFinishedEventHandler through
        /// the library's delegate marshaling.
        /// </summary>
        public static global::gemini_uwp_bridge.ImportAssetFinishedEventHandler FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.ImportAssetFinishedEventHandler>(nativeDelegate);
        /// <summary>
        /// Wraps the native pointer in an object reference for the delegate IID, puts that in a
        /// NativeDelegateWrapper, and returns a new managed delegate bound to the wrapper's Invoke.
        /// Calling the delegate therefore goes through the wrapper to native code.
        /// </summary>
        public static global::gemini_uwp_bridge.ImportAssetFinishedEventHandler CreateRcw(IntPtr ptr) => new (new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.ImportAssetFinishedEventHandler)).Invoke);
        /// <summary>
        /// Detaches the reference produced by CreateMarshaler2, so the receiver owns the pointer
        /// and must release it with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.ImportAssetFinishedEventHandler managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImportAssetFinishedEventHandler>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.ImportAssetFinishedEventHandler>.DisposeAbi(abi);
        /// <summary>
        /// The UnmanagedCallersOnly stdcall attribute lets native code call this method directly
        /// through a function pointer, and managed code cannot call it at all. Because of that,
        /// failures have to come back as an HRESULT rather than as an exception escaping into the
        /// native caller.
        /// </summary>
        [global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr, IntPtr sender, byte finished, IntPtr error)
        {
            // thisPtr identifies the native wrapper. FindObject recovers the managed delegate
            // behind it, and each native argument is converted before the handler runs.
            try
            {
                // The sender becomes an ImportAssetAsyncProgressBridge, the error pointer goes
                // through ErrorBridge.FromAbi, and the one-byte flag becomes a bool, true for any
                // nonzero value. For example, finished = 1 or 255 gives true, and 0 gives false.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.ImportAssetFinishedEventHandler>(thisPtr).Invoke(global::ABI.gemini_uwp_bridge.ImportAssetAsyncProgressBridge.FromAbi(sender), finished != 0, global::ABI.gemini_uwp_bridge.ErrorBridge.FromAbi(error));
            }
            catch (global::System.Exception __exception__)
            {
                // Records the exception as the thread's error info first, so the native caller can
                // read details alongside the returned code.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // Converts the exception into the HRESULT returned to the native caller, which is
                // how any failure in the handler or in argument conversion is reported.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Returns zero, the success HRESULT, when the handler comes back normally.
            return 0;
        }
    }
}
