/*
 * Wraps three Windows Runtime classes from the gemini_uwp_bridge component (BrushItemData,
 * BrushLoadedArgs and BrushOutlineOverlayBridge) as C# classes. Each wrapper holds a native object
 * reference in _inner, and every public method, property and event passes through it to the static
 * helpers in the ABI namespace, so the managed side keeps no brush or overlay state of its own.
 * Equality and hashing use the native interface pointer. Lazily created members use
 * Interlocked.CompareExchange so that threads racing on first use all end up with one shared
 * instance. Through ICustomQueryInterface, COM queries are handed on to the native object, except
 * for IInspectable.
 */
#pragma warning disable CS8305 // Type is for evaluation purposes only and is subject to change or removal in future updates.
#pragma warning disable CS0169 // The field '...' is never used
#pragma warning disable CS0649 // Field '...' is never assigned to
#pragma warning disable CS0192 // The field '...' is read-only
#pragma warning disable CS0108 // '...' hides inherited member '...'. Use the new keyword if hiding was intended.
#pragma warning disable CS9057 // The analyzer assembly '...' references version '...' of the compiler, which is newer than the currently running version '...'.
#pragma warning disable 0628 // member with protected or public visibility on sealed type
#pragma warning disable 8981
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IBrushItemDataPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.BrushItemData))]
    public sealed partial class BrushItemData : global::System.ComponentModel.INotifyPropertyChanged, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Reference to the native object's protected virtuals interface; it stays null until
        /// Make___objRef_..._ProtectedVirtuals first queries for it.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IBrushItemDataProtectedVirtuals;
        /// <summary>
        /// Reference to the protected non-virtuals interface, filled on first use in the same way
        /// as the field above.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IBrushItemDataProtectedNonVirtuals;
        /// <summary>
        /// Cached INotifyPropertyChanged view of the native object; the PropertyChanged event adds
        /// and removes handlers through it.
        /// </summary>
        private volatile global::System.ComponentModel.INotifyPropertyChanged _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        /// <summary>
        /// Interface references cached by managed type and exposed as
        /// IWinRTObject.QueryInterfaceCache; the dictionary is created only on first access.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Extra per-type data exposed as IWinRTObject.AdditionalTypeData, also created on first
        /// access.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty marker type: passing a default instance selects the matching AsInternal overload
        /// by interface type, with no allocation on the heap.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Native reference already queried for the public non-virtuals interface by the internal
        /// constructor; every forwarded call uses it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Raw native pointer, used only for identity in ==, != and GetHashCode.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::System.ComponentModel.INotifyPropertyChanged Make__lazy_global__System_ComponentModel_INotifyPropertyChanged()
        {
            // Wraps the native reference as an INotifyPropertyChanged and stores it only if the
            // field is still null. If two threads race, the losing thread's wrapper is dropped and
            // both return the stored one.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_ComponentModel_INotifyPropertyChanged, (global::System.ComponentModel.INotifyPropertyChanged)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.ComponentModel.INotifyPropertyChanged), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_ComponentModel_INotifyPropertyChanged;
        }
        /// <summary>
        /// The public interface reference is _inner itself, because the constructor already queried
        /// for this interface and no second query is needed.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IBrushItemDataProtectedNonVirtuals()
        {
            // Queries the native object for the protected non-virtuals interface, then publishes
            // the result only if no other thread has done so first. It returns the field rather
            // than the local result, so every caller sees the same reference.
            global::System.Threading.Interlocked.CompareExchange<global::WinRT.IObjectReference>(ref ___objRef_global__gemini_uwp_bridge___IBrushItemDataProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushItemDataProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IBrushItemDataProtectedNonVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushItemDataProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IBrushItemDataProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IBrushItemDataProtectedNonVirtuals();
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IBrushItemDataProtectedVirtuals()
        {
            // Same publish-once pattern as above, for the protected virtuals interface.
            global::System.Threading.Interlocked.CompareExchange<global::WinRT.IObjectReference>(ref ___objRef_global__gemini_uwp_bridge___IBrushItemDataProtectedVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushItemDataProtectedVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IBrushItemDataProtectedVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushItemDataProtectedVirtuals => ___objRef_global__gemini_uwp_bridge___IBrushItemDataProtectedVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IBrushItemDataProtectedVirtuals();
        private global::gemini_uwp_bridge.__IBrushItemDataPublicNonVirtuals _default => null;
        /// <summary>
        /// A zero pointer maps to null. Any other pointer goes to MarshalInspectable, which returns
        /// a wrapper for that native object.
        /// </summary>
        public static global::gemini_uwp_bridge.BrushItemData FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushItemData>.FromAbi(thisPtr);

        /// <summary>
        /// BrushItemData has no public constructor, so instances come only from existing native
        /// objects, either through FromAbi or through marshaling.
        /// </summary>
        internal BrushItemData(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushItemDataPublicNonVirtuals);
        }

        /// <summary>
        /// Compares native pointers, with null mapped to zero. Two wrappers made separately for the
        /// same native object compare equal, null == null is true, and null never equals a live
        /// wrapper.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.BrushItemData x, global::gemini_uwp_bridge.BrushItemData y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::gemini_uwp_bridge.BrushItemData x, global::gemini_uwp_bridge.BrushItemData y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.BrushItemData other) => this == other;
        public override bool Equals(object obj) => obj is BrushItemData that && this == that;
        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers get equal hash codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Returning true lets the marshaler pass this object's native pointer straight across the
        /// boundary instead of exposing the managed object itself.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Creates the query-interface cache at most once; a dictionary built by a thread that
        /// loses the race is discarded.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        /// <summary>
        /// Same create-once pattern for the additional type data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns the cached INotifyPropertyChanged wrapper, building it on first use.
        /// </summary>
        private global::System.ComponentModel.INotifyPropertyChanged AsInternal(InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged> _) => _lazy_global__System_ComponentModel_INotifyPropertyChanged ?? Make__lazy_global__System_ComponentModel_INotifyPropertyChanged();

        /// <summary>
        /// Handlers are added to and removed from the native object's event through the cached
        /// wrapper, so registration crosses the boundary each time.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged { add => AsInternal(new InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged>()).PropertyChanged += value; remove => AsInternal(new InterfaceTag<global::System.ComponentModel.INotifyPropertyChanged>()).PropertyChanged -= value; }
        /// <summary>
        /// The explicit interface event forwards to the public one, so both routes reach the same
        /// native registration.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged { add => PropertyChanged += value; remove => PropertyChanged -= value; }

        /// <summary>
        /// Sends the property name to the native NotifyPropertyChanged. Which event fires, and for
        /// which handlers, is decided natively.
        /// </summary>
        public void NotifyPropertyChanged(string prop)
        {
            ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.NotifyPropertyChanged(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals, prop);
        }

        /// <summary>
        /// Passes both arguments through unchanged; analyticsViewDataModel is marshaled as a
        /// Windows Runtime object.
        /// </summary>
        public void priorityLoadBrush(bool selectAfterLoad, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.priorityLoadBrush(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals, selectAfterLoad, analyticsViewDataModel);
        }

        /// <summary>
        /// Single native call with no managed-side state change; IsBrushPriorityLoading and
        /// IsBrushLoaded read the native state afterwards.
        /// </summary>
        public void cancelLoadingBrush()
        {
            ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.cancelLoadingBrush(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        }

        /// <summary>
        /// Get_BrushLoadedEvent returns a pair of delegates for this wrapper: Item1 registers a
        /// handler and Item2 unregisters it. Passing this ties the registrations to this instance.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.BrushLoadedArgs> BrushLoadedEvent
        {
            // Subscribing calls the add delegate (Item1) with the handler.
            add => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.Get_BrushLoadedEvent(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals, this).Item1(value);
            // Unsubscribing must pass the same handler instance to Item2 for the native
            // registration to be removed.
            remove => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.Get_BrushLoadedEvent(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// Each getter here makes a fresh native call, and nothing is cached, so two reads in a row
        /// can differ if native state changes between them.
        /// </summary>
        public string AutomationId => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_AutomationId(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        /// <summary>
        /// Returns the brush color as an IColorData marshaled from the native object.
        /// </summary>
        public global::gemini_uwp_bridge.IColorData BrushColor => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_BrushColor(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public global::gemini_uwp_bridge.BrushPosition BrushPosition => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_BrushPosition(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public global::gemini_uwp_bridge.ToolType BrushToolType => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_BrushToolType(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public bool FailedToDownload => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_FailedToDownload(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public string Guid => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_Guid(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public bool HasColor => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_HasColor(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public bool HasColoredThumbnail => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_HasColoredThumbnail(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public bool HasFavorite => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_HasFavorite(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public bool HasSize => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_HasSize(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public string ImagePath => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_ImagePath(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public bool IsBrushLoaded => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_IsBrushLoaded(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public bool IsBrushPriorityLoading => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_IsBrushPriorityLoading(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public bool IsFavorite => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_IsFavorite(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public bool IsHidden => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_IsHidden(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public bool IsPremium => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_IsPremium(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public bool IsReadyToDisplay => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_IsReadyToDisplay(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public bool IsRecentBrush => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_IsRecentBrush(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public bool IsRibbonBrush => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_IsRibbonBrush(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public bool IsSelected => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_IsSelected(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public string Name => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_Name(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public string NameForBrushCopy => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_NameForBrushCopy(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        public string ParentGuid => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_ParentGuid(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        /// <summary>
        /// The only settable property shown. The setter forwards the value unchanged, with no range
        /// check on the managed side.
        /// </summary>
        public double RecentBrushSize { get => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_RecentBrushSize(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals); set => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.set_RecentBrushSize(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals, value); }
        /// <summary>
        /// Size is read-only; writes go through RecentBrushSize.
        /// </summary>
        public double Size => ABI.gemini_uwp_bridge.__IBrushItemDataPublicNonVirtualsMethods.get_Size(_objRef_global__gemini_uwp_bridge___IBrushItemDataPublicNonVirtuals);
        /// <summary>
        /// Always false, so GetInterface excludes only IInspectable.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// The runtime calls this when COM code queries this managed object for an interface.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroing ppv first makes every NotHandled return carry a null pointer.
            ppv = default;
            // IInspectable is left to the runtime to supply.
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT from TryAs means the native object supports iid, and ppv now
            // holds its pointer. A negative HRESULT falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // NotHandled lets the runtime carry on with its normal lookup for the interface.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IBrushLoadedArgsPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.BrushLoadedArgs))]
    public sealed partial class BrushLoadedArgs : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Lazily created dictionaries, using the same publish-once scheme as in BrushItemData.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native reference queried for the public non-virtuals interface; it is the only interface
        /// reference this class keeps.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer used for equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Forwarded calls on the public interface use _inner directly.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushLoadedArgsPublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IBrushLoadedArgsPublicNonVirtuals _default => null;
        /// <summary>
        /// Creates a new native instance through the class's activation factory, then chains to the
        /// internal constructor, which queries it and stores the result in _inner.
        /// </summary>
        public BrushLoadedArgs() : this(global::WinRT.ActivationFactory<BrushLoadedArgs>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registers this wrapper against the native pointer, so marshaling that pointer back
            // later yields this managed object rather than a new wrapper. It runs after _inner is
            // set because ThisPtr reads it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Zero maps to null; any other pointer goes through MarshalInspectable.
        /// </summary>
        public static global::gemini_uwp_bridge.BrushLoadedArgs FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushLoadedArgs>.FromAbi(thisPtr);

        /// <summary>
        /// Used both by the public constructor and for wrapping native objects that already exist.
        /// </summary>
        internal BrushLoadedArgs(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushLoadedArgsPublicNonVirtuals);
        }

        /// <summary>
        /// Pointer identity with null mapped to zero, as in BrushItemData.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.BrushLoadedArgs x, global::gemini_uwp_bridge.BrushLoadedArgs y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::gemini_uwp_bridge.BrushLoadedArgs x, global::gemini_uwp_bridge.BrushLoadedArgs y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.BrushLoadedArgs other) => this == other;
        public override bool Equals(object obj) => obj is BrushLoadedArgs that && this == that;
        /// <summary>
        /// Hash matches the pointer used by equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Lets the marshaler unwrap this object to its native pointer.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes the new dictionary only if the field is still null.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Create-once pattern for the additional type data.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Always false, so only IInspectable is excluded below.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Forwards COM interface queries to the native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv stays zero on every NotHandled path.
            ppv = default;
            // IInspectable is left to the runtime.
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means the native object supplied iid through ppv.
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
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IBrushOutlineOverlayBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.BrushOutlineOverlayBridge))]
    public sealed partial class BrushOutlineOverlayBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Cached IDisposable view of the native object, built on the first call to Dispose.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Lazily created dictionaries, using the same publish-once scheme as in the other classes.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Native reference queried for the public non-virtuals interface, which carries Init,
        /// ReleaseOverlay and SetLiquifyOverlay.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Native pointer used for equality and hashing.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Wraps the native reference as an IDisposable and publishes it only if the field is
            // still null, so racing callers share one wrapper.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IBrushOutlineOverlayBridgePublicNonVirtuals => _inner;
        private global::gemini_uwp_bridge.__IBrushOutlineOverlayBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Activates a new native overlay bridge, and the internal constructor then queries it for
        /// the public interface.
        /// </summary>
        public BrushOutlineOverlayBridge() : this(global::WinRT.ActivationFactory<BrushOutlineOverlayBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Ties this wrapper to the native pointer so the same managed object comes back when
            // that pointer is marshaled again.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Zero maps to null; otherwise MarshalInspectable supplies the wrapper.
        /// </summary>
        public static global::gemini_uwp_bridge.BrushOutlineOverlayBridge FromAbi(nint thisPtr) => thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.BrushOutlineOverlayBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps an existing native reference after querying it for this class's public interface.
        /// </summary>
        internal BrushOutlineOverlayBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IBrushOutlineOverlayBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Pointer identity, with null mapped to zero, so two null operands compare equal.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.BrushOutlineOverlayBridge x, global::gemini_uwp_bridge.BrushOutlineOverlayBridge y) => (x is null ? global::System.IntPtr.Zero : x.ThisPtr) == (y is null ? global::System.IntPtr.Zero : y.ThisPtr);
        public static bool operator !=(global::gemini_uwp_bridge.BrushOutlineOverlayBridge x, global::gemini_uwp_bridge.BrushOutlineOverlayBridge y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.BrushOutlineOverlayBridge other) => this == other;
        public override bool Equals(object obj) => obj is BrushOutlineOverlayBridge that && this == that;
        /// <summary>
        /// Hash matches the pointer used by equality.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Lets the marshaler pass the native pointer directly.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Publish-once creation of the query-interface cache.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Publish-once creation of the additional type data dictionary.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns the cached IDisposable wrapper, building it on first use.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// System.IDisposable projects the Windows Runtime IClosable interface, so Dispose becomes
        /// a native Close call. This wrapper does not clear or release _inner itself.
        /// </summary>
        public void Dispose() => AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();

        /// <summary>
        /// Init, ReleaseOverlay and SetLiquifyOverlay each make a single native call with no checks
        /// on the managed side; any rule about the order of these calls is enforced natively, if at
        /// all.
        /// </summary>
        public void Init()
        {
            ABI.gemini_uwp_bridge.__IBrushOutlineOverlayBridgePublicNonVirtualsMethods.Init(_objRef_global__gemini_uwp_bridge___IBrushOutlineOverlayBridgePublicNonVirtuals);
        }

        public void ReleaseOverlay()
        {
            ABI.gemini_uwp_bridge.__IBrushOutlineOverlayBridgePublicNonVirtualsMethods.ReleaseOverlay(_objRef_global__gemini_uwp_bridge___IBrushOutlineOverlayBridgePublicNonVirtuals);
        }

        /// <summary>
        /// The flag is passed through unchanged.
        /// </summary>
        public void SetLiquifyOverlay(bool isLiquifyPreview)
        {
            ABI.gemini_uwp_bridge.__IBrushOutlineOverlayBridgePublicNonVirtualsMethods.SetLiquifyOverlay(_objRef_global__gemini_uwp_bridge___IBrushOutlineOverlayBridgePublicNonVirtuals, isLiquifyPreview);
        }

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Forwards COM interface queries to the native object, except for IInspectable.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv stays zero unless TryAs succeeds.
            ppv = default;
            // IInspectable is left to the runtime.
            if (IsOverridableInterface(iid) || iid == global::WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // A non-negative HRESULT means iid is supported and ppv holds the pointer; a failure
            // falls through to NotHandled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
