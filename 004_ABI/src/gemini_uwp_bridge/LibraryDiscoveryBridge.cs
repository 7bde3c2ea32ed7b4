/*
 * Wraps two Windows Runtime classes from the gemini_uwp_bridge component so .NET code can call
 * them. LearnEventsBridge offers one static call, made through a statics interface that is fetched
 * from the activation factory on first use. LibraryDiscoveryBridge wraps an instance created
 * through a factory interface and forwards each instance method and event to that native object
 * through the reference held in _inner. Both wrappers register with ComWrappers after construction
 * and compare and hash by their native pointer. Runtime caches and secondary interface views are
 * created on first access with Interlocked.CompareExchange, so threads racing on the first call
 * still share one instance.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0414 // The field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null
#pragma warning disable 8019 // Using directive is unnecessary
#pragma warning disable 8305 // Type is for evaluation purposes only and is subject to change or removal in future updates.
#pragma warning disable 8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language.
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'X' is unsupported on: '...'
namespace gemini_uwp_bridge
{
    using global::System;
    using global::System.Threading;

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LearnEventsBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__ILearnEventsBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class LearnEventsBridge : System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Stays null until the first static call, then holds whichever statics reference won the
        /// CompareExchange in the Make method below.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ILearnEventsBridgeStatics;
        /// <summary>
        /// Cache of interface lookups that the WinRT runtime reads through
        /// IWinRTObject.QueryInterfaceCache. It is built on first access, so wrappers that never
        /// need it allocate nothing.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native reference already cast to the default interface by the internal constructor.
        /// ThisPtr, equality, hashing and every forwarded call read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr
        {
            get
            {
                // Uses the raw pointer of _inner when it is set, and otherwise asks the
                // IWinRTObject native object for one.
                return _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// The default-interface reference is _inner itself, so calls through it make no extra
        /// QueryInterface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILearnEventsBridgePublicNonVirtuals => _inner;

        private __ILearnEventsBridgePublicNonVirtuals _default
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Activates a new native object through the class activation factory with no arguments.
        /// The call chains to the internal constructor, which casts the result to the default
        /// interface.
        /// </summary>
        public LearnEventsBridge()
            : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.LearnEventsBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Must run after _inner is set, because ThisPtr reads it. Registration maps the native
            // pointer to this managed wrapper.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Queries the activation factory, not any instance, for interface I.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<global::gemini_uwp_bridge.LearnEventsBridge>.AsInterface<I>();

        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ILearnEventsBridgeStatics()
        {
            // Stores the new reference only while the field is still null. A thread that loses the
            // race discards its result and returns the winner's value, so every caller gets the
            // same statics reference.
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ILearnEventsBridgeStatics, global::WinRT.ActivationFactory<global::gemini_uwp_bridge.LearnEventsBridge>.As(typeof(global::gemini_uwp_bridge.__ILearnEventsBridgeStatics).GUID), null);
            return ___objRef_global__gemini_uwp_bridge___ILearnEventsBridgeStatics;
        }
        /// <summary>
        /// Fast path when the statics reference already exists. Otherwise it is created once
        /// through the Make method.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILearnEventsBridgeStatics => ___objRef_global__gemini_uwp_bridge___ILearnEventsBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___ILearnEventsBridgeStatics();
        /// <summary>
        /// Static call. The first call triggers the activation-factory lookup, and the three
        /// arguments go unchanged to the native statics method.
        /// </summary>
        public static void reportTutorialButtonClicked(global::gemini_uwp_bridge.LearnEventTutorialButton button, string tutorialId, string tutorialName)
        {
            global::ABI.gemini_uwp_bridge.__ILearnEventsBridgeStaticsMethods.reportTutorialButtonClicked(_objRef_global__gemini_uwp_bridge___ILearnEventsBridgeStatics, button, tutorialId, tutorialName);
        }

        /// <summary>
        /// A zero pointer yields null instead of a wrapper. Any other pointer is resolved by
        /// MarshalInspectable and then cast to this class.
        /// </summary>
        public static LearnEventsBridge FromAbi(nint thisPtr) => thisPtr == default ? null : (LearnEventsBridge)global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LearnEventsBridge>.FromAbi(thisPtr);
        internal LearnEventsBridge(global::WinRT.IObjectReference objRef)
        {
            // Narrows the given reference to the default interface by its GUID. If the native
            // object lacks that interface, the query fails and no wrapper is built.
            _inner = objRef.As(typeof(global::gemini_uwp_bridge.__ILearnEventsBridgePublicNonVirtuals).GUID);
        }

        /// <summary>
        /// Compares native pointers and treats a null wrapper as the zero pointer. Two nulls give 0
        /// == 0, which is true. Two distinct wrappers over the same interface pointer also compare
        /// equal.
        /// </summary>
        public static bool operator ==(LearnEventsBridge x, LearnEventsBridge y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);

        public static bool operator !=(LearnEventsBridge x, LearnEventsBridge y) => !(x == y);

        public bool Equals(LearnEventsBridge other) => this == other;

        public override bool Equals(object obj) => obj is LearnEventsBridge that && this == that;

        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers always get equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// The runtime sees the same default-interface reference that the methods of this class
        /// use.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Keeps only the first dictionary published. Later racers return it and let their own
            // allocation go.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, Object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Always false, so only the IInspectable check below can skip the native query.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// Answers a QueryInterface made on this managed object by asking the wrapped native object
        /// for the same interface.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            // Leaves IInspectable to the default handling, so it is reported as not handled.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports the IID and ppv
            // now holds its pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace gemini_uwp_bridge
{
    using global::System;
    using global::System.Threading;
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LibraryDiscoveryBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__ILibraryDiscoveryBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class LibraryDiscoveryBridge : global::System.IDisposable, System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the protected non-virtuals interface. It is resolved from NativeObject on
        /// first access and then reused.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgeProtectedNonVirtuals;
        /// <summary>
        /// IDisposable view over the native object that Dispose uses. It is created on first
        /// Dispose.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty generic marker struct. Its only role here is to pick the AsInternal overload by
        /// interface type.
        /// </summary>
        private struct InterfaceTag<I> { };
        private global::WinRT.IObjectReference _inner;
        private nint ThisPtr
        {
            get
            {
                return _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Wraps the native reference in a SingleInterfaceOptimizedObject that presents
            // IDisposable. The cast goes through object so the wrapper can be typed as
            // IDisposable. CompareExchange keeps only the first view created.
            Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner is not null ? _inner : ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgePublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgeProtectedNonVirtuals()
        {
            // Queries the native object for the protected interface by its GUID, and publishes the
            // result only if no other thread already has.
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(typeof(global::gemini_uwp_bridge.__ILibraryDiscoveryBridgeProtectedNonVirtuals).GUID), null);
            return ___objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgeProtectedNonVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgeProtectedNonVirtuals();
        private __ILibraryDiscoveryBridgePublicNonVirtuals _default
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Creates the native object through the factory interface, passing st to CreateInstance.
        /// </summary>
        public LibraryDiscoveryBridge(global::gemini_uwp_bridge.DiscoverMode st)
        {
            // CreateInstance returns a raw interface pointer that this constructor owns until the
            // finally block.
            nint __retval = ___ILibraryDiscoveryBridgeFactory.Instance.CreateInstance(st);
            try
            {
                // Builds the managed object reference that all later calls go through.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
            }
            finally
            {
                // Releases the raw pointer from CreateInstance even if building the reference
                // throws.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
            // Must follow the assignment of _inner, because ThisPtr reads it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Same null-for-zero rule as in LearnEventsBridge. Nonzero pointers are resolved by
        /// MarshalInspectable and then cast.
        /// </summary>
        public static LibraryDiscoveryBridge FromAbi(nint thisPtr) => thisPtr == default ? null : (LibraryDiscoveryBridge)global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LibraryDiscoveryBridge>.FromAbi(thisPtr);
        internal LibraryDiscoveryBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(typeof(global::gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtuals).GUID);
        }

        /// <summary>
        /// Pointer equality with null treated as zero, matching the operator in LearnEventsBridge.
        /// </summary>
        public static bool operator ==(LibraryDiscoveryBridge x, LibraryDiscoveryBridge y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);

        public static bool operator !=(LibraryDiscoveryBridge x, LibraryDiscoveryBridge y) => !(x == y);

        public bool Equals(LibraryDiscoveryBridge other) => this == other;

        public override bool Equals(object obj) => obj is LibraryDiscoveryBridge that && this == that;

        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, Object> MakeAdditionalTypeData()
        {
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns the cached IDisposable view, or creates it on first use.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Forwards to the IDisposable projection of the same native object.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        /// <summary>
        /// Each instance method below passes the default-interface reference and its arguments to
        /// the matching native method and returns that method's result unchanged.
        /// </summary>
        public int GetNumberOfLibraryPacks()
        {
            return global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtualsMethods.GetNumberOfLibraryPacks(_objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgePublicNonVirtuals);
        }
        public void AddWatchers()
        {
            global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtualsMethods.AddWatchers(_objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgePublicNonVirtuals);
        }
        public global::gemini_uwp_bridge.NetworkState GetNetworkState()
        {
            return global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtualsMethods.GetNetworkState(_objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgePublicNonVirtuals);
        }
        public void AttachLibraryDiscoveryEventListeners()
        {
            global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtualsMethods.AttachLibraryDiscoveryEventListeners(_objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgePublicNonVirtuals);
        }
        public void DetachLibraryDiscoveryEventListeners()
        {
            global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtualsMethods.DetachLibraryDiscoveryEventListeners(_objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgePublicNonVirtuals);
        }
        /// <summary>
        /// The index goes to the native method with no managed range check.
        /// </summary>
        public global::gemini_uwp_bridge.LibraryDiscoveryItem LibraryDiscoveryItemAtIndex(int index)
        {
            return global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtualsMethods.LibraryDiscoveryItemAtIndex(_objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgePublicNonVirtuals, index);
        }
        /// <summary>
        /// Both strings are passed as given to the native method.
        /// </summary>
        public void FollowRequested(string guid, string url)
        {
            global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtualsMethods.FollowRequested(_objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgePublicNonVirtuals, guid, url);
        }
        public void UnfollowRequested(string guid)
        {
            global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtualsMethods.UnfollowRequested(_objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgePublicNonVirtuals, guid);
        }
        /// <summary>
        /// Asks the native object for the State of the item with this guid.
        /// </summary>
        public global::gemini_uwp_bridge.State GetStateforItemGUID(string guid)
        {
            return global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtualsMethods.GetStateforItemGUID(_objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgePublicNonVirtuals, guid);
        }
        public event global::gemini_uwp_bridge.ItemChangedHandler ItemChangedEvent
        {
            // Get_ItemChangedEvent receives this wrapper along with the reference and returns a
            // pair of delegates. Item1 subscribes the handler, and the remove accessor uses Item2
            // to unsubscribe it.
            add => global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtualsMethods.Get_ItemChangedEvent(_objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtualsMethods.Get_ItemChangedEvent(_objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgePublicNonVirtuals, this).Item2(value);
        }

        public event global::gemini_uwp_bridge.NetworkStatusChangedHandler NetworkStatusChangedEvent
        {
            // Same add and remove pairing as ItemChangedEvent, applied to network status changes.
            add => global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtualsMethods.Get_NetworkStatusChangedEvent(_objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ILibraryDiscoveryBridgePublicNonVirtualsMethods.Get_NetworkStatusChangedEvent(_objRef_global__gemini_uwp_bridge___ILibraryDiscoveryBridgePublicNonVirtuals, this).Item2(value);
        }

        private bool IsOverridableInterface(Guid iid) => false;

        /// <summary>
        /// Same query routing as in LearnEventsBridge, applied to the wrapped discovery object.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            ppv = default;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class ___ILibraryDiscoveryBridgeFactory : global::WinRT.IWinRTObject, System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Reads the vtable of the factory interface and calls slot 6, the first slot after the
            /// three IUnknown and three IInspectable methods. That call receives st and an out
            /// pointer.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DiscoverMode st)
            {
                nint __retval = default;
                try
                {
                    nint __this = _obj.ThisPtr;
                    // A failing HRESULT is raised as an exception, so on return __retval holds a
                    // pointer that the caller must release.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, global::gemini_uwp_bridge.DiscoverMode, nint*, int>**)__this)[6](__this, st, &__retval));
                    return __retval;
                }
                finally
                {
                }
            }
            /// <summary>
            /// Reference to the class activation factory, cast to the factory interface.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// The single factory wrapper, assigned by the static constructor before Instance is
            /// first read.
            /// </summary>
            private static ___ILibraryDiscoveryBridgeFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Obtains the class activation factory and casts it to the factory interface, whose
            /// IID is computed from that interface's helper type.
            /// </summary>
            public ___ILibraryDiscoveryBridgeFactory() => _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.LibraryDiscoveryBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__ILibraryDiscoveryBridgeFactory))));
            internal static ___ILibraryDiscoveryBridgeFactory Instance { get => _instance; }
            /// <summary>
            /// The runtime runs this static constructor once, so the activation factory is fetched
            /// once and shared by every LibraryDiscoveryBridge construction.
            /// </summary>
            static ___ILibraryDiscoveryBridgeFactory() => _instance = new();
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports that the native object is not to be unwrapped when this factory wrapper is
            /// marshaled.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Same first-writer-wins lazy creation as in the outer class.
                Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            private global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, Object> MakeAdditionalTypeData()
            {
                Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<RuntimeTypeHandle, Object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
