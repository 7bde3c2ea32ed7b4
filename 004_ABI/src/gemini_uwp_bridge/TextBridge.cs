/*
 * Wraps a native Windows Runtime text object so managed code can call it. Every public method
 * reads the public-interface reference held in _inner and passes it, with any arguments, to the
 * static of the same name on ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods, which
 * makes the native call. The public constructor asks the nested ___ITextBridgeFactory singleton
 * for a new native instance built from a DocumentBridge, wraps the returned pointer and registers
 * the wrapper, while FromAbi and the internal constructor wrap a pointer or reference that already
 * exists. The IDisposable adapter, the protected-interface reference and both dictionaries are
 * created on first use and published with Interlocked.CompareExchange, so concurrent first callers
 * all end up sharing one instance. Events keep no handler lists here: each add or remove fetches
 * an accessor pair for that event and calls one half of it.
 */
namespace gemini_uwp_bridge
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Concurrent;
    using global::System.Collections.Generic;
    using global::System.Runtime.InteropServices;
    using global::System.Threading;
    using global::WinRT;
    [WindowsRuntimeType("gemini_uwp_bridge")]
    [WindowsRuntimeHelperType(typeof(ABI.gemini_uwp_bridge.TextBridge))]
    [ProjectedRuntimeClass(typeof(__ITextBridgePublicNonVirtuals))]
    [ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class TextBridge : global::System.IDisposable, ICustomQueryInterface, global::WinRT.IWinRTObject, IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the protected interface, filled only by
        /// Make___objRef_global__gemini_uwp_bridge___ITextBridgeProtectedNonVirtuals. It is
        /// volatile so a value published by one thread is read fresh by others rather than from a
        /// stale copy.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ITextBridgeProtectedNonVirtuals;
        /// <summary>
        /// IDisposable adapter over the native object, created once on the first Dispose and reused
        /// after that.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Map from managed type handles to interface references, exposed through
        /// IWinRTObject.QueryInterfaceCache. It stays null until something first reads that
        /// property.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Extra per-type data exposed through IWinRTObject.AdditionalTypeData, also created on
        /// first read.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty marker type whose only role is to pick an AsInternal overload by its type
        /// argument; default(InterfaceTag&lt;IDisposable&gt;) carries no data.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Reference to the native object's public interface. Both constructors assign it, and
        /// NativeObject, ThisPtr and every forwarding method read it.
        /// </summary>
        private IObjectReference _inner = null;

        /// <summary>
        /// Raw native pointer used for identity: equality, hashing and the registration in the
        /// public constructor all rely on it.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private IDisposable Make__lazy_global__System_IDisposable()
        {
            // Builds a SingleInterfaceOptimizedObject that exposes only IDisposable over the
            // native object. CompareExchange stores it only if the field is still null, so when
            // two threads race, the loser's adapter is dropped and both return the one in the
            // field.
            Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, ((global::System.IDisposable)(object)new SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), (_inner ?? ((IWinRTObject)this).NativeObject))), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// The public interface needs no separate query, because _inner already holds it. This
        /// property is the single source used by all the methods, events and accessors below.
        /// </summary>
        private IObjectReference _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals => _inner;
        private IObjectReference Make___objRef_global__gemini_uwp_bridge___ITextBridgeProtectedNonVirtuals()
        {
            // Queries the native object for the protected interface by its IID as a plain
            // IUnknown-based reference. It uses the same CompareExchange rule as above, so at most
            // one result is kept and every caller returns that one.
            Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ITextBridgeProtectedNonVirtuals, ((IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITextBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___ITextBridgeProtectedNonVirtuals;
        }
        /// <summary>
        /// Returns the cached reference, or performs the query on first read.
        /// </summary>
        private IObjectReference _objRef_global__gemini_uwp_bridge___ITextBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___ITextBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___ITextBridgeProtectedNonVirtuals();
        private __ITextBridgePublicNonVirtuals _default => null;
        public TextBridge(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            // The factory returns a raw native pointer that this constructor now owns one
            // reference to.
            nint ptr = TextBridge.___ITextBridgeFactory.Instance.CreateInstance(docBridge);
            try
            {
                // Wraps the raw pointer in an IObjectReference, which becomes the object's lasting
                // hold on the native instance.
                _inner = ComWrappersSupport.GetObjectReferenceForInterface(ptr);
            }
            finally
            {
                // Releases the raw pointer's reference from CreateInstance in the finally block,
                // so it is dropped even if wrapping throws; afterwards the native object stays
                // alive only through _inner.
                MarshalInspectable<object>.DisposeAbi(ptr);
            }

            // Registers this managed instance against its native pointer, which must come after
            // _inner is set because ThisPtr reads it. The helper initialisation that follows then
            // works on the finished reference.
            ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            ComWrappersHelper.Init(_inner, false);
        }

        public static global::gemini_uwp_bridge.TextBridge FromAbi(nint thisPtr)
        {
            // A zero pointer maps straight to null without touching the marshaler, so
            // FromAbi(IntPtr.Zero) returns null.
            if (thisPtr == IntPtr.Zero)
            {
                return null;
            }

            // Hands a non-zero pointer to MarshalInspectable to produce the TextBridge for it, and
            // casts the result.
            return (global::gemini_uwp_bridge.TextBridge)MarshalInspectable<global::gemini_uwp_bridge.TextBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Creates a projection over the native ABI object. For internal use only.
        /// </summary>
        internal TextBridge(IObjectReference objRef)
        {
            // Queries the given reference for the public interface by its IID. Unlike the public
            // constructor, this creates no native instance and registers nothing.
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ITextBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Compares native pointers, not managed references, and maps a null side to IntPtr.Zero.
        /// Two nulls are therefore equal, and two distinct wrappers over the same native pointer
        /// are equal too.
        /// </summary>
        public static bool operator ==(global::gemini_uwp_bridge.TextBridge x, global::gemini_uwp_bridge.TextBridge y) => (((x is not null) ? x.ThisPtr : IntPtr.Zero) == ((y is not null) ? y.ThisPtr : IntPtr.Zero));
        /// <summary>
        /// Defined as the negation of ==, so both operators always agree, including on null
        /// operands.
        /// </summary>
        public static bool operator !=(global::gemini_uwp_bridge.TextBridge x, global::gemini_uwp_bridge.TextBridge y) => !(x == y);
        public bool Equals(global::gemini_uwp_bridge.TextBridge other) => this == other;
        /// <summary>
        /// Any object that is not a TextBridge, null included, is unequal; otherwise the pointer
        /// comparison in == decides.
        /// </summary>
        public override bool Equals(object obj) => (obj is global::gemini_uwp_bridge.TextBridge other) && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so objects that are equal always produce the
        /// same hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool IWinRTObject.HasUnwrappableNativeObject => true;

        /// <summary>
        /// NativeObject is _inner itself, so the IWinRTObject machinery and the forwarding methods
        /// share one reference.
        /// </summary>
        IObjectReference IWinRTObject.NativeObject => _inner;

        private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
        {
            // Publishes a new dictionary only if none exists yet; a losing thread's dictionary is
            // discarded and the stored one is returned.
            Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Reads the field first and builds the dictionary only while it is null, so after the
        /// first call no allocation happens.
        /// </summary>
        ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same one-time publication as the query-interface cache.
            Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
            return _additionalTypeData;
        }
        ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        /// <summary>
        /// Overload chosen by the IDisposable tag; it returns the cached adapter or creates it on
        /// first use.
        /// </summary>
        private System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        public void Dispose()
{
    // Disposal goes through the IDisposable adapter rather than calling through _inner, so the
    // call reaches the native object's own dispose interface.
    AsInternal(default).Dispose();
}

        public void ReleaseDocumentSession()
        {
    // Like each forwarding method below, this reads the public-interface reference and passes it
    // to the static of the same name. No state is kept here, and any exception from that call
    // reaches the caller unchanged.
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.ReleaseDocumentSession(obj);
}

        public void LayerCreationFailedErrorToast()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.LayerCreationFailedErrorToast(obj);
}

        /// <summary>
        /// The Rect is returned by value straight from the ABI call.
        /// </summary>
        public Windows.Foundation.Rect TextBounds()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.TextBounds(obj);
}

        /// <summary>
        /// Like TextBounds, each call asks the native side again; no bounds are cached in this
        /// class.
        /// </summary>
        public Windows.Foundation.Rect GetCurrentSelectedTextBounds()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.GetCurrentSelectedTextBounds(obj);
}

        public Windows.Foundation.Rect GetTextBounds()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.GetTextBounds(obj);
}

        /// <summary>
        /// Returns the Matrix3x2 produced by the ABI call as is.
        /// </summary>
        public System.Numerics.Matrix3x2 TextTransform()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.TextTransform(obj);
}

        /// <summary>
        /// Nothing on this side tracks whether a Begin has a matching End. Calls in any order, or
        /// unpaired, are passed through exactly as made.
        /// </summary>
        public void BeginTextAttributeChange()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.BeginTextAttributeChange(obj);
}

        /// <summary>
        /// Passed through with no check that BeginTextAttributeChange came first.
        /// </summary>
        public void EndTextAttributeChange()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.EndTextAttributeChange(obj);
}

        public global::System.Collections.Generic.IList<global::gemini_uwp_bridge.FontFamilyNameItem> GetAllFontFamilyNames()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // The list comes from marshaling the native result, so a new list is built on each call.
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.GetAllFontFamilyNames(obj);
}

        public bool ShouldUseNonAsciiFontFamilyNames()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.ShouldUseNonAsciiFontFamilyNames(obj);
}

        public void BeginTextAttributeChangeIfTextTool()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // Same pass-through as BeginTextAttributeChange; any condition is decided by the native side.
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.BeginTextAttributeChangeIfTextTool(obj);
}

        public global::gemini_uwp_bridge.ErrorBridge EndTextAttributeChangeIfTextTool()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // Unlike EndTextAttributeChange, this returns an ErrorBridge from the native call, as the ABI
    // static delivers it.
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.EndTextAttributeChangeIfTextTool(obj);
}

        public void beginPreviewFontTransaction()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // The lowercase name is kept as declared because callers bind to it as is.
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.beginPreviewFontTransaction(obj);
}

        public void endPreviewFontTransaction()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.endPreviewFontTransaction(obj);
}

        public void SetFontSize(double fontSize)
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // fontSize is not clamped here: FontSizeMinPoints and FontSizeMaxPoints are not consulted, so
    // SetFontSize(0) reaches the native side unchanged.
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.SetFontSize(obj, fontSize);
}

        public double GetFontSize()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.GetFontSize(obj);
}

        public void SetAutoLineHeight(bool autoLineHeight)
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // The flag is forwarded directly; GetAutoLineHeight asks the native side again rather than
    // echoing the last value set here.
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.SetAutoLineHeight(obj, autoLineHeight);
}

        public bool GetAutoLineHeight()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.GetAutoLineHeight(obj);
}

        public void SetLeading(double leading)
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // Not checked against LineHeightMinPoints or LineHeightMaxPoints; any double, including
    // negative values, is passed on.
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.SetLeading(obj, leading);
}

        public double GetLeading()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.GetLeading(obj);
}

        public void SetTracking(int tracking)
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // Not checked against LetterSpacingMin or LetterSpacingMax; for example,
    // SetTracking(int.MaxValue) is forwarded as is.
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.SetTracking(obj, tracking);
}

        public int GetTracking()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.GetTracking(obj);
}

        public void SetAlignment(global::gemini_uwp_bridge.ParagraphAlignment paragraphAlignment)
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // The enum value is forwarded without validation, so a cast integer outside the defined
    // members is passed on too.
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.SetAlignment(obj, paragraphAlignment);
}

        public global::gemini_uwp_bridge.ParagraphAlignment GetParagraphAlignment()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.GetParagraphAlignment(obj);
}

        public void SetCapsVariant(global::gemini_uwp_bridge.FontCapsOption option)
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // Forwarded without validation, in the same way as SetAlignment.
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.SetCapsVariant(obj, option);
}

        public global::gemini_uwp_bridge.FontCapsOption GetCapsVariant()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.GetCapsVariant(obj);
}

        public void SetColor()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // Takes no arguments, so whatever colour gets applied is chosen entirely on the native side.
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.SetColor(obj);
}

        public void SetFont(string fontFamilyName, int styleOption)
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // Neither argument is checked here; styleOption is a plain int with no range test.
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.SetFont(obj, fontFamilyName, styleOption);
}

        public void ConvertTextLayersDuringTransformAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // Returns nothing to await; the method returns as soon as the ABI call returns, and the
    // progress bridge is passed along unchanged.
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.ConvertTextLayersDuringTransformAsync(obj, asyncProgressBridge);
}

        public void ReloadAll()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.ReloadAll(obj);
}

        public bool IsTextLayer(string layerIdentifier)
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // The layer identifier string is marshaled and passed on; an unknown identifier is handled
    // entirely by the native side.
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.IsTextLayer(obj, layerIdentifier);
}

        public void ClearTextSelection()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.ClearTextSelection(obj);
}

        public bool CanEditTextRun()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.CanEditTextRun(obj);
}

        public bool HasMissingFonts(string layerIdentifier)
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // Takes a single layer identifier, while LayerSelectionHaveMissingFonts asks about the current
    // selection.
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.HasMissingFonts(obj, layerIdentifier);
}

        public bool HasUnavailableFonts(string layerIdentifier)
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // Per-layer counterpart of LayerSelectionHaveUnavailableFonts, forwarded in the same way.
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.HasUnavailableFonts(obj, layerIdentifier);
}

        public bool CanDisplayTextProperties()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.CanDisplayTextProperties(obj);
}

        public bool LayerSelectionHaveNonTextLayer()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.LayerSelectionHaveNonTextLayer(obj);
}

        public bool LayerSelectionHaveReadOnlyTextLayer()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.LayerSelectionHaveReadOnlyTextLayer(obj);
}

        public bool LayerSelectionHaveReadWriteTextLayer()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.LayerSelectionHaveReadWriteTextLayer(obj);
}

        public bool LayerSelectionHaveMissingFonts()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.LayerSelectionHaveMissingFonts(obj);
}

        public bool LayerSelectionHaveUnavailableFonts()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.LayerSelectionHaveUnavailableFonts(obj);
}

        public global::System.String[] GetUnavailableFontsNames()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // The array is built from the native result on each call.
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.GetUnavailableFontsNames(obj);
}

        public bool CanEnableTextProperties()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.CanEnableTextProperties(obj);
}

        public double FontSizeMinPoints()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // The limits below are fetched on every call and not cached, so they reflect whatever the
    // native side reports at that moment.
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.FontSizeMinPoints(obj);
}

        public double FontSizeMaxPoints()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.FontSizeMaxPoints(obj);
}

        public double LineHeightMinPoints()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.LineHeightMinPoints(obj);
}

        public double LineHeightMaxPoints()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.LineHeightMaxPoints(obj);
}

        public int LetterSpacingMin()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // Letter-spacing limits are ints, matching the int that SetTracking and GetTracking use.
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.LetterSpacingMin(obj);
}

        public int LetterSpacingMax()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.LetterSpacingMax(obj);
}

        public global::gemini_uwp_bridge.EditMode GetEditMode()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.GetEditMode(obj);
}

        public global::System.String GetPSFontName(string fontFamilyName, int styleOption)
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // Takes the same family name and style number as SetFont, but only returns a name and applies
    // nothing.
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.GetPSFontName(obj, fontFamilyName, styleOption);
}

        public void RefreshFontSetAndParseAgain()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.RefreshFontSetAndParseAgain(obj);
}

        public object[] UpdateFontStylesForFont()
        {
    var obj = _objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals;
    // Elements come back typed as object, so callers must cast them to whatever the native side
    // supplied.
    return ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.UpdateFontStylesForFont(obj);
}
        /// <summary>
        /// Written as an expression body but does the same as the block-bodied forwarders: one ABI
        /// call on the public reference.
        /// </summary>
        public bool IsEditingText() => global::ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.IsEditingText(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals);
        public void ClearAllMarkupFontSubsetCache() => global::ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.ClearAllMarkupFontSubsetCache(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals);


        public event global::gemini_uwp_bridge.TextCreationHandlerEndPanEventHandler TextCreationHandlerEndPanEvent
        {
            add
            {
                // Passes this along with the reference and gets back a pair of add and remove
                // actions. Item1 registers the handler; nothing is stored in this class.
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_TextCreationHandlerEndPanEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_TextCreationHandlerEndPanEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                // Fetches the pair again and calls Item2. A handler that was never added is still
                // passed to Item2, so its outcome depends on the accessor.
                __eventAccessors.Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.TextCreationHandlerBeginPanEventHandler TextCreationHandlerBeginPanEvent
        {
            add
            {
                // Same accessor-pair pattern as TextCreationHandlerEndPanEvent: Item1 adds and
                // Item2 removes.
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_TextCreationHandlerBeginPanEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_TextCreationHandlerBeginPanEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.LayerCreationFailedErrorToastEventHandler LayerCreationFailedErrorToastEvent
        {
            add
            {
                // The event accessor is separate from the LayerCreationFailedErrorToast method
                // above; that method calls the native side and touches no handler here.
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_LayerCreationFailedErrorToastEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_LayerCreationFailedErrorToastEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.ShouldStartTextLayerTransformOrEditHandler ShouldStartTextLayerTransformOrEdit
        {
            add
            {
                // The handler type here is ShouldStartTextLayerTransformOrEditHandler, whose name
                // has no Event suffix, but it is wired the same way as the others.
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_ShouldStartTextLayerTransformOrEdit(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_ShouldStartTextLayerTransformOrEdit(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.TextLayerCreationCompletedEventHandler TextLayerCreationCompletedEvent
        {
            add
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_TextLayerCreationCompletedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_TextLayerCreationCompletedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.ReachedTextTransformLimitEventHandler ReachedTextTransformLimitEvent
        {
            add
            {
                // The accessor pair is fetched anew on each add and remove rather than cached in a
                // field.
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_ReachedTextTransformLimitEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_ReachedTextTransformLimitEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.TextIsTransformingEventHandler TextIsTransformingEvent
        {
            add
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_TextIsTransformingEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_TextIsTransformingEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.TextBoundsChangeEventHandler TextBoundsChangeEvent
        {
            add
            {
                // Same add and remove split as the events above; handler bookkeeping lives behind
                // the accessor.
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_TextBoundsChangeEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_TextBoundsChangeEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.RefreshFontListHandler RefreshFontListEvent
        {
            add
            {
                // Each add or remove here costs one accessor fetch and one delegate call.
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_RefreshFontListEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_RefreshFontListEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.TextModeChangedHandler TextModeChangedEvent
        {
            add
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_TextModeChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_TextModeChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.FontStylesChangedHandler FontStylesChangedEvent
        {
            add
            {
                // Same pattern: Item1 adds the handler and Item2 removes it.
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_FontStylesChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_FontStylesChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.TrackingChangedHandler TrackingChangedEvent
        {
            add
            {
                // Same pattern as the other events in this class.
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_TrackingChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_TrackingChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.LineHeightChangedHandler LineHeightChangedEvent
        {
            add
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_LineHeightChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_LineHeightChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.AutoLineHeightChangedHandler AutoLineHeightChangedEvent
        {
            add
            {
                // Same pattern as LineHeightChangedEvent; the two events have separate accessors.
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_AutoLineHeightChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_AutoLineHeightChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.FontNameChangedHandler FontNameChangedEvent
        {
            add
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_FontNameChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_FontNameChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.FontSizeChangedHandler FontSizeChangedEvent
        {
            add
            {
                // Same pattern; this event is separate from the SetFontSize method, which does not
                // fire it from this side.
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_FontSizeChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_FontSizeChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.ParagraphAlignmentChangedHandler ParagraphAlignmentChangedEvent
        {
            add
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_ParagraphAlignmentChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_ParagraphAlignmentChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.CapsVariantChangedHandler CapsVariantChangedEvent
        {
            add
            {
                // Last of the events; same accessor-pair pattern as the rest.
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_CapsVariantChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item1(value);
            }
            remove
            {
                var __eventAccessors = ABI.gemini_uwp_bridge.__ITextBridgePublicNonVirtualsMethods.Get_CapsVariantChangedEvent(_objRef_global__gemini_uwp_bridge___ITextBridgePublicNonVirtuals, this);
                __eventAccessors.Item2(value);
            }
        }

        private bool IsOverridableInterface(Guid iid)
        {
            // Always returns false, so in GetInterface only the IInspectable test can make the
            // first branch return NotHandled.
            return false;
        }

        CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out nint ppv)
        {
            // ppv is zeroed first, so every NotHandled exit leaves a zero pointer.
            ppv = IntPtr.Zero;
            // IInspectable is left NotHandled so the runtime supplies the managed object's own
            // IInspectable instead of the native one.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is asked of the native object; a non-negative HRESULT means success,
            // and ppv then holds the native interface pointer. If the native object lacks the IID,
            // TryAs returns a negative HRESULT and the call ends NotHandled.
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return CustomQueryInterfaceResult.Handled;
            }

            return CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class ___ITextBridgeFactory : IWinRTObject, IDynamicInterfaceCastable
        {
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge)
            {
                // The argument's marshaler is declared outside the try block so the finally block
                // can dispose it even if creating it throws.
                global::WinRT.ObjectReferenceValue __docBridge = default;
                nint __retval = default;
                try
                {
                    // Turns the DocumentBridge into an ABI reference value that stays valid until
                    // it is disposed in the finally block.
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    nint __this = _obj.ThisPtr;
                    // Calls the factory's native method through a function pointer read from a
                    // fixed vtable slot, passing the DocumentBridge ABI pointer and receiving the
                    // new instance in __retval. A failing HRESULT becomes a thrown exception
                    // before the return, so a failed creation never returns a pointer.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    return __retval;
                }
                finally
                {
                    // Releases the marshaler whether the call succeeded or threw; the returned
                    // pointer is separate and stays owned by the caller.
                    __docBridge.Dispose();
                }
            }
            /// <summary>
            /// Reference to the activation factory interface, set once in the constructor.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;
            public ___ITextBridgeFactory()
            {
                // Gets the activation factory for TextBridge and queries it for the IID worked out
                // from the helper type of __ITextBridgeFactory.
                _obj = ActivationFactory<global::gemini_uwp_bridge.TextBridge>.As(GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__ITextBridgeFactory))));
            }

            /// <summary>
            /// One factory is created with the class's static state and shared by every TextBridge
            /// constructor call.
            /// </summary>
            internal static TextBridge.___ITextBridgeFactory Instance { get; } = new TextBridge.___ITextBridgeFactory();

            IObjectReference IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reported as false, unlike TextBridge, which reports true.
            /// </summary>
            bool IWinRTObject.HasUnwrappableNativeObject => false;
            private ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> MakeQueryInterfaceCache()
            {
                // Same one-time CompareExchange publication as in TextBridge, applied to the
                // factory's own cache.
                Interlocked.CompareExchange(ref _queryInterfaceCache, new(), null);
                return _queryInterfaceCache;
            }
            ConcurrentDictionary<RuntimeTypeHandle, IObjectReference> IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

            private ConcurrentDictionary<RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                // Also published once; later reads return the stored dictionary.
                Interlocked.CompareExchange(ref _additionalTypeData, new(), null);
                return _additionalTypeData;
            }
            ConcurrentDictionary<RuntimeTypeHandle, object> IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        }
    }
}
