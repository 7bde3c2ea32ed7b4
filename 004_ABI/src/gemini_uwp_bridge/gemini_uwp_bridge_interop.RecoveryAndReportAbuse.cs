// Implementations for gemini_uwp_bridge namespace

namespace gemini_uwp_bridge
{
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.RecentBrushSizeChangedArgs))]
    [WinRT.ProjectedRuntimeClassAttribute(typeof(__IRecentBrushSizeChangedArgsPublicNonVirtuals))]
    [WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed unsafe partial class RecentBrushSizeChangedArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<RecentBrushSizeChangedArgs>
    {
        /// <summary>
        /// Reference to the native object, narrowed to the class's default interface; set once by a
        /// constructor, then used by every property read, equality check, hash and forwarded
        /// interface query.
        /// </summary>
        private WinRT.IObjectReference _inner;

        /// <summary>
        /// Both dictionaries stay null until the IWinRTObject properties first ask for them, so a
        /// wrapper that is never cast dynamically allocates neither. They are volatile so a thread
        /// reading the field sees a dictionary published by another thread's CompareExchange.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Native address of the wrapped interface, used as the object's identity: equality and
        /// hashing compare these addresses rather than managed references.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                // The normal path, since both constructors assign _inner before anything reads
                // ThisPtr.
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                return ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Handle passed to the ABI stub methods for the public non-virtual members; it is simply
        /// _inner.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IRecentBrushSizeChangedArgsPublicNonVirtuals => _inner;
        private __IRecentBrushSizeChangedArgsPublicNonVirtuals _default => null;

        /// <summary>
        /// A zero pointer maps straight to null without entering the marshaler; any other pointer
        /// is handed to MarshalInspectable, which produces the managed wrapper for it.
        /// </summary>
        public static new RecentBrushSizeChangedArgs FromAbi(nint thisPtr) => thisPtr == default ? null : WinRT.MarshalInspectable<RecentBrushSizeChangedArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Creates a new native object through the shared activation factory, e.g. new
        /// RecentBrushSizeChangedArgs(2, 12.5) passes 2 and 12.5 to the native CreateInstance,
        /// which Index and NewSize later read back.
        /// </summary>
        public RecentBrushSizeChangedArgs(int index, double newSize)
        {
            // CreateInstance returns a raw interface pointer that this constructor is responsible
            // for releasing.
            nint thisPtr = ___IRecentBrushSizeChangedArgsFactory.Instance.CreateInstance(index, newSize);
            try
            {
                // Wraps the raw pointer in an object reference that becomes the wrapper's lasting
                // handle to the native object.
                _inner = WinRT.ComWrappersSupport.GetObjectReferenceForInterface(thisPtr);
            }
            finally
            {
                // Runs even if wrapping throws, so the raw pointer from CreateInstance is released
                // on both paths; after this only _inner keeps the object for this wrapper.
                WinRT.MarshalInspectable<object>.DisposeAbi(thisPtr);
            }
            // Ties this managed instance to its native pointer so later marshaling of that pointer
            // can resolve to this wrapper. It must come after _inner is assigned, because ThisPtr
            // reads _inner.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Completes ComWrappers setup for _inner, after registration; the parameterless
            // ReportAbuseBridge constructor uses the same order.
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Used when an existing native object reaches managed code: the reference is queried for
        /// the class interface, whose IID comes from InterfaceIidData. Unlike the public
        /// constructor, it does no registration or Init.
        /// </summary>
        internal RecentBrushSizeChangedArgs(WinRT.IObjectReference objRef)
        {
            // If the native object does not support that IID the query fails and no wrapper is
            // built.
            _inner = objRef.As(new global::System.Guid(InterfaceIidData.GetRecentBrushSizeChangedArgsIid()));
        }

        /// <summary>
        /// Nulls compare as pointer 0. Two wrappers over one native object, say both with ThisPtr
        /// 0x5000, are equal; null == null is true (0 == 0); null against a live wrapper is false.
        /// </summary>
        public static bool operator ==(RecentBrushSizeChangedArgs x, RecentBrushSizeChangedArgs y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        /// <summary>
        /// Defined as the exact negation of ==, so the two operators always agree.
        /// </summary>
        public static bool operator !=(RecentBrushSizeChangedArgs x, RecentBrushSizeChangedArgs y) => !(x == y);

        /// <inheritdoc/>
        public bool Equals(RecentBrushSizeChangedArgs other) => this == other;
        /// <inheritdoc/>
        public override bool Equals(object obj) => obj is RecentBrushSizeChangedArgs other && this == other;
        /// <inheritdoc/>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <inheritdoc/>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Casts and queries reach the native object through this property, which returns the same
        /// reference as ThisPtr and the ABI calls. HasUnwrappableNativeObject being true marks the
        /// wrapper as one whose native object can be handed back out when it is marshaled.
        /// </summary>
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Gets the <see cref="global::System.Collections.Concurrent.ConcurrentDictionary{TKey, TValue}"/> used to store cached interface pointers.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Use an explicit Interlocked.CompareExchange so that we can do the assignment as a
            // single expression but still return the field without additional reads (in either
            // the success or failure case

            global::System.Threading.Interlocked.CompareExchange(
                ref _queryInterfaceCache,
                new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(),
                null);

            // If two threads race, CompareExchange stores only the first dictionary and the other
            // new one is dropped; reading the field afterward gives every caller the same shared
            // instance.
            return _queryInterfaceCache;
        }

        /// <inheritdoc/>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Gets the <see cref="global::System.Collections.Concurrent.ConcurrentDictionary{TKey, TValue}"/> used to store additional variance type data.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // See notes from above, same strategy on why the assignment is written this way
            global::System.Threading.Interlocked.CompareExchange(
                ref _additionalTypeData,
                new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(),
                null);

            // Returns whichever dictionary won the exchange, so all callers see one store of type
            // data.
            return _additionalTypeData;
        }
        /// <inheritdoc/>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        /// <summary>
        /// Nothing is cached on the managed side: each read of Index calls the native getter again.
        /// </summary>
        public int Index
        {
            get => ABI.gemini_uwp_bridge.__IRecentBrushSizeChangedArgsPublicNonVirtualsMethods.get_Index(_objRef_global__gemini_uwp_bridge___IRecentBrushSizeChangedArgsPublicNonVirtuals);
        }
        /// <summary>
        /// Read live from the native object on every access, like Index.
        /// </summary>
        public double NewSize
        {
            get => ABI.gemini_uwp_bridge.__IRecentBrushSizeChangedArgsPublicNonVirtualsMethods.get_NewSize(_objRef_global__gemini_uwp_bridge___IRecentBrushSizeChangedArgsPublicNonVirtuals);
        }

        /// <summary>
        /// Returns false for every IID, so in GetInterface only the IInspectable check can send a
        /// request back to default handling before forwarding.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <inheritdoc />
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Cleared first so the early NotHandled return for IInspectable hands back a zero
            // pointer.
            ppv = default;

            // IInspectable is left to the runtime's default lookup rather than being forwarded to
            // the native object.
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // Any other IID is forwarded: a non-negative HRESULT from TryAs means the native
                // object supports it and ppv holds the interface pointer it returned.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // A negative HRESULT means the native object lacks the interface, so the runtime goes
            // on with its own handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class ___IRecentBrushSizeChangedArgsFactory : WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Reference to the class's activation factory, narrowed to the factory interface; the
            /// public constructor reaches CreateInstance through it.
            /// </summary>
            private WinRT.IObjectReference _obj;

            /// <summary>
            /// Same lazy, volatile pattern as the outer class, kept separately for the factory's
            /// own dynamic casts.
            /// </summary>
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            /// <summary>
            /// The factory has one fixed reference set in its constructor, so no null fallback is
            /// needed here.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;

            public ___IRecentBrushSizeChangedArgsFactory()
            {
                // Fetches the activation factory for RecentBrushSizeChangedArgs and queries it for
                // the IID that GuidGenerator derives from the helper type of the factory
                // interface.
                _obj = WinRT.ActivationFactory<RecentBrushSizeChangedArgs>.As(WinRT.GuidGenerator.GetIID(WinRT.TypeExtensions.GetHelperType(typeof(__IRecentBrushSizeChangedArgsFactory))));
            }

            /// <summary>
            /// Created once by the static initializer and shared, so every public construction
            /// reuses one factory reference instead of activating the factory again.
            /// </summary>
            internal static ___IRecentBrushSizeChangedArgsFactory Instance { get; } = new();

            WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// False, unlike the runtime classes: the factory is not marked as a wrapper whose
            /// native object can be handed back out.
            /// </summary>
            bool WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Gets the <see cref="global::System.Collections.Concurrent.ConcurrentDictionary{TKey, TValue}"/> used to store cached interface pointers.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                // Use an explicit Interlocked.CompareExchange so that we can do the assignment as a
                // single expression but still return the field without additional reads (in either
                // the success or failure case

                global::System.Threading.Interlocked.CompareExchange(
                    ref _queryInterfaceCache,
                    new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(),
                    null);

                // Same race handling as the outer class: the first dictionary stored wins and is
                // returned to all callers.
                return _queryInterfaceCache;
            }

            /// <inheritdoc/>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            /// <summary>
            /// Gets the <see cref="global::System.Collections.Concurrent.ConcurrentDictionary{TKey, TValue}"/> used to store additional variance type data.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // See notes from above, same strategy on why the assignment is written this way
                global::System.Threading.Interlocked.CompareExchange(
                    ref _additionalTypeData,
                    new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(),
                    null);

                // Returns the winning dictionary whether or not this call's CompareExchange
                // succeeded.
                return _additionalTypeData;
            }
            /// <inheritdoc/>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }

    /// <summary>
    /// Runtime class with no public constructor, so managed code obtains instances only through
    /// FromAbi or the internal constructor, from objects that arrive from the native side.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.RecoveryFailedStatus))]
    [WinRT.ProjectedRuntimeClassAttribute(typeof(__IRecoveryFailedStatusPublicNonVirtuals))]
    [WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed unsafe class RecoveryFailedStatus : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<RecoveryFailedStatus>
    {
        /// <summary>
        /// Set once by the internal constructor and used by every member below, with the same roles
        /// as in RecentBrushSizeChangedArgs.
        /// </summary>
        private WinRT.IObjectReference _inner;

        /// <summary>
        /// Allocated on first demand only, through MakeQueryInterfaceCache and
        /// MakeAdditionalTypeData.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Identity for equality and hashing, read from the interface pointer held by _inner.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                return ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Handle passed to each ABI stub used by Retry, Discard, ErrorCode and the three status
        /// properties.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IRecoveryFailedStatusPublicNonVirtuals => _inner;
        private __IRecoveryFailedStatusPublicNonVirtuals _default => null;

        /// <summary>
        /// Zero yields null; any other pointer is converted by MarshalInspectable.
        /// </summary>
        public static new RecoveryFailedStatus FromAbi(nint thisPtr) => thisPtr == default ? null : WinRT.MarshalInspectable<RecoveryFailedStatus>.FromAbi(thisPtr);
        
        /// <summary>
        /// Builds the wrapper around a native reference after querying it for the
        /// RecoveryFailedStatus interface IID.
        /// </summary>
        internal RecoveryFailedStatus(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(new global::System.Guid(InterfaceIidData.GetRecoveryFailedStatusIid()));
        }
        
        /// <summary>
        /// Equal exactly when both sides hold the same native pointer or both are null.
        /// </summary>
        public static bool operator ==(RecoveryFailedStatus x, RecoveryFailedStatus y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(RecoveryFailedStatus x, RecoveryFailedStatus y) => !(x == y);

        /// <inheritdoc/>
        public bool Equals(RecoveryFailedStatus other) => this == other;
        /// <inheritdoc/>
        public override bool Equals(object obj) => obj is RecoveryFailedStatus other && this == other;
        /// <inheritdoc/>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <inheritdoc/>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes _inner for GetInterface forwarding and dynamic interface casts.
        /// </summary>
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Gets the <see cref="global::System.Collections.Concurrent.ConcurrentDictionary{TKey, TValue}"/> used to store cached interface pointers.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Use an explicit Interlocked.CompareExchange so that we can do the assignment as a
            // single expression but still return the field without additional reads (in either
            // the success or failure case

            global::System.Threading.Interlocked.CompareExchange(
                ref _queryInterfaceCache,
                new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(),
                null);

            // One dictionary survives a race; the field read returns it to every caller.
            return _queryInterfaceCache;
        }

        /// <inheritdoc/>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Gets the <see cref="global::System.Collections.Concurrent.ConcurrentDictionary{TKey, TValue}"/> used to store additional variance type data.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // See notes from above, same strategy on why the assignment is written this way
            global::System.Threading.Interlocked.CompareExchange(
                ref _additionalTypeData,
                new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(),
                null);

            // Returns the stored dictionary, the same one for all threads.
            return _additionalTypeData;
        }
        /// <inheritdoc/>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();


        /// <summary>
        /// Retry, Discard and ErrorCode each forward straight to the native object, which decides
        /// what they do; none checks state on the managed side first.
        /// </summary>
        public void Retry()
        {
            ABI.gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtualsMethods.Retry(_objRef_global__gemini_uwp_bridge___IRecoveryFailedStatusPublicNonVirtuals);
        }
        public void Discard()
        {
            ABI.gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtualsMethods.Discard(_objRef_global__gemini_uwp_bridge___IRecoveryFailedStatusPublicNonVirtuals);
        }
        /// <summary>
        /// A method, not a property, yet like the getters below it asks the native object on each
        /// call and keeps no copy.
        /// </summary>
        public int ErrorCode()
        {
            return ABI.gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtualsMethods.ErrorCode(_objRef_global__gemini_uwp_bridge___IRecoveryFailedStatusPublicNonVirtuals);
        }
        /// <summary>
        /// CanDiscardChanges, IsFatalFailure and IsGenericError are read live each time, so their
        /// values can change after Retry or Discard if the native side changes them.
        /// </summary>
        public bool CanDiscardChanges
        {
            get => ABI.gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtualsMethods.get_CanDiscardChanges(_objRef_global__gemini_uwp_bridge___IRecoveryFailedStatusPublicNonVirtuals);
        }
        public bool IsFatalFailure
        {
            get => ABI.gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtualsMethods.get_IsFatalFailure(_objRef_global__gemini_uwp_bridge___IRecoveryFailedStatusPublicNonVirtuals);
        }
        public bool IsGenericError
        {
            get => ABI.gemini_uwp_bridge.__IRecoveryFailedStatusPublicNonVirtualsMethods.get_IsGenericError(_objRef_global__gemini_uwp_bridge___IRecoveryFailedStatusPublicNonVirtuals);
        }

        /// <summary>
        /// False for every IID; no interface is reserved for a managed override here.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <inheritdoc />
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // A zero pointer is the result on every NotHandled path that does not reach TryAs.
            ppv = default;

            // IInspectable goes to the runtime's default handling; other IIDs are tried on the
            // native object.
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // Success from TryAs hands the native interface pointer to the caller in ppv.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Failure from TryAs lets the runtime keep searching.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

    /// <summary>
    /// Runtime class that, unlike RecoveryFailedStatus, can also be created from managed code
    /// through its parameterless constructor, which activates a native instance.
    /// </summary>
    [WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.ReportAbuseBridge))]
    [WinRT.ProjectedRuntimeClassAttribute(typeof(__IReportAbuseBridgePublicNonVirtuals))]
    [WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed unsafe class ReportAbuseBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable, global::System.IEquatable<ReportAbuseBridge>
    {
        /// <summary>
        /// Set before any constructor body runs: the public constructor chains to the internal one,
        /// which assigns it.
        /// </summary>
        private WinRT.IObjectReference _inner;

        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Native interface address that equality, hashing and registration all use.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if (_inner is not null)
                {
                    return _inner.ThisPtr;
                }
                return ((WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Handle passed to the ABI stub behind submitReportAbuse.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IReportAbuseBridgePublicNonVirtuals => _inner;
        private __IReportAbuseBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// The factory's default activation creates the native object and returns an IUnknown
        /// reference, which the internal constructor narrows to the class interface before this
        /// body runs.
        /// </summary>
        public ReportAbuseBridge() : this(WinRT.ActivationFactory<ReportAbuseBridge>.ActivateInstance<WinRT.Interop.IUnknownVftbl>())
        {
            // Runs after chaining, so ThisPtr already reads the narrowed interface pointer being
            // registered.
            WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Finishes setup in the same order as the RecentBrushSizeChangedArgs constructor:
            // register first, then Init.
            WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Zero becomes null; other pointers go through MarshalInspectable.
        /// </summary>
        public static new ReportAbuseBridge FromAbi(nint thisPtr) => thisPtr == default ? null : WinRT.MarshalInspectable<ReportAbuseBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Shared by marshaling and by the public constructor, which passes in the freshly
        /// activated reference.
        /// </summary>
        internal ReportAbuseBridge(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(new global::System.Guid(InterfaceIidData.GetReportAbuseBridgeIid()));
        }

        /// <summary>
        /// Compares native pointers, so wrappers made separately over one native object still count
        /// as equal.
        /// </summary>
        public static bool operator ==(ReportAbuseBridge x, ReportAbuseBridge y) => (x is not null ? x.ThisPtr : default) == (y is not null ? y.ThisPtr : default);
        public static bool operator !=(ReportAbuseBridge x, ReportAbuseBridge y) => !(x == y);

        /// <inheritdoc/>
        public bool Equals(ReportAbuseBridge other) => this == other;
        /// <inheritdoc/>
        public override bool Equals(object obj) => obj is ReportAbuseBridge other && this == other;
        /// <inheritdoc/>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <inheritdoc/>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// The reference that GetInterface forwards queries to.
        /// </summary>
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Gets the <see cref="global::System.Collections.Concurrent.ConcurrentDictionary{TKey, TValue}"/> used to store cached interface pointers.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Use an explicit Interlocked.CompareExchange so that we can do the assignment as a
            // single expression but still return the field without additional reads (in either
            // the success or failure case

            global::System.Threading.Interlocked.CompareExchange(
                ref _queryInterfaceCache,
                new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference>(),
                null);

            // Only the first dictionary stored survives a race; it is returned here to all
            // callers.
            return _queryInterfaceCache;
        }

        /// <inheritdoc/>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Gets the <see cref="global::System.Collections.Concurrent.ConcurrentDictionary{TKey, TValue}"/> used to store additional variance type data.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // See notes from above, same strategy on why the assignment is written this way
            global::System.Threading.Interlocked.CompareExchange(
                ref _additionalTypeData,
                new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(),
                null);

            // Returns the single shared type-data dictionary.
            return _additionalTypeData;
        }
        /// <inheritdoc/>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Forwards the source data and handler to the native object in one call through the ABI
        /// stub; the method returns nothing to the managed caller.
        /// </summary>
        public void submitReportAbuse(global::gemini_uwp_bridge.ReportAbuseSourceData sourceData, global::gemini_uwp_bridge.ReportAbuseResponseHandler handler)
        {
            ABI.gemini_uwp_bridge.__IReportAbuseBridgePublicNonVirtualsMethods.submitReportAbuse(_objRef_global__gemini_uwp_bridge___IReportAbuseBridgePublicNonVirtuals, sourceData, handler);
        }

        /// <summary>
        /// False for every IID, leaving IInspectable as the only interface kept out of forwarding.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <inheritdoc />
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Ensures a zero pointer when IInspectable is sent back to default handling.
            ppv = default;

            // IInspectable stays with the runtime; every other IID is forwarded.
            if (IsOverridableInterface(iid) || WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            else if (((WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                // The native object supports the IID, so ppv now holds its pointer.
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // The native object rejected the IID, so the query falls back to the runtime.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
