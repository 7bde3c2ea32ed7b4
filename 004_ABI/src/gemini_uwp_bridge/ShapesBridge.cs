/*
 * Wraps a native Windows Runtime shapes object so managed code can query shape collections, select
 * and transform shapes, fill, erase or mask with them, report analytics, and subscribe to shape
 * and collection events. Static members go through one lazily fetched statics interface reference
 * taken from the activation factory, while instance members go through the reference held in
 * _inner. A public instance is built by the nested factory's CreateInstance, which hands a
 * DocumentBridge to the native side, and the constructor then wraps and registers the returned
 * pointer. Lazily created references and caches are published with Interlocked.CompareExchange, so
 * racing first calls all end up sharing a single stored value. Equality and hashing compare native
 * pointers rather than managed identity.
 */
namespace gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Numerics;
    using global::WinRT;

    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ShapesBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IShapesBridgePublicNonVirtuals))]
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ShapesBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Statics interface reference shared by every static member. It is null until the first
        /// static call builds it, and volatile so that a reference published by one thread is seen
        /// by the others.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IShapesBridgeStatics;
        /// <summary>
        /// Reference obtained by querying the native object for a second interface. It is filled on
        /// first use by the Make method below and then reused.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IShapesBridgeProtectedNonVirtuals;
        /// <summary>
        /// Default interface reference for this instance, set once by whichever constructor runs.
        /// Every instance method, the pointer equality, the hash code and IWinRTObject.NativeObject
        /// all read from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty marker type. Its generic argument only picks an AsInternal overload at compile
        /// time and carries no data.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Raw native pointer behind this wrapper, used for registration, equality and hashing. The
        /// fallback to NativeObject resolves to _inner as well in this class.
        /// </summary>
        private IntPtr ThisPtr => ((_inner is not null) ? _inner : ((IWinRTObject)this).NativeObject).ThisPtr;

        /// <summary>
        /// Builds the IDisposable view of the native object on first Dispose. If two threads race,
        /// CompareExchange keeps whichever wrapper was stored first and discards the other, and
        /// both callers return the stored one.
        /// </summary>
        private System.IDisposable Make__lazy_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), (_inner is not null) ? _inner : ((IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// The public non-virtual methods are called directly on _inner, so no extra interface
        /// query or cache is needed for them.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals => _inner;

        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IShapesBridgeProtectedNonVirtuals()
        {
            // Queries the native object for the interface with this IID and stores the result only
            // if the field is still null. A thread that loses the race returns the winner's
            // reference.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IShapesBridgeProtectedNonVirtuals, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new System.Guid("1A1979D2-9C42-54F9-B20A-1C43D88B5524")), null);
            return ___objRef_global__gemini_uwp_bridge___IShapesBridgeProtectedNonVirtuals;
        }

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IShapesBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IShapesBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IShapesBridgeProtectedNonVirtuals();

        private global::gemini_uwp_bridge.__IShapesBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// Creates a new native object tied to docBridge. The steps must stay in this order: the
        /// factory call must run first, then the pointer is wrapped, then released, and
        /// registration needs _inner to be set before ThisPtr can be read.
        /// </summary>
        public ShapesBridge(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            // The static factory instance already exists here, because its static constructor runs
            // before Instance is first read. This returns a raw pointer that this constructor must
            // release.
            IntPtr ____request_instance = ___IShapesBridgeFactory.Instance.CreateInstance(docBridge);
            try
            {
                 // Wrapping the pointer gives _inner its own reference, so the raw pointer can be
                 // released afterwards.
                 _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____request_instance);
            }
            finally
            {
                // Runs on every path, including when wrapping throws, so the pointer returned by
                // CreateInstance is always released exactly once here.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____request_instance);
            }
            // Records this managed object against its native pointer, so that later marshaling of
            // the same pointer, for example through FromAbi, can find this wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Returns the class's activation factory viewed as interface I. This works on the type
        /// itself and never involves an instance.
        /// </summary>
        public static I As<I>()
        {
            return global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ShapesBridge>.AsInterface<I>();
        }

        /// <summary>
        /// Static form of the lazy pattern. The first static member call asks the activation
        /// factory for the statics interface by IID, and CompareExchange keeps a single winner if
        /// calls race.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IShapesBridgeStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IShapesBridgeStatics, global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ShapesBridge>.As(new System.Guid("601F17E9-57FB-5EC0-B73A-234BCC1CA096")), null);
            return ___objRef_global__gemini_uwp_bridge___IShapesBridgeStatics;
        }

        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IShapesBridgeStatics => ___objRef_global__gemini_uwp_bridge___IShapesBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IShapesBridgeStatics();

        /// <summary>
        /// This and every static method down to ChangePerspectiveProjectionPlane forward their
        /// arguments unchanged to __IShapesBridgeStaticsMethods along with the shared statics
        /// reference. None of them touch _inner, so they work before any ShapesBridge has been
        /// constructed.
        /// </summary>
        public static int GetNumberOfShapeCollections()
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.GetNumberOfShapeCollections(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics);
        }

        /// <summary>
        /// Returns a managed array built from the native result.
        /// </summary>
        public static global::gemini_uwp_bridge.ShapeCollectionItemData[] GetAllShapeCollections()
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.GetAllShapeCollections(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics);
        }

        public static global::gemini_uwp_bridge.ShapeCollectionItemData[] GetAllLibraryShapeCollections()
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.GetAllLibraryShapeCollections(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics);
        }

        /// <summary>
        /// No range check is made on collectionIndex here; the value goes straight to the native
        /// call.
        /// </summary>
        public static global::gemini_uwp_bridge.ShapeCollectionItemData GetShapeCollectionAt(int collectionIndex)
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.GetShapeCollectionAt(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics, collectionIndex);
        }

        public static global::gemini_uwp_bridge.ShapeCollectionItemData GetRecentShapeCollection()
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.GetRecentShapeCollection(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics);
        }

        /// <summary>
        /// The collection is identified by a string here, unlike the index-based lookups around it.
        /// </summary>
        public static int GetIndexOfCollection(string collectionGuid)
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.GetIndexOfCollection(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics, collectionGuid);
        }

        public static global::gemini_uwp_bridge.ShapeItemData[] GetAllShapes(int collectionIndex)
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.GetAllShapes(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics, collectionIndex);
        }

        /// <summary>
        /// The shape index comes before the collection index, and both are passed in that same
        /// order to the native method.
        /// </summary>
        public static global::gemini_uwp_bridge.ShapeItemData GetShapeAt(int shapeIndex, int collectionIndex)
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.GetShapeAt(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics, shapeIndex, collectionIndex);
        }

        /// <summary>
        /// Takes the same two indices as GetShapeAt but returns source data instead of item data.
        /// </summary>
        public static global::gemini_uwp_bridge.ShapeItemSourceData GetShapeSourceAt(int shapeIndex, int collectionIndex)
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.GetShapeSourceAt(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics, shapeIndex, collectionIndex);
        }

        /// <summary>
        /// Recent shapes are addressed by a single index, with no collection index involved.
        /// </summary>
        public static global::gemini_uwp_bridge.ShapeItemData GetRecentShapeAt(int index)
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.GetRecentShapeAt(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics, index);
        }

        public static global::gemini_uwp_bridge.ShapeItemSourceData GetRecentShapeSourceAt(int index)
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.GetRecentShapeSourceAt(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics, index);
        }

        /// <summary>
        /// The first argument is a string and the second an int, and both are forwarded in this
        /// order.
        /// </summary>
        public static int GetIndexOfShape(string shapeIndex, int collectionIndex)
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.GetIndexOfShape(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics, shapeIndex, collectionIndex);
        }

        public static int GetNumberOfShapesInCollectionAtIndex(int collectionIndex)
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.GetNumberOfShapesInCollectionAtIndex(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics, collectionIndex);
        }

        /// <summary>
        /// Takes no arguments and acts only through the statics reference, so no particular
        /// document or instance is named.
        /// </summary>
        public static void CancelLoadingShapes()
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.CancelLoadingShapes(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics);
        }

        /// <summary>
        /// The document is supplied on each call rather than taken from an instance. The same is
        /// true of the three projection-plane members that follow.
        /// </summary>
        public static bool ShapeMaxLimitReached(global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.ShapeMaxLimitReached(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics, documentBridge);
        }

        public static bool ShapeLimitProjectionPlane(global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.ShapeLimitProjectionPlane(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics, documentBridge);
        }

        public static bool CanChangePerspectiveProjectionPlane(global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.CanChangePerspectiveProjectionPlane(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics, documentBridge);
        }

        /// <summary>
        /// Has no return value; callers can check the preceding CanChangePerspectiveProjectionPlane
        /// first.
        /// </summary>
        public static void ChangePerspectiveProjectionPlane(global::gemini_uwp_bridge.DocumentBridge documentBridge)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgeStaticsMethods.ChangePerspectiveProjectionPlane(_objRef_global__gemini_uwp_bridge___IShapesBridgeStatics, documentBridge);
        }

        /// <summary>
        /// A zero pointer maps to null instead of a wrapper. Any other pointer is resolved by the
        /// marshaler, which may return an existing managed wrapper, such as one registered by the
        /// public constructor.
        /// </summary>
        public static global::gemini_uwp_bridge.ShapesBridge FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == (IntPtr)0x0) { return null; }
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ShapesBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing reference by querying it for the same IID used for the protected
        /// non-virtuals reference. Unlike the public constructor, this constructor creates no
        /// native object and performs no registration or Init call.
        /// </summary>
        internal ShapesBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(new System.Guid("1A1979D2-9C42-54F9-B20A-1C43D88B5524"));
        }

        /// <summary>
        /// Compares native pointers, and a null side counts as pointer zero. So null == null is
        /// true, and two different wrappers over the same native pointer are also equal.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.ShapesBridge x, global::gemini_uwp_bridge.ShapesBridge y) => ((x is not null) ? x.ThisPtr : (IntPtr)0x0) == ((y is not null) ? y.ThisPtr : (IntPtr)0x0);
        public static bool operator !=(global::gemini_uwp_bridge.ShapesBridge x, global::gemini_uwp_bridge.ShapesBridge y) => !(x == y);

        public bool Equals(global::gemini_uwp_bridge.ShapesBridge other) => this == other;
        /// <summary>
        /// Objects of any other type, and null, compare unequal here.
        /// </summary>
        public override bool Equals(object obj) => obj is ShapesBridge that && this == that;
        /// <summary>
        /// Hashes the same native pointer that == compares, so objects that are equal always
        /// produce equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports true so the runtime may unwrap this object to its native reference when
        /// marshaling it back.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Creates the interface cache on first access. CompareExchange keeps the first dictionary
        /// stored, so racing threads all share a single cache.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Same lazy pattern as the interface cache, used for the per-type data store that the
        /// runtime reads through IWinRTObject.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns the cached IDisposable view, creating it the first time it is needed.
        /// </summary>
        private System.IDisposable AsInternal(InterfaceTag<System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Forwards disposal to the native object through the IDisposable view, which is built on
        /// the first call to Dispose.
        /// </summary>
        public void Dispose()
        {
            AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();
        }

        /// <summary>
        /// This and the following instance methods forward their arguments unchanged to
        /// __IShapesBridgePublicNonVirtualsMethods, passing _inner as the target. They therefore
        /// depend on a constructor having set _inner.
        /// </summary>
        public void AttachShapeContextEventListeners()
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.AttachShapeContextEventListeners(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }

        public void DetachShapeContextEventListeners()
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.DetachShapeContextEventListeners(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }

        /// <summary>
        /// The collection and shape are named by their GUID strings. The analytics model and
        /// progress bridge are handed on to the native side as they are.
        /// </summary>
        public void ShapeSelected(string collectionGuid, string shapeGuid, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewModel, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.ShapeSelected(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, collectionGuid, shapeGuid, analyticsViewModel, asyncProgressBridge);
        }

        public void SetSelectedBasicShape(global::gemini_uwp_bridge.BasicShapePreset preset, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewModel, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.SetSelectedBasicShape(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, preset, analyticsViewModel, asyncProgressBridge);
        }

        /// <summary>
        /// The index refers to the recent-shapes list, the same one that
        /// IndexOfCurrentSelectedShapeInRecents reports positions in.
        /// </summary>
        public void SetSelectedRecentShape(int index, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewModel, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.SetSelectedRecentShape(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, index, analyticsViewModel, asyncProgressBridge);
        }

        public int IndexOfCurrentSelectedShapeInRecents()
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.IndexOfCurrentSelectedShapeInRecents(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }

        public global::gemini_uwp_bridge.ShapePosition SelectedShapePosition()
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.SelectedShapePosition(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Returns void even though the name says Async. Any progress comes through the
        /// AsyncProgressBridge that the caller passes in, and reportAnalytics is forwarded
        /// unchanged.
        /// </summary>
        public void FillShapeOnSelectedLayerAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool reportAnalytics)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.FillShapeOnSelectedLayerAsync(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, asyncProgress, reportAnalytics);
        }

        public void EraseShapeOnSelectedLayerAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress, bool reportAnalytics)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.EraseShapeOnSelectedLayerAsync(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, asyncProgress, reportAnalytics);
        }

        public void CreateSelectionFromShapeAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.CreateSelectionFromShapeAsync(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, asyncProgress);
        }

        /// <summary>
        /// Both Convert variants take only a progress bridge and carry no analytics flag, unlike
        /// the plain fill and erase calls.
        /// </summary>
        public void ConvertToRasterAndFillShapeOnSelectedLayerAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.ConvertToRasterAndFillShapeOnSelectedLayerAsync(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, asyncProgress);
        }

        public void ConvertToVectorAndFillShapeOnSelectedLayerAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.ConvertToVectorAndFillShapeOnSelectedLayerAsync(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, asyncProgress);
        }

        public void CreateMaskFromShapeAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.CreateMaskFromShapeAsync(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, asyncProgress);
        }

        public void SaveRecentShapesToDisk()
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.SaveRecentShapesToDisk(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }

        /// <summary>
        /// The setter and the getter below act on the same native flag, which belongs to this
        /// instance rather than to the statics.
        /// </summary>
        public void SetShapeLearnSectionVisibility(bool visibility)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.SetShapeLearnSectionVisibility(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, visibility);
        }

        public bool ShapeLearnSectionVisibility()
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.ShapeLearnSectionVisibility(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }

        public bool ShapeTransformSnapped()
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.ShapeTransformSnapped(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }

        public bool isShapeTransforming()
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.isShapeTransforming(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }

        public global::gemini_uwp_bridge.ShapeCollectionPosition GetDisplayedCollectionPosition()
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.GetDisplayedCollectionPosition(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }

        public int PolygonShapeVerticesCount()
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.PolygonShapeVerticesCount(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Both the new count and the progress and analytics objects are forwarded. This method
        /// does not check the count against PolygonShapeVerticesCount.
        /// </summary>
        public void SetPolygonShapeVerticesCountAsync(int count, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewModel, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.SetPolygonShapeVerticesCountAsync(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, count, analyticsViewModel, asyncProgressBridge);
        }

        public global::Windows.Foundation.Rect ShapeBounds()
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.ShapeBounds(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Returns the shape transform as a System.Numerics 3x2 affine matrix.
        /// </summary>
        public global::System.Numerics.Matrix3x2 ShapeTransform()
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.ShapeTransform(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }

        public void SetShapeOpacity(double value)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.SetShapeOpacity(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, value);
        }

        public double ShapeOpacity()
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.ShapeOpacity(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Returns an ErrorBridge rather than a bool, so the caller inspects that object to decide
        /// whether a fill may go ahead. CanPerformErase works the same way.
        /// </summary>
        public global::gemini_uwp_bridge.ErrorBridge CanPerformFill()
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.CanPerformFill(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }

        public global::gemini_uwp_bridge.ErrorBridge CanPerformErase()
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.CanPerformErase(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }

        /// <summary>
        /// A single entry point for both actions, where isErase chooses erase over fill.
        /// </summary>
        public void PerformShapeAction(bool isErase)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.PerformShapeAction(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, isErase);
        }

        /// <summary>
        /// The Report methods from here on forward their flags or enum value directly to native
        /// analytics calls and return nothing.
        /// </summary>
        public void ReportUntypedLayerDialogAnalytics()
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.ReportUntypedLayerDialogAnalytics(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }

        public void ReportRasterizeLayerForMasking(bool convertLayer)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.ReportRasterizeLayerForMasking(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, convertLayer);
        }

        public void ReportMaskDialogRenderEventForRasterization(bool layerRasterizedIsVector)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.ReportMaskDialogRenderEventForRasterization(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, layerRasterizedIsVector);
        }

        public void ReportRasterizeImageLayerDialogAnalytics()
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.ReportRasterizeImageLayerDialogAnalytics(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }

        public void ReportConvertImageLayerToPixel(bool confirmConvert)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.ReportConvertImageLayerToPixel(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, confirmConvert);
        }

        public void ReportConvertUntypedLayerAndFillShapeActionAnalytics(bool isPixel, bool convert)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.ReportConvertUntypedLayerAndFillShapeActionAnalytics(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, isPixel, convert);
        }

        public void ReportShapeActionTouchModifierAnalytics(bool isErase)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.ReportShapeActionTouchModifierAnalytics(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, isErase);
        }

        public void ReportShapeActionCancelledAnalytics(global::gemini_uwp_bridge.ShapeActionType type)
        {
            global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.ReportShapeActionCancelledAnalytics(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, type);
        }

        /// <summary>
        /// Returns the point list produced by the native call.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Windows.Foundation.Point> alignmentGuidePoints()
        {
            return global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.alignmentGuidePoints(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Written as an expression body, but it forwards to _inner in the same way as the methods
        /// above.
        /// </summary>
        public void FinishMasking() => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.FinishMasking(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals);

        /// <summary>
        /// Each accessor fetches a pair of delegates for this event, tied to this wrapper through
        /// the this argument. Item1 adds the handler and Item2 removes it, and every event below
        /// follows this same pattern.
        /// </summary>
        public event global::gemini_uwp_bridge.ShapeQuickActionsEventHandler ShapeQuickActionsUpdateEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_ShapeQuickActionsUpdateEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_ShapeQuickActionsUpdateEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::gemini_uwp_bridge.PerformShapeActionEvent PerformShapeActionEventHandler
        {
            add => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_PerformShapeActionEventHandler(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_PerformShapeActionEventHandler(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::gemini_uwp_bridge.AnimateShapePreviewHandler AnimateShapePreviewEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_AnimateShapePreviewEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_AnimateShapePreviewEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::gemini_uwp_bridge.ReachedShapeTransformLimitEventHandler ReachedShapeTransformLimitEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_ReachedShapeTransformLimitEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_ReachedShapeTransformLimitEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::gemini_uwp_bridge.MovedShapeEventHandler MovedShapeEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_MovedShapeEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_MovedShapeEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// The Removed and Added shape events use the standard EventHandler with a ShapePosition
        /// payload, not a custom delegate type.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition> RemovedShapeEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_RemovedShapeEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_RemovedShapeEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::System.EventHandler<global::gemini_uwp_bridge.ShapePosition> AddedShapeEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_AddedShapeEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_AddedShapeEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::gemini_uwp_bridge.RecentShapeCollectionChangedEventHandler RecentShapeCollectionChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_RecentShapeCollectionChangedEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_RecentShapeCollectionChangedEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::gemini_uwp_bridge.MoveShapeCollectionEventHandler MoveShapeCollectionEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_MoveShapeCollectionEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_MoveShapeCollectionEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// The Changed, Removed and Added collection events carry a ShapeCollectionPosition
        /// payload.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition> ChangedShapeCollectionEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_ChangedShapeCollectionEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_ChangedShapeCollectionEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition> RemovedShapeCollectionEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_RemovedShapeCollectionEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_RemovedShapeCollectionEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::System.EventHandler<global::gemini_uwp_bridge.ShapeCollectionPosition> AddedShapeCollectionEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_AddedShapeCollectionEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IShapesBridgePublicNonVirtualsMethods.Get_AddedShapeCollectionEvent(_objRef_global__gemini_uwp_bridge___IShapesBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Always returns false, so only the IInspectable check below can cause a query to be left
        /// to the runtime.
        /// </summary>
        private bool IsOverridableInterface(System.Guid iid) => false;

        /// <summary>
        /// Resolves interface queries made on this managed object. IInspectable is left to the
        /// runtime. Any other IID is queried on the native object: a non-negative HRESULT returns
        /// Handled with ppv set, and anything else returns NotHandled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Sets the out parameter before any early return so that it is never left unassigned.
            ppv = (IntPtr)0;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;

            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class ___IShapesBridgeFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Creates the native object by calling the factory interface method at vtable index 6.
            /// Indices 0 to 5 hold the three IUnknown and three IInspectable methods, so 6 is the
            /// first method specific to this interface. A failing HRESULT is thrown as an
            /// exception. On success, the raw pointer is returned and the caller must release it.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge)
            {
                global::WinRT.ObjectReferenceValue __docBridge = default;
                nint __retval = default;
                try
                {
                    // Marshals the managed DocumentBridge into an ABI reference that stays alive
                    // until the finally block disposes it.
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    nint __this = _obj.ThisPtr;
                    // The native call writes the new object's pointer into __retval.
                    // ThrowExceptionForHR raises an error before the return if the call failed.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    // Disposes the marshaled argument on every path, whether the native call
                    // succeeded or threw.
                    __docBridge.Dispose();
                }
            }
            /// <summary>
            /// Factory interface reference obtained in the constructor and used by every
            /// CreateInstance call.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// Single shared factory, assigned once by the static constructor.
            /// </summary>
            private static ___IShapesBridgeFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private IntPtr ThisPtr => _obj.ThisPtr;

            public ___IShapesBridgeFactory()
            {
                // Asks the class's activation factory for the factory interface, using an IID
                // computed from that interface's helper type.
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ShapesBridge>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IShapesBridgeFactory).GetHelperType()));
            }

            internal static ___IShapesBridgeFactory Instance { get { return _instance; } }

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, so this factory reference is never unwrapped as a class instance.
            /// </summary>
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Lazily creates the interface cache for this factory object, using the same race-safe
            /// pattern as the outer class.
            /// </summary>
            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// Lazily creates the type data store for the factory, with the same first-writer-wins
            /// behavior.
            /// </summary>
            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
            /// <summary>
            /// Runs once, before Instance is first read. If the factory lookup throws here, that
            /// and every later use of the type fail with a TypeInitializationException.
            /// </summary>
            static ___IShapesBridgeFactory()
            {
                _instance = new ___IShapesBridgeFactory();
            }
        }
    }
}
