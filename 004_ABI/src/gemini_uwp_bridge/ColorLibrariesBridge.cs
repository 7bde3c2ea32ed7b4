/*
 * Wraps a native Windows Runtime color-library object so managed code can call it. Static queries
 * about color collections go through an interface reference obtained from the activation factory.
 * Per-instance calls and the eight add/remove event pairs go through the reference held in _inner.
 * The parameterless constructor activates and registers a new native instance, and the internal
 * constructor wraps an existing one. Shared interface references and per-object caches are created
 * lazily with compare-and-swap, so concurrent first callers end up sharing one instance, and
 * equality and hashing follow the native pointer rather than the managed wrapper.
 */
using WinRT;

namespace gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Runtime.InteropServices;
    using global::System.Threading;
    using global::WinRT;
    using global::WinRT.Interop;

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ColorLibrariesBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IColorLibrariesBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class ColorLibrariesBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Static, lazily filled interface references shared by all wrappers; null until the
        /// matching Make method runs for the first time.
        /// </summary>
        private static volatile IObjectReference ___objRef_global__gemini_uwp_bridge___IColorLibrariesBridgeProtectedNonVirtuals;
        private static volatile IObjectReference ___objRef_global__gemini_uwp_bridge___IColorLibrariesBridgeStatics;
        /// <summary>
        /// Per-object caches handed to the interop layer through IWinRTObject; they stay null until
        /// first requested and are then created once.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Reference to the native object already queried for the public non-virtuals interface;
        /// set only by the internal constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw native pointer behind this wrapper; used for instance registration, equality and
        /// hashing.
        /// </summary>
        private IntPtr ThisPtr => _inner == null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private IObjectReference _objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals => _inner;

        private IObjectReference Make___objRef_global__gemini_uwp_bridge___IColorLibrariesBridgeProtectedNonVirtuals()
        {
            // A compare-and-swap against null makes only the first caller's reference stick; a
            // racing caller's freshly queried reference is discarded, and every caller returns the
            // stored one.
            Interlocked.CompareExchange(ref global::gemini_uwp_bridge.ColorLibrariesBridge.___objRef_global__gemini_uwp_bridge___IColorLibrariesBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorLibrariesBridgeProtectedNonVirtuals), null);
            return global::gemini_uwp_bridge.ColorLibrariesBridge.___objRef_global__gemini_uwp_bridge___IColorLibrariesBridgeProtectedNonVirtuals;
        }

        private IObjectReference _objRef_global__gemini_uwp_bridge___IColorLibrariesBridgeProtectedNonVirtuals => global::gemini_uwp_bridge.ColorLibrariesBridge.___objRef_global__gemini_uwp_bridge___IColorLibrariesBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IColorLibrariesBridgeProtectedNonVirtuals();

        private __IColorLibrariesBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// Chains to the internal constructor with a newly activated native instance, so _inner is
        /// set before the body runs. Registration then maps that native pointer back to this
        /// wrapper.
        /// </summary>
        public ColorLibrariesBridge() : this(ActivationFactory<global::gemini_uwp_bridge.ColorLibrariesBridge>.ActivateInstance<IUnknownVftbl>())
        {
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns the class's activation factory viewed as interface I; no instance is created.
        /// </summary>
        public static I As<I>()
        {
            return ActivationFactory<global::gemini_uwp_bridge.ColorLibrariesBridge>.AsInterface<I>();
        }

        private static IObjectReference Make___objRef_global__gemini_uwp_bridge___IColorLibrariesBridgeStatics()
        {
            // Same compare-and-swap pattern as above, but the reference comes from the activation
            // factory, so no instance is needed.
            Interlocked.CompareExchange(ref global::gemini_uwp_bridge.ColorLibrariesBridge.___objRef_global__gemini_uwp_bridge___IColorLibrariesBridgeStatics, ActivationFactory<global::gemini_uwp_bridge.ColorLibrariesBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorLibrariesBridgeStatics), null);
            return global::gemini_uwp_bridge.ColorLibrariesBridge.___objRef_global__gemini_uwp_bridge___IColorLibrariesBridgeStatics;
        }

        private static IObjectReference _objRef_global__gemini_uwp_bridge___IColorLibrariesBridgeStatics => global::gemini_uwp_bridge.ColorLibrariesBridge.___objRef_global__gemini_uwp_bridge___IColorLibrariesBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IColorLibrariesBridgeStatics();

        /// <summary>
        /// Each static call uses the factory statics reference, which is created on the first call
        /// of any of these three methods.
        /// </summary>
        public static int NumColorCollections() => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgeStaticsMethods.NumColorCollections(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgeStatics);

        /// <summary>
        /// The collection identifier is passed through unchanged as a string; the returned index
        /// comes entirely from the native side.
        /// </summary>
        public static int IndexOfCollection(string collectionGuid) => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgeStaticsMethods.IndexOfCollection(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgeStatics, collectionGuid);

        public static global::gemini_uwp_bridge.ColorCollection ColorCollectionAt(int index) => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgeStaticsMethods.ColorCollectionAt(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgeStatics, index);

        /// <summary>
        /// A zero pointer yields null without reaching the marshaler; any other pointer is turned
        /// into a managed wrapper by the interop layer.
        /// </summary>
        public static global::gemini_uwp_bridge.ColorLibrariesBridge FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
                return null;
            return MarshalInspectable<global::gemini_uwp_bridge.ColorLibrariesBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// A constructor that allows creating a ColorLibrariesBridge over an existing native object
        /// </summary>
        /// <param name='objRef'>The object reference for the native COM object.</param>
        internal ColorLibrariesBridge(IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IColorLibrariesBridgePublicNonVirtuals);

        /// <summary>
        /// Null maps to IntPtr.Zero, so two nulls compare equal and null never equals a live
        /// wrapper. Two distinct managed wrappers over the same native pointer compare equal.
        /// </summary>
        public static bool operator ==(ColorLibrariesBridge x, ColorLibrariesBridge y) => ((x is not null) ? x.ThisPtr : IntPtr.Zero) == ((y is not null) ? y.ThisPtr : IntPtr.Zero);

        public static bool operator !=(ColorLibrariesBridge x, ColorLibrariesBridge y) => !(x == y);

        public bool Equals(global::gemini_uwp_bridge.ColorLibrariesBridge other)
        {
            return this == other;
        }

        /// <summary>
        /// Objects of any other type are unequal; otherwise the pointer comparison from operator ==
        /// decides.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is not global::gemini_uwp_bridge.ColorLibrariesBridge that) return false;
            return this == that;
        }

        /// <summary>
        /// Hashes the native pointer so that wrappers equal under == also hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Compare-and-swap keeps the first dictionary created; a racing caller's dictionary is
        /// dropped, and both return the stored one.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same pattern for the second cache, which maps a managed type handle to arbitrary
            // extra data for the interop layer.
            Interlocked.CompareExchange(ref this._additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        public void AttachColorContextEventListeners()
        {
            // Forwarded as-is to the native object through _inner; no managed state changes here.
            global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.AttachColorContextEventListeners(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals);
        }

        public void DetachColorContextEventListeners()
        {
            // Mirror of the attach call, also forwarded unchanged through _inner.
            global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.DetachColorContextEventListeners(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Each event accessor fetches that event's add/remove delegate pair for this wrapper.
        /// Item1 subscribes the handler and Item2 unsubscribes it, so add and remove both resolve
        /// through the same lookup.
        /// </summary>
        public event EventHandler<global::gemini_uwp_bridge.ColorThemePosition> RemovedColorThemeEvent { add => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.Get_RemovedColorThemeEvent(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals, this).Item1(value); remove => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.Get_RemovedColorThemeEvent(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals, this).Item2(value); }

        public event EventHandler<global::gemini_uwp_bridge.ColorThemePosition> AddedColorThemeEvent { add => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.Get_AddedColorThemeEvent(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals, this).Item1(value); remove => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.Get_AddedColorThemeEvent(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals, this).Item2(value); }

        /// <summary>
        /// The three swatch events carry a ColorSwatchPosition; theme and collection events carry
        /// their own position types.
        /// </summary>
        public event EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition> RemovedMultiColorSwatchEvent { add => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.Get_RemovedMultiColorSwatchEvent(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals, this).Item1(value); remove => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.Get_RemovedMultiColorSwatchEvent(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals, this).Item2(value); }

        public event EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition> AddedMultiColorSwatchEvent { add => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.Get_AddedMultiColorSwatchEvent(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals, this).Item1(value); remove => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.Get_AddedMultiColorSwatchEvent(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals, this).Item2(value); }

        public event EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition> RemovedColorSwatchEvent { add => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.Get_RemovedColorSwatchEvent(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals, this).Item1(value); remove => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.Get_RemovedColorSwatchEvent(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals, this).Item2(value); }

        public event EventHandler<global::gemini_uwp_bridge.ColorSwatchPosition> AddedColorSwatchEvent { add => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.Get_AddedColorSwatchEvent(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals, this).Item1(value); remove => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.Get_AddedColorSwatchEvent(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals, this).Item2(value); }

        /// <summary>
        /// Collection added/removed events follow the same Item1/Item2 add/remove split as the
        /// others.
        /// </summary>
        public event EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition> RemovedColorCollectionEvent { add => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.Get_RemovedColorCollectionEvent(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals, this).Item1(value); remove => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.Get_RemovedColorCollectionEvent(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals, this).Item2(value); }

        public event EventHandler<global::gemini_uwp_bridge.ColorCollectionPosition> AddedColorCollectionEvent { add => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.Get_AddedColorCollectionEvent(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals, this).Item1(value); remove => global::ABI.gemini_uwp_bridge.__IColorLibrariesBridgePublicNonVirtualsMethods.Get_AddedColorCollectionEvent(_objRef_global__gemini_uwp_bridge___IColorLibrariesBridgePublicNonVirtuals, this).Item2(value); }
        /// <summary>
        /// Always false, so the first test in GetInterface only ever matches IInspectable.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            // Requests for IInspectable are returned NotHandled, leaving them to the runtime's
            // default handling instead of the wrapped native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return CustomQueryInterfaceResult.NotHandled;
            // Any other IID is asked of the native object. A non-negative HRESULT means success,
            // and ppv then holds the returned pointer. On failure the method falls through and
            // reports NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return CustomQueryInterfaceResult.Handled;
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
