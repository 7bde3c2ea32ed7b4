/*
 * Wraps a native Windows Runtime object for an archived asset view so managed callers can list,
 * render, restore and permanently delete its assets, change its sort and layout settings, and
 * subscribe to its change events. Every public method, property and event forwards to a static
 * helper together with the reference held in _inner, which the constructors obtain by querying the
 * public interface, so no asset data is kept on the managed side. Interface references, the
 * property-changed adapter and two runtime lookup dictionaries are created lazily on first use
 * through compare-and-swap, so concurrent first callers share one instance. Identity, equality and
 * hashing all come from the native interface pointer rather than from the managed object.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null

namespace gemini_uwp_bridge
{
    using global::System;
    using global::System.Runtime.InteropServices;

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.ArchivedViewBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IArchivedViewBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ArchivedViewBridge :
        global::System.ComponentModel.INotifyPropertyChanged,
        ICustomQueryInterface,
        global::WinRT.IWinRTObject,
        IDynamicInterfaceCastable
    {
        /// <summary>
        /// Both protected-interface references start null and are filled on first access by their
        /// Make methods; volatile makes a value published by one thread visible to readers on
        /// another.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IArchivedViewBridgeProtectedVirtuals;
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IArchivedViewBridgeProtectedNonVirtuals;
        /// <summary>
        /// Reference to the object's public interface. Every forwarding member passes it on and
        /// NativeObject returns it, so it must be set before any member is called, which the
        /// internal constructor does.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.ComponentModel.INotifyPropertyChanged _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        /// <summary>
        /// Both dictionaries are keyed by managed type handle, handed out only through the
        /// IWinRTObject members further down, and stay null until something first asks for them.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty marker type whose only job is to pick the AsInternal overload by its generic
        /// argument; it carries no data, so callers pass a default value.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Raw native pointer that identity, equality and hashing are built on; it is read from
        /// _inner when that is present.
        /// </summary>
        private IntPtr ThisPtr
        {
            get
            {
                if (_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Builds a single-interface adapter over the native object and stores it only if the field
        /// is still null. If two threads race, the losing adapter is discarded and both return the
        /// stored one.
        /// </summary>
        private global::System.ComponentModel.INotifyPropertyChanged Make__lazy_global__System_ComponentModel_INotifyPropertyChanged()
        {
            global::System.Threading.Interlocked.CompareExchange(
                ref _lazy_global__System_ComponentModel_INotifyPropertyChanged,
                (global::System.ComponentModel.INotifyPropertyChanged)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.ComponentModel.INotifyPropertyChanged), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject),
                null);
            return _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        }

        /// <summary>
        /// Public-interface calls need no separate query because _inner was already obtained for
        /// that interface in the constructor.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals => _inner;

        /// <summary>
        /// Queries the native object for the protected non-virtual interface by its IID and
        /// publishes the result once; a losing racer's reference is dropped and the stored one is
        /// returned.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IArchivedViewBridgeProtectedNonVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(
                ref ___objRef_global__gemini_uwp_bridge___IArchivedViewBridgeProtectedNonVirtuals,
                ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IArchivedViewBridgeProtectedNonVirtuals),
                null);
            return ___objRef_global__gemini_uwp_bridge___IArchivedViewBridgeProtectedNonVirtuals;
        }

        /// <summary>
        /// Returns the cached reference when present and builds it otherwise, so the interlocked
        /// call happens only while the field is still null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IArchivedViewBridgeProtectedNonVirtuals =>
            ___objRef_global__gemini_uwp_bridge___IArchivedViewBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IArchivedViewBridgeProtectedNonVirtuals();

        /// <summary>
        /// Same once-only publication as the non-virtual variant above, for the protected virtual
        /// interface IID.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IArchivedViewBridgeProtectedVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(
                ref ___objRef_global__gemini_uwp_bridge___IArchivedViewBridgeProtectedVirtuals,
                ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IArchivedViewBridgeProtectedVirtuals),
                null);
            return ___objRef_global__gemini_uwp_bridge___IArchivedViewBridgeProtectedVirtuals;
        }

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IArchivedViewBridgeProtectedVirtuals =>
            ___objRef_global__gemini_uwp_bridge___IArchivedViewBridgeProtectedVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IArchivedViewBridgeProtectedVirtuals();

        private __IArchivedViewBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// Activates a new native instance through the activation factory and hands it to the
        /// internal constructor, which sets _inner. Only after that can the body read ThisPtr,
        /// register this wrapper against that native pointer, and then initialize the COM wrapper
        /// state for _inner.
        /// </summary>
        public ArchivedViewBridge()
            : this(global::WinRT.ActivationFactory<ArchivedViewBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer maps to null instead of a wrapper; any other pointer goes to
        /// MarshalInspectable, which produces the managed ArchivedViewBridge for it.
        /// </summary>
        public static ArchivedViewBridge FromAbi(IntPtr thisPtr)
        {
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<ArchivedViewBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Converts whatever interface objRef refers to into the public interface by IID; this is
        /// where _inner gets its value.
        /// </summary>
        internal ArchivedViewBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IArchivedViewBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Compares native pointers, with a null wrapper counted as zero. Two nulls are equal, and
        /// two distinct wrappers over the same native object are equal because their pointers
        /// match. The casts to object keep this operator from calling itself.
        /// </summary>
        public static bool operator ==(ArchivedViewBridge x, ArchivedViewBridge y) =>
            ((object)x != null ? x.ThisPtr : IntPtr.Zero) == ((object)y != null ? y.ThisPtr : IntPtr.Zero);

        public static bool operator !=(ArchivedViewBridge x, ArchivedViewBridge y) => !(x == y);

        public bool Equals(ArchivedViewBridge other) => this == other;

        /// <summary>
        /// Anything not of this type, including null, is unequal before the pointer comparison
        /// runs.
        /// </summary>
        public override bool Equals(object obj)
        {
            ArchivedViewBridge that = obj as ArchivedViewBridge;
            return (object)that != null && this == that;
        }

        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that compare equal also hash
        /// alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Tells the WinRT runtime that this wrapper can be unwrapped to the native object returned
        /// by NativeObject.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Creates the query-interface cache at most once per instance through compare-and-swap;
        /// concurrent first calls all return the one dictionary that won.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache =>
            _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Uses the same lazy, once-only creation for the dictionary of extra per-type data.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData =>
            _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// The tag argument only selects this overload. The result is the shared adapter, which is
        /// created on first use.
        /// </summary>
        private global::System.ComponentModel.INotifyPropertyChanged AsInternal(InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged> tag) =>
            _lazy_global__System_ComponentModel_INotifyPropertyChanged ?? Make__lazy_global__System_ComponentModel_INotifyPropertyChanged();

        /// <summary>
        /// Subscriptions go through the adapter to the native object's property-changed source, so
        /// handlers are raised from the native side and not by this class.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add => AsInternal(default(InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged>)).PropertyChanged += value;
            remove => AsInternal(default(InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged>)).PropertyChanged -= value;
        }

        /// <summary>
        /// Routes the interface event to the public event, so both paths add to and remove from the
        /// same subscription.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add => PropertyChanged += value;
            remove => PropertyChanged -= value;
        }

        /// <summary>
        /// Each call crosses to the native object and nothing is cached here, so repeated calls can
        /// return different answers as the native state changes.
        /// </summary>
        public bool AssetsReady() =>
            global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.AssetsReady(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals);

        public void RefreshAssets() =>
            global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.RefreshAssets(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals);

        /// <summary>
        /// The list and its asset objects are marshaled back from the native side by the helper on
        /// every call.
        /// </summary>
        public global::System.Collections.Generic.IList<AdobeAsset> GetAssetInfo() =>
            global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.GetAssetInfo(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals);

        /// <summary>
        /// The index is passed through unchanged; no range check happens in this method.
        /// </summary>
        public AdobeAsset GetAssetAtIndex(int index) =>
            global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.GetAssetAtIndex(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, index);

        public int NumberOfAssets() =>
            global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.NumberOfAssets(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals);

        public global::System.Collections.Generic.IList<string> BCCloudDocDirectories() =>
            global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.BCCloudDocDirectories(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals);

        /// <summary>
        /// Returns an asynchronous operation rather than a bitmap, so callers must await it or
        /// attach a completion handler to receive the rendition.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> RenditionForAssetAtIndex(int index) =>
            global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.RenditionForAssetAtIndex(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, index);

        public void SetArchivedFolderAsCurrentFolder() =>
            global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.SetArchivedFolderAsCurrentFolder(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals);

        /// <summary>
        /// Attach and Detach are separate native calls, and nothing here records whether listeners
        /// are already attached, so pairing them is left to the caller.
        /// </summary>
        public void AttachAssetFolderEventListeners() =>
            global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.AttachAssetFolderEventListeners(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals);

        public void DetachAssetFolderEventListeners() =>
            global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.DetachAssetFolderEventListeners(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals);

        /// <summary>
        /// Returns nothing; the progress bridge and the index are handed to the native side
        /// unchanged, in the same way as RestoreAssetAtIndex below.
        /// </summary>
        public void PermanentlyDeleteAssetAtIndex(AsyncProgressBridge asyncProgressBridge, int index) =>
            global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.PermanentlyDeleteAssetAtIndex(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, asyncProgressBridge, index);

        public void RestoreAssetAtIndex(AsyncProgressBridge asyncProgressBridge, int index) =>
            global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.RestoreAssetAtIndex(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, asyncProgressBridge, index);

        /// <summary>
        /// The layout setter and getter are separate native calls, and the value is not held on the
        /// managed side.
        /// </summary>
        public void SetOrganizerViewLayout(DocumentViewPresenter layout) =>
            global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.SetOrganizerViewLayout(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, layout);

        public DocumentViewPresenter OrganizerViewLayout() =>
            global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.OrganizerViewLayout(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals);

        public void SetIsViewLoaded(bool isViewLoaded) =>
            global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.SetIsViewLoaded(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, isViewLoaded);

        /// <summary>
        /// Each add or remove fetches a pair of delegates from the helper for this wrapper: Item1
        /// subscribes the handler and Item2 unsubscribes it. Every event below follows the same
        /// pattern.
        /// </summary>
        public event ArchivedViewReloadViewEventHandler ReloadViewEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_ReloadViewEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_ReloadViewEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event ArchivedViewInitialLoadEventHandler InitialLoadEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_InitialLoadEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_InitialLoadEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event ArchivedViewPageUpdatedEventHandler PageUpdatedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_PageUpdatedEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_PageUpdatedEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event ArchivedViewSortOrderChangedEventHandler SortOrderChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_SortOrderChangedEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_SortOrderChangedEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event ArchivedViewMovedAssetEventHandler MovedAssetEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_MovedAssetEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_MovedAssetEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event ArchivedViewReloadAssetAtIndexEventHandler ReloadAssetAtIndexEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_ReloadAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_ReloadAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event ArchivedViewDeleteAssetAtIndexEventHandler DeleteAssetAtIndexEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_DeleteAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_DeleteAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event ArchivedViewInsertAssetAtIndexEventHandler InsertAssetAtIndexEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_InsertAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_InsertAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event ArchivedViewAttachAssetFolderEventHandler AttachAssetFolderEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_AttachAssetFolderEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_AttachAssetFolderEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event ArchivedViewAssetContextChangeHandler AssetContextChangeEvent
        {
            add => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_AssetContextChangeEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.Get_AssetContextChangeEvent(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        /// <summary>
        /// Read-only; only the native object changes this value.
        /// </summary>
        public bool IsRefreshingAssets
        {
            get => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.get_IsRefreshingAssets(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Getters and setters forward straight through, so a read right after a write returns
        /// whatever the native object reports.
        /// </summary>
        public global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle LayoutStyle
        {
            get => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.get_LayoutStyle(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.set_LayoutStyle(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, value);
        }

        public global::gemini_uwp_bridge.athena_model.SortDirection SortDirection
        {
            get => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.get_SortDirection(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.set_SortDirection(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, value);
        }

        public global::gemini_uwp_bridge.athena_model.SortOrder SortField
        {
            get => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.get_SortField(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__IArchivedViewBridgePublicNonVirtualsMethods.set_SortField(_objRef_global__gemini_uwp_bridge___IArchivedViewBridgePublicNonVirtuals, value);
        }

        /// <summary>
        /// Always false, so in GetInterface only the IInspectable check can route a query away from
        /// the native object.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        CustomQueryInterfaceResult ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // ppv starts at zero so the NotHandled path returns without a pointer.
            ppv = IntPtr.Zero;
            // IInspectable is left to the runtime's own handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports the IID, and ppv
            // then holds its interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            // IIDs the native object rejects fall back to the runtime's default handling.
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
