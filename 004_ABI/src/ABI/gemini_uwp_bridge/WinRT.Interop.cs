/*
 * Converts gemini_uwp_bridge objects and delegates to and from raw native interface pointers for
 * the WinRT interop layer. Each struct covers one runtime class. It wraps objects under that
 * class's default-interface IID, hands out raw pointers, rebuilds managed objects from pointers,
 * and has a Dispose method to match each kind of creation. The two static classes do the same for
 * delegate types. They also expose Do_Abi_Invoke, an entry point for native code that finds the
 * managed delegate behind a pointer, runs it and turns any exception into an HRESULT. Whatever a
 * CreateMarshaler, CreateMarshalerArray or FromManaged call produces must be released with the
 * matching Dispose call.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0169 // never used
#pragma warning disable 0649 // never assigned
#pragma warning disable IDE0008 // use explicit type
#pragma warning disable IDE0032 // use auto property
#pragma warning disable IDE0059 // unnecessary assignment of a value
namespace ABI.gemini_uwp_bridge
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::System.Collections.Generic;

    /// <summary>
    /// These are marshaling helpers for DiscoverAssetData; it marshals through its default interface.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DiscoverAssetData
    {
        /// <summary>
        /// A null object yields a null reference, so callers must check for null before disposing.
        /// Otherwise the object is wrapped through MarshalInspectable as IUnknown under the
        /// DiscoverAssetData default-interface IID, and the reference must later go to
        /// DisposeMarshaler.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DiscoverAssetData obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DiscoverAssetData>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDiscoverAssetDataPublicNonVirtuals, true);
        /// <summary>
        /// Unlike CreateMarshaler there is no null check here: obj goes straight to
        /// MarshalInspectable, and the result is a value type rather than a reference-type wrapper.
        /// </summary>
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DiscoverAssetData obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDiscoverAssetDataPublicNonVirtuals, true);
        /// <summary>
        /// A null reference maps to IntPtr.Zero, which is how a null DiscoverAssetData is passed
        /// across the boundary.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Rebuilding the managed object is left to the projected class's own static FromAbi, so
        /// this struct adds no wrapping of its own.
        /// </summary>
        public static global::gemini_uwp_bridge.DiscoverAssetData FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.DiscoverAssetData.FromAbi(thisPtr);
        /// <summary>
        /// Detach gives the pointer's reference to the caller, who becomes its owner and must
        /// release it through DisposeAbi. A null object gives IntPtr.Zero, with nothing to release.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DiscoverAssetData obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Each element is wrapped with CreateMarshaler2, so the elements share its lack of a null
        /// check. The returned MarshalerArray holds those references until DisposeMarshalerArray is
        /// called.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DiscoverAssetData>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.DiscoverAssetData[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DiscoverAssetData>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// Returns the element count and data pointer of an array that is already marshaled,
        /// without taking ownership.
        /// </summary>
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DiscoverAssetData>.GetAbiArray(box);
        /// <summary>
        /// Each native element is turned back into a managed object through FromAbi above, so array
        /// and single-value conversions agree.
        /// </summary>
        public static global::gemini_uwp_bridge.DiscoverAssetData[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DiscoverAssetData>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Each element goes through FromManaged, so null entries become IntPtr.Zero and every
        /// other entry carries a detached reference that the receiver must release, for example
        /// with DisposeAbiArray.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.DiscoverAssetData[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DiscoverAssetData>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// Releases a reference made by CreateMarshaler. The helper is typed on object because
        /// release does not depend on the element type.
        /// </summary>
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DiscoverAssetData>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DiscoverAssetData>.DisposeMarshalerArray(array);
        /// <summary>
        /// Pairs with FromManaged: it releases the single reference that Detach handed out.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Same marshaling pattern as DiscoverAssetData, but every object is wrapped under the
    /// DiscoverViewBridge default-interface IID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DiscoverViewBridge
    {
        /// <summary>
        /// A null object gives a null reference. A non-null one is wrapped as IUnknown using the
        /// DiscoverViewBridge interface IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DiscoverViewBridge obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DiscoverViewBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDiscoverViewBridgePublicNonVirtuals, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DiscoverViewBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDiscoverViewBridgePublicNonVirtuals, true);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        /// <summary>
        /// Rebuilding the object is left to the static FromAbi of the DiscoverViewBridge class.
        /// </summary>
        public static global::gemini_uwp_bridge.DiscoverViewBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.DiscoverViewBridge.FromAbi(thisPtr);
        /// <summary>
        /// The caller owns the detached pointer and must release it with DisposeAbi. Null maps to
        /// IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DiscoverViewBridge obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// The MarshalerArray built from per-element CreateMarshaler2 values must be freed with
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DiscoverViewBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.DiscoverViewBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DiscoverViewBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DiscoverViewBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.DiscoverViewBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DiscoverViewBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Per-element FromManaged means every non-null entry is a detached, owned reference.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.DiscoverViewBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DiscoverViewBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DiscoverViewBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DiscoverViewBridge>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a pointer handed out by FromManaged.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    public static partial class DismissOpenPopupsEvent
    {
        /// <summary>
        /// Being static readonly, this vtable can only be assigned in a static field initializer or
        /// a static constructor of this partial class.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        /// <summary>
        /// The public pointer form of the delegate vtable, static readonly like the field above.
        /// </summary>
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate gives a null reference. Otherwise MarshalDelegate wraps it under the
        /// DismissOpenPopupsEvent delegate IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DismissOpenPopupsEvent managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.DismissOpenPopupsEvent, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DismissOpenPopupsEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.DismissOpenPopupsEvent, true);
        /// <summary>
        /// Unlike the class structs above, there is no null guard here: the reference goes straight
        /// to MarshalInterfaceHelper.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DismissOpenPopupsEvent>.GetAbi(value);
        /// <summary>
        /// Converts a native delegate pointer back into a managed DismissOpenPopupsEvent through
        /// MarshalDelegate.
        /// </summary>
        public static global::gemini_uwp_bridge.DismissOpenPopupsEvent FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.DismissOpenPopupsEvent>(nativeDelegate);
        /// <summary>
        /// Wraps a native pointer as an IDelegateVftbl object reference under the delegate IID,
        /// then builds a managed delegate whose target is the wrapper's Invoke. Calling the
        /// returned delegate therefore calls into native code.
        /// </summary>
        public static global::gemini_uwp_bridge.DismissOpenPopupsEvent CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.DismissOpenPopupsEvent(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.DismissOpenPopupsEvent)).Invoke);
        /// <summary>
        /// There is no null check here: a null delegate goes straight to CreateMarshaler2. The
        /// detached pointer belongs to the caller, who releases it with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DismissOpenPopupsEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DismissOpenPopupsEvent>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DismissOpenPopupsEvent>.DisposeAbi(abi);

        /// <summary>
        /// UnmanagedCallersOnly with stdcall means native code can reach this method only through a
        /// function pointer; managed code cannot call it directly. It writes *ret before anything
        /// else, so the out value is 0 (false) even when the delegate throws.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static unsafe int Do_Abi_Invoke(IntPtr thisPtr, byte* ret)
        {
            *ret = default(byte);
            // Exceptions must not unwind into native callers, so every failure is caught below and
            // reported as an HRESULT instead.
            try
            {
                // Holds the delegate's out result. The byte parameter carries it because a WinRT
                // boolean crosses the ABI as one byte: true is written as 1, false as 0.
                bool __ret = default(bool);
                // FindObject maps the native this pointer back to the managed delegate instance
                // that was marshaled out earlier.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.DismissOpenPopupsEvent>((thisPtr)).Invoke(out __ret);
                *ret = (byte)(__ret ? 1 : 0);
            }
            catch (Exception __exception__)
            {
                // Stores the exception's error details for the native caller before the HRESULT is
                // returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                // The HRESULT comes from the exception, so the native caller sees a failure code
                // and *ret keeps the 0 written at entry.
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Returns S_OK, which is 0, after a successful invocation.
            return 0;
        }

    }
    public static partial class DisplayRotationHUDPopupEvent
    {
        /// <summary>
        /// Being static readonly, this field can only be assigned in a static initializer or static
        /// constructor of this partial class.
        /// </summary>
        private static readonly global::WinRT.Interop.IDelegateVftbl AbiToProjectionVftable;
        public static readonly IntPtr AbiToProjectionVftablePtr;
        /// <summary>
        /// A null delegate gives a null reference. Otherwise it is wrapped under the
        /// DisplayRotationHUDPopupEvent delegate IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent managedDelegate) => managedDelegate is not null ? global::WinRT.MarshalDelegate.CreateMarshaler(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.DisplayRotationHUDPopupEvent, true) : null;
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent managedDelegate) => global::WinRT.MarshalDelegate.CreateMarshaler2(managedDelegate, global::ABI.gemini_uwp_bridge.InterfaceIIDs.DisplayRotationHUDPopupEvent, true);
        /// <summary>
        /// No null guard: the reference is passed directly to MarshalInterfaceHelper.
        /// </summary>
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent>.GetAbi(value);
        public static global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent FromAbi(IntPtr nativeDelegate) => global::WinRT.MarshalDelegate.FromAbi<global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent>(nativeDelegate);
        /// <summary>
        /// The returned managed delegate forwards each call to the native delegate through the
        /// wrapper's Invoke, using an object reference obtained under this delegate's IID.
        /// </summary>
        public static global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent CreateRcw(IntPtr ptr) => new global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent(new NativeDelegateWrapper(global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface<global::WinRT.Interop.IDelegateVftbl>(ptr, global::ABI.gemini_uwp_bridge.InterfaceIIDs.DisplayRotationHUDPopupEvent)).Invoke);
        /// <summary>
        /// Null is not filtered here. The detached pointer is owned by the caller and must be
        /// released with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent managedDelegate) => CreateMarshaler2(managedDelegate).Detach();
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent>.DisposeMarshaler(value);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent>.DisposeAbi(abi);

        /// <summary>
        /// The native entry point for a delegate that takes no arguments and returns nothing, so
        /// unlike the DismissOpenPopupsEvent version it writes no out value.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
        private static int Do_Abi_Invoke(IntPtr thisPtr)
        {
            // Keeps managed exceptions from crossing into the native caller.
            try
            {
                // Finds the managed delegate that the native this pointer stands for and invokes
                // it.
                global::WinRT.ComWrappersSupport.FindObject<global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent>((thisPtr)).Invoke();
            }
            catch (Exception __exception__)
            {
                // Error details are recorded before the failure HRESULT is returned.
                global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
                return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
            }
            // Returns S_OK, which is 0, when the delegate completes without throwing.
            return 0;
        }

    }
    /// <summary>
    /// Same marshaling pattern as the other class structs, keyed to the DocumentBridge
    /// default-interface IID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DocumentBridge
    {
        /// <summary>
        /// A null object yields null. Otherwise it is wrapped as IUnknown under the DocumentBridge
        /// interface IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DocumentBridge obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDocumentBridgePublicNonVirtuals, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DocumentBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDocumentBridgePublicNonVirtuals, true);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.DocumentBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.DocumentBridge.FromAbi(thisPtr);
        /// <summary>
        /// The detached reference belongs to the caller and is released through DisposeAbi. Null
        /// gives IntPtr.Zero.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DocumentBridge obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        /// <summary>
        /// Build the MarshalerArray element by element with CreateMarshaler2, and free it with
        /// DisposeMarshalerArray.
        /// </summary>
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.DocumentBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentBridge>.GetAbiArray(box);
        /// <summary>
        /// Native elements are turned back into managed objects through this struct's FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentBridge>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.DocumentBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Same pattern, keyed to the DocumentFormat default-interface IID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DocumentFormat
    {
        /// <summary>
        /// A null object gives a null reference. Any other object is wrapped under the
        /// DocumentFormat interface IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DocumentFormat obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentFormat>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDocumentFormatPublicNonVirtuals, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DocumentFormat obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDocumentFormatPublicNonVirtuals, true);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.DocumentFormat FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.DocumentFormat.FromAbi(thisPtr);
        /// <summary>
        /// Ownership of the returned pointer passes to the caller, who must release it with
        /// DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DocumentFormat obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentFormat>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.DocumentFormat[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentFormat>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentFormat>.GetAbiArray(box);
        /// <summary>
        /// Each element is rebuilt through FromAbi, which calls the DocumentFormat class's static
        /// FromAbi.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentFormat[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentFormat>.FromAbiArray(box, FromAbi);
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.DocumentFormat[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentFormat>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentFormat>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentFormat>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
    /// <summary>
    /// Same pattern, keyed to the DocumentFormatBridge default-interface IID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct DocumentFormatBridge
    {
        /// <summary>
        /// A null object yields null. Otherwise it is wrapped as IUnknown under the
        /// DocumentFormatBridge interface IID.
        /// </summary>
        public static global::WinRT.IObjectReference CreateMarshaler(global::gemini_uwp_bridge.DocumentFormatBridge obj) => obj is null ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentFormatBridge>.CreateMarshaler<global::WinRT.Interop.IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDocumentFormatBridgePublicNonVirtuals, true);
        public static global::WinRT.ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.DocumentFormatBridge obj) => global::WinRT.MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IDocumentFormatBridgePublicNonVirtuals, true);
        public static IntPtr GetAbi(global::WinRT.IObjectReference value) => value is null ? IntPtr.Zero : global::WinRT.MarshalInterfaceHelper<object>.GetAbi(value);
        public static global::gemini_uwp_bridge.DocumentFormatBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.DocumentFormatBridge.FromAbi(thisPtr);
        /// <summary>
        /// A null object gives IntPtr.Zero. Any other object gives a detached, caller-owned pointer
        /// that DisposeAbi releases.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.DocumentFormatBridge obj) => obj is null ? IntPtr.Zero : CreateMarshaler2(obj).Detach();
        public static global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentFormatBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.DocumentFormatBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentFormatBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentFormatBridge>.GetAbiArray(box);
        public static global::gemini_uwp_bridge.DocumentFormatBridge[] FromAbiArray(object box) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentFormatBridge>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Every non-null element becomes an owned reference through FromManaged, and null elements
        /// become IntPtr.Zero.
        /// </summary>
        public static (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.DocumentFormatBridge[] array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentFormatBridge>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(global::WinRT.IObjectReference value) => global::WinRT.MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentFormatBridge>.MarshalerArray array) => global::WinRT.MarshalInterfaceHelper<global::gemini_uwp_bridge.DocumentFormatBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => global::WinRT.MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Releases an array of ABI pointers. The helper is typed on object because release does
        /// not depend on the element type.
        /// </summary>
        public static void DisposeAbiArray(object box) => global::WinRT.MarshalInspectable<object>.DisposeAbiArray(box);
    }
}
