/*
 * Wraps two native Windows Runtime classes, a font browser bridge and a font family name item, in
 * managed classes whose public methods hand the native object reference held in _inner and their
 * arguments to static helper methods, returning the results unchanged. New instances come from a
 * nested factory singleton that fetches the class's activation factory once, calls entry 6 of its
 * vtable with marshalled arguments and returns a raw pointer. The constructor wraps that pointer,
 * disposes it and registers the wrapper. Lazily built fields are published with
 * Interlocked.CompareExchange so concurrent first callers settle on one instance. Equality and
 * hashing compare native pointers, not managed identity.
 */
namespace gemini_uwp_bridge
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::WinRT;

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.FontBrowserBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IFontBrowserBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class FontBrowserBridge : IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IFontBrowserBridgeProtectedNonVirtuals;
        /// <summary>
        /// Reference to the wrapped native instance, set once by a constructor. It backs ThisPtr,
        /// NativeObject and the public-interface property, so every forwarded call and every
        /// equality check depends on it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Wrapper used by Dispose, built on first Dispose and kept for later calls.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Query cache and type-data dictionary handed out through IWinRTObject; both stay null
        /// until first requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty struct used only as a type tag, so AsInternal overloads can be chosen by interface
        /// type without passing a real value.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Native pointer used for equality, hashing and registration; read from _inner when it is
        /// set, otherwise from the IWinRTObject NativeObject property.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        #region Explicit implementations
        /// <summary>
        /// Builds a SingleInterfaceOptimizedObject exposing IDisposable over the native reference.
        /// CompareExchange stores it only if the field is still null, and the method then returns
        /// the field rather than its own object, so two racing callers both get the one that won
        /// and the loser's object is dropped.
        /// </summary>
        private System.IDisposable Make__lazy_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._lazy_global__System_IDisposable, (System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        #endregion

        #region Implements 
        /// <summary>
        /// Alias for _inner: the constructors already query _inner for the public interface, so the
        /// public members need no further lookup.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals => _inner;
        #endregion

        #region IFontBrowserBridgeProtected
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IFontBrowserBridgeProtectedNonVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this.___objRef_global__gemini_uwp_bridge___IFontBrowserBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFontBrowserBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___IFontBrowserBridgeProtectedNonVirtuals;
        }
        /// <summary>
        /// Fast path reads the volatile field; only a null value falls through to the query above.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IFontBrowserBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IFontBrowserBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IFontBrowserBridgeProtectedNonVirtuals();

        #endregion

        #region Interface Composition
        private __IFontBrowserBridgePublicNonVirtuals _default => null;
        #endregion

        #region Constructors
        public FontBrowserBridge(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            // The factory marshals docBridge and returns a raw pointer; a failure HRESULT becomes
            // an exception here, before any field is set.
            IntPtr ptr = ___IFontBrowserBridgeFactory.Instance.CreateInstance(docBridge);
            try
            {
                // Turns the raw pointer into an object reference; the finally below runs whether
                // or not this throws.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Disposes the raw pointer once it is wrapped or wrapping fails, so from here on
                // the instance is held only through _inner.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Associates this managed wrapper with its native pointer in ComWrappersSupport.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Finishes wrapper setup for _inner; the false argument is passed as is to
            // ComWrappersHelper.Init.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        #endregion

        #region FromAbi
        /// <summary>
        /// A zero pointer maps to null without touching the marshaller; any other pointer is
        /// converted by MarshalInspectable and cast, so a pointer to another runtime class fails at
        /// the cast.
        /// </summary>
        public static global::gemini_uwp_bridge.FontBrowserBridge FromAbi(IntPtr thisPtr) => thisPtr == default ? default : (global::gemini_uwp_bridge.FontBrowserBridge)global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.FontBrowserBridge>.FromAbi(thisPtr);
        #endregion

        /// <summary>
        /// Wraps a reference that already exists by querying it for the public interface IID.
        /// Unlike the public constructor, it neither activates a new instance nor registers with
        /// ComWrappersSupport.
        /// </summary>
        internal FontBrowserBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFontBrowserBridgePublicNonVirtuals);
        }

        #region Equality comparison
        /// <summary>
        /// Compares native pointers, mapping a null operand to a zero pointer. For example, two
        /// nulls compare 0 == 0 and are equal, while null against a live wrapper compares 0 with a
        /// nonzero pointer and is unequal; two wrappers over the same native pointer are equal even
        /// if they are different managed objects.
        /// </summary>
        public static bool operator ==(FontBrowserBridge x, FontBrowserBridge y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(FontBrowserBridge x, FontBrowserBridge y) => !(x == y);
        public bool Equals(FontBrowserBridge other) => this == other;
        public override bool Equals(object obj) => obj is FontBrowserBridge that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers give equal hash codes, as
        /// dictionary keys require.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        #endregion

        #region IWinRTObject
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Creates the query cache on first use; CompareExchange keeps the first dictionary
        /// published, and the field is returned so all callers share it.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache
            => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData
            => _additionalTypeData ?? MakeAdditionalTypeData();
        #endregion
        private System.IDisposable AsInternal(InterfaceTag<System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Disposing forwards to the native object through the lazily built wrapper; the first call
        /// therefore also allocates that wrapper.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();

        public void ReleaseDocumentSession()
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals);
        public void AttachTypeQuestContextEventListeners()
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.AttachTypeQuestContextEventListeners(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals);
        public void DetachTypeQuestContextEventListeners()
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.DetachTypeQuestContextEventListeners(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals);
        /// <summary>
        /// The index is passed as a raw int with no range check here; the same holds for
        /// GetFontsSourceForCollectionAtIndex below.
        /// </summary>
        public global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData> GetFontsForCollectionAtIndex(int index)
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.GetFontsForCollectionAtIndex(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, index);
        public global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData> GetFontsSourceForCollectionAtIndex(int index)
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.GetFontsSourceForCollectionAtIndex(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, index);
        public global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontCollectionItemData> GetFontCollections()
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.GetFontCollections(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals);
        public global::System.Collections.Generic.IList<global::gemini_uwp_bridge.RecentFontItemData> GetRecentFonts()
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.GetRecentFonts(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals);
        public global::System.Collections.Generic.IReadOnlyList<string> GetPastSearchLabels()
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.GetPastSearchLabels(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals);
        /// <summary>
        /// The caller's list is passed by reference to the helper, which does the marshalling;
        /// nothing here copies it first.
        /// </summary>
        public void SavePastSearchLabels(global::System.Collections.Generic.IList<string> labels)
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.SavePastSearchLabels(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, labels);
        /// <summary>
        /// Takes a collection index and an item index as separate ints, in that order, plus the
        /// item; it returns nothing.
        /// </summary>
        public void FontItemAtIndex(global::gemini_uwp_bridge.FontFamilyItemData item, int collectionIndex, int index)
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.FontItemAtIndex(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, item, collectionIndex, index);
        public void ApplyFont(global::gemini_uwp_bridge.FontFamilyItemData item)
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.ApplyFont(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, item);
        public void AddRecentFont(global::gemini_uwp_bridge.FontFamilyItemData item, string psName)
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.AddRecentFont(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, item, psName);
        public void ApplyFontStyle(global::gemini_uwp_bridge.AbstractFontItem item)
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.ApplyFontStyle(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, item);
        /// <summary>
        /// Forwards nine values positionally; the helper's parameter order has to match this one
        /// exactly, since several adjacent strings would swap silently.
        /// </summary>
        public void Thumbnail(global::gemini_uwp_bridge.AbstractFontItem familyItem, int thumbnailHeight, string fontFilePath, string textContent, string fontName, string familyName, string psName, string styleName, global::gemini_uwp_bridge.FontAvailability availability)
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.Thumbnail(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, familyItem, thumbnailHeight, fontFilePath, textContent, fontName, familyName, psName, styleName, availability);
        public void CancelLoadingFonts()
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.CancelLoadingFonts(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals);
        public void CancelLoadingFont(global::gemini_uwp_bridge.FontFamilyItemData item)
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.CancelLoadingFont(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, item);
        public void FontBrowserPopUpClosed()
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.FontBrowserPopUpClosed(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals);
        public void FontBrowserPopUpReopened()
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.FontBrowserPopUpReopened(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals);
        public bool CloudFontCollectionsReady()
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.CloudFontCollectionsReady(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals);
        public bool IsCJKLocale()
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.IsCJKLocale(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals);
        public string GetCurrentFontPSName()
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.GetCurrentFontPSName(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals);
        public string GetCurrentFontFamilyName()
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.GetCurrentFontFamilyName(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals);
        public string CurrentCJKLocale()
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.CurrentCJKLocale(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals);
        public void SaveSelectedPSName(string value)
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.SaveSelectedPSName(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, value);
        public string GetSelectedPSName()
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.GetSelectedPSName(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals);
        /// <summary>
        /// The entitlement flag is passed through unchanged.
        /// </summary>
        public void UpdateFontsEntitlement(bool isPaidUser)
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.UpdateFontsEntitlement(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, isPaidUser);
        public global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyItemData> GetSearchCollectionPerQueryStr(string str)
            => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.GetSearchCollectionPerQueryStr(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, str);
        /// <summary>
        /// Each accessor asks the helper for a pair of delegates for this event, given the
        /// interface reference and this wrapper, then calls Item1 with the handler to add it or
        /// Item2 to remove it.
        /// </summary>
        public event FontBrowserListChanged FontBrowserListChangedEvent
        {
            add => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.Get_FontBrowserListChangedEvent(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.Get_FontBrowserListChangedEvent(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, this).Item2(value);
        }
        public event ChangedRecentFontCollection ChangedRecentFontCollectionEvent
        {
            add => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.Get_ChangedRecentFontCollectionEvent(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.Get_ChangedRecentFontCollectionEvent(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// Same pattern again, for the cloud collections download event.
        /// </summary>
        public event CloudFontCollectionsDownloaded CloudFontCollectionsDownloadedEvent
        {
            add => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.Get_CloudFontCollectionsDownloadedEvent(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.__IFontBrowserBridgePublicNonVirtualsMethods.Get_CloudFontCollectionsDownloadedEvent(_objRef_global__gemini_uwp_bridge___IFontBrowserBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// Always false, so in GetInterface only the IInspectable comparison can send a query back
        /// to the runtime's default handling.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers interface queries that arrive on this managed object. IInspectable is reported
        /// NotHandled so the runtime supplies its own; every other IID is tried against the native
        /// object, and a non-negative HRESULT from TryAs means success and returns Handled with ppv
        /// set by TryAs.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Zeroes the out pointer first, so the early NotHandled return leaves it at zero.
            ppv = default;

            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // HRESULTs are negative on failure, so the >= 0 test accepts both S_OK and other
            // success codes.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // Failure from the native query ends as NotHandled rather than an exception.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        // This class is used to invoke factory methods on a class.
        internal sealed partial class ___IFontBrowserBridgeFactory : global::WinRT.IWinRTObject, IDynamicInterfaceCastable
        {
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge)
            {
                // Starts at default so the finally can dispose it even if CreateMarshaler2 throws
                // before assignment.
                global::WinRT.ObjectReferenceValue __docBridge = default;
                nint __retval = default;
                try
                {
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    nint __this = _obj.ThisPtr;
                    // Stdcall function pointer taking the factory pointer, the argument and an out
                    // pointer, returning an HRESULT; ThrowExceptionForHR raises on failure, so
                    // __retval is returned only after success.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    // Runs on success and on throw, so the marshalled argument never outlives the
                    // call.
                    __docBridge.Dispose();
                }
            }
            /// <summary>
            /// Activation factory reference queried for the factory interface, set once by the
            /// constructor.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private IntPtr ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Looks up the class's activation factory and queries it for the factory interface,
            /// using the IID derived from the helper type of __IFontBrowserBridgeFactory.
            /// </summary>
            public ___IFontBrowserBridgeFactory()
            {
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.FontBrowserBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IFontBrowserBridgeFactory))));
            }

            /// <summary>
            /// Created when the nested class's statics first initialize, which happens at the first
            /// use of Instance. If the constructor throws, that use fails with a
            /// TypeInitializationException, and so does every later use in the same process.
            /// </summary>
            private static global::gemini_uwp_bridge.FontBrowserBridge.___IFontBrowserBridgeFactory _instance = new FontBrowserBridge.___IFontBrowserBridgeFactory();
            internal static global::gemini_uwp_bridge.FontBrowserBridge.___IFontBrowserBridgeFactory Instance => _instance;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Lazy cache creation with the same compare-and-swap publish as the outer class.
            /// </summary>
            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache
                => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            /// <summary>
            /// Lazy type-data creation; the first dictionary published wins.
            /// </summary>
            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData
                => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}

namespace gemini_uwp_bridge
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::WinRT;

    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.FontFamilyNameItem))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IFontFamilyNameItemPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class FontFamilyNameItem : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the wrapped native name item, set once by a constructor and used for every
        /// forwarded call and pointer comparison.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Pointer for equality, hashing and registration; read from _inner when it is set,
        /// otherwise from NativeObject.
        /// </summary>
        private IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        #region Implements 
        /// <summary>
        /// Alias for _inner, which the constructors already set to the public interface.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IFontFamilyNameItemPublicNonVirtuals => _inner;
        #endregion

        #region Interface Composition
        private __IFontFamilyNameItemPublicNonVirtuals _default => null;
        #endregion

        #region Constructors
        public FontFamilyNameItem() : this(global::WinRT.ActivationFactory<global::gemini_uwp_bridge.FontFamilyNameItem>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public FontFamilyNameItem(string asciiName, string nonAsciiName)
        {
            IntPtr ptr = ___IFontFamilyNameItemFactory.Instance.CreateInstance(asciiName, nonAsciiName);
            try
            {
                // Wraps the raw pointer; the finally below disposes it whether or not this
                // succeeds.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                global::WinRT.MarshalInspectable<object>.DisposeAbi(ptr);
            }
            // Registration has to follow the assignment of _inner, because ThisPtr reads it.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        #endregion

        #region FromAbi
        /// <summary>
        /// A zero pointer gives null; any other pointer is marshalled and cast to this class.
        /// </summary>
        public static global::gemini_uwp_bridge.FontFamilyNameItem FromAbi(IntPtr thisPtr) => thisPtr == default ? default : (global::gemini_uwp_bridge.FontFamilyNameItem)global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.FontFamilyNameItem>.FromAbi(thisPtr);
        #endregion

        /// <summary>
        /// Used by the parameterless constructor and by marshalling; it queries the given reference
        /// for the public interface and does not register.
        /// </summary>
        internal FontFamilyNameItem(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IFontFamilyNameItemPublicNonVirtuals);
        }

        #region Equality comparison
        /// <summary>
        /// Pointer equality with null treated as zero: two nulls are equal, and two wrappers over
        /// one native object are equal.
        /// </summary>
        public static bool operator ==(FontFamilyNameItem x, FontFamilyNameItem y) => (x?.ThisPtr ?? default) == (y?.ThisPtr ?? default);
        public static bool operator !=(FontFamilyNameItem x, FontFamilyNameItem y) => !(x == y);
        public bool Equals(FontFamilyNameItem other) => this == other;
        public override bool Equals(object obj) => obj is FontFamilyNameItem that && this == that;
        /// <summary>
        /// Matches == by hashing the same pointer.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        #endregion

        #region IWinRTObject
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Query cache built on first request and published with CompareExchange.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache
            => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Type-data dictionary built the same way on first request.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData
            => _additionalTypeData ?? MakeAdditionalTypeData();
        #endregion

        /// <summary>
        /// Both getters forward to the helpers with the public-interface reference and return the
        /// string they produce.
        /// </summary>
        public string getAsciiName()
            => ABI.gemini_uwp_bridge.__IFontFamilyNameItemPublicNonVirtualsMethods.getAsciiName(_objRef_global__gemini_uwp_bridge___IFontFamilyNameItemPublicNonVirtuals);
        public string getNonAsciiName()
            => ABI.gemini_uwp_bridge.__IFontFamilyNameItemPublicNonVirtualsMethods.getNonAsciiName(_objRef_global__gemini_uwp_bridge___IFontFamilyNameItemPublicNonVirtuals);
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Same query handling as the other class: IInspectable goes back to the runtime, other
        /// IIDs go to the native object, and Handled is returned only when the HRESULT is
        /// non-negative.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            ppv = default;

            if (IsOverridableInterface(iid) || InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        // This class is used to invoke factory methods on a class.
        internal sealed partial class ___IFontFamilyNameItemFactory : global::WinRT.IWinRTObject, IDynamicInterfaceCastable
        {
            /// <summary>
            /// Marshals both names to native strings, calls entry 6 of the factory vtable with them
            /// and an out pointer, and returns the raw instance pointer for the caller to wrap and
            /// dispose.
            /// </summary>
            public unsafe nint CreateInstance(string asciiName, string nonAsciiName)
            {
                // Both string handles start at default so the finally can run even if marshalling
                // the first or second name throws.
                nint __asciiName = default;
                nint __nonAsciiName = default;
                nint __retval = default;
                try
                {
                    __asciiName = global::WinRT.MarshalString.FromManaged(asciiName);
                    __nonAsciiName = global::WinRT.MarshalString.FromManaged(nonAsciiName);
                    nint __this = _obj.ThisPtr;
                    // Arguments go in the order factory pointer, ascii name, non-ascii name,
                    // result address; swapping the two names here would swap them on the native
                    // item.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint, nint*, int>**)__this)[6](__this, __asciiName, __nonAsciiName, &__retval));
                    return __retval;
                }
                finally
                {
                    // Disposing both handles in finally means a throw from the second marshal or
                    // from the call still reaches the disposal of the first.
                    global::WinRT.MarshalString.DisposeAbi(__asciiName);
                    global::WinRT.MarshalString.DisposeAbi(__nonAsciiName);
                }
            }
            /// <summary>
            /// Activation factory reference for the name item, queried for its factory interface.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private IntPtr ThisPtr => _obj.ThisPtr;

            /// <summary>
            /// Fetches the name item's activation factory and queries it by the IID derived from
            /// the helper type of __IFontFamilyNameItemFactory.
            /// </summary>
            public ___IFontFamilyNameItemFactory()
            {
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.FontFamilyNameItem>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IFontFamilyNameItemFactory))));
            }

            /// <summary>
            /// Single factory created on first use of the statics and shared by every two-string
            /// constructor call; a failure while creating it fails every later use as well.
            /// </summary>
            private static global::gemini_uwp_bridge.FontFamilyNameItem.___IFontFamilyNameItemFactory _instance = new FontFamilyNameItem.___IFontFamilyNameItemFactory();
            internal static global::gemini_uwp_bridge.FontFamilyNameItem.___IFontFamilyNameItemFactory Instance => _instance;

            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;

            /// <summary>
            /// Lazy query cache, published once with CompareExchange.
            /// </summary>
            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, global::WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache
                => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            /// <summary>
            /// Lazy type-data dictionary, published once with CompareExchange.
            /// </summary>
            private System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            System.Collections.Concurrent.ConcurrentDictionary<System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData
                => _additionalTypeData ?? MakeAdditionalTypeData();
        }

    }
}
