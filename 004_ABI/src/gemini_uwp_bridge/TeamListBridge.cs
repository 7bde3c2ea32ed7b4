/*
 * Wraps a native Windows Runtime team-list object so managed code can call it. Each public method
 * and property passes the wrapped reference `_inner` to a static helper in the ABI namespace,
 * which makes the native call and marshals the result. Instances come from the static `Instance`
 * property, which calls through a statics interface reference taken once from the activation
 * factory, or from `FromAbi` when a native pointer arrives. Property-change and collection-change
 * subscriptions go through single-interface wrappers built on first use over the same native
 * object. Equality, hashing and custom QueryInterface all resolve to that native object.
 */
using System;
using WinRT;
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.TeamListBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__ITeamListBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class TeamListBridge : global::System.ComponentModel.INotifyPropertyChanged, global::System.Collections.Specialized.INotifyCollectionChanged, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Statics interface reference, shared by all instances and null until the first `Instance`
        /// access; volatile so a reference published by `CompareExchange` is seen by other threads.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ITeamListBridgeStatics;
        /// <summary>
        /// Cache of interface references keyed by managed type, created on first access to
        /// `IWinRTObject.QueryInterfaceCache`.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-type extra data for the WinRT runtime, created on first access to
        /// `IWinRTObject.AdditionalTypeData`.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty marker type whose type argument picks the matching `AsInternal` overload at
        /// compile time; it carries no data.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Set once in the constructor to the public non-virtuals interface of the native object;
        /// every forwarded call, both event wrappers and `NativeObject` go through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw native pointer that the equality operators and `GetHashCode` compare and hash.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        private global::System.ComponentModel.INotifyPropertyChanged _lazy_global__System_ComponentModel_INotifyPropertyChanged = null;
        /// <summary>
        /// `CompareExchange` stores a new wrapper only while the field is still null, so racing
        /// threads may each build one but all return the first one stored, and every subscription
        /// lands on one wrapper.
        /// </summary>
        private global::System.ComponentModel.INotifyPropertyChanged Make__lazy_global__System_ComponentModel_INotifyPropertyChanged()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_ComponentModel_INotifyPropertyChanged, (global::System.ComponentModel.INotifyPropertyChanged)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.ComponentModel.INotifyPropertyChanged), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        }
        private global::System.Collections.Specialized.INotifyCollectionChanged _lazy_global__System_Collections_Specialized_INotifyCollectionChanged = null;
        /// <summary>
        /// Same publish-once pattern as the property-change wrapper, here for collection-change
        /// events.
        /// </summary>
        private global::System.Collections.Specialized.INotifyCollectionChanged Make__lazy_global__System_Collections_Specialized_INotifyCollectionChanged()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_Collections_Specialized_INotifyCollectionChanged, (global::System.Collections.Specialized.INotifyCollectionChanged)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.Collections.Specialized.INotifyCollectionChanged), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_Collections_Specialized_INotifyCollectionChanged;
        }
        /// <summary>
        /// No extra query is needed, because the constructor already converted the reference to
        /// this interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ITeamListBridgeProtectedVirtuals = null;
        /// <summary>
        /// Queries the native object for the protected-virtuals IID and publishes the result once,
        /// as the event wrappers do.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ITeamListBridgeProtectedVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ITeamListBridgeProtectedVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITeamListBridgeProtectedVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___ITeamListBridgeProtectedVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ITeamListBridgeProtectedVirtuals => ___objRef_global__gemini_uwp_bridge___ITeamListBridgeProtectedVirtuals ?? Make___objRef_global__gemini_uwp_bridge___ITeamListBridgeProtectedVirtuals();

        private global::gemini_uwp_bridge.__ITeamListBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// Asks the activation factory for `TeamListBridge` to expose interface `I`, giving typed
        /// access to the class-level interfaces.
        /// </summary>
        public static I As<I>()
        {
            return ActivationFactory<TeamListBridge>.AsInterface<I>();
        }

        /// <summary>
        /// Obtains the statics interface from the activation factory by IID; a reference built by a
        /// losing thread in a race is dropped, and the stored one is returned.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ITeamListBridgeStatics()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ITeamListBridgeStatics, ActivationFactory<TeamListBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITeamListBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___ITeamListBridgeStatics;
        }
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ITeamListBridgeStatics => ___objRef_global__gemini_uwp_bridge___ITeamListBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___ITeamListBridgeStatics();

        public static global::gemini_uwp_bridge.TeamListBridge Instance
        {
            get
            {
                // Each read makes a fresh native call; this class keeps no copy of the returned
                // wrapper.
                return global::ABI.gemini_uwp_bridge.__ITeamListBridgeStaticsMethods.get_Instance(_objRef_global__gemini_uwp_bridge___ITeamListBridgeStatics);
            }
        }

        /// <summary>Creates a <see cref="gemini_uwp_bridge.TeamListBridge"/> from the native object pointer.</summary>
        /// <param name="thisPtr">A pointer to the native object.</param>
        public static global::gemini_uwp_bridge.TeamListBridge FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to a null wrapper without calling the marshaller.
            if (thisPtr == default)
            {
                return default;
            }
            else
            {
                // A non-null pointer goes to the WinRT inspectable marshaller, which supplies the
                // managed `TeamListBridge`.
                return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.TeamListBridge>.FromAbi(thisPtr);
            }
        }

        /// <summary>
        /// Internal construction from an existing object reference, converted to the public
        /// non-virtuals interface before anything else runs.
        /// </summary>
        internal TeamListBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITeamListBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Identity is the native pointer, and a null side counts as zero: two nulls are equal,
        /// while null against a live wrapper compares zero with a non-zero pointer and is unequal.
        /// </summary>
        public static bool operator ==(TeamListBridge x, TeamListBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(TeamListBridge x, TeamListBridge y) => !(x == y);
        public bool Equals(TeamListBridge other) => this == other;
        public override bool Equals(object obj) => obj is TeamListBridge o && this == o;
        /// <summary>
        /// Hashes the same pointer that `==` compares, so equal wrappers give equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Tells the WinRT runtime that the native object can be taken back out of this wrapper.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Returns `_inner`, so the lazy event wrappers and `GetInterface` all start from the
        /// public non-virtuals reference.
        /// </summary>
        WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same publish-once pattern: only the first dictionary stored survives, so cached
            // entries are never split across two dictionaries.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Publish-once creation, as for the query cache.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        /// <summary>
        /// Returns the cached property-change wrapper, building it on the first subscription.
        /// </summary>
        private global::System.ComponentModel.INotifyPropertyChanged AsInternal(InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged> _) => _lazy_global__System_ComponentModel_INotifyPropertyChanged ?? Make__lazy_global__System_ComponentModel_INotifyPropertyChanged();

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Add and remove both reach the same wrapper, so a handler can be removed from the
            // wrapper it was added to.
            add => AsInternal(new InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged>()).PropertyChanged += value;
            remove => AsInternal(new InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged>()).PropertyChanged -= value;
        }
        /// <summary>
        /// The interface event forwards to the public event, so subscribing through either route
        /// shares one handler list.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add => PropertyChanged += value;
            remove => PropertyChanged -= value;
        }
        /// <summary>
        /// Collection-change counterpart of the property-change `AsInternal`, selected by its tag
        /// type.
        /// </summary>
        private global::System.Collections.Specialized.INotifyCollectionChanged AsInternal(InterfaceTag<global::System.Collections.Specialized.INotifyCollectionChanged> _) => _lazy_global__System_Collections_Specialized_INotifyCollectionChanged ?? Make__lazy_global__System_Collections_Specialized_INotifyCollectionChanged();

        public event global::System.Collections.Specialized.NotifyCollectionChangedEventHandler CollectionChanged
        {
            // Subscriptions are forwarded to the shared collection-change wrapper, built on first
            // use.
            add => AsInternal(new InterfaceTag<global::System.Collections.Specialized.INotifyCollectionChanged>()).CollectionChanged += value;
            remove => AsInternal(new InterfaceTag<global::System.Collections.Specialized.INotifyCollectionChanged>()).CollectionChanged -= value;
        }
        /// <summary>
        /// Interface route forwarding to the public event, as for `PropertyChanged`.
        /// </summary>
        event global::System.Collections.Specialized.NotifyCollectionChangedEventHandler global::System.Collections.Specialized.INotifyCollectionChanged.CollectionChanged
        {
            add => CollectionChanged += value;
            remove => CollectionChanged -= value;
        }
        /// <summary>
        /// Both IDs go to the native object in one call, team first and space second.
        /// </summary>
        public void SetSelectedTeamIDAndSpaceID(string selectedTeamID, string selectedSpaceID)
        {
            global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.SetSelectedTeamIDAndSpaceID(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals, selectedTeamID, selectedSpaceID);
        }
        /// <summary>
        /// The team ID goes to the native lookup unchanged; the returned `TeamBridge` comes from
        /// the ABI helper's marshalling.
        /// </summary>
        public global::gemini_uwp_bridge.TeamBridge TeamWithID(string teamID)
        {
            return global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.TeamWithID(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals, teamID);
        }
        /// <summary>
        /// No bounds check is made here; the index reaches the native call unchanged, and
        /// `NumberOfTeams` reports the count.
        /// </summary>
        public global::gemini_uwp_bridge.TeamBridge TeamAtIndex(int teamIndex)
        {
            return global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.TeamAtIndex(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals, teamIndex);
        }
        /// <summary>
        /// Returns the native result unchanged, with no mapping of a missing team to a managed
        /// value.
        /// </summary>
        public int IndexOfTeamWithID(string teamID)
        {
            return global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.IndexOfTeamWithID(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals, teamID);
        }
        /// <summary>
        /// The boolean comes straight from the native refresh call.
        /// </summary>
        public bool RefreshTeamsAndSpaces()
        {
            return global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.RefreshTeamsAndSpaces(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Each read of this and the following read-only properties makes a native call; nothing is
        /// cached on the managed side.
        /// </summary>
        public bool DisplayNewBadgeOnTeamInSpaceList
        {
            get => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.get_DisplayNewBadgeOnTeamInSpaceList(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals);
        }
        public string ErrorString
        {
            get => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.get_ErrorString(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Getter and setter each make their own native call; the setter passes the enum value
        /// through unchanged.
        /// </summary>
        public global::gemini_uwp_bridge.athena_model.OrganizerLayoutStyle Layout
        {
            get => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.get_Layout(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.set_Layout(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals, value);
        }
        public global::gemini_uwp_bridge.TeamsLoadError LoadError
        {
            get => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.get_LoadError(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals);
        }
        public int NumberOfTeams
        {
            get => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.get_NumberOfTeams(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals);
        }
        public string SelectedSpaceID
        {
            get => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.get_SelectedSpaceID(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals);
        }
        public string SelectedTeamID
        {
            get => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.get_SelectedTeamID(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Returns a wrapper for the native self reference; because `==` compares native pointers,
        /// it tests equal to this instance when both wrap the same native object.
        /// </summary>
        public global::gemini_uwp_bridge.TeamListBridge Self
        {
            get => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.get_Self(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals);
        }
        public bool ShowingFromOtherTeams
        {
            get => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.get_ShowingFromOtherTeams(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Sort direction and sort field are separate properties, each set by its own native call.
        /// </summary>
        public global::gemini_uwp_bridge.SpacesSortDirection SortDirection
        {
            get => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.get_SortDirection(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.set_SortDirection(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals, value);
        }
        public global::gemini_uwp_bridge.SpacesSortField SortField
        {
            get => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.get_SortField(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.set_SortField(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals, value);
        }
        public bool SpaceListLoaded
        {
            get => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.get_SpaceListLoaded(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals);
        }
        /// <summary>
        /// One of the few writable flags; the value is forwarded as is.
        /// </summary>
        public bool SpacesMenuBadgeShown
        {
            get => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.get_SpacesMenuBadgeShown(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.set_SpacesMenuBadgeShown(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals, value);
        }
        public global::gemini_uwp_bridge.SpacesStatus Status
        {
            get => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.get_Status(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Writable status; get and set each cross to the native object separately.
        /// </summary>
        public global::gemini_uwp_bridge.UAPStatus UAPDisplayStatus
        {
            get => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.get_UAPDisplayStatus(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals);
            set => global::ABI.gemini_uwp_bridge.__ITeamListBridgePublicNonVirtualsMethods.set_UAPDisplayStatus(_objRef_global__gemini_uwp_bridge___ITeamListBridgePublicNonVirtuals, value);
        }
        /// <summary>
        /// Always false, so the first branch of `GetInterface` never matches on its own.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }
        /// <summary>
        /// The runtime consults this when native code queries the managed object for an interface.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so that every NotHandled return leaves a zero pointer.
            ppv = default;

            // IInspectable requests are left to the runtime's default handling.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is queried on the native object; a non-negative HRESULT means success,
            // and `ppv` then holds that object's interface pointer.
            if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // When the native query fails, the runtime falls back to its own interface lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
