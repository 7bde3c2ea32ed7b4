/*
 * Wraps a native Windows Runtime object and exposes its methods, properties and events to C#
 * through a single interface reference, _inner, obtained in the constructor. Each instance member
 * hands that reference and its arguments to a static method in the ABI Methods class, which
 * performs the native call. Other interface references, the INotifyPropertyChanged wrapper and the
 * two runtime dictionaries are created lazily on first use. Each is published with
 * Interlocked.CompareExchange, so concurrent first callers end up sharing one stored value.
 * Equality and hashing use the native pointer rather than the C# wrapper's identity, and
 * QueryInterface requests other than IInspectable are passed to the native object.
 */
namespace gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Runtime.InteropServices;
    using global::System.Threading;
    using global::WinRT;
    using Methods = global::ABI.gemini_uwp_bridge.__IOrganizerViewBridgePublicNonVirtualsMethods;

    [WindowsRuntimeType("gemini_uwp_bridge")]
    [WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.OrganizerViewBridge))]
    [ProjectedRuntimeClass(typeof(__IOrganizerViewBridgePublicNonVirtuals))]
    [ObjectReferenceWrapper("_inner")]
    public sealed partial class OrganizerViewBridge : INotifyPropertyChanged, ICustomQueryInterface, IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Static, so one statics reference serves every instance; it stays null until the property
        /// that reads it is first touched, and after that it is never replaced.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeStatics;
        /// <summary>
        /// Holds the protected-virtuals interface of the native object once it has been made; null
        /// until then, and set at most once through the CompareExchange below.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeProtectedVirtuals;
        /// <summary>
        /// Same lazy, set-once rule as the protected-virtuals field, for the protected non-virtuals
        /// interface.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeProtectedNonVirtuals;
        /// <summary>
        /// Assigned only in the constructor and never changed afterwards; every instance call, the
        /// native-object view and the pointer used for equality all come from this reference.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Cached wrapper that carries the PropertyChanged event; volatile so a thread that sees it
        /// non-null sees a fully built wrapper.
        /// </summary>
        private volatile global::System.ComponentModel.INotifyPropertyChanged _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        /// <summary>
        /// Backing store for IWinRTObject.QueryInterfaceCache, created on first request by the Make
        /// method below.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Backing store for IWinRTObject.AdditionalTypeData, created lazily in the same way as the
        /// query-interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty marker struct: its default value carries no data and serves only to select the
        /// AsInternal overload by interface type.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Raw native pointer used by ==, != and GetHashCode; the fallback reads NativeObject,
        /// which in this class also returns _inner.
        /// </summary>
        private nint ThisPtr => _inner != null ? _inner.ThisPtr : ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Builds the wrapper over _inner and stores it only if the field is still null. It then
        /// returns the field rather than the local, so when two threads race both get the first
        /// wrapper stored and the losing wrapper is discarded.
        /// </summary>
        private INotifyPropertyChanged Make__lazy_global__System_ComponentModel_INotifyPropertyChanged()
        {
            var wrapper = (INotifyPropertyChanged)(object)(object)new SingleInterfaceOptimizedObject(typeof(INotifyPropertyChanged), _inner ?? ((IWinRTObject)this).NativeObject);
            Interlocked.CompareExchange(ref _lazy_global__System_ComponentModel_INotifyPropertyChanged, wrapper, null);
            return _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        }

        /// <summary>
        /// No extra QueryInterface is needed here because the constructor already obtained exactly
        /// this interface into _inner.
        /// </summary>
        private IObjectReference _objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals => _inner;

        /// <summary>
        /// Queries the native object for the protected non-virtuals IID and publishes the result
        /// only if nothing was stored first; it returns the stored field so every caller shares one
        /// reference.
        /// </summary>
        private IObjectReference Make___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeProtectedNonVirtuals()
        {
            IObjectReference objRef = ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IOrganizerViewBridgeProtectedNonVirtuals);
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeProtectedNonVirtuals, objRef, null);
            return ___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeProtectedNonVirtuals;
        }

        /// <summary>
        /// The null-coalescing read means Make runs only while the field is empty; once a reference
        /// is stored, later reads are plain field reads with no native query.
        /// </summary>
        private IObjectReference _objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeProtectedNonVirtuals =>
            ___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeProtectedNonVirtuals();

        /// <summary>
        /// Same pattern as the non-virtuals maker, keyed by the protected-virtuals IID.
        /// </summary>
        private IObjectReference Make___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeProtectedVirtuals()
        {
            IObjectReference objRef = ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IOrganizerViewBridgeProtectedVirtuals);
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeProtectedVirtuals, objRef, null);
            return ___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeProtectedVirtuals;
        }

        private IObjectReference _objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeProtectedVirtuals =>
            ___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeProtectedVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeProtectedVirtuals();

        private __IOrganizerViewBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// Asks the activation factory for interface I; this goes to the class factory, not to any
        /// instance, which is why it is static.
        /// </summary>
        public static I As<I>() => ActivationFactory<OrganizerViewBridge>.AsInterface<I>();

        /// <summary>
        /// Gets the statics interface from the activation factory by IID. CompareExchange keeps
        /// only the first result, so a second concurrent call's reference is dropped in favour of
        /// the stored one.
        /// </summary>
        private static IObjectReference Make___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeStatics()
        {
            IObjectReference objRef = ActivationFactory<OrganizerViewBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IOrganizerViewBridgeStatics);
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeStatics, objRef, null);
            return ___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeStatics;
        }

        private static IObjectReference _objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeStatics =>
            ___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeStatics();

        /// <summary>
        /// Each read makes a native call through the statics reference; this class does not cache
        /// the returned object, so two reads may yield distinct wrappers that still compare equal
        /// under == when their pointers match.
        /// </summary>
        public static OrganizerViewBridge Instance =>
            global::ABI.gemini_uwp_bridge.__IOrganizerViewBridgeStaticsMethods.get_Instance(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgeStatics);

        /// <summary>
        /// A zero pointer maps to null before any marshalling is attempted; any other pointer is
        /// handed to MarshalInspectable to produce or find the wrapper.
        /// </summary>
        public static OrganizerViewBridge FromAbi(nint thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return MarshalInspectable<OrganizerViewBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Stores the result of querying objRef for the public interface, not objRef itself, so
        /// _inner always points at that interface.
        /// </summary>
        internal OrganizerViewBridge(IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IOrganizerViewBridgePublicNonVirtuals);
        }

        /// <summary>
        /// The casts to object call reference equality rather than this operator, which would
        /// otherwise recurse. A null side becomes pointer zero: two nulls compare equal, while a
        /// live wrapper with pointer 0x1000 against null compares 0x1000 with zero and gives false.
        /// </summary>
        public static bool operator ==(OrganizerViewBridge x, OrganizerViewBridge y)
        {
            nint left = (object)x != null ? x.ThisPtr : IntPtr.Zero;
            nint right = (object)y != null ? y.ThisPtr : IntPtr.Zero;
            return left == right;
        }

        public static bool operator !=(OrganizerViewBridge x, OrganizerViewBridge y) => !(x == y);

        /// <summary>
        /// Delegates to the pointer comparison in ==, so two different wrappers over one native
        /// interface pointer are equal.
        /// </summary>
        public bool Equals(OrganizerViewBridge other) => this == other;

        /// <summary>
        /// The as-cast yields null for null or any other type, and the explicit null test then
        /// returns false. So Equals(null) is false even though null == null is true under the
        /// operator.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as OrganizerViewBridge;
            return (object)other != null && this == other;
        }

        /// <summary>
        /// Hashes the same pointer that == compares, which keeps equal wrappers in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Declares to the runtime that this wrapper can be unwrapped to its native object when
        /// passed back across the boundary.
        /// </summary>
        bool IWinRTObject.HasUnwrappableNativeObject => true;

        IObjectReference IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Creates a dictionary and keeps it only if none was stored yet; the field is then
        /// returned so all callers share one cache.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new ConcurrentDictionary<RuntimeTypeHandle, IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// The runtime reads this cache for interface lookups; the first access creates it.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Same publish-once pattern as the query-interface cache, for per-type extra data.
        /// </summary>
        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// The tag argument is ignored; it returns the single cached INotifyPropertyChanged
        /// wrapper, creating it on first call.
        /// </summary>
        private INotifyPropertyChanged AsInternal(InterfaceTag<INotifyPropertyChanged> _) =>
            _lazy_global__System_ComponentModel_INotifyPropertyChanged ?? Make__lazy_global__System_ComponentModel_INotifyPropertyChanged();

        /// <summary>
        /// Add and remove both resolve to the same cached wrapper, so a handler removed here is
        /// removed from the wrapper it was added to.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add => AsInternal(default(InterfaceTag<INotifyPropertyChanged>)).PropertyChanged += value;
            remove => AsInternal(default(InterfaceTag<INotifyPropertyChanged>)).PropertyChanged -= value;
        }

        /// <summary>
        /// The interface event forwards to the public one, so subscribing through either view
        /// reaches the same wrapper.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add => PropertyChanged += value;
            remove => PropertyChanged -= value;
        }

        /// <summary>
        /// Like each forwarding method below, it passes _inner and the arguments unchanged to the
        /// ABI method and returns its result. No argument checking happens in C#, so any handling
        /// of strings, indexes or null wrappers is up to the native side.
        /// </summary>
        public bool IsNormalHomeStorageAsset(string repositoryID, string repoPath) =>
            Methods.IsNormalHomeStorageAsset(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, repositoryID, repoPath);

        public bool AssetsReady() =>
            Methods.AssetsReady(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);

        public void RefreshAssets() =>
            Methods.RefreshAssets(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);

        /// <summary>
        /// The returned list comes from the ABI marshalling of the native result; this class keeps
        /// no copy of it.
        /// </summary>
        public IList<AdobeAsset> GetAssetInfo() =>
            Methods.GetAssetInfo(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);

        /// <summary>
        /// The index goes to the native call as given; this class does not compare it with
        /// NumberOfAssets.
        /// </summary>
        public AdobeAsset GetAssetAtIndex(int index) =>
            Methods.GetAssetAtIndex(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, index);

        public void SetAssetFolderAsCurrentFolder(AdobeAssetWrapper assetFolder) =>
            Methods.SetAssetFolderAsCurrentFolder(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, assetFolder);

        public void SetCloudDocAsCurrentFolder() =>
            Methods.SetCloudDocAsCurrentFolder(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);

        public bool IsFolderForNewAssetsInHomeStorage() =>
            Methods.IsFolderForNewAssetsInHomeStorage(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);

        public bool AreAssetsForCurrentFolderFullyLoaded() =>
            Methods.AreAssetsForCurrentFolderFullyLoaded(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);

        public int NumberOfAssets() =>
            Methods.NumberOfAssets(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);

        public string AssetFolderPath() =>
            Methods.AssetFolderPath(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);

        public IList<string> BCCloudDocDirectories() =>
            Methods.BCCloudDocDirectories(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);

        /// <summary>
        /// Returns the asynchronous operation directly; the bitmap is available only when the
        /// caller awaits or completes it.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> RenditionForAssetAtIndex(int index) =>
            Methods.RenditionForAssetAtIndex(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, index);

        public void AttachAssetFolderEventListeners() =>
            Methods.AttachAssetFolderEventListeners(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);

        public void DetachAssetFolderEventListeners() =>
            Methods.DetachAssetFolderEventListeners(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);

        /// <summary>
        /// The progress bridge travels with the call so the native side can report on the deletion;
        /// this method itself returns at once with no result.
        /// </summary>
        public void DeleteAssetAtIndex(AsyncProgressBridge asyncProgressBridge, int index) =>
            Methods.DeleteAssetAtIndex(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, asyncProgressBridge, index);

        /// <summary>
        /// Batch variant: the asset set wrapper and the batch progress bridge are passed through
        /// together.
        /// </summary>
        public void DeleteAssets(BatchDocumentCommandProgressBridge progressBridge, AssetSetPtrWrapper assetSetPtrWrapper) =>
            Methods.DeleteAssets(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, progressBridge, assetSetPtrWrapper);

        public void CopyAssetsToTargetFolder(BatchDocumentCommandProgressBridge progressBridge, AssetSetPtrWrapper srcAssetSet, AdobeAssetWrapper targetFolder) =>
            Methods.CopyAssetsToTargetFolder(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, progressBridge, srcAssetSet, targetFolder);

        public void MoveAssetsToTargetFolder(BatchDocumentCommandProgressBridge progressBridge, AssetSetPtrWrapper srcAssetSet, AdobeAssetWrapper targetFolder) =>
            Methods.MoveAssetsToTargetFolder(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, progressBridge, srcAssetSet, targetFolder);

        public void DuplicateAssetAtIndex(AsyncProgressBridge asyncProgressBridge, int index) =>
            Methods.DuplicateAssetAtIndex(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, asyncProgressBridge, index);

        public void PinAssetAtIndex(AsyncProgressBridge asyncProgressBridge, int index) =>
            Methods.PinAssetAtIndex(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, asyncProgressBridge, index);

        public void UnpinAssetAtIndex(AsyncProgressBridge asyncProgressBridge, int index) =>
            Methods.UnpinAssetAtIndex(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, asyncProgressBridge, index);

        public void RenameAssetAtIndex(AsyncProgressBridge asyncProgressBridge, int index, string newName) =>
            Methods.RenameAssetAtIndex(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, asyncProgressBridge, index, newName);

        /// <summary>
        /// The folder index comes before the progress bridge here, the reverse of the other AtIndex
        /// operations, and is passed in that order to the ABI method.
        /// </summary>
        public void MoveAssetToDestinationFolder(int toFolderAtIndex, AsyncProgressBridge asyncProgressBridge) =>
            Methods.MoveAssetToDestinationFolder(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, toFolderAtIndex, asyncProgressBridge);

        public void SetDraggedSourceAsset(int index) =>
            Methods.SetDraggedSourceAsset(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, index);

        public bool IsFolderMoveOperation() =>
            Methods.IsFolderMoveOperation(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);

        public void BreadCrumbDirectorySelected(int index) =>
            Methods.BreadCrumbDirectorySelected(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, index);

        public bool ShouldShowOfflineMenuPopup(int index) =>
            Methods.ShouldShowOfflineMenuPopup(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, index);

        public DocumentSyncStatus SyncStatusForAssetAtIndex(int index) =>
            Methods.SyncStatusForAssetAtIndex(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, index);

        /// <summary>
        /// Setter and getter for the layout are separate methods rather than a property, each
        /// making its own native call.
        /// </summary>
        public void SetOrganizerViewLayout(DocumentViewPresenter layout) =>
            Methods.SetOrganizerViewLayout(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, layout);

        public DocumentViewPresenter OrganizerViewLayout() =>
            Methods.OrganizerViewLayout(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);

        public void SetIsViewLoaded(bool isViewLoaded) =>
            Methods.SetIsViewLoaded(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, isViewLoaded);

        /// <summary>
        /// Each add and remove asks the ABI helper for this event's accessor pair, passing this as
        /// the sender object. Item1 subscribes and Item2 unsubscribes, and the pair is fetched
        /// again on every call.
        /// </summary>
        public event OrganizerViewReloadBreadcrumbEventHandler ReloadBreadcrumbEvent
        {
            add => Methods.Get_ReloadBreadcrumbEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item1(value);
            remove => Methods.Get_ReloadBreadcrumbEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Same accessor-pair pattern as ReloadBreadcrumbEvent; each event below differs only in
        /// the ABI getter and delegate type.
        /// </summary>
        public event OrganizerViewMovingAssetEventHandler MovingAssetEvent
        {
            add => Methods.Get_MovingAssetEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item1(value);
            remove => Methods.Get_MovingAssetEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event OrganizerAssetsRefreshedEventHandler AssetsRefreshedEvent
        {
            add => Methods.Get_AssetsRefreshedEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item1(value);
            remove => Methods.Get_AssetsRefreshedEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event OrganizerViewReloadViewEventHandler ReloadViewEvent
        {
            add => Methods.Get_ReloadViewEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item1(value);
            remove => Methods.Get_ReloadViewEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event OrganizerViewInitialLoadEventHandler InitialLoadEvent
        {
            add => Methods.Get_InitialLoadEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item1(value);
            remove => Methods.Get_InitialLoadEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event OrganizerViewPageUpdatedEventHandler PageUpdatedEvent
        {
            add => Methods.Get_PageUpdatedEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item1(value);
            remove => Methods.Get_PageUpdatedEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event OrganizerViewSortOrderChangedEventHandler SortOrderChangedEvent
        {
            add => Methods.Get_SortOrderChangedEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item1(value);
            remove => Methods.Get_SortOrderChangedEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event OrganizerViewMovedAssetEventHandler MovedAssetEvent
        {
            add => Methods.Get_MovedAssetEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item1(value);
            remove => Methods.Get_MovedAssetEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event OrganizerViewReloadAssetAtIndexEventHandler ReloadAssetAtIndexEvent
        {
            add => Methods.Get_ReloadAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item1(value);
            remove => Methods.Get_ReloadAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// The delete and insert events are separate ABI sources, so a handler must be attached to
        /// each to see both kinds of change.
        /// </summary>
        public event OrganizerViewDeleteAssetAtIndexEventHandler DeleteAssetAtIndexEvent
        {
            add => Methods.Get_DeleteAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item1(value);
            remove => Methods.Get_DeleteAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event OrganizerViewInsertAssetAtIndexEventHandler InsertAssetAtIndexEvent
        {
            add => Methods.Get_InsertAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item1(value);
            remove => Methods.Get_InsertAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event OrganizerViewAttachAssetFolderEventHandler AttachAssetFolderEvent
        {
            add => Methods.Get_AttachAssetFolderEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item1(value);
            remove => Methods.Get_AttachAssetFolderEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event OrganizerViewAssetContextChangeHandler AssetContextChangeEvent
        {
            add => Methods.Get_AssetContextChangeEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item1(value);
            remove => Methods.Get_AssetContextChangeEvent(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Read-only: each read makes a native call, so the value can change between reads.
        /// </summary>
        public bool IsRefreshingAssets =>
            Methods.get_IsRefreshingAssets(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);

        /// <summary>
        /// Get and set both make a native call with no local backing field, so a read right after a
        /// write reflects whatever the native object holds.
        /// </summary>
        public athena_model.OrganizerLayoutStyle LayoutStyle
        {
            get => Methods.get_LayoutStyle(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);
            set => Methods.set_LayoutStyle(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, value);
        }

        /// <summary>
        /// Read-only native value, fetched fresh on each access.
        /// </summary>
        public NetworkState NetworkStatus =>
            Methods.get_NetworkStatus(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);

        /// <summary>
        /// Direction and field are separate native properties, each set with its own call.
        /// </summary>
        public athena_model.SortDirection SortDirection
        {
            get => Methods.get_SortDirection(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);
            set => Methods.set_SortDirection(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, value);
        }

        public athena_model.SortOrder SortField
        {
            get => Methods.get_SortField(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals);
            set => Methods.set_SortField(_objRef_global__gemini_uwp_bridge___IOrganizerViewBridgePublicNonVirtuals, value);
        }

        /// <summary>
        /// Always false, so in GetInterface only the IInspectable test can send a request back to
        /// the runtime.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// ppv is zeroed first so it is defined on every NotHandled path. IInspectable is left
        /// NotHandled so the runtime answers it. Any other IID is tried on the native object, where
        /// an HRESULT of zero or more counts as success: a query that returns 0 gives Handled with
        /// ppv set, while a negative failure code leaves NotHandled.
        /// </summary>
        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
