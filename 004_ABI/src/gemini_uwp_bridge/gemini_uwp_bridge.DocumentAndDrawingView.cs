/*
 * Two sealed C# classes wrap Windows Runtime objects created in native code and forward every
 * operation to them through a WinRT object reference held in _inner. DocumentViewStateBridge is
 * built from a DocumentBridge by a shared activation factory and exposes getters, setters, keyed
 * values and one event for per-document view state, none of which is stored on the managed side.
 * DrawingView is activated with no arguments and carries only lifetime, identity and interface
 * lookup plumbing. In both classes, equality and hashing use the native pointer, and Dispose goes
 * through a lazily built IDisposable view of the native object. The per-object caches are created
 * on first use with Interlocked.CompareExchange, so concurrent first calls all end up sharing one
 * instance.
 */
#pragma warning disable 0108 // new keyword hiding
#pragma warning disable 0162 // Unreachable code
#pragma warning disable 0219 // Variable assigned but never used
#pragma warning disable 0414 // Private field assigned but not used.
#pragma warning disable CS0169 // The field '...' is never used
#pragma warning disable CS1591
#pragma warning disable CS8019
#pragma warning disable CS01591
#pragma warning disable CS8981

using System;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.DocumentViewStateBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class DocumentViewStateBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Holds the reference to the native object, which every forwarded call, the equality
        /// operators, hashing and QueryInterface handling read; it is set once by whichever
        /// constructor ran.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Empty marker type whose only job is to choose an AsInternal overload by its type
        /// argument; a default value carries no data.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Raw interface pointer of the wrapped object, used as the identity for equality, hashing
        /// and wrapper registration.
        /// </summary>
        private IntPtr ThisPtr => _inner == null ? (((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr : _inner.ThisPtr;

        // Helper to refactor away special-case logic for the default implementation of System.IDisposable
        // which combines implicitly implemented interface and Windows Runtime Compatibility QI-ed default implementation.
#nullable disable
        private global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Builds the IDisposable view, of which only one is ever kept per wrapper: the first value
        /// stored wins, and later calls read the field.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // CompareExchange writes only while the field is still null, so racing threads may
            // each build a SingleInterfaceOptimizedObject, but both return the single one that was
            // stored; the casts go through object so the conversion to IDisposable is checked at
            // run time rather than compile time.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
#nullable restore

        /// <summary>
        /// Public methods call the ABI helper with _inner itself, without a further interface
        /// query, so _inner has to be the interface those helpers expect.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals => _inner;

#nullable disable
        private global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgeProtectedNonVirtuals;

        /// <summary>
        /// Asks the native object for a second interface, identified by the given IID, the first
        /// time it is needed, and caches the reference with the same first-store-wins rule as the
        /// other lazy fields.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgeProtectedNonVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid("be9bfd69-b307-5083-9f6a-38c352ec9ce9")), null);
            return ___objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgeProtectedNonVirtuals;
        }
#nullable restore

        /// <summary>
        /// Returns the cached reference once it exists, so only the first access pays for the
        /// interface query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgeProtectedNonVirtuals();

        private __IDocumentViewStateBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// Creates the native object through the shared factory, passing the document bridge along,
        /// and then sets up this wrapper around it.
        /// </summary>
        public DocumentViewStateBridge(global::gemini_uwp_bridge.DocumentBridge docBridge) 
        {
            // __retval is a raw pointer that carries its own reference, which this constructor now
            // owns and must release.
            IntPtr __retval = ___IDocumentViewStateBridgeFactory.Instance.CreateInstance(docBridge);
            try
            {
                // The object reference built here keeps the native object alive independently of
                // __retval.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(__retval);
            }
            finally
            {
                // Runs even if building the reference throws, so the reference that arrived with
                // __retval is released exactly once.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(__retval);
            }
            // Ties this managed instance to its native pointer; it comes after _inner is set
            // because ThisPtr reads _inner. The internal constructor below skips this step and the
            // next one.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null instead of a wrapper; any other pointer is handed to the
        /// WinRT marshaler to produce the managed object.
        /// </summary>
        public static global::gemini_uwp_bridge.DocumentViewStateBridge FromAbi(global::System.IntPtr thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentViewStateBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Wraps an object reference that already exists; As queries it for the interface with the
        /// given IID, and the result becomes _inner.
        /// </summary>
        internal DocumentViewStateBridge(global::WinRT.IObjectReference objRef) 
        {
            _inner = objRef.As(new global::System.Guid("0a5bd417-3401-5c11-b137-1b082eba6d52"));
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same native interface pointer, even if they
        /// are different managed objects. Null counts as pointer zero, so two nulls are equal and
        /// null never equals a live wrapper. For example, two wrappers both over pointer 0x1000
        /// compare equal, while one over 0x1000 and one over 0x2000 do not.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.DocumentViewStateBridge x, global::gemini_uwp_bridge.DocumentViewStateBridge y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.DocumentViewStateBridge x, global::gemini_uwp_bridge.DocumentViewStateBridge y) => !(x == y);
        public bool Equals(DocumentViewStateBridge other) => this == other;
        public override bool Equals(object obj) => obj is DocumentViewStateBridge that && this == that;

        /// <summary>
        /// Hashes the same pointer that equality compares, so equal wrappers always give equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reported to the WinRT layer as true here, while the factory class below reports false.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Source for TryAs in GetInterface and for the IDisposable view when it is built.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

#nullable disable
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Creates the per-wrapper cache on first access; a losing thread's dictionary is dropped,
        /// and every caller gets the stored one.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
#nullable restore
        /// <summary>
        /// Cache of object references keyed by managed type handle, exposed to the WinRT layer and
        /// created only when first read.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

#nullable disable
        /// <summary>
        /// Extra per-type data the WinRT layer may attach to this wrapper, keyed by type handle and
        /// created lazily like the query cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
#nullable restore
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// The InterfaceTag argument only picks this overload; the returned IDisposable is built on
        /// the first call and reused afterwards.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// IDisposable is the projection of the Windows Runtime IClosable, so disposing asks the
        /// native object to close itself rather than freeing anything held in managed code.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        /// <summary>
        /// Like every forwarding member below, passes _inner and the arguments to a static ABI
        /// helper and returns what the native object reports; no value is cached in the wrapper.
        /// </summary>
        public void ReleaseDocumentSession() => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals);
        /// <summary>
        /// The sliders mode and the background-color sliders mode are two separate values, each
        /// read and written through its own getter and setter pair.
        /// </summary>
        public global::gemini_uwp_bridge.ColorSpaceType ColorPanelSlidersMode() => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.ColorPanelSlidersMode(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals);
        public void SetColorPanelSlidersMode(global::gemini_uwp_bridge.ColorSpaceType colorSpace) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.SetColorPanelSlidersMode(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, colorSpace);
        public global::gemini_uwp_bridge.ColorSpaceType ColorPanelBackgroundColorSlidersMode() => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.ColorPanelBackgroundColorSlidersMode(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals);
        public void SetColorPanelBackgroundColorSlidersMode(global::gemini_uwp_bridge.ColorSpaceType colorSpace) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.SetColorPanelBackgroundColorSlidersMode(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, colorSpace);
        public global::gemini_uwp_bridge.ColorPanelTab SavedColorsTab() => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.SavedColorsTab(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals);
        public void SetSavedColorsTab(global::gemini_uwp_bridge.ColorPanelTab tab) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.SetSavedColorsTab(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, tab);
        /// <summary>
        /// The library identifier travels as a plain string in both directions and is never parsed
        /// into a Guid here.
        /// </summary>
        public string SavedColorsLibraryGUID() => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.SavedColorsLibraryGUID(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals);
        public void SetSavedColorsLibraryGUID(string guid) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.SetSavedColorsLibraryGUID(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, guid);
        /// <summary>
        /// Each of the three scroll positions has its own getter, but all three are written
        /// together by one setter.
        /// </summary>
        public double SavedColorsScrollPositionPaletteList() => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.SavedColorsScrollPositionPaletteList(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals);
        public double SavedColorsScrollPositionPaletteContent() => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.SavedColorsScrollPositionPaletteContent(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals);
        public double SavedColorsScrollPositionRecents() => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.SavedColorsScrollPositionRecents(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals);
        /// <summary>
        /// No setter exists for a single position, so a caller changing one position passes all
        /// three, for example by reading the palette list and recents values first and passing them
        /// back unchanged.
        /// </summary>
        public void SetSavedColorsScrollPositions(double paletteListPosition, double paletteContentPosition, double recentsPosition) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.SetSavedColorsScrollPositions(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, paletteListPosition, paletteContentPosition, recentsPosition);
        /// <summary>
        /// Group and tool indices are read separately as long values but written together by
        /// SetSelectedToolIndex.
        /// </summary>
        public long toolGroupIndex() => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.toolGroupIndex(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals);
        public long toolIndex() => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.toolIndex(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals);
        public void SetSelectedToolIndex(long toolGroupIndex, long toolIndex) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.SetSelectedToolIndex(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, toolGroupIndex, toolIndex);
        /// <summary>
        /// The ValueForKey overloads are chosen at compile time from the key enum type and the
        /// default's type, and the default is passed to the native side along with the key. For
        /// ColorKeyType, ValueForKey(key, true) picks this bool overload and ValueForKey(key, 0L)
        /// picks the long one.
        /// </summary>
        public bool ValueForKey(global::gemini_uwp_bridge.ColorKeyType key, bool defaultValue) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.ValueForKey(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, key, defaultValue);
        public long ValueForKey(global::gemini_uwp_bridge.ColorKeyType key, long defaultValue) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.ValueForKey(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, key, defaultValue);
        /// <summary>
        /// An int literal default such as 0 resolves to this long overload because int converts
        /// implicitly to long; a null default resolves to the string overload, the only one that
        /// accepts null.
        /// </summary>
        public long ValueForKey(global::gemini_uwp_bridge.ExportKeyType key, long defaultValue) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.ValueForKey(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, key, defaultValue);
        public string ValueForKey(global::gemini_uwp_bridge.ExportKeyType key, string defaultValue) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.ValueForKey(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, key, defaultValue);
        public long ValueForKey(global::gemini_uwp_bridge.MotionExportKeyType key, long defaultValue) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.ValueForKey(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, key, defaultValue);
        public string ValueForKey(global::gemini_uwp_bridge.MotionExportKeyType key, string defaultValue) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.ValueForKey(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, key, defaultValue);
        /// <summary>
        /// Writes are selected by key type and value type; ColorKeyType accepts bool and long,
        /// matching its getters.
        /// </summary>
        public void SetValueForKey(global::gemini_uwp_bridge.ColorKeyType key, bool value) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.SetValueForKey(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, key, value);
        public void SetValueForKey(global::gemini_uwp_bridge.ColorKeyType key, long value) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.SetValueForKey(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, key, value);
        /// <summary>
        /// Export and motion export keys are written as int here although their numeric getters
        /// read long, so a literal such as 5 selects this int overload.
        /// </summary>
        public void SetValueForKey(global::gemini_uwp_bridge.ExportKeyType key, int value) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.SetValueForKey(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, key, value);
        public void SetValueForKey(global::gemini_uwp_bridge.ExportKeyType key, string value) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.SetValueForKey(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, key, value);
        public void SetValueForKey(global::gemini_uwp_bridge.MotionExportKeyType key, int value) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.SetValueForKey(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, key, value);
        public void SetValueForKey(global::gemini_uwp_bridge.MotionExportKeyType key, string value) => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.SetValueForKey(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, key, value);
        /// <summary>
        /// Subscribing and unsubscribing each fetch an add/remove pair from the ABI helper, given
        /// this wrapper as the event source; Item1 registers the handler with the native object and
        /// Item2 removes it.
        /// </summary>
        public event global::gemini_uwp_bridge.ColorPanelsSliderModeChangeHandler ColorPanelsSliderModeChanged { add => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.Get_ColorPanelsSliderModeChanged(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IDocumentViewStateBridgePublicNonVirtualsMethods.Get_ColorPanelsSliderModeChanged(_objRef_global__gemini_uwp_bridge___IDocumentViewStateBridgePublicNonVirtuals, this).Item2(value); }

        /// <summary>
        /// Always false, so the first test in GetInterface never matches and only the IInspectable
        /// check can short-circuit.
        /// </summary>
        private bool IsOverridableInterface(Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // ppv is cleared first so that it holds zero on every path that returns NotHandled.
            ppv = (global::System.IntPtr)0;
            // IInspectable requests are left to the runtime's own handling instead of being
            // forwarded to the native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT; any value of zero or more is success and leaves the native
            // interface pointer in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Failure lets the runtime continue with its normal lookup on the managed object.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class ___IDocumentViewStateBridgeFactory : global::WinRT.IWinRTObject
        {
            /// <summary>
            /// Marshals the document bridge to its native form, calls the factory's creation method
            /// and returns the new object's raw pointer, whose reference the caller takes over.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge)
            {
                global::WinRT.ObjectReferenceValue __docBridge = default;
                nint __retval = default;
                try
                {
                    // The marshaler holds the native form of docBridge for the duration of the
                    // call and is disposed in the finally block.
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    nint __this = _obj.ThisPtr;
                    // Calls vtable slot 6, the first method of the factory interface, because
                    // slots 0 to 2 belong to IUnknown and 3 to 5 to IInspectable. Its arguments
                    // are the factory pointer, the bridge pointer and the address that receives
                    // the result. A failing HRESULT becomes a thrown exception before __retval is
                    // returned.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    // Releases the marshaled bridge whether the call succeeded or threw; the
                    // created object is unaffected because it is returned separately.
                    __docBridge.Dispose();
                }
            }
            /// <summary>
            /// Reference to the activation factory queried for the factory interface, set once by
            /// the constructor.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private IntPtr ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Obtains the activation factory for DocumentViewStateBridge and queries it for the
            /// factory interface, whose IID is computed from that interface's helper type.
            /// </summary>
            public ___IDocumentViewStateBridgeFactory() => _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.DocumentViewStateBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__IDocumentViewStateBridgeFactory))));
            /// <summary>
            /// Created once during type initialization and shared by every DocumentViewStateBridge
            /// construction; an exception thrown here surfaces as a TypeInitializationException on
            /// first use of Instance.
            /// </summary>
            private static readonly ___IDocumentViewStateBridgeFactory _instance = new ___IDocumentViewStateBridgeFactory();
            internal static ___IDocumentViewStateBridgeFactory Instance => _instance;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reported as false for the factory, unlike the wrapper classes.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
#nullable disable
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            /// <summary>
            /// Same lazy, first-store-wins cache creation as in the wrapper classes, kept per
            /// factory instance.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
#nullable restore
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

#nullable disable
            /// <summary>
            /// Per-factory type data, created lazily on first read.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
#nullable restore
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
} // gemini_uwp_bridge
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.DrawingView))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IDrawingViewPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class DrawingView : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
    {
        /// <summary>
        /// Reference to the native drawing view object, set by the internal constructor whether it
        /// is reached directly or through the public one.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Same pointer identity as in DocumentViewStateBridge, used by equality, hashing and
        /// registration.
        /// </summary>
        private IntPtr ThisPtr => _inner == null ? (((global::WinRT.IWinRTObject)this).NativeObject).ThisPtr : _inner.ThisPtr;

        // Helper to refactor away special-case logic for the default implementation of System.IDisposable
        // which combines implicitly implemented interface and Windows Runtime Compatibility QI-ed default implementation.
#nullable disable
        private global::System.IDisposable _lazy_global__System_IDisposable;
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // Same race rule as above: only the first stored IDisposable view survives, and all
            // callers return it.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
#nullable restore

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDrawingViewPublicNonVirtuals => _inner;

        private __IDrawingViewPublicNonVirtuals _default => null;

        /// <summary>
        /// Activates the native object with no arguments and chains to the internal constructor,
        /// which queries for the default interface and sets _inner before this body runs.
        /// </summary>
        public DrawingView() : 
            this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.DrawingView>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // ThisPtr is valid here because the chained constructor has already assigned _inner; a
            // wrapper made through the internal constructor alone is neither registered nor
            // initialized.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Zero maps to null, and other pointers go to the WinRT marshaler.
        /// </summary>
        public static global::gemini_uwp_bridge.DrawingView FromAbi(global::System.IntPtr thisPtr) =>
            thisPtr == global::System.IntPtr.Zero ? null : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DrawingView>.FromAbi(thisPtr);

        internal DrawingView(global::WinRT.IObjectReference objRef) 
        {
            // Queries the supplied reference for the drawing view's interface by IID; this is the
            // only place _inner is assigned.
            _inner = objRef.As(new global::System.Guid("e8dd0b10-69ec-5227-bf16-cf2b5b097a98"));
        }

        /// <summary>
        /// Identity by native pointer with null treated as zero, exactly as in
        /// DocumentViewStateBridge.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.DrawingView x, global::gemini_uwp_bridge.DrawingView y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        public static bool operator !=(global::gemini_uwp_bridge.DrawingView x, global::gemini_uwp_bridge.DrawingView y) => !(x == y);
        public bool Equals(DrawingView other) => this == other;
        public override bool Equals(object obj) => obj is DrawingView that && this == that;

        /// <summary>
        /// Consistent with the pointer-based equality above.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

#nullable disable
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Lazy cache creation with first-store-wins semantics.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
#nullable restore
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

#nullable disable
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        /// <summary>
        /// Lazily created per-wrapper type data, following the same pattern as the query cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
#nullable restore
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Closes the native object through the IClosable projection, using the lazily built
        /// IDisposable view.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();
        private bool IsOverridableInterface(Guid iid) => false;
        /// <summary>
        /// Same forwarding rule as DocumentViewStateBridge: IInspectable is left to the runtime,
        /// and any other IID is tried on the native object and reported Handled only when TryAs
        /// succeeds.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = (global::System.IntPtr)0;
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
    }
} // gemini_uwp_bridge
