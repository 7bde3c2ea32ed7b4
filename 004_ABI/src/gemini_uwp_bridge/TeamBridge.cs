/*
 * Wraps a native Windows Runtime object as the managed TeamBridge class through the C#/WinRT
 * projection. The constructor queries the given reference for the default interface and keeps it
 * in _inner. The public methods and properties pass that reference to static helpers in
 * ABI.gemini_uwp_bridge. Other interface references and event wrappers are created on first use
 * with Interlocked.CompareExchange and then cached in volatile fields, so concurrent first calls
 * end up sharing one instance. Equality and hashing compare native pointers, and COM
 * QueryInterface requests that reach this object through ICustomQueryInterface go to the native
 * object, except IInspectable.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__ITeamBridgePublicNonVirtuals))]
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.TeamBridge))]
    public sealed partial class TeamBridge : global::System.ComponentModel.INotifyPropertyChanged, global::Windows.Foundation.IStringable, global::System.Collections.Specialized.INotifyCollectionChanged, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Cached reference for the protected-virtuals interface. It stays null until
        /// Make___objRef_global__gemini_uwp_bridge___ITeamBridgeProtectedVirtuals fills it on first
        /// access.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ITeamBridgeProtectedVirtuals;
        /// <summary>
        /// Cached IStringable reference. It is filled on the first ToString call and read without
        /// locking afterwards, which is why the field is volatile.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__Windows_Foundation_IStringable;
        /// <summary>
        /// Wrapper that routes CollectionChanged add and remove calls to the native object. It is
        /// created on the first subscription or unsubscription.
        /// </summary>
        private volatile global::System.Collections.Specialized.INotifyCollectionChanged _lazy_global__System_Collections_Specialized_INotifyCollectionChanged;
        /// <summary>
        /// Reference to the native default interface, assigned once in the constructor.
        /// NativeObject, ThisPtr and every forwarded public member read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.ComponentModel.INotifyPropertyChanged _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        /// <summary>
        /// Per-object cache of QueryInterface results keyed by managed type. It is created on
        /// demand by MakeQueryInterfaceCache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-object store of extra type data keyed by managed type. It is created on demand by
        /// MakeAdditionalTypeData.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty marker struct whose only job is to pick the matching AsInternal overload by its
        /// type argument.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Raw native pointer of the object, used by ==, != and GetHashCode so that wrappers are
        /// compared by identity on the native side.
        /// </summary>
        private nint ThisPtr { 
            get { 
                if(_inner != null)
                {
                    return _inner.ThisPtr;
                }
                // Fallback path for when _inner is null; it reads the pointer through the
                // IWinRTObject.NativeObject implementation instead.
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            } 
        }

        /* Lazy fields for default interface as well as
               for other statically-known interfaces the class implements. */
        global::System.ComponentModel.INotifyPropertyChanged Make__lazy_global__System_ComponentModel_INotifyPropertyChanged()
        {
            // CompareExchange stores the new wrapper only if the field is still null. If two
            // threads race, both build a wrapper, but only the first one is kept. Returning the
            // field rather than the local wrapper makes both threads hand back that same stored
            // instance.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_ComponentModel_INotifyPropertyChanged, (global::System.ComponentModel.INotifyPropertyChanged)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.ComponentModel.INotifyPropertyChanged), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        }
        global::System.Collections.Specialized.INotifyCollectionChanged Make__lazy_global__System_Collections_Specialized_INotifyCollectionChanged()
        {
            // Same race-tolerant lazy creation as for INotifyPropertyChanged, here wrapping the
            // collection-changed interface of the same native object.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_Collections_Specialized_INotifyCollectionChanged, (global::System.Collections.Specialized.INotifyCollectionChanged)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Specialized.INotifyCollectionChanged), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_Collections_Specialized_INotifyCollectionChanged;
        }

        /* _objRef_ interface members */
        global::WinRT.IObjectReference Make___objRef_global__Windows_Foundation_IStringable()
        {
            // Queries the native object for IStringable by its IID and publishes the result only
            // if no other thread has already stored one.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__Windows_Foundation_IStringable, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.Windows.Foundation.IStringableMethods.IID), null);
            return ___objRef_global__Windows_Foundation_IStringable;
        }
        /// <summary>
        /// Fast path: reuses the cached reference and only calls the Make method while the field is
        /// still null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__Windows_Foundation_IStringable => ___objRef_global__Windows_Foundation_IStringable ?? Make___objRef_global__Windows_Foundation_IStringable();
        /// <summary>
        /// No separate query is needed for the default interface, because the constructor already
        /// obtained it with As and stored it in _inner.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals => _inner;
        global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ITeamBridgeProtectedVirtuals()
        {
            // Queries the native object by the protected-virtuals IID, with the same
            // first-writer-wins publication as the other lazy references.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ITeamBridgeProtectedVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITeamBridgeProtectedVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___ITeamBridgeProtectedVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ITeamBridgeProtectedVirtuals => ___objRef_global__gemini_uwp_bridge___ITeamBridgeProtectedVirtuals ?? Make___objRef_global__gemini_uwp_bridge___ITeamBridgeProtectedVirtuals();

        /* _default interface members */
        private __ITeamBridgePublicNonVirtuals _default => default;

        /// <summary>
        /// Creates an object from a native instance pointer.
        /// </summary>
        public static global::gemini_uwp_bridge.TeamBridge FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : (global::gemini_uwp_bridge.TeamBridge)global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.TeamBridge>.FromAbi(thisPtr);



        /// <summary>
        /// The constructor queries the given reference for its default interface; if the native object does not
        /// implement that interface, construction fails instead of yielding a half-usable wrapper.
        /// </summary>
        internal TeamBridge(global::WinRT.IObjectReference objRef)
        {
            // As uses the IID of the public non-virtual interface, so _inner holds that interface
            // rather than the reference exactly as passed in.
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITeamBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Null operands count as a zero pointer, so null == null is true and null == instance is
        /// false. Two separate wrappers whose ThisPtr returns the same pointer compare equal.
        /// </summary>
        public static bool operator ==(TeamBridge x, TeamBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(TeamBridge x, TeamBridge y) => !(x == y);
        public bool Equals(TeamBridge other) => this == other;
        /// <summary>
        /// Anything that is not a TeamBridge, null included, is unequal. For TeamBridge values the
        /// pointer comparison of == decides.
        /// </summary>
        public override bool Equals(object obj) => obj is TeamBridge other && this == other;
        /// <summary>
        /// Hashes the same ThisPtr that == compares, so equal wrappers produce equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Gets a value indicating whether the object has a native object that can be unwrapped.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;


        /// <summary>
        /// Returns the underlying interface object.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Gets the cache used for managing query interface results.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Builds a candidate dictionary and publishes it only if none exists yet. A losing
            // candidate is dropped, and every caller gets the stored instance.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// The C#/WinRT runtime reads this property through IWinRTObject; only the first access
        /// allocates.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Gets the cache used for additional type data of this object.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same first-writer-wins publication as the query interface cache.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Selected by the tag type. It returns the cached INotifyPropertyChanged wrapper, creating
        /// it on first use.
        /// </summary>
        private global::System.ComponentModel.INotifyPropertyChanged AsInternal(InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged> _) => _lazy_global__System_ComponentModel_INotifyPropertyChanged ?? Make__lazy_global__System_ComponentModel_INotifyPropertyChanged();
        /// <summary>
        /// Subscribing and unsubscribing go through the wrapper, so handlers are attached to the
        /// native object's event and no managed delegate list is kept here.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged { add => AsInternal(new InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged>()).PropertyChanged += value; remove => AsInternal(new InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged>()).PropertyChanged -= value; }
        /// <summary>
        /// The explicit interface event forwards to the public event, so both paths reach the same
        /// native subscription.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged { add => PropertyChanged += value; remove => PropertyChanged -= value; }

        /// <summary>
        /// Returns the result of calling the <see cref="global::Windows.Foundation.IStringable"/> implementation for this object.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        public override string ToString() => global::ABI.Windows.Foundation.IStringableMethods.ToString(_objRef_global__Windows_Foundation_IStringable);

        /// <summary>
        /// Explicit implementation of the <see cref="global::Windows.Foundation.IStringable"/> implementation of this object.
        /// </summary>
        [global::System.Runtime.Versioning.SupportedOSPlatform("Windows10.0.10240.0")]
        string global::Windows.Foundation.IStringable.ToString() => ToString();
        /// <summary>
        /// Overload chosen by the INotifyCollectionChanged tag. It creates the collection wrapper
        /// lazily in the same way as the property-changed one.
        /// </summary>
        private global::System.Collections.Specialized.INotifyCollectionChanged AsInternal(InterfaceTag<global::System.Collections.Specialized.INotifyCollectionChanged> _) => _lazy_global__System_Collections_Specialized_INotifyCollectionChanged ?? Make__lazy_global__System_Collections_Specialized_INotifyCollectionChanged();
        /// <summary>
        /// Handlers are added to and removed from the native collection-changed event through the
        /// lazily created wrapper.
        /// </summary>
        public event global::System.Collections.Specialized.NotifyCollectionChangedEventHandler CollectionChanged { add => AsInternal(new InterfaceTag<global::System.Collections.Specialized.INotifyCollectionChanged>()).CollectionChanged += value; remove => AsInternal(new InterfaceTag<global::System.Collections.Specialized.INotifyCollectionChanged>()).CollectionChanged -= value; }
        event global::System.Collections.Specialized.NotifyCollectionChangedEventHandler global::System.Collections.Specialized.INotifyCollectionChanged.CollectionChanged { add => CollectionChanged += value; remove => CollectionChanged -= value; }
        /// <summary>
        /// Like all members below, it passes _inner and the arguments to the matching static ABI
        /// helper and returns that helper's result unchanged.
        /// </summary>
        public global::gemini_uwp_bridge.SpaceBridge SpaceWithID(string spaceID) => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.SpaceWithID(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals, spaceID);
        public global::gemini_uwp_bridge.SpaceBridge SpaceAtIndex(int spaceIndex) => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.SpaceAtIndex(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals, spaceIndex);
        public int IndexOfSpaceWithID(string spaceID) => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.IndexOfSpaceWithID(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals, spaceID);
        public void RefreshSpaces(bool delay) => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.RefreshSpaces(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals, delay);
        /// <summary>
        /// The result is the bool returned by the native call. The progress object is passed to the
        /// native side together with the other arguments.
        /// </summary>
        public bool CreateSpaceAsync(string name, global::gemini_uwp_bridge.SpaceAccess access, string description, global::gemini_uwp_bridge.IColorData color, global::gemini_uwp_bridge.AsyncProgressBridge progress) => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.CreateSpaceAsync(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals, name, access, description, color, progress);
        public string ErrorString => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.get_ErrorString(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals);
        public bool HasFavoritedSpaces => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.get_HasFavoritedSpaces(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals);
        public bool IsDeleted => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.get_IsDeleted(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals);
        public bool IsEmpty => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.get_IsEmpty(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals);
        public bool IsFromOtherTeams => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.get_IsFromOtherTeams(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals);
        public string Name => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.get_Name(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals);
        public int NumberOfSpaces => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.get_NumberOfSpaces(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals);
        /// <summary>
        /// Returns a projected TeamListBridge produced by the ABI helper from the native getter's
        /// result.
        /// </summary>
        public global::gemini_uwp_bridge.TeamListBridge ParentTeamList => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.get_ParentTeamList(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals);
        public string RepositoryID => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.get_RepositoryID(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals);
        public string RepositoryName => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.get_RepositoryName(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals);
        /// <summary>
        /// Each read of Self makes a native call and returns a TeamBridge produced by the ABI
        /// helper.
        /// </summary>
        public global::gemini_uwp_bridge.TeamBridge Self => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.get_Self(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals);
        public bool SpaceListLoaded => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.get_SpaceListLoaded(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals);
        /// <summary>
        /// Each property read is a fresh native call, and no value is cached on the managed side.
        /// </summary>
        public global::gemini_uwp_bridge.SpacesStatus Status => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.get_Status(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals);
        public string TeamID => global::ABI.gemini_uwp_bridge.__ITeamBridgePublicNonVirtualsMethods.get_TeamID(_objRef_global__gemini_uwp_bridge___ITeamBridgePublicNonVirtuals);
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            // Returns false for every IID, so IInspectable is the only interface that GetInterface
            // declines before it asks the native object.
            return false;
        }

        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first so that it is zero on every NotHandled path.
            ppv = global::System.IntPtr.Zero;
            // IInspectable requests are declined here and handed back with NotHandled.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT. Any non-negative value counts as success, and ppv then
            // holds the interface pointer obtained from the native object.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // A failing HRESULT is reported as NotHandled, with ppv still zero.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
