/*
 * Projects two native Windows Runtime classes into .NET through C#/WinRT. LayerSelection is
 * created from a LayerBridge through a shared activation factory. LayerSelectionBridge answers
 * membership queries, reports a size and a last-selected layer, and enumerates LayerBridge items.
 * Each wrapper keeps one object reference, _inner, to its native object, and public members
 * forward through it to static ABI helper methods, so the managed side holds no selection state
 * beyond lazily built caches. Equality and hashing compare native pointers, and
 * LayerSelection.bridge() returns a LayerSelectionBridge through the same forwarding path.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using WinRT;

#pragma warning disable 0169 // The field 'fieldname' is never used
#pragma warning disable 0414 // The field 'fieldname' is assigned but its value is never used
#pragma warning disable 0649 // Field is never assigned to, and will always have its default value
namespace gemini_uwp_bridge
{
    [WindowsRuntimeType("gemini_uwp_bridge")]
    [WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LayerSelection))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__ILayerSelectionPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class LayerSelection :
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Raw native pointer behind this wrapper, used for equality, hashing and registration; it
        /// is read from _inner, or from the IWinRTObject.NativeObject view when _inner is null.
        /// </summary>
        private IntPtr ThisPtr => ((_inner != null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        /// <summary>
        /// Member calls go straight through _inner, which the internal constructor obtains by
        /// querying the class's own IID.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILayerSelectionPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__ILayerSelectionPublicNonVirtuals _default => null;
        public LayerSelection(global::gemini_uwp_bridge.LayerBridge layer)
        {
            // The factory creates the native object and hands back a raw pointer that this
            // constructor must release.
            IntPtr ptr = global::gemini_uwp_bridge.LayerSelection.___ILayerSelectionFactory.Instance.CreateInstance(layer);
            // The object reference takes its own hold on the pointer, so the raw pointer from
            // CreateInstance is released in finally, whether or not wrapping throws.
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Registers this wrapper against its native pointer so that marshaling the same
            // pointer later can resolve to this instance; this needs _inner set first, because
            // ThisPtr reads it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        public static global::gemini_uwp_bridge.LayerSelection FromAbi(IntPtr thisPtr)
        {
            // A null native pointer maps to a null wrapper rather than a wrapper over nothing.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LayerSelection>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Wraps an existing reference by querying it for the class's interface IID, so _inner
        /// always points at that interface and not at whatever interface objRef held.
        /// </summary>
        internal LayerSelection(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new Guid(global::ABI.gemini_uwp_bridge.LayerSelection.IIDGuid.data));
        /// <summary>
        /// Identity comparison by native pointer, with null mapped to IntPtr.Zero: two nulls are
        /// equal, and null never equals a live wrapper.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.LayerSelection x, global::gemini_uwp_bridge.LayerSelection y) => ((x is not null) ? x.ThisPtr : IntPtr.Zero) == ((y is not null) ? y.ThisPtr : IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.LayerSelection x, global::gemini_uwp_bridge.LayerSelection y) => !(x == y);
        public bool Equals(LayerSelection other) => this == other;
        public override bool Equals(object obj) => (obj is LayerSelection other) ? (this == other) : false;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers give equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// CompareExchange installs a new dictionary only while the field is still null and returns
        /// the prior value. The first caller gets null back, so ?? reads the dictionary it just
        /// stored. A racing caller gets the winner's dictionary, so every thread shares one cache.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Each call goes to the native object; the returned bridge is not cached here.
        /// </summary>
        public global::gemini_uwp_bridge.LayerSelectionBridge bridge() => global::ABI.gemini_uwp_bridge.__ILayerSelectionPublicNonVirtualsMethods.bridge(_objRef_global__gemini_uwp_bridge___ILayerSelectionPublicNonVirtuals);
        /// <summary>
        /// Nothing is treated as overridable, so only IInspectable requests skip the native query
        /// below.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;
        /// <summary>
        /// Answers QueryInterface requests made on this managed object by passing them to the
        /// native object.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // IInspectable is left to the runtime's default handling instead of being taken from
            // the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT; zero or above means the native object supplied the
            // interface in ppv, and a failure leaves the request unhandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class ___ILayerSelectionFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            private IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Looks up the activation factory for LayerSelection and narrows it to the factory
            /// interface whose IID is taken from the factory helper type; CreateInstance goes
            /// through this reference.
            /// </summary>
            public ___ILayerSelectionFactory() => _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.LayerSelection>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__ILayerSelectionFactory).GetHelperType()));
            internal static global::gemini_uwp_bridge.LayerSelection.___ILayerSelectionFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike the runtime classes, the factory reports no unwrappable native object.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
            ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
            ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            /// <summary>
            /// The static constructor builds the single factory instance once, before Instance is
            /// first read, so every LayerSelection constructor shares it.
            /// </summary>
            static ___ILayerSelectionFactory() => _instance = new global::gemini_uwp_bridge.LayerSelection.___ILayerSelectionFactory();
        }
    }
    [WindowsRuntimeType("gemini_uwp_bridge")]
    [WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LayerSelectionBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__ILayerSelectionBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class LayerSelectionBridge :
        global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Collections.IEnumerable, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private IntPtr ThisPtr => ((_inner != null) ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr);
        /// <summary>
        /// Non-enumerable members use _inner directly; enumeration uses the separate reference
        /// built below.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILayerSelectionBridgePublicNonVirtuals => _inner;
        /// <summary>
        /// Uses reflection to call the generic IObjectReference.As with the vtable type found for
        /// IEnumerable&lt;LayerBridge&gt;. It stores the result only if the field is still null and
        /// returns the field, so a thread that loses the race uses the winner's reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__System_Collections_Generic_IEnumerable_LayerBridge_()
        {
            Interlocked.CompareExchange(ref ___objRef_global__System_Collections_Generic_IEnumerable_LayerBridge_, (global::WinRT.IObjectReference)typeof(global::WinRT.IObjectReference).GetMethod("As", Type.EmptyTypes).MakeGenericMethod(global::WinRT.TypeExtensions.FindVftblType(typeof(IEnumerable<global::gemini_uwp_bridge.LayerBridge>).GetHelperType())).Invoke(((global::WinRT.IWinRTObject)this).NativeObject, null), null);
            return ___objRef_global__System_Collections_Generic_IEnumerable_LayerBridge_;
        }
        /// <summary>
        /// Built on first enumeration and reused after that.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__System_Collections_Generic_IEnumerable_LayerBridge_ => ___objRef_global__System_Collections_Generic_IEnumerable_LayerBridge_ ?? Make___objRef_global__System_Collections_Generic_IEnumerable_LayerBridge_();
        private global::gemini_uwp_bridge.__ILayerSelectionBridgePublicNonVirtuals _default => null;
        public static global::gemini_uwp_bridge.LayerSelectionBridge FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LayerSelectionBridge>.FromAbi(thisPtr);
        }
        /// <summary>
        /// Like LayerSelection, wraps an existing reference by querying it for this class's own
        /// interface IID.
        /// </summary>
        internal LayerSelectionBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(new Guid(global::ABI.gemini_uwp_bridge.LayerSelectionBridge.IIDGuid.data));
        /// <summary>
        /// Pointer identity, with null mapped to IntPtr.Zero, as in LayerSelection.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.LayerSelectionBridge x, global::gemini_uwp_bridge.LayerSelectionBridge y) => ((x is not null) ? x.ThisPtr : IntPtr.Zero) == ((y is not null) ? y.ThisPtr : IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.LayerSelectionBridge x, global::gemini_uwp_bridge.LayerSelectionBridge y) => !(x == y);
        public bool Equals(LayerSelectionBridge other) => this == other;
        public override bool Equals(object obj) => (obj is LayerSelectionBridge other) ? (this == other) : false;
        /// <summary>
        /// Hashes the pointer that == compares.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Shares one cache across threads through the same CompareExchange-or-read pattern as
        /// LayerSelection.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache() => Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null) ?? _queryInterfaceCache;
        ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData() => Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null) ?? _additionalTypeData;
        ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Checks membership by a layer identifier passed as a string; Contains below checks by a
        /// LayerBridge object instead.
        /// </summary>
        public bool ContainsGuid(string layerGuid) => global::ABI.gemini_uwp_bridge.__ILayerSelectionBridgePublicNonVirtualsMethods.ContainsGuid(_objRef_global__gemini_uwp_bridge___ILayerSelectionBridgePublicNonVirtuals, layerGuid);
        public bool Contains(global::gemini_uwp_bridge.LayerBridge layer) => global::ABI.gemini_uwp_bridge.__ILayerSelectionBridgePublicNonVirtualsMethods.Contains(_objRef_global__gemini_uwp_bridge___ILayerSelectionBridgePublicNonVirtuals, layer);
        /// <summary>
        /// Each call asks the native IEnumerable for a new enumerator, so enumeration reflects the
        /// native collection's contents at that time.
        /// </summary>
        public IEnumerator<global::gemini_uwp_bridge.LayerBridge> GetEnumerator() => global::ABI.System.Collections.Generic.IEnumerableMethods<global::gemini_uwp_bridge.LayerBridge>.GetEnumerator(_objRef_global__System_Collections_Generic_IEnumerable_LayerBridge_);
        /// <summary>
        /// The non-generic enumerator is the generic one, so both walk the same native sequence.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        /// <summary>
        /// Read from the native object on every access; nothing is cached on the managed side.
        /// </summary>
        public global::gemini_uwp_bridge.LayerBridge LastSelectedLayer => global::ABI.gemini_uwp_bridge.__ILayerSelectionBridgePublicNonVirtualsMethods.get_LastSelectedLayer(_objRef_global__gemini_uwp_bridge___ILayerSelectionBridgePublicNonVirtuals);
        /// <summary>
        /// Native count read on every access; it can change between reads if the native selection
        /// changes.
        /// </summary>
        public int Size => global::ABI.gemini_uwp_bridge.__ILayerSelectionBridgePublicNonVirtualsMethods.get_Size(_objRef_global__gemini_uwp_bridge___ILayerSelectionBridgePublicNonVirtuals);
        private bool IsOverridableInterface(Guid iid) => false;
        /// <summary>
        /// Same QueryInterface forwarding as LayerSelection: IInspectable is left to the runtime,
        /// and other IIDs are answered by the native object when TryAs succeeds.
        /// </summary>
        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
