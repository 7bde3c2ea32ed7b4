/*
 * Two sealed classes wrap native WinRT objects for managed callers. SharedViewBridge forwards
 * calls for listing assets, loading renditions, attaching folder listeners, and reading or setting
 * layout and sort to the native object, and it exposes that object's events; SizeChangedArgs
 * carries only identity and interface-query plumbing. Each class keeps one reference, _inner, cast
 * to its public non-virtual interface, and ThisPtr, equality, hashing and every forwarded call
 * read through it. Secondary references and caches are built on first use with
 * Interlocked.CompareExchange, so concurrent first callers all end up sharing one published
 * instance.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SharedViewBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class SharedViewBridge : global::System.ComponentModel.INotifyPropertyChanged, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the protected-virtuals interface, filled by its Make method on first read;
        /// volatile so a reference published by one thread is seen by others without locking.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ISharedViewBridgeProtectedVirtuals;
        /// <summary>
        /// Same lazy pattern as the field above, for the protected non-virtuals interface.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ISharedViewBridgeProtectedNonVirtuals;
        /// <summary>
        /// Set once by the internal constructor to the native object already queried for the public
        /// non-virtuals interface; every forwarded method, property and event on this class passes
        /// this reference to the static helper.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Lazily built adapter that exposes the native object's property-change notifications as
        /// INotifyPropertyChanged; PropertyChanged subscriptions go through it.
        /// </summary>
        private volatile global::System.ComponentModel.INotifyPropertyChanged _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        /// <summary>
        /// Per-instance cache of interface references keyed by managed type handle, handed to the
        /// runtime through IWinRTObject.QueryInterfaceCache and created only when first requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty struct used purely to pick an AsInternal overload by type; its default value
        /// carries no data.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Raw native pointer of the wrapped object; equality and hashing depend on it, so two
        /// wrappers over the same native object report the same value.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner != null)
                {
                    return _inner.ThisPtr;
                }
                // NativeObject in this class returns _inner, so this branch reads the same
                // reference as the one above.
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }
        /// <summary>
        /// CompareExchange stores the new adapter only if the field is still null; if another
        /// thread published first, that adapter is kept and the one built here is dropped, and
        /// returning the field guarantees every caller gets the same instance.
        /// </summary>
        private global::System.ComponentModel.INotifyPropertyChanged Make__lazy_global__System_ComponentModel_INotifyPropertyChanged()
        {
            // The adapter wraps _inner when set, else NativeObject, so it talks to the same native
            // object as the rest of the class.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_ComponentModel_INotifyPropertyChanged, (global::System.ComponentModel.INotifyPropertyChanged)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.ComponentModel.INotifyPropertyChanged), _inner ?? (global::WinRT.IObjectReference)((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        }
        /// <summary>
        /// No query is needed here because the constructor already cast _inner to this interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals => _inner;
        /// <summary>
        /// Queries the native object for the protected non-virtuals IID and publishes the result
        /// once; a losing thread's reference is discarded in favour of the stored one.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ISharedViewBridgeProtectedNonVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ISharedViewBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISharedViewBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___ISharedViewBridgeProtectedNonVirtuals;
        }
        /// <summary>
        /// Reads the volatile field first and only pays for the query when it is still null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ISharedViewBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___ISharedViewBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___ISharedViewBridgeProtectedNonVirtuals();
        /// <summary>
        /// Same once-only publication as above, for the protected virtuals IID.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ISharedViewBridgeProtectedVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ISharedViewBridgeProtectedVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISharedViewBridgeProtectedVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___ISharedViewBridgeProtectedVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ISharedViewBridgeProtectedVirtuals => ___objRef_global__gemini_uwp_bridge___ISharedViewBridgeProtectedVirtuals ?? Make___objRef_global__gemini_uwp_bridge___ISharedViewBridgeProtectedVirtuals();
        private global::gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a new native instance through the class's activation factory and chains to the
        /// internal constructor, which sets _inner; only then can the body read ThisPtr to register
        /// this wrapper against the native pointer, so the order matters.
        /// </summary>
        public SharedViewBridge() : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.SharedViewBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registering maps this native pointer back to this managed instance for later
            // marshalling of the same object.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null instead of a wrapper; any other pointer is resolved by
        /// MarshalInspectable, which produces the managed wrapper for that native object.
        /// </summary>
        public static global::gemini_uwp_bridge.SharedViewBridge FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.SharedViewBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Used by the public constructor and by marshalling; the incoming reference is re-queried
        /// for the public non-virtuals interface so _inner always points at that interface.
        /// </summary>
        internal SharedViewBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISharedViewBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Compares native pointers rather than managed references, treating null as zero: two
        /// nulls are equal, and two distinct wrappers over the same native object are equal because
        /// both yield the same ThisPtr.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.SharedViewBridge x, global::gemini_uwp_bridge.SharedViewBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.SharedViewBridge x, global::gemini_uwp_bridge.SharedViewBridge y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.SharedViewBridge other) => this == other;
        public override bool Equals(object obj) => obj is global::gemini_uwp_bridge.SharedViewBridge that && this == that;
        /// <summary>
        /// Hashes the native pointer, matching the operator above so equal wrappers land in the
        /// same hash bucket.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Builds the query-interface cache once; if two threads race, CompareExchange keeps the
        /// first dictionary and both return it.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same once-only publication for the runtime's per-type extra data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns the shared INotifyPropertyChanged adapter, creating it on first use; the tag
        /// argument only selects this overload.
        /// </summary>
        private global::System.ComponentModel.INotifyPropertyChanged AsInternal(InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged> _) => _lazy_global__System_ComponentModel_INotifyPropertyChanged ?? Make__lazy_global__System_ComponentModel_INotifyPropertyChanged();

        /// <summary>
        /// Subscriptions pass straight to the adapter over the native object, so the first add
        /// builds that adapter and later adds and removes reuse it.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add => AsInternal(default(InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged>)).PropertyChanged += value;
            remove => AsInternal(default(InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged>)).PropertyChanged -= value;
        }

        /// <summary>
        /// The explicit interface event routes to the public event, so handlers added through
        /// either path share one subscription list.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
            add
            {
                PropertyChanged += value;
            }
            remove
            {
                PropertyChanged -= value;
            }
        }


        // Methods
        public bool AssetsReady()
        {return ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.AssetsReady(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals);}

        /// <summary>
        /// Forwards to the native object through the static helper on the public non-virtuals
        /// reference, like every method below; returns once the native call returns.
        /// </summary>
        public void RefreshAssets()
        {ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.RefreshAssets(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals);}

        /// <summary>
        /// Returns the asset list as marshalled by the helper from the native object's result.
        /// </summary>
        public global::System.Collections.Generic.IList<global::gemini_uwp_bridge.AdobeAsset> GetAssetInfo()
        {return ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.GetAssetInfo(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals);}

        /// <summary>
        /// The index is passed through unchanged; no range check happens on the managed side before
        /// the native call.
        /// </summary>
        public global::gemini_uwp_bridge.AdobeAsset GetAssetAtIndex(int index)
        {return ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.GetAssetAtIndex(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, index);}

        /// <summary>
        /// Asks the native object for its count on every call; nothing is cached here, so the value
        /// can differ between calls.
        /// </summary>
        public int NumberOfAssets()
        {return ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.NumberOfAssets(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals);}

        /// <summary>
        /// Returns the directory names as a list of strings marshalled from the native result.
        /// </summary>
        public global::System.Collections.Generic.IList<string> BCCloudDocDirectories()
        {return ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.BCCloudDocDirectories(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals);}

        /// <summary>
        /// Returns an asynchronous operation rather than the bitmap itself; callers await or poll
        /// it, and the index is forwarded unchanged as in GetAssetAtIndex.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> RenditionForAssetAtIndex(int index)
        {return ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.RenditionForAssetAtIndex(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, index);}

        /// <summary>
        /// Forwards the folder switch to the native object with no arguments.
        /// </summary>
        public void SetSharedFolderAsCurrentFolder()
        {ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.SetSharedFolderAsCurrentFolder(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals);}

        /// <summary>
        /// Pairs with DetachAssetFolderEventListeners below; both only forward to the native
        /// object, so any balancing of the two is left to callers.
        /// </summary>
        public void AttachAssetFolderEventListeners()
        {ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.AttachAssetFolderEventListeners(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals);}

        public void DetachAssetFolderEventListeners()
        {ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.DetachAssetFolderEventListeners(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals);}

        /// <summary>
        /// Passes the presenter object to the native side; OrganizerViewLayout below reads the
        /// value back through the same reference.
        /// </summary>
        public void SetOrganizerViewLayout(global::gemini_uwp_bridge.DocumentViewPresenter layout)
        {ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.SetOrganizerViewLayout(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, layout);}

        public global::gemini_uwp_bridge.DocumentViewPresenter OrganizerViewLayout()
        {return ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.OrganizerViewLayout(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals);}

        /// <summary>
        /// Forwards the loaded flag unchanged to the native object.
        /// </summary>
        public void SetIsViewLoaded(bool isViewLoaded)
        {ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.SetIsViewLoaded(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, isViewLoaded);}


        // Events
        public event global::gemini_uwp_bridge.SharedViewReloadViewEventHandler ReloadViewEvent
        {
            // The helper returns a pair of delegates bound to this wrapper's reference and to this
            // instance; Item1 subscribes the handler and Item2 removes it, and every event below
            // follows the same pattern with its own helper getter.
            add => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_ReloadViewEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_ReloadViewEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::gemini_uwp_bridge.SharedViewInitialLoadEventHandler InitialLoadEvent
        {
            // Subscribes or removes an initial-load handler through the pair returned for this
            // instance.
            add => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_InitialLoadEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_InitialLoadEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::gemini_uwp_bridge.SharedViewPageUpdatedEventHandler PageUpdatedEvent
        {
            // Subscribes or removes a page-updated handler through its own helper pair.
            add => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_PageUpdatedEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_PageUpdatedEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::gemini_uwp_bridge.SharedViewSortOrderChangedEventHandler SortOrderChangedEvent
        {
            // Subscribes or removes a sort-order handler; the SortDirection and SortField setters
            // below are separate calls and do not go through this event.
            add => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_SortOrderChangedEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_SortOrderChangedEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::gemini_uwp_bridge.SharedViewMovedAssetEventHandler MovedAssetEvent
        {
            // Subscribes or removes a moved-asset handler through its own helper pair.
            add => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_MovedAssetEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_MovedAssetEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::gemini_uwp_bridge.SharedViewReloadAssetAtIndexEventHandler ReloadAssetAtIndexEvent
        {
            // Subscribes or removes a handler for one asset's reload, using the same
            // add-and-remove pair pattern.
            add => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_ReloadAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_ReloadAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::gemini_uwp_bridge.SharedViewDeleteAssetAtIndexEventHandler DeleteAssetAtIndexEvent
        {
            // Subscribes or removes a handler for asset deletion through its own helper pair.
            add => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_DeleteAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_DeleteAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::gemini_uwp_bridge.SharedViewInsertAssetAtIndexEventHandler InsertAssetAtIndexEvent
        {
            // Subscribes or removes a handler for asset insertion through its own helper pair.
            add => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_InsertAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_InsertAssetAtIndexEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::gemini_uwp_bridge.SharedViewAttachAssetFolderEventHandler AttachAssetFolderEvent
        {
            // Event counterpart to AttachAssetFolderEventListeners, subscribed through its own
            // helper pair.
            add => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_AttachAssetFolderEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_AttachAssetFolderEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::gemini_uwp_bridge.SharedViewAssetContextChangeHandler AssetContextChangeEvent
        {
            // Subscribes or removes an asset-context handler through its own helper pair.
            add => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_AssetContextChangeEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.Get_AssetContextChangeEvent(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, this).Item2(value);
        }

        // Properties
        public bool IsRefreshingAssets
        {
            // Read-only; each get crosses to the native object, so the value can change between
            // reads while a refresh runs.
            get => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.get_IsRefreshingAssets(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals);
        }

        public global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle LayoutStyle
        {
            // Getter and setter each forward to the native object with no managed-side storage, so
            // a set is visible only through a later native read.
            get => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.get_LayoutStyle(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals);
            set => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.set_LayoutStyle(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, value);
        }

        public global::gemini_uwp_bridge.athena_model.SortDirection SortDirection
        {
            // Same pass-through pattern for the sort direction value.
            get => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.get_SortDirection(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals);
            set => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.set_SortDirection(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, value);
        }

        public global::gemini_uwp_bridge.athena_model.SortOrder SortField
        {
            // The property is named SortField but carries a SortOrder value, forwarded in both
            // directions unchanged.
            get => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.get_SortField(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals);
            set => ABI.gemini_uwp_bridge.__ISharedViewBridgePublicNonVirtualsMethods.set_SortField(_objRef_global__gemini_uwp_bridge___ISharedViewBridgePublicNonVirtuals, value);
        }
        /// <summary>
        /// Returns false for every IID, so GetInterface below never declines an interface on this
        /// ground.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Called by the runtime when native code queries this managed wrapper for an interface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is zeroed first so it holds a defined value on every NotHandled return.
            ppv = global::System.IntPtr.Zero;
            // IInspectable is declined so the runtime supplies its default implementation for it.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            // Any other IID is forwarded to the native object; a non-negative HRESULT means
            // success and ppv then holds the native interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.SizeChangedArgs))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__ISizeChangedArgsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class SizeChangedArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Set once by the internal constructor to the native object queried for the public
        /// non-virtuals interface of SizeChangedArgs; identity and hashing read from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Lazily created query-interface cache, published once through CompareExchange as in
        /// SharedViewBridge.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Lazily created per-type data dictionary for the runtime, published the same way.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native pointer of the wrapped object, used for equality, hashing and registration;
        /// NativeObject here also returns _inner.
        /// </summary>
        private nint ThisPtr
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
        /// The public non-virtuals reference is _inner itself, already cast in the constructor.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ISizeChangedArgsPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__ISizeChangedArgsPublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a new native instance, lets the internal constructor set _inner, then
        /// registers and initialises; reading ThisPtr before _inner is set would fail, hence this
        /// order.
        /// </summary>
        public SizeChangedArgs() : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.SizeChangedArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer gives null; otherwise MarshalInspectable resolves the wrapper for the
        /// native object.
        /// </summary>
        public static global::gemini_uwp_bridge.SizeChangedArgs FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero) return null;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.SizeChangedArgs>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Re-queries the given reference for this class's public non-virtuals IID before storing
        /// it.
        /// </summary>
        internal SizeChangedArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ISizeChangedArgsPublicNonVirtuals);
        }

        /// <summary>
        /// Equality by native pointer with null as zero, so two nulls are equal and wrappers over
        /// one native object compare equal.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.SizeChangedArgs x, global::gemini_uwp_bridge.SizeChangedArgs y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.SizeChangedArgs x, global::gemini_uwp_bridge.SizeChangedArgs y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.SizeChangedArgs other) => this == other;
        public override bool Equals(object obj) => obj is global::gemini_uwp_bridge.SizeChangedArgs that && this == that;
        /// <summary>
        /// Hash derived from ThisPtr to stay consistent with the equality operator.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Creates the cache once; a racing thread's dictionary is discarded and the stored one
        /// returned.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same once-only creation for the additional type data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Always false, so only the IInspectable check below can decline a query up front.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Zeroes ppv, leaves IInspectable to the runtime default, and forwards every other IID to
        /// the native object, reporting Handled only when the HRESULT is non-negative.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
