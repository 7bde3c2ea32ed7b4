/*
 * Wraps a native Windows Runtime ToolsBridge object so managed code can use it as an ordinary
 * sealed class. Each instance holds one object reference, _inner, obtained either by activating a
 * new native object through the nested factory with a DocumentBridge or by querying a reference
 * handed to the internal constructor. Every instance method, the SelectedToolType property and
 * every event accessor forward through _inner to the matching static helper in
 * ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods. The static GetFeedback uses a
 * separate statics reference taken lazily from the activation factory. Secondary wrappers and
 * caches are built on first use with Interlocked.CompareExchange, and equality and hashing go by
 * native pointer rather than managed identity.
 */
using System.Runtime.CompilerServices;

#pragma warning disable 0169

using ABI.gemini_uwp_bridge;

#pragma warning restore 0169

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.ToolsBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IToolsBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class ToolsBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Statics interface reference shared by all instances and used only by GetFeedback. It
        /// starts null and is filled once by the static Make method below; volatile makes a value
        /// published by one thread visible to readers on other threads without a lock.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IToolsBridgeStatics;
        /// <summary>
        /// Second interface reference on the same native object. It stays null until the property
        /// of the same name is first read, which then builds and caches it.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IToolsBridgeProtectedNonVirtuals;
        /// <summary>
        /// Primary native reference for this instance, assigned only in the two constructors.
        /// ThisPtr, equality, hashing, IWinRTObject.NativeObject, the IDisposable wrapper and every
        /// public forwarding member read it, so it has to be set before any of them is used.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Cached IDisposable view of the native object. Dispose reaches it through AsInternal; it
        /// is null until that first call builds it.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Per-instance cache handed to the interop runtime through
        /// IWinRTObject.QueryInterfaceCache, keyed by managed type handle with an object reference
        /// as the value. It is allocated on first access rather than in the constructor, so
        /// instances that are never cast pay nothing for it.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Second per-instance map exposed through IWinRTObject.AdditionalTypeData, keyed by type
        /// handle with plain objects as values; like the cache above it starts null and is created
        /// on first access.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty generic struct used only to choose an AsInternal overload by type.
        /// default(InterfaceTag&lt;IDisposable&gt;) carries no data, but its type argument selects
        /// the IDisposable version at compile time.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Raw native interface pointer that serves as this wrapper's identity for ==, != and
        /// GetHashCode.
        /// </summary>
        private nint ThisPtr {
            get
            {
                // Casting to object forces a plain reference null test, so no equality operator
                // defined on the reference type can take part in the check.
                if ((object)_inner is not null)
                {
                    // Normal path once either constructor has run: the pointer comes straight from
                    // the stored reference.
                    return _inner.ThisPtr;
                }
                
                // Fallback when _inner is null: asks the IWinRTObject.NativeObject implementation
                // of this class for its reference instead.
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }
        
        /// <summary>
        /// MemberNotNull tells nullable analysis that the field is set once this returns, which
        /// lets the ?? expression in AsInternal compile without a nullable warning.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.MemberNotNull("_lazy_global__System_IDisposable")]
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // CompareExchange stores the new wrapper only if the field is still null. If two
            // threads race on the first Dispose, both build a SingleInterfaceOptimizedObject, only
            // the first one is kept and the other is dropped. The wrapper is built over _inner, or
            // over NativeObject when _inner is null.
            global::System.Threading.Interlocked.CompareExchange(ref this._lazy_global__System_IDisposable, 
                (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            
            // Reads the field back instead of returning a local, so a thread that lost the race
            // still returns the instance that won.
            return _lazy_global__System_IDisposable;
        }
        
        /// <summary>
        /// Target passed to every public forwarding member. It is simply _inner, so those calls
        /// make no further interface query before reaching native code.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals => _inner;
        
        /// <summary>
        /// Builds the second interface reference on first demand; the attribute promises nullable
        /// analysis that the field is set afterwards.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.MemberNotNull("___objRef_global__gemini_uwp_bridge___IToolsBridgeProtectedNonVirtuals")]
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IToolsBridgeProtectedNonVirtuals()
        {
            // Queries the native object for a fixed interface ID and publishes the result with the
            // same first-writer-wins CompareExchange. Anything As throws is not caught here and
            // reaches whoever read the property below.
            global::System.Threading.Interlocked.CompareExchange(ref this.___objRef_global__gemini_uwp_bridge___IToolsBridgeProtectedNonVirtuals, 
                (global::WinRT.IObjectReference)((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(
                    new global::System.Guid("3CF184B4-7CFC-567B-88E7-F42B0CA19550")), null);
            // Returns the field, not the local result of As, so concurrent first callers all end
            // up with the single stored reference.
            return ___objRef_global__gemini_uwp_bridge___IToolsBridgeProtectedNonVirtuals;
        }

        /// <summary>
        /// Returns the cached reference when present and only otherwise builds it, so after the
        /// first successful read no further native query is made.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IToolsBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IToolsBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IToolsBridgeProtectedNonVirtuals();
        
        private global::gemini_uwp_bridge.__IToolsBridgePublicNonVirtuals _default => null;
        
        /// <summary>
        /// Activates a brand-new native object for the given DocumentBridge, keeps a reference to
        /// it and registers this wrapper for that native pointer. Failures in activation or
        /// wrapping propagate as exceptions and leave no usable instance.
        /// </summary>
        public ToolsBridge(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            // The factory singleton performs the native activation and returns a raw ABI pointer,
            // which this constructor must release once it has been wrapped.
            var ____retval = global::gemini_uwp_bridge.ToolsBridge.___IToolsBridgeFactory.Instance.CreateInstance(docBridge);
            try
            {
                // Wrapping sits inside try so that the finally block below releases the raw
                // pointer whether GetObjectReferenceForInterface succeeds or throws.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(____retval);
            }
            finally
            {
                // DisposeAbi releases the reference carried by the raw pointer from
                // CreateInstance. Without it one extra native reference would remain and the
                // object would stay alive after every managed holder is gone.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(____retval);
            }
            // Registration reads ThisPtr, which reads _inner, so it must come after _inner is
            // assigned. It associates this managed wrapper with the native pointer for the interop
            // runtime.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Final setup step, passed the stored reference and false. The internal constructor
            // below performs neither this call nor the registration above.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>
        /// Static helper that asks the class's activation factory for interface I; it uses no
        /// instance, so it can be called before any ToolsBridge exists.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ToolsBridge>.AsInterface<I>();
        
        /// <summary>
        /// Static counterpart of the instance Make methods: builds the statics reference once and
        /// shares it with every later caller.
        /// </summary>
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IToolsBridgeStatics()
        {
            // The activation factory is queried for a fixed interface ID. When two threads race,
            // both may query, but only the first stored result is kept and handed to everyone.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IToolsBridgeStatics, 
                global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ToolsBridge>.As(
                    new System.Guid("8AAF2F3B-1024-57D7-AFC1-350EE622745B")), null);
            // Returns the shared field so every racing caller gets the same kept reference.
            return ___objRef_global__gemini_uwp_bridge___IToolsBridgeStatics;
        }
        
        /// <summary>
        /// Fast path returns the stored statics reference; only the first call, or calls racing
        /// with it, reach the Make method.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IToolsBridgeStatics => ___objRef_global__gemini_uwp_bridge___IToolsBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IToolsBridgeStatics();
        
        /// <summary>
        /// Static call through the statics reference that maps a SetStatus to a HapticFeedback
        /// value. The SetStatus can be the result of SetToolOptionAmount, SetToolOptionSize,
        /// SetToolOptionWaterLevel, SetToolOptionThickness, SetToolOptionSmoothing or
        /// SetBrushParameterResponseForSliderType. The first call also triggers creation of the
        /// statics reference.
        /// </summary>
        public static global::gemini_uwp_bridge.HapticFeedback GetFeedback(global::gemini_uwp_bridge.SetStatus status) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgeStaticsMethods.GetFeedback(
                _objRef_global__gemini_uwp_bridge___IToolsBridgeStatics, 
                status);

        /// <summary>
        /// Turns a raw native pointer back into a ToolsBridge wrapper for code that receives
        /// pointers across the boundary.
        /// </summary>
        public static global::gemini_uwp_bridge.ToolsBridge FromAbi(nint thisPtr)
        {
            // A zero pointer yields null, the default of a reference type, without touching the
            // marshaler; any other value goes to MarshalInspectable.
            if (thisPtr == (nint) 0) return default;
            return global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.ToolsBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing object reference instead of activating a new native object. The
        /// reference is queried for a fixed interface ID and the result becomes _inner; unlike the
        /// public constructor, nothing is registered and ComWrappersHelper.Init is not called.
        /// </summary>
        internal ToolsBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(new System.Guid("1C09EA2E-ABD0-5CBA-B7F3-489B7BA9049F"));
        }
        
        /// <summary>
        /// Compares native pointers, counting a null operand as pointer 0. Two nulls are equal,
        /// null never equals a live wrapper, and two distinct managed wrappers over the same native
        /// pointer are equal. Example: x is null and y wraps pointer 0x1000, so the test is 0 ==
        /// 0x1000 and the result is false.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.ToolsBridge x, global::gemini_uwp_bridge.ToolsBridge y) => (x?.ThisPtr ?? (nint) 0) == (y?.ThisPtr ?? (nint) 0);
        /// <summary>
        /// Plain negation of ==, so both operators always agree, including when either side is
        /// null.
        /// </summary>
        public static bool operator !=(global::gemini_uwp_bridge.ToolsBridge x, global::gemini_uwp_bridge.ToolsBridge y) => !(x == y);
        /// <summary>
        /// Typed Equals reuses the operator, so it also returns true when both this and other wrap
        /// the same native pointer.
        /// </summary>
        public bool Equals(global::gemini_uwp_bridge.ToolsBridge other) => this == other;
        /// <summary>
        /// Any argument that is not a ToolsBridge, null included, gives false before pointers are
        /// compared.
        /// </summary>
        public override bool Equals(object obj) => obj is global::gemini_uwp_bridge.ToolsBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so wrappers that compare equal always produce
        /// the same hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports true here, whereas the nested factory reports false for the same property.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        
        /// <summary>
        /// Exposes _inner to the interop runtime, and this is also what the ThisPtr fallback, the
        /// IDisposable wrapper and GetInterface read, so all of them see the same reference as the
        /// forwarding methods.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        
        /// <summary>
        /// Creates the query cache on first use; the pattern matches the other Make methods in this
        /// class.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Only the first dictionary stored is kept; a racing thread's dictionary is dropped,
            // and the field read that follows returns the kept one to both threads.
            System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return this._queryInterfaceCache;
        }
        
        /// <summary>
        /// Fast path returns the existing dictionary; only a null field calls the Make method.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => 
            _queryInterfaceCache ?? MakeQueryInterfaceCache();
        
        /// <summary>
        /// Creates the additional-data map on first use, publishing it once in the same way as the
        /// query cache.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // First writer wins: a dictionary built by a losing thread is discarded, and any
            // caller gets the stored instance.
            System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return this._additionalTypeData;
        }

        /// <summary>
        /// Returns the stored map, or builds it the first time it is requested.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => 
            _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Returns the cached IDisposable wrapper, building it on the first call. The tag argument
        /// carries no value; it exists only to select this overload.
        /// </summary>
        private System.IDisposable AsInternal(global::gemini_uwp_bridge.ToolsBridge.InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Disposes through the lazily built IDisposable wrapper over the native object rather than
        /// through any method on _inner itself. The first call builds that wrapper, and later calls
        /// reuse it.
        /// </summary>
        public void Dispose()
        {
            ((global::System.IDisposable) AsInternal(default)).Dispose();
        }
        /// <summary>
        /// Like every public member below, forwards to the ABI helper with _inner as the target and
        /// adds no checks of its own; anything the helper throws reaches the caller unchanged.
        /// </summary>
        public void ReleaseDocumentSession() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.ReleaseDocumentSession(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        
        /// <summary>
        /// Variant of AddBrushOptionsWatcher that also passes whether the layer is a vector layer;
        /// the flag is handed to native code unchanged.
        /// </summary>
        public void AddBrushOptionsWatcherForLayerType(bool isVectorLayer) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.AddBrushOptionsWatcherForLayerType(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, isVectorLayer);

        /// <summary>
        /// No-argument form of the watcher registration above; each form is a separate native call.
        /// </summary>
        public void AddBrushOptionsWatcher() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.AddBrushOptionsWatcher(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);

        /// <summary>
        /// Changes the selected tool and returns an ErrorBridge describing the outcome instead of
        /// throwing. The analytics model is passed through unchanged, as in every other member here
        /// that takes one. SelectedToolType reads the current tool.
        /// </summary>
        public global::gemini_uwp_bridge.ErrorBridge SetSelectedToolType(global::gemini_uwp_bridge.ToolType toolType, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetSelectedToolType(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, toolType, analyticsViewDataModel);
        /// <summary>
        /// Also reports its outcome as an ErrorBridge, like SetSelectedToolType, CanSelectTool and
        /// CheckSelectedTool; nothing in this class inspects the returned value.
        /// </summary>
        public global::gemini_uwp_bridge.ErrorBridge SelectLastBrush() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SelectLastBrush(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// The three getters that follow return strings straight from native code; a GUID comes
        /// back as text and is not parsed here.
        /// </summary>
        public string GetSelectedBrushName() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetSelectedBrushName(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public string GetSelectedBrushID() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetSelectedBrushID(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public string GetSelectedBrushCollectionID() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetSelectedBrushCollectionID(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Returns a double while SetToolOptionAmount takes a float, so a value read and then
        /// written back is narrowed. Example: 0.1 as a double becomes 0.100000001490116 as a float.
        /// </summary>
        public double GetToolOptionAmount() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetToolOptionAmount(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Returns the color through the IColorData interface; GetCurrentColorState returns the
        /// same interface type through a separate native call.
        /// </summary>
        public global::gemini_uwp_bridge.IColorData GetToolOptionColor() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetToolOptionColor(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Boolean flag read in one native call; this class does not combine it with
        /// GetToolOptionColor.
        /// </summary>
        public bool UnavailableColor() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.UnavailableColor(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Double getter whose setter, SetToolOptionSize, takes a float and returns a SetStatus, so
        /// the read and write precisions differ.
        /// </summary>
        public double GetToolOptionSize() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetToolOptionSize(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Water level is read as double and written through SetToolOptionWaterLevel as float.
        /// </summary>
        public double GetToolOptionWaterLevel() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetToolOptionWaterLevel(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Thickness follows the same double-read, float-write split as size and water level.
        /// </summary>
        public double GetToolOptionThickness() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetToolOptionThickness(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Returns a float, matching the float parameter of SetFillColorMargin, so this value
        /// round-trips without narrowing.
        /// </summary>
        public float GetToolOptionFillColorMargin() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetToolOptionFillColorMargin(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Getter of a pair: SetSelectedTransformSubTool writes the same TransformSubToolType enum.
        /// </summary>
        public global::gemini_uwp_bridge.TransformSubToolType GetSelectedTransformSubTool() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetSelectedTransformSubTool(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Passes the enum value unchanged; an out-of-range cast value is not checked in managed
        /// code.
        /// </summary>
        public void SetSelectedTransformSubTool(global::gemini_uwp_bridge.TransformSubToolType transformSubToolType) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetSelectedTransformSubTool(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, transformSubToolType);
        /// <summary>
        /// Index paired with BrushBlendModeNames below and written by
        /// SetBrushBlendModeSelectedIndex; the wrapper does no bounds checking between them.
        /// </summary>
        public int SelectedBrushBlendModeIndex() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SelectedBrushBlendModeIndex(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Takes the new index plus the analytics model; a negative or too large index reaches
        /// native code as given.
        /// </summary>
        public void SetBrushBlendModeSelectedIndex(int selectedIndex, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetBrushBlendModeSelectedIndex(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, selectedIndex, analyticsViewDataModel);
        /// <summary>
        /// Returns the taper mode names as a read-only list of strings; the selected index is
        /// fetched by a separate call.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<string> BrushTaperModeNames() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.BrushTaperModeNames(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Taper mode index getter; its setter, SetBrushTaperModeSelectedIndex, follows.
        /// </summary>
        public int SelectedBrushTaperModeIndex() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SelectedBrushTaperModeIndex(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Writes the taper index, passing the analytics model through like the blend mode setter.
        /// </summary>
        public void SetBrushTaperModeSelectedIndex(int selectedIndex, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetBrushTaperModeSelectedIndex(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, selectedIndex, analyticsViewDataModel);
        /// <summary>
        /// Blend mode names returned as a read-only list, fetched independently of
        /// SelectedBrushBlendModeIndex.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<string> BrushBlendModeNames() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.BrushBlendModeNames(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Minimum and maximum tool sizes are read in two separate native calls, both as double.
        /// </summary>
        public double GetToolOptionMinSize() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetToolOptionMinSize(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Upper size bound, read in its own native call.
        /// </summary>
        public double GetToolOptionMaxSize() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetToolOptionMaxSize(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Display title string for the current tool, read straight from native code.
        /// </summary>
        public string GetSelectedToolTitle() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetSelectedToolTitle(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// This and the flag getters that follow each make one native call per flag; code that
        /// reads many of them makes that many round trips.
        /// </summary>
        public bool HasColorParameterForSelectedBrush() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.HasColorParameterForSelectedBrush(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Whether the selected brush exposes a size parameter.
        /// </summary>
        public bool HasSizeParameterForSelectedBrush() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.HasSizeParameterForSelectedBrush(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// The pressure, velocity and shape flags each have a matching SetUse... setter that also
        /// takes an analytics model.
        /// </summary>
        public bool IsUsePressureDynamicsEnabled() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsUsePressureDynamicsEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public bool IsUseVelocityDynamicsEnabled() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsUseVelocityDynamicsEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public bool IsUseShapeDynamicsEnabled() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsUseShapeDynamicsEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Separate native call from IsUseShapeDynamicsEnabled; this class does not relate their
        /// results.
        /// </summary>
        public bool UseShapeDynamics() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.UseShapeDynamics(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Written by SetUseShapeDynamicsAndOutline.
        /// </summary>
        public bool UseShapeDynamicsAndOutline() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.UseShapeDynamicsAndOutline(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Written by SetUseAzimuthAndAltitude.
        /// </summary>
        public bool UseAzimuthAndAltitude() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.UseAzimuthAndAltitude(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Read by this getter; its setter, SetUseColorDynamics, takes no analytics model, unlike
        /// most other setters.
        /// </summary>
        public bool IsUseColorDynamicsEnabled() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsUseColorDynamicsEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Paired with SetPerTipColorDynamics, which also takes no analytics model.
        /// </summary>
        public bool IsPerTipColorDynamicsEnabled() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsPerTipColorDynamicsEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// The X and Y flip flags are read by two getters, but both are written by the single
        /// SetFlipAxisJitter setter.
        /// </summary>
        public bool IsFlipXJitterEnabled() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsFlipXJitterEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public bool IsFlipYJitterEnabled() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsFlipYJitterEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Read here; written by SetUseScatterBothAxes.
        /// </summary>
        public bool IsUseScatterBothAxesEnabled() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsUseScatterBothAxesEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Lower-case name kept as it stands; paired with SetHollowBrushParametersEnabled.
        /// </summary>
        public bool areHollowBrushParametersEnabled() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.areHollowBrushParametersEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Flag read in one native call.
        /// </summary>
        public bool HasValidStampPreview() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.HasValidStampPreview(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Flag for the selected brush; the real-tilt values below are read in separate calls.
        /// </summary>
        public bool HasRealTiltForSelectedBrush() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.HasRealTiltForSelectedBrush(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Reads a slider's response as a double; SetBrushParameterResponseForSliderType writes it
        /// back as a float and returns a SetStatus.
        /// </summary>
        public double GetBrushParameterResponseForSliderType(global::gemini_uwp_bridge.BrushControlSliderType sliderType) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetBrushParameterResponseForSliderType(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, sliderType);
        /// <summary>
        /// Dropdown index keyed by a BrushControlParameterName; its setter is
        /// SetResponseTypeDropdownSelectedIndexForBrushParameterName.
        /// </summary>
        public int GetResponseTypeDropdownSelectedIndex(global::gemini_uwp_bridge.BrushControlParameterName name) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetResponseTypeDropdownSelectedIndex(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, name);
        /// <summary>
        /// Read here; SetReloadBrushColor writes it along with an analytics model.
        /// </summary>
        public bool GetReloadBrushColor() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetReloadBrushColor(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Texture and stroke quality indices each have a setter taking the index plus an analytics
        /// model.
        /// </summary>
        public int GetCanvasTextureSelectedIndex() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetCanvasTextureSelectedIndex(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public int GetStrokeQualityLevelSelectedIndex() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetStrokeQualityLevelSelectedIndex(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Float multiplier read in one call; it has no setter in this class.
        /// </summary>
        public float GetRealTiltSizeMultiplier() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetRealTiltSizeMultiplier(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Int option read here and written by SetRealTiltOpacityOption.
        /// </summary>
        public int GetRealTiltOpacityOption() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetRealTiltOpacityOption(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Float value read in one call; it has no setter in this class.
        /// </summary>
        public float GetRealTiltShadow() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetRealTiltShadow(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Fade-steps value keyed by parameter name, stored as a float;
        /// SetResponseTypeFadeStepsCurrentValue writes it with the same key type.
        /// </summary>
        public float GetResponseTypeFadeStepsCurrentValue(global::gemini_uwp_bridge.BrushControlParameterName name) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetResponseTypeFadeStepsCurrentValue(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, name);
        /// <summary>
        /// Writes the margin read by GetToolOptionFillColorMargin, both as float, even though the
        /// two names differ.
        /// </summary>
        public void SetFillColorMargin(float value) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetFillColorMargin(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, value);
        /// <summary>
        /// Float tolerance getter; it has no setter in this class.
        /// </summary>
        public float GetFillColorTolerance() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetFillColorTolerance(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// The two fill setters each take one bool and have matching getters below.
        /// </summary>
        public void SetFillPreserveTransparency(bool value) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetFillPreserveTransparency(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, value);
        public void SetFillContiguous(bool value) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetFillContiguous(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, value);
        /// <summary>
        /// Getters for the two fill flags written above.
        /// </summary>
        public bool GetFillPreserveTransparency() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetFillPreserveTransparency(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public bool GetFillContiguous() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetFillContiguous(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Whether the preserve-transparency control should be shown at all, read independently of
        /// its value.
        /// </summary>
        public bool ShouldDisplayPreserveTransparency() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.ShouldDisplayPreserveTransparency(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Whether the contiguous control should be shown, read independently of GetFillContiguous.
        /// </summary>
        public bool ShouldDisplayContiguous() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.ShouldDisplayContiguous(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Current color state as IColorData, fetched separately from GetToolOptionColor.
        /// </summary>
        public global::gemini_uwp_bridge.IColorData GetCurrentColorState() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetCurrentColorState(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Flag read in its own native call.
        /// </summary>
        public bool IsCurrentColorMultiColor() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsCurrentColorMultiColor(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Whether brush management is enabled for the given tool type; no instance state is
        /// consulted in managed code.
        /// </summary>
        public bool IsBrushManagementEnabled(global::gemini_uwp_bridge.ToolType toolType) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsBrushManagementEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, toolType);
        /// <summary>
        /// This and the Is...ActionEnabled checks that follow take a BrushItemData and ask native
        /// code whether the named action applies; none of them changes anything.
        /// </summary>
        public bool IsBrushActionsMenuEnabled(global::gemini_uwp_bridge.BrushItemData brushItemData) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsBrushActionsMenuEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, brushItemData);
        /// <summary>
        /// Target collections are identified by GUID strings; no parsing or validation happens
        /// here, so a malformed value reaches native code as given.
        /// </summary>
        public bool IsSaveAsNewBrushActionEnabled(global::gemini_uwp_bridge.BrushItemData brushItemData, string targetCollectionGuid) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsSaveAsNewBrushActionEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, brushItemData, targetCollectionGuid);
        /// <summary>
        /// Same inputs as the save-as check: the source brush and the target collection GUID.
        /// </summary>
        public bool IsMoveBrushActionEnabled(global::gemini_uwp_bridge.BrushItemData brushItemData, string targetCollectionGuid) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsMoveBrushActionEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, brushItemData, targetCollectionGuid);
        public bool IsUpdateCloudBrushActionEnabled(global::gemini_uwp_bridge.BrushItemData brushItemData) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsUpdateCloudBrushActionEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, brushItemData);
        public bool IsRenameBrushActionEnabled(global::gemini_uwp_bridge.BrushItemData brushItemData) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsRenameBrushActionEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, brushItemData);
        /// <summary>
        /// Extra flag tells native code whether the request came from the brush panel.
        /// </summary>
        public bool IsViewInCollectionBrushActionEnabled(global::gemini_uwp_bridge.BrushItemData brushItemData, bool fromBrushPanel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsViewInCollectionBrushActionEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, brushItemData, fromBrushPanel);
        public bool IsHideBrushActionEnabled(global::gemini_uwp_bridge.BrushItemData brushItemData) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsHideBrushActionEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, brushItemData);
        public bool IsDeleteBrushActionEnabled(global::gemini_uwp_bridge.BrushItemData brushItemData) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsDeleteBrushActionEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, brushItemData);
        /// <summary>
        /// Collection-level counterparts of the brush action checks take a BrushCollectionItemData
        /// instead.
        /// </summary>
        public bool IsBrushCollectionActionsMenuEnabled(global::gemini_uwp_bridge.BrushCollectionItemData collectionItemData) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsBrushCollectionActionsMenuEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, collectionItemData);
        public bool IsRenameBrushCollectionActionEnabled(global::gemini_uwp_bridge.BrushCollectionItemData collectionItemData) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsRenameBrushCollectionActionEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, collectionItemData);
        public bool IsHideBrushCollectionActionEnabled(global::gemini_uwp_bridge.BrushCollectionItemData collectionItemData) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsHideBrushCollectionActionEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, collectionItemData);
        /// <summary>
        /// Takes a float, narrower than the double returned by GetToolOptionAmount, and returns a
        /// SetStatus that GetFeedback can turn into a HapticFeedback.
        /// </summary>
        public global::gemini_uwp_bridge.SetStatus SetToolOptionAmount(float amount) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetToolOptionAmount(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, amount);
        /// <summary>
        /// Float write paired with the double read of GetBrushParameterResponseForSliderType; the
        /// SetStatus result feeds GetFeedback.
        /// </summary>
        public global::gemini_uwp_bridge.SetStatus SetBrushParameterResponseForSliderType(global::gemini_uwp_bridge.BrushControlSliderType sliderType, float value) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetBrushParameterResponseForSliderType(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, sliderType, value);
        /// <summary>
        /// Argument-free native call.
        /// </summary>
        public void SaveBrushState() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SaveBrushState(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Sets the dropdown index for one parameter name; the analytics model goes through
        /// unchanged.
        /// </summary>
        public void SetResponseTypeDropdownSelectedIndexForBrushParameterName(global::gemini_uwp_bridge.BrushControlParameterName name, int selectedIndex, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetResponseTypeDropdownSelectedIndexForBrushParameterName(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, name, selectedIndex, analyticsViewDataModel);
        public void SetReloadBrushColor(bool value, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetReloadBrushColor(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, value, analyticsViewDataModel);
        /// <summary>
        /// Index setters for canvas texture and stroke quality mirror their int getters.
        /// </summary>
        public void SetCanvasTextureSelectedIndex(int index, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetCanvasTextureSelectedIndex(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, index, analyticsViewDataModel);
        public void SetStrokeQualityLevelSelectedIndex(int index, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetStrokeQualityLevelSelectedIndex(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, index, analyticsViewDataModel);
        /// <summary>
        /// Int write matching GetRealTiltOpacityOption; it takes no analytics model.
        /// </summary>
        public void SetRealTiltOpacityOption(int value) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetRealTiltOpacityOption(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, value);
        /// <summary>
        /// Float write keyed by parameter name, matching GetResponseTypeFadeStepsCurrentValue.
        /// </summary>
        public void SetResponseTypeFadeStepsCurrentValue(global::gemini_uwp_bridge.BrushControlParameterName name, float currValue) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetResponseTypeFadeStepsCurrentValue(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, name, currValue);
        /// <summary>
        /// One setter serves both flip axes, chosen by isXAxis, while reading uses the two getters
        /// IsFlipXJitterEnabled and IsFlipYJitterEnabled.
        /// </summary>
        public void SetFlipAxisJitter(bool selected, bool isXAxis, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetFlipAxisJitter(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, selected, isXAxis, analyticsViewDataModel);
        public void SetUseScatterBothAxes(bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetUseScatterBothAxes(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, selected, analyticsViewDataModel);
        /// <summary>
        /// This and the following SetUse... setters each pass a bool and the analytics model
        /// unchanged to native code.
        /// </summary>
        public void SetUsePressureDynamics(bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetUsePressureDynamics(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, selected, analyticsViewDataModel);
        public void SetUseVelocityDynamics(bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetUseVelocityDynamics(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, selected, analyticsViewDataModel);
        public void SetUseShapeDynamics(bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetUseShapeDynamics(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, selected, analyticsViewDataModel);
        public void SetUseShapeDynamicsAndOutline(bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetUseShapeDynamicsAndOutline(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, selected, analyticsViewDataModel);
        public void SetHollowBrushParametersEnabled(bool selected, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetHollowBrushParametersEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, selected, analyticsViewDataModel);
        public void SetUseAzimuthAndAltitude(bool useAzimuthAndAltitude, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetUseAzimuthAndAltitude(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, useAzimuthAndAltitude, analyticsViewDataModel);
        /// <summary>
        /// Unlike the setters above, the color dynamics setters pass only the bool.
        /// </summary>
        public void SetUseColorDynamics(bool selected) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetUseColorDynamics(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, selected);
        public void SetPerTipColorDynamics(bool selected) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetPerTipColorDynamics(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, selected);
        /// <summary>
        /// Argument-free reset call; BrushSettingResetEvent is a separate event carrying a bool.
        /// </summary>
        public void ResetBrushSettings() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.ResetBrushSettings(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Float distance keyed by parameter name.
        /// </summary>
        public float GetJitterDistance(global::gemini_uwp_bridge.BrushControlParameterName name) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetJitterDistance(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, name);
        /// <summary>
        /// Smoothing is read and written as double, so unlike size or amount it round-trips without
        /// narrowing to float.
        /// </summary>
        public double GetToolOptionSmoothing() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetToolOptionSmoothing(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Returns a SetStatus that can be passed to GetFeedback.
        /// </summary>
        public global::gemini_uwp_bridge.SetStatus SetToolOptionSmoothing(double value) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetToolOptionSmoothing(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, value);
        /// <summary>
        /// Counts collections in one section under a filter; the same filter type is taken by every
        /// index-based lookup below.
        /// </summary>
        public int NumberOfBrushCollectionsInSection(int sIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.NumberOfBrushCollectionsInSection(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, sIndex, filter);
        /// <summary>
        /// Indexes are passed innermost first: collection index, then section index, then filter.
        /// Example: the third collection of section 1 is GetBrushCollectionAtIndex(2, 1, filter).
        /// </summary>
        public global::gemini_uwp_bridge.BrushCollectionItemData GetBrushCollectionAtIndex(int cIndex, int sIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetBrushCollectionAtIndex(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, cIndex, sIndex, filter);
        /// <summary>
        /// Library GUID returned as a string.
        /// </summary>
        public string GetDefaultLibraryGuid() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetDefaultLibraryGuid(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Count paired with GetLibraryAtIndex; no bounds check happens in managed code.
        /// </summary>
        public int GetLibraryCount() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetLibraryCount(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Library lookup by index in the range that GetLibraryCount reports.
        /// </summary>
        public global::gemini_uwp_bridge.LibraryItemData GetLibraryAtIndex(int index) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetLibraryAtIndex(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, index);
        /// <summary>
        /// Brush lookup with indexes innermost first: brush, collection, section, then filter.
        /// </summary>
        public global::gemini_uwp_bridge.BrushItemData GetBrushAtIndex(int bIndex, int cIndex, int sIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetBrushAtIndex(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, bIndex, cIndex, sIndex, filter);
        /// <summary>
        /// Position of a favorites entry, given collection and brush indexes in that order.
        /// </summary>
        public global::gemini_uwp_bridge.BrushPosition GetFavoritesBrushPositionAtIndex(int collectionIndex, int brushIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetFavoritesBrushPositionAtIndex(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, collectionIndex, brushIndex, filter);
        /// <summary>
        /// Looks up a position by brush and parent GUID strings rather than by indexes.
        /// </summary>
        public global::gemini_uwp_bridge.BrushPosition GetBrushPositionForBrush(string brushGuid, string parentGuid, global::gemini_uwp_bridge.BrushCollectionFilter filter) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetBrushPositionForBrush(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, brushGuid, parentGuid, filter);
        /// <summary>
        /// Same lookup restricted to one section, whose index comes first.
        /// </summary>
        public global::gemini_uwp_bridge.BrushPosition GetBrushPositionForBrushInSection(int sectionIndex, string brushGuid, string parentGuid, global::gemini_uwp_bridge.BrushCollectionFilter filter) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetBrushPositionForBrushInSection(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, sectionIndex, brushGuid, parentGuid, filter);
        /// <summary>
        /// Loads a brush ahead of others and, when selectAfterLoad is true, selects it afterwards.
        /// </summary>
        public void PriorityLoadBrush(global::gemini_uwp_bridge.BrushItemData brushItemData, bool selectAfterLoad, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.PriorityLoadBrush(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, brushItemData, selectAfterLoad, analyticsViewDataModel);
        /// <summary>
        /// Uses the same brush, collection, section, filter arguments as GetBrushAtIndex.
        /// </summary>
        public void AddBrushToFavorites(int bIndex, int cIndex, int sIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.AddBrushToFavorites(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, bIndex, cIndex, sIndex, filter);
        /// <summary>
        /// Mirror of AddBrushToFavorites with the same argument order.
        /// </summary>
        public void RemoveBrushFromFavorites(int bIndex, int cIndex, int sIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.RemoveBrushFromFavorites(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, bIndex, cIndex, sIndex, filter);
        /// <summary>
        /// Name kept as it stands, including the updateSeletedBrush parameter spelling; all four
        /// values go to native code unchanged.
        /// </summary>
        public void setBrushIsHidden(string collectionGuid, string brushGuid, bool isHidden, bool updateSeletedBrush) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.setBrushIsHidden(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, collectionGuid, brushGuid, isHidden, updateSeletedBrush);
        /// <summary>
        /// Returns a bool directly rather than a task; the AsyncProgressBridge argument is passed
        /// through unchanged alongside the name, target GUID and two flags.
        /// </summary>
        public bool saveAsNewBrushAsync(global::gemini_uwp_bridge.BrushItemData srcBrushItemData, string newBrushName, string targetCollectionGuid, bool embedColorInBrush, bool isUIFromBrushSettings, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.saveAsNewBrushAsync(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, srcBrushItemData, newBrushName, targetCollectionGuid, embedColorInBrush, isUIFromBrushSettings, asyncProgressBridge);
        /// <summary>
        /// Returns a bool directly and passes the AsyncProgressBridge through, as
        /// saveAsNewBrushAsync does.
        /// </summary>
        public bool moveBrushAsync(global::gemini_uwp_bridge.BrushItemData srcBrushItemData, string targetCollectionGuid, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.moveBrushAsync(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, srcBrushItemData, targetCollectionGuid, asyncProgressBridge);
        /// <summary>
        /// Rename, delete and cloud update each return a bool from native code.
        /// </summary>
        public bool renameBrush(global::gemini_uwp_bridge.BrushItemData brushItemData, string newBrushName) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.renameBrush(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, brushItemData, newBrushName);
        public bool deleteBrush(global::gemini_uwp_bridge.BrushItemData brushItemData) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.deleteBrush(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, brushItemData);
        public bool updateCloudBrush(global::gemini_uwp_bridge.BrushItemData brushItemData) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.updateCloudBrush(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, brushItemData);
        /// <summary>
        /// String getter paired with setLastBrushTargetCollectionGuid.
        /// </summary>
        public string lastBrushTargetCollectionGuid() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.lastBrushTargetCollectionGuid(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Stores a GUID string; it is not validated here.
        /// </summary>
        public void setLastBrushTargetCollectionGuid(string guid) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.setLastBrushTargetCollectionGuid(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, guid);
        /// <summary>
        /// Collection-level hide, with the same updateSeletedBrush flag as setBrushIsHidden.
        /// </summary>
        public void setBrushCollectionIsHidden(string collectionGuid, bool isHidden, bool updateSeletedBrush) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.setBrushCollectionIsHidden(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, collectionGuid, isHidden, updateSeletedBrush);
        /// <summary>
        /// Hides or shows every collection in one native call.
        /// </summary>
        public void setIsHiddenForAllCollections(bool isHidden) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.setIsHiddenForAllCollections(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, isHidden);
        /// <summary>
        /// Hides or shows every brush in one collection, identified by GUID string.
        /// </summary>
        public void setIsHiddenForAllBrushes(string collectionGuid, bool isHidden) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.setIsHiddenForAllBrushes(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, collectionGuid, isHidden);
        /// <summary>
        /// Returns a bool from native code.
        /// </summary>
        public bool renameCollection(string collectionGuid, string newName) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.renameCollection(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, collectionGuid, newName);
        /// <summary>
        /// Argument-free native calls.
        /// </summary>
        public void updateSelectedBrushIfHidden() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.updateSelectedBrushIfHidden(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public void prepareBrushesForDisplay() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.prepareBrushesForDisplay(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Count for the local section only, with no filter argument.
        /// </summary>
        public int NumberOfVisibleBrushesInLocalSection() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.NumberOfVisibleBrushesInLocalSection(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Count of brushes in a collection; note the order collectionIndex, then sectionIndex.
        /// </summary>
        public int NumberOfBrushesInCollection(int collectionIndex, int sectionIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.NumberOfBrushesInCollection(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, collectionIndex, sectionIndex, filter);
        /// <summary>
        /// Argument-free native call.
        /// </summary>
        public void CancelLoadingBrushes() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.CancelLoadingBrushes(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Takes a collection name and returns a string from native code.
        /// </summary>
        public string CreateLibraryBrushCollection(string collectionName) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.CreateLibraryBrushCollection(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, collectionName);
        /// <summary>
        /// Looks up a collection position by GUID under a filter.
        /// </summary>
        public global::gemini_uwp_bridge.BrushCollectionPosition GetCollectionPositionForGuid(string guid, global::gemini_uwp_bridge.BrushCollectionFilter filter) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetCollectionPositionForGuid(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, guid, filter);
        /// <summary>
        /// Getter of the per-tool tab pair; SetSelectedTabForToolType takes the same tool type plus
        /// the tab.
        /// </summary>
        public global::gemini_uwp_bridge.BrushesViewTab GetSelectedTabForToolType(global::gemini_uwp_bridge.ToolType toolType) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetSelectedTabForToolType(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, toolType);
        public void SetSelectedTabForToolType(global::gemini_uwp_bridge.ToolType toolType, global::gemini_uwp_bridge.BrushesViewTab tab) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetSelectedTabForToolType(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, toolType, tab);
        /// <summary>
        /// Displayed collection position for the current tool, under a filter.
        /// </summary>
        public global::gemini_uwp_bridge.BrushCollectionPosition GetDisplayedCollectionPositionForCurrentTool(global::gemini_uwp_bridge.BrushCollectionFilter filter) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetDisplayedCollectionPositionForCurrentTool(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, filter);
        /// <summary>
        /// Opens by GUID string for the current tool; CloseOpenedBrushCollectionForCurrentTool
        /// takes no argument.
        /// </summary>
        public void OpenBrushCollectionForCurrentTool(string guid) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.OpenBrushCollectionForCurrentTool(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, guid);
        public void CloseOpenedBrushCollectionForCurrentTool() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.CloseOpenedBrushCollectionForCurrentTool(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Shape collections are opened with an analytics model, unlike brush collections above.
        /// </summary>
        public void OpenShapeCollection(string guid, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.OpenShapeCollection(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, guid, analyticsViewDataModel);
        public void CloseOpenedShapeCollection() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.CloseOpenedShapeCollection(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// The three scroll getters read positions for the current tool only, while
        /// SetScrollPositionsForToolType writes all three for an explicitly given tool type and
        /// layer kind.
        /// </summary>
        public double GetAllCollectionScrollPositionForCurrentTool() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetAllCollectionScrollPositionForCurrentTool(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public double GetDisplayedCollectionScrollPositionForCurrentTool() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetDisplayedCollectionScrollPositionForCurrentTool(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public double GetFavoritesScrollPositionForCurrentTool() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetFavoritesScrollPositionForCurrentTool(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Writes the all-collections, displayed-collection and favorites positions in that order
        /// in one call.
        /// </summary>
        public void SetScrollPositionsForToolType(global::gemini_uwp_bridge.ToolType toolType, bool isVectorLayer, double allCollectionsPosition, double displayedCollectionPosition, double favoritesPosition) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetScrollPositionsForToolType(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, toolType, isVectorLayer, allCollectionsPosition, displayedCollectionPosition, favoritesPosition);
        /// <summary>
        /// Both selected-position getters take a filter and return a BrushPosition.
        /// </summary>
        public global::gemini_uwp_bridge.BrushPosition SelectedBrushPosition(global::gemini_uwp_bridge.BrushCollectionFilter filter) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SelectedBrushPosition(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, filter);
        public global::gemini_uwp_bridge.BrushPosition SelectedBrushCollectionPosition(global::gemini_uwp_bridge.BrushCollectionFilter filter) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SelectedBrushCollectionPosition(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, filter);
        /// <summary>
        /// Tool and brush kind predicates that follow each make one native call and take no
        /// arguments.
        /// </summary>
        public bool SelectedToolIsBrushTool() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SelectedToolIsBrushTool(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public bool IsWatercolorBrushSelected() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsWatercolorBrushSelected(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public bool IsOilpaintBrushSelected() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsOilpaintBrushSelected(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public bool IsCaptureBrushSelected() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsCaptureBrushSelected(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public bool IsAnyPhotoshopBrushSelected() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsAnyPhotoshopBrushSelected(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public bool IsPhotoshopMixerBrushSelected() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsPhotoshopMixerBrushSelected(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public bool IsPhotoshopSmudgeBrushSelected() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsPhotoshopSmudgeBrushSelected(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public bool IsLiveBrushSelected() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsLiveBrushSelected(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// CanUseTool and IsToolEnabled take the same ToolType but are separate native calls.
        /// </summary>
        public bool CanUseTool(global::gemini_uwp_bridge.ToolType toolType) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.CanUseTool(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, toolType);
        public bool IsToolEnabled(global::gemini_uwp_bridge.ToolType toolType) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsToolEnabled(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, toolType);
        /// <summary>
        /// Flag read in one native call.
        /// </summary>
        public bool DoesSelectedBrushSupportHardness() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.DoesSelectedBrushSupportHardness(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public bool IsSelectionTool() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsSelectionTool(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Lower-case name kept as it stands; it returns a bool from native code.
        /// </summary>
        public bool shouldReselectAfterEyedropper() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.shouldReselectAfterEyedropper(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Selects a brush by indexes ordered brush, collection, section, as in GetBrushAtIndex,
        /// plus filter and analytics model.
        /// </summary>
        public void BrushSelected(int brushIndex, int collectionIndex, int sectionIndex, global::gemini_uwp_bridge.BrushCollectionFilter filter, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.BrushSelected(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, brushIndex, collectionIndex, sectionIndex, filter, analyticsViewDataModel);
        /// <summary>
        /// Selects by collection and brush name strings, with the tool given as a BrushToolType
        /// rather than a ToolType.
        /// </summary>
        public void SelectedBrushWithName(global::gemini_uwp_bridge.BrushToolType toolIndex, string collectionName, string brushName) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SelectedBrushWithName(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, toolIndex, collectionName, brushName);
        /// <summary>
        /// Passes the brush name string unchanged to native code.
        /// </summary>
        public void DumpBrushNameToFile(string brushName) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.DumpBrushNameToFile(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, brushName);
        /// <summary>
        /// Size, water level and thickness setters take floats and return a SetStatus usable with
        /// GetFeedback.
        /// </summary>
        public global::gemini_uwp_bridge.SetStatus SetToolOptionSize(float size) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetToolOptionSize(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, size);
        public global::gemini_uwp_bridge.SetStatus SetToolOptionWaterLevel(float waterLevel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetToolOptionWaterLevel(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, waterLevel);
        public global::gemini_uwp_bridge.SetStatus SetToolOptionThickness(float thickness) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetToolOptionThickness(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, thickness);
        /// <summary>
        /// Selection option change with an analytics model; SelectionOptionChangedEvent is a
        /// separate event.
        /// </summary>
        public void SelectionOptionToolSelected(global::gemini_uwp_bridge.SelectionOptionType type, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SelectionOptionToolSelected(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, type, analyticsViewDataModel);
        /// <summary>
        /// EndLassoMode and CancelLassoMode both take only the analytics model.
        /// </summary>
        public void EndLassoMode(global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.EndLassoMode(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, analyticsViewDataModel);
        public void CancelLassoMode(global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.CancelLassoMode(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, analyticsViewDataModel);
        /// <summary>
        /// Two separate reads of the draw mode, one plain and one that includes modifiers.
        /// </summary>
        public global::gemini_uwp_bridge.SelectionDrawMode GetSelectionDrawMode() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetSelectionDrawMode(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.SelectionDrawMode GetSelectionDrawModeWithModifier() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetSelectionDrawModeWithModifier(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Current selection drawing state read in one call.
        /// </summary>
        public global::gemini_uwp_bridge.SelectionDrawingState GetSelectionDrawingState() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetSelectionDrawingState(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Takes the analytics model only.
        /// </summary>
        public void RestoreSelection(global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.RestoreSelection(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, analyticsViewDataModel);
        /// <summary>
        /// Passes the shouldHideMask flag unchanged.
        /// </summary>
        public void SetMarkingToolsErase(bool shouldHideMask) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetMarkingToolsErase(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, shouldHideMask);
        /// <summary>
        /// Flag read in one native call.
        /// </summary>
        public bool ShouldEraseWithCurrentBrush() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.ShouldEraseWithCurrentBrush(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// One call writes two values: the modifier state and whether it is locked. They are read
        /// back by the two getters below.
        /// </summary>
        public void SetTouchModifierState(global::gemini_uwp_bridge.TouchModifierStateType modifierState, bool isTouchModifierLocked) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetTouchModifierState(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, modifierState, isTouchModifierLocked);
        /// <summary>
        /// State getter; TouchModifierStateChangedEvent carries the same enum type as its payload.
        /// </summary>
        public global::gemini_uwp_bridge.TouchModifierStateType GetTouchModifierState() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetTouchModifierState(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Lock flag written by SetTouchModifierState.
        /// </summary>
        public bool GetTouchModifierLockedState() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetTouchModifierLockedState(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Passes a NudgeDirection unchanged.
        /// </summary>
        public void ApplyTargetNudge(global::gemini_uwp_bridge.NudgeDirection direction) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.ApplyTargetNudge(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, direction);
        /// <summary>
        /// Flag read in one native call.
        /// </summary>
        public bool IsSavedSelection() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsSavedSelection(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Getter paired with SetEyedropperToolMultiColorSampling; the
        /// EyedropperMultiColorSamplingChanged event has its own delegate type.
        /// </summary>
        public bool GetEyedropperToolMultiColorSampling() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetEyedropperToolMultiColorSampling(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public void SetEyedropperToolMultiColorSampling(bool multiColor) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetEyedropperToolMultiColorSampling(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, multiColor);
        /// <summary>
        /// Takes a uint, so a negative int must be cast first; -1 cast becomes 4294967295. Returns
        /// a list of Windows.Foundation.Point values.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Windows.Foundation.Point> GlobalPressureCurveFromIndex(uint index) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GlobalPressureCurveFromIndex(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, index);
        /// <summary>
        /// The three stylus pressure curve editor members are a getter and two argument-free calls.
        /// </summary>
        public bool GetBrushIsSelectedForStylusPressureCurveEditor() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetBrushIsSelectedForStylusPressureCurveEditor(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public void SetBrushForStylusPressureCurveEditor() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetBrushForStylusPressureCurveEditor(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        public void ResetBrushFromStylusPressureCurveEditor() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.ResetBrushFromStylusPressureCurveEditor(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Count paired with ToolGroupAtIndex; managed code does no bounds check between them.
        /// </summary>
        public int NumToolGroups() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.NumToolGroups(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Returns a ToolGroupBridge wrapper for the given index.
        /// </summary>
        public global::gemini_uwp_bridge.ToolGroupBridge ToolGroupAtIndex(int index) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.ToolGroupAtIndex(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, index);
        /// <summary>
        /// Accepts any object; managed code does not check what is passed before forwarding it.
        /// </summary>
        public void UpdateToolsViewState(object _children) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.UpdateToolsViewState(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, _children);
        /// <summary>
        /// Recent brush size at an index as a double; appWideParams is passed through unchanged.
        /// </summary>
        public double GetBrushSizeForRecentBrushAtIndex(int index, bool appWideParams) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetBrushSizeForRecentBrushAtIndex(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, index, appWideParams);
        /// <summary>
        /// Writes a double for the recent brush at the index; RecentBrushSizeChangedEvent is a
        /// separate event.
        /// </summary>
        public void RefreshBrushSizeForRecentBrushes(int index, double val) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.RefreshBrushSizeForRecentBrushes(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, index, val);
        /// <summary>
        /// Returns an ErrorBridge instead of throwing.
        /// </summary>
        public global::gemini_uwp_bridge.ErrorBridge CanSelectTool(global::gemini_uwp_bridge.ToolType type) =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.CanSelectTool(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, type);
        /// <summary>
        /// Also returns an ErrorBridge.
        /// </summary>
        public global::gemini_uwp_bridge.ErrorBridge CheckSelectedTool() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.CheckSelectedTool(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Argument-free native call.
        /// </summary>
        public void SetRestoreTool() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SetRestoreTool(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Int index read in one call.
        /// </summary>
        public int GetSelectionToolIndex() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.GetSelectionToolIndex(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Separate native call from SelectedToolIsBrushTool.
        /// </summary>
        public bool IsBrushTool() =>
            global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.IsBrushTool(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Every event below has custom accessors. Each one fetches a pair of delegates from the
        /// ABI helper for _inner and this instance, then calls Item1 to subscribe or Item2 to
        /// unsubscribe; no handler list is kept in this class.
        /// </summary>
        public event global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler ColorPanelEyedropperEnabledEvent
        {
            // AggressiveInlining, from the System.Runtime.CompilerServices using at the top, asks
            // the JIT to inline each accessor.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_ColorPanelEyedropperEnabledEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            // Removal fetches the pair again and calls Item2 with the same handler value that was
            // added.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_ColorPanelEyedropperEnabledEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        /// <summary>
        /// Uses its own delegate type rather than EventHandler, like
        /// ColorPanelEyedropperEnabledEvent.
        /// </summary>
        public event global::gemini_uwp_bridge.EyedropperMultiColorSamplingChangedHandler EyedropperMultiColorSamplingChanged
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_EyedropperMultiColorSamplingChanged(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_EyedropperMultiColorSamplingChanged(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        /// <summary>
        /// EventHandler of CollectionChangedArgs, the same payload type as the reset, changed,
        /// added and deleted collection events.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs> EndCollectionImportEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_EndCollectionImportEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_EndCollectionImportEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        /// <summary>
        /// The only collection event with BeginCollectionImportArgs as payload.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.BeginCollectionImportArgs> BeginCollectionImportEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_BeginCollectionImportEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_BeginCollectionImportEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        /// <summary>
        /// Name kept as it stands; the payload is CollectionChangedArgs.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs> ResetCollectioEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_ResetCollectioEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_ResetCollectioEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        public event global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs> ChangedCollectionEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_ChangedCollectionEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_ChangedCollectionEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        public event global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs> AddedCollectionEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_AddedCollectionEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_AddedCollectionEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        public event global::System.EventHandler<global::gemini_uwp_bridge.CollectionChangedArgs> DeletedCollectionEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_DeletedCollectionEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_DeletedCollectionEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        /// <summary>
        /// Changed, added and deleted brush events share the BrushChangedArgs payload.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs> ChangedBrushEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_ChangedBrushEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_ChangedBrushEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        public event global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs> AddedBrushEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_AddedBrushEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_AddedBrushEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        public event global::System.EventHandler<global::gemini_uwp_bridge.BrushChangedArgs> DeletedBrushEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_DeletedBrushEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_DeletedBrushEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        /// <summary>
        /// Payload is a plain bool.
        /// </summary>
        public event global::System.EventHandler<bool> BrushSettingResetEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_BrushSettingResetEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_BrushSettingResetEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        /// <summary>
        /// Payload is the TouchModifierStateType enum that GetTouchModifierState also returns.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.TouchModifierStateType> TouchModifierStateChangedEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_TouchModifierStateChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_TouchModifierStateChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        /// <summary>
        /// Payload is PaintInsideEnabledChangeArgs.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.PaintInsideEnabledChangeArgs> PaintInsideEnabledChangedEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_PaintInsideEnabledChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_PaintInsideEnabledChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        /// <summary>
        /// Payload is SelectionChangeArgs.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.SelectionChangeArgs> ChangingSelectionContentsEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_ChangingSelectionContentsEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_ChangingSelectionContentsEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        /// <summary>
        /// Payload is RecentBrushSizeChangedArgs.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.RecentBrushSizeChangedArgs> RecentBrushSizeChangedEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_RecentBrushSizeChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_RecentBrushSizeChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        /// <summary>
        /// Payload is SizeChangedArgs, distinct from the recent-brush event above.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.SizeChangedArgs> BrushSizeChangedEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_BrushSizeChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_BrushSizeChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        /// <summary>
        /// Payload is SelectionOptionChangeArgs.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.SelectionOptionChangeArgs> SelectionOptionChangedEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_SelectionOptionChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_SelectionOptionChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        /// <summary>
        /// Payload is SelectedBrushChangedArgs.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.SelectedBrushChangedArgs> SelectedBrushChangedEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_SelectedBrushChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_SelectedBrushChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        /// <summary>
        /// Payload is FlowChangedArgs.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.FlowChangedArgs> FlowChangedEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_FlowChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_FlowChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        /// <summary>
        /// Payload is ColorChangeArgs.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.ColorChangeArgs> ColorChangedEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_ColorChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_ColorChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
    
        /// <summary>
        /// Payload is ToolArgs; SelectedToolType reads the current tool directly.
        /// </summary>
        public event global::System.EventHandler<global::gemini_uwp_bridge.ToolArgs> ToolChangedEvent
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            add => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_ToolChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item1(value);
    
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            remove => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.Get_ToolChangedEvent(
                    _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals,
                    this).Item2(value);
        }
        
        
        /// <summary>
        /// Read-only: the tool is changed through SetSelectedToolType, which returns an
        /// ErrorBridge.
        /// </summary>
        public global::gemini_uwp_bridge.ToolType SelectedToolType
        {
            get => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.get_SelectedToolType(
                _objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Argument-free native call written on one line.
        /// </summary>
        public void DismissCropBoundaryDragHandles() => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.DismissCropBoundaryDragHandles(_objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals);
        /// <summary>
        /// Passes the slide button source enum unchanged.
        /// </summary>
        public void EnableTouchModifierLockWithoutSlide(global::gemini_uwp_bridge.TouchModifierSlideButtonSource source) => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.EnableTouchModifierLockWithoutSlide(_objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, source);
        /// <summary>
        /// Passes the tool type and integer x and y unchanged.
        /// </summary>
        public void SelectToolWith(global::gemini_uwp_bridge.ToolType toolType, int x, int y) => global::ABI.gemini_uwp_bridge.__IToolsBridgePublicNonVirtualsMethods.SelectToolWith(_objRef_global__gemini_uwp_bridge___IToolsBridgePublicNonVirtuals, toolType, x, y);
        
        /// <summary>
        /// Always returns false, so the first test in GetInterface can only succeed for
        /// IInspectable.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Lets the runtime's interface query reach the native object. IInspectable and failed
        /// native queries return NotHandled, leaving the runtime's own handling; any other
        /// interface the native object supports is returned as Handled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv is cleared first so every NotHandled path leaves a zero pointer.
            ppv = (nint)0;

            // IInspectable is never answered here, so that request goes to the runtime's default
            // handling.
            if (this.IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            
            // TryAs returns an HRESULT; a negative value means failure, so the native object does
            // not provide the interface.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            
            // Success path: ppv now holds the pointer TryAs returned.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }

        internal sealed partial class ___IToolsBridgeFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Calls the native activation method with a marshaled DocumentBridge and returns the
            /// raw result pointer, which the ToolsBridge constructor wraps and then releases.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge)
            {
                // Declared outside try so the finally block can dispose it even if
                // CreateMarshaler2 throws.
                global::WinRT.ObjectReferenceValue __docBridge = default;
                // Receives the out pointer from the native call; it stays zero if the call never
                // writes it.
                nint __retval = default;
                try
                {
                    // Creates the marshaled form of docBridge whose ABI pointer is passed to
                    // native code.
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    // Raw pointer of the factory interface taken from the reference obtained in
                    // the constructor.
                    nint __this = _obj.ThisPtr;
                    // Reads the vtable and calls slot 6, the first slot after the three IUnknown
                    // and three IInspectable methods. A failing HRESULT becomes an exception, so a
                    // failed activation never returns.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    // Reached only on success; the caller owns this pointer.
                    return __retval;
                }
                finally
                {
                    // Disposes the docBridge marshaler on both the success and the exception path.
                    __docBridge.Dispose();
                }
            }
            /// <summary>
            /// Factory interface reference, set once in the constructor.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// Convenience accessor over _obj.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Builds the factory by querying the ToolsBridge activation factory for the interface
            /// ID computed from the helper type of __IToolsBridgeFactory.
            /// </summary>
            public ___IToolsBridgeFactory()
            {
                // The IID is computed at run time with GuidGenerator rather than written as a
                // literal.
                var objRef__IToolsBridgeFactory = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.ToolsBridge>.As(WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IToolsBridgeFactory))));
                _obj = objRef__IToolsBridgeFactory;
            }
            
            /// <summary>
            /// Single shared factory instance, assigned by the static constructor.
            /// </summary>
            private static readonly ___IToolsBridgeFactory _instance;
            /// <summary>
            /// Used by the ToolsBridge constructor; the first access runs the static constructor,
            /// and if that throws, later accesses fail with a TypeInitializationException.
            /// </summary>
            internal static ___IToolsBridgeFactory Instance => _instance;

            /// <summary>
            /// Exposes the factory reference to the interop runtime.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, unlike ToolsBridge itself.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Builds the query cache on first use; the first stored dictionary wins.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return this._queryInterfaceCache;
            }
            /// <summary>
            /// Returns the existing cache or builds it.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => 
                _queryInterfaceCache ?? MakeQueryInterfaceCache();
            
            /// <summary>
            /// Builds the additional-data map on first use in the same first-writer-wins way.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return this._additionalTypeData;
            }

            /// <summary>
            /// Returns the existing map or builds it.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => 
                _additionalTypeData ?? MakeAdditionalTypeData();

            
            /// <summary>
            /// The static constructor runs once per type before first use, so exactly one factory
            /// is created and the activation query happens at that point.
            /// </summary>
            static ___IToolsBridgeFactory()
            {
                // Any exception from the activation query surfaces here and prevents the type from
                // initializing.
                _instance = new ___IToolsBridgeFactory();
            }
        }
    }
}
