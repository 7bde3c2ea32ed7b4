/*
 * Converts four projected runtime classes between managed objects and raw interface pointers for
 * the Windows Runtime ABI. It also adapts four delegate types into event sources on native
 * objects, and lays out the activation-factory vtable. Each marshaling struct has no state:
 * managed objects go out through CreateMarshaler, CreateMarshaler2 or FromManaged, come back
 * through FromAbi, and are released through the matching Dispose method. The array variants apply
 * the same conversion to each element. The event-source classes hand each registered delegate to
 * its ABI marshaler and keep one forwarding invoker per event. The vtable struct mirrors the
 * native slot order from which ActivateInstance is read.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using WinRT;
using WinRT.Interop;

#pragma warning disable CS0169 // The field 'xxx' is never used
#pragma warning disable CS0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable CS0649 // Field 'xxx' is never assigned to, and will always have its default value null
#pragma warning disable CS1066 // The default value specified will have no effect because it applies to a member that is used in contexts that do not allow optional arguments
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member 'Type_or_Member'
#pragma warning disable CS1998 // Async function without await operator


#pragma warning disable 0169
#pragma warning disable 1591

namespace ABI.gemini_uwp_bridge
{
    #pragma warning disable CA1416
    /// <summary>
    /// Marshaling helper for the font item class, hidden from IntelliSense by
    /// EditorBrowsable(Never). It holds no fields, and every member forwards to MarshalInspectable
    /// or MarshalInterfaceHelper using the IID __IAbstractFontItemPublicNonVirtuals. The three
    /// sibling structs below differ only in their class type and IID.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct AbstractFontItem
    {
        /// <summary>
        /// A null object gives null rather than a marshaler. Otherwise obj is wrapped as a
        /// reference typed by the IUnknown vtable for the class's public interface IID, and
        /// DisposeMarshaler is the method that takes it back.
        /// </summary>
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AbstractFontItem obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.AbstractFontItem>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAbstractFontItemPublicNonVirtuals) : default;
        /// <summary>
        /// Value-type variant used by FromManaged and the array path; unlike CreateMarshaler it
        /// passes obj on without its own null check.
        /// </summary>
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AbstractFontItem obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAbstractFontItemPublicNonVirtuals);
        /// <summary>
        /// Reads the raw pointer held by a marshaler from CreateMarshaler; a null marshaler yields
        /// IntPtr.Zero, which is how a null object crosses the boundary.
        /// </summary>
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        /// <summary>
        /// Delegates to the projected class's own FromAbi, which builds the managed object from a
        /// native pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.AbstractFontItem FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.AbstractFontItem.FromAbi(thisPtr);
        /// <summary>
        /// Null maps to IntPtr.Zero. Any other object goes through CreateMarshaler2 and is
        /// detached, so the returned pointer is no longer tied to a marshaler and is released later
        /// with DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AbstractFontItem obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        /// <summary>
        /// Each element is converted through CreateMarshaler2, and the returned MarshalerArray
        /// holds those references until DisposeMarshalerArray is called with it.
        /// </summary>
        public static unsafe MarshalInterfaceHelper<global::gemini_uwp_bridge.AbstractFontItem>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.AbstractFontItem[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AbstractFontItem>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        /// <summary>
        /// box carries the boxed native array whose length and data pointer are read back here.
        /// </summary>
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AbstractFontItem>.GetAbiArray(box);
        /// <summary>
        /// Each native pointer in the boxed array is turned back into a managed object through
        /// FromAbi above.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AbstractFontItem[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AbstractFontItem>.FromAbiArray(box, FromAbi);
        /// <summary>
        /// Produces a native array whose elements come from FromManaged. Null elements therefore
        /// become zero pointers, and the rest become detached pointers that DisposeAbiArray
        /// releases.
        /// </summary>
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.AbstractFontItem[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AbstractFontItem>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        /// <summary>
        /// Takes the MarshalerArray from CreateMarshalerArray, not the tuple from FromManagedArray.
        /// </summary>
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.AbstractFontItem>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AbstractFontItem>.DisposeMarshalerArray(array);
        /// <summary>
        /// Releases a single pointer of the kind FromManaged returns.
        /// </summary>
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        /// <summary>
        /// Counterpart of FromManagedArray for a boxed native array.
        /// </summary>
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    #pragma warning restore CA1416

    #pragma warning disable CA1416
    /// <summary>
    /// Same marshaling pattern for the account model class, keyed by
    /// __IAccountModelBridgePublicNonVirtuals; the ownership rules of each member match the font
    /// item struct.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct AccountModelBridge
    {
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AccountModelBridge obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.AccountModelBridge>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAccountModelBridgePublicNonVirtuals) : default;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AccountModelBridge obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAccountModelBridgePublicNonVirtuals);
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::gemini_uwp_bridge.AccountModelBridge FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.AccountModelBridge.FromAbi(thisPtr);
        /// <summary>
        /// As in the other structs, a null object becomes IntPtr.Zero and any other object becomes
        /// a detached pointer.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AccountModelBridge obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static unsafe MarshalInterfaceHelper<global::gemini_uwp_bridge.AccountModelBridge>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.AccountModelBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AccountModelBridge>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AccountModelBridge>.GetAbiArray(box);
        public static unsafe global::gemini_uwp_bridge.AccountModelBridge[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AccountModelBridge>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.AccountModelBridge[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AccountModelBridge>.FromManagedArray(array, (o) => FromManaged(o));
        /// <summary>
        /// DisposeMarshaler takes the reference object from CreateMarshaler, while DisposeAbi takes
        /// the raw pointer from FromManaged; the two creators return different kinds of value, so
        /// each is freed by its own method.
        /// </summary>
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.AccountModelBridge>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AccountModelBridge>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    #pragma warning restore CA1416

    #pragma warning disable CA1416
    /// <summary>
    /// Same pattern for the asset class, keyed by __IAdobeAssetPublicNonVirtuals.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct AdobeAsset
    {
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AdobeAsset obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.AdobeAsset>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAdobeAssetPublicNonVirtuals) : default;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AdobeAsset obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAdobeAssetPublicNonVirtuals);
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::gemini_uwp_bridge.AdobeAsset FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.AdobeAsset.FromAbi(thisPtr);
        /// <summary>
        /// Null gives IntPtr.Zero; otherwise the reference is detached and later handed to
        /// DisposeAbi.
        /// </summary>
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AdobeAsset obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static unsafe MarshalInterfaceHelper<global::gemini_uwp_bridge.AdobeAsset>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.AdobeAsset[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AdobeAsset>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AdobeAsset>.GetAbiArray(box);
        public static unsafe global::gemini_uwp_bridge.AdobeAsset[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AdobeAsset>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.AdobeAsset[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AdobeAsset>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.AdobeAsset>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AdobeAsset>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    #pragma warning restore CA1416

    #pragma warning disable CA1416
    /// <summary>
    /// Same pattern for the asset wrapper class, keyed by __IAdobeAssetWrapperPublicNonVirtuals, a
    /// different IID from the asset struct above.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public struct AdobeAssetWrapper
    {
        public static IObjectReference CreateMarshaler(global::gemini_uwp_bridge.AdobeAssetWrapper obj) => obj is not null ? MarshalInspectable<global::gemini_uwp_bridge.AdobeAssetWrapper>.CreateMarshaler<IUnknownVftbl>(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAdobeAssetWrapperPublicNonVirtuals) : default;
        public static ObjectReferenceValue CreateMarshaler2(global::gemini_uwp_bridge.AdobeAssetWrapper obj) => MarshalInspectable<object>.CreateMarshaler2(obj, global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IAdobeAssetWrapperPublicNonVirtuals);
        public static IntPtr GetAbi(IObjectReference value) => value is not null ? MarshalInterfaceHelper<object>.GetAbi(value) : default;
        public static global::gemini_uwp_bridge.AdobeAssetWrapper FromAbi(IntPtr thisPtr) => global::gemini_uwp_bridge.AdobeAssetWrapper.FromAbi(thisPtr);
        public static IntPtr FromManaged(global::gemini_uwp_bridge.AdobeAssetWrapper obj) => obj is not null ? CreateMarshaler2(obj).Detach() : default;
        public static unsafe MarshalInterfaceHelper<global::gemini_uwp_bridge.AdobeAssetWrapper>.MarshalerArray CreateMarshalerArray(global::gemini_uwp_bridge.AdobeAssetWrapper[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AdobeAssetWrapper>.CreateMarshalerArray2(array, (o) => CreateMarshaler2(o));
        public static (int length, IntPtr data) GetAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AdobeAssetWrapper>.GetAbiArray(box);
        /// <summary>
        /// Rebuilds each element through the wrapper's own FromAbi, so a zero pointer in the array
        /// goes to that method as it stands.
        /// </summary>
        public static unsafe global::gemini_uwp_bridge.AdobeAssetWrapper[] FromAbiArray(object box) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AdobeAssetWrapper>.FromAbiArray(box, FromAbi);
        public static unsafe (int length, IntPtr data) FromManagedArray(global::gemini_uwp_bridge.AdobeAssetWrapper[] array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AdobeAssetWrapper>.FromManagedArray(array, (o) => FromManaged(o));
        public static void DisposeMarshaler(IObjectReference value) => MarshalInspectable<object>.DisposeMarshaler(value);
        public static void DisposeMarshalerArray(MarshalInterfaceHelper<global::gemini_uwp_bridge.AdobeAssetWrapper>.MarshalerArray array) => MarshalInterfaceHelper<global::gemini_uwp_bridge.AdobeAssetWrapper>.DisposeMarshalerArray(array);
        public static void DisposeAbi(IntPtr abi) => MarshalInspectable<object>.DisposeAbi(abi);
        public static unsafe void DisposeAbiArray(object box) => MarshalInspectable<object>.DisposeAbiArray(box);
    }
    #pragma warning restore CA1416

}

namespace WinRT
{
    using global::gemini_uwp_bridge;
    using global::ABI.gemini_uwp_bridge;

    /// <summary>
    /// Event source for a parameterless delegate. EventSource supplies the add and remove
    /// bookkeeping; this subclass supplies only how to marshal the delegate and how to call the
    /// registered handlers.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class _EventSource_global__gemini_uwp_bridge_DisplayRotationHUDPopupEvent : EventSource<global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent>
    {
        /// <summary>
        /// Uses the delegate's ABI type to build the native form of del for the base class.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent del) => global::ABI.gemini_uwp_bridge.DisplayRotationHUDPopupEvent.CreateMarshaler2(del);
        /// <summary>
        /// The state is built from the native object's pointer and the base class's _index, so it
        /// is tied to this event on this object.
        /// </summary>
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// Builds one forwarding delegate that reads del at each call, so handlers added or
            /// removed after registration are seen without building a new invoker.
            /// </summary>
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent(() =>
            {
                global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent __dEvent = (global::gemini_uwp_bridge.DisplayRotationHUDPopupEvent)del;
                // del is null when no handler is attached; the invoker then returns without doing
                // anything.
                if (__dEvent is null) { return; }
                __dEvent();
            });
        }
    }

    /// <summary>
    /// Same shape for a delegate taking one bool, forwarded unchanged as enabled.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class _EventSource_global__gemini_uwp_bridge_PlusButtonEnableEventHandler : EventSource<global::gemini_uwp_bridge.PlusButtonEnableEventHandler>
    {
        /// <summary>
        /// Marshals through the ABI type of this delegate, not the parameterless one above; each
        /// event source must use its own.
        /// </summary>
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.PlusButtonEnableEventHandler del) => global::ABI.gemini_uwp_bridge.PlusButtonEnableEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            /// <summary>
            /// The lambda's parameter list matches the delegate, so the argument passes straight
            /// through to the attached handlers.
            /// </summary>
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.PlusButtonEnableEventHandler((global::System.Boolean enabled) =>
            {
                global::gemini_uwp_bridge.PlusButtonEnableEventHandler __dEvent = (global::gemini_uwp_bridge.PlusButtonEnableEventHandler)del;
                if (__dEvent is null) { return; }
                __dEvent(enabled);
            });
        }
    }

    /// <summary>
    /// Same shape for the shutdown delegate, whose single bool appShutdown is passed through as
    /// received.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class _EventSource_global__gemini_uwp_bridge_AppShutDownHandler : EventSource<global::gemini_uwp_bridge.AppShutDownHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.AppShutDownHandler del) => global::ABI.gemini_uwp_bridge.AppShutDownHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.AppShutDownHandler((global::System.Boolean appShutdown) =>
            {
                // The cast gives del the concrete delegate type, so it can be called with the
                // typed bool argument.
                global::gemini_uwp_bridge.AppShutDownHandler __dEvent = (global::gemini_uwp_bridge.AppShutDownHandler)del;
                if (__dEvent is null) { return; }
                __dEvent(appShutdown);
            });
        }
    }

    /// <summary>
    /// Same shape for a delegate taking one int, localIndex, passed through unchanged.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class _EventSource_global__gemini_uwp_bridge_MotionPlayStateThumbnailInvalidationEventHandler : EventSource<global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler del) => global::ABI.gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(IntPtr obj, int index) : base(obj, index) { }
            protected override Delegate GetEventInvoke() => new global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler((global::System.Int32 localIndex) =>
            {
                global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler __dEvent = (global::gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler)del;
                // With no handlers left nothing is called; localIndex is not checked or changed
                // here.
                if (__dEvent is null) { return; }
                __dEvent(localIndex);
            });
        }
    }

}

namespace WinRT.Interop
{
    using global::gemini_uwp_bridge;
    using global::ABI.gemini_uwp_bridge;

    /// <summary>
    /// Vtable layout for IActivationFactory, whose IID is given in the Guid attribute. Field order
    /// is the contract: the IInspectable slots come first and ActivateInstance follows, so
    /// inserting or reordering fields would read the wrong function pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Runtime.InteropServices.Guid("00000035-0000-0000-C000-000000000046")]
    internal struct IActivationFactoryVftbl
    {
        /// <summary>
        /// Occupies the IUnknown and IInspectable slots at the start of the vtable.
        /// </summary>
        public global::WinRT.IInspectable.Vftbl IInspectableVftbl;
        /// <summary>
        /// Stored as an untyped pointer so the struct can overlay native memory; the property below
        /// gives it a callable signature.
        /// </summary>
        private unsafe void* _ActivateInstance;
        /// <summary>
        /// Stdcall function that takes the factory's this pointer and an out pointer for the new
        /// instance and returns an HRESULT as int.
        /// </summary>
        public unsafe delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int> ActivateInstance => (delegate* unmanaged[Stdcall]<IntPtr, IntPtr*, int>)_ActivateInstance;

        /// <summary>
        /// Same value as the Guid attribute, built from its parts: 53 is 0x35, 192 is 0xC0 and 70
        /// is 0x46, and all other parts are zero.
        /// </summary>
        internal static readonly global::System.Guid IID = new(53, 0, 0, 192, 0, 0, 0, 0, 0, 0, 70);
    }
}
#pragma warning restore 0169
#pragma warning restore 1591
