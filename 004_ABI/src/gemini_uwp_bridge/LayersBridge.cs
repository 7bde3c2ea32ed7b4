/*
 * Wraps a native Windows Runtime layers object so C# code can drive it. Each layer operation
 * passes its arguments and the public non-virtual interface reference held in _inner to a static
 * ABI helper, then hands back whatever that helper returns. An instance is created in one of two
 * ways: the public constructor asks one cached activation factory (the nested
 * ___ILayersBridgeFactory) to build a native object from a DocumentBridge, and the internal
 * constructor wraps an existing object reference. Equality, hashing and the custom QueryInterface
 * path all work from the native pointer in _inner. Lazily built state (the IDisposable view, the
 * protected interface reference and two ConcurrentDictionary caches) is published with
 * Interlocked.CompareExchange, so threads that race share one instance. The wrapper methods keep
 * no state between calls, so this class does not enforce the order of multi-step sequences such as
 * Begin, Continue, Complete and Cancel.
 */
#pragma warning disable 0169
#pragma warning disable 1591
#pragma warning disable 1998

#nullable enable
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LayersBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__ILayersBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class LayersBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Empty marker struct whose only job is to choose an AsInternal overload by type.
        /// AsInternal(new InterfaceTag&lt;IDisposable&gt;()) resolves to the IDisposable view at
        /// compile time, and further interface views could each get their own overload without
        /// their signatures clashing. It has no fields, so building one carries no data.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Reference to the native object as its public non-virtual interface. Every forwarded call
        /// goes to it, ThisPtr reads its pointer for equality and hashing, and
        /// IWinRTObject.NativeObject hands it out. Both constructors set it, and nothing in this
        /// class reassigns it afterwards.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Cached IDisposable view over the native object. Make__lazy_global__System_IDisposable
        /// creates it on the first Dispose, and later calls reuse it.
        /// </summary>
        private global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Backing field for the protected non-virtual interface reference. It stays null until the
        /// matching property is first read, and only then is the native object queried.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ILayersBridgeProtectedNonVirtuals;
        /// <summary>
        /// Per-instance cache that the WinRT runtime helpers reach through
        /// IWinRTObject.QueryInterfaceCache, keyed by managed type handle. It is allocated only on
        /// first access, so an instance that never goes through those helpers never creates the
        /// dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-type side data for IWinRTObject.AdditionalTypeData, created lazily in the same way
        /// as the QueryInterface cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native interface pointer of this wrapper, normally taken from _inner. The == operator,
        /// GetHashCode and the constructor's registration call all use this value.
        /// </summary>
        private nint ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;
        /// <summary>
        /// Builds the IDisposable view the first time Dispose needs it. It wraps the same native
        /// reference that _inner holds in a SingleInterfaceOptimizedObject, which is then cast to
        /// IDisposable.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // CompareExchange stores the new view only if the field is still null. When two
            // threads race, both build a view, but only the first store survives; the loser's
            // object is dropped, and both threads return the stored one on the next line.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// The public interface reference is simply _inner, because both constructors already hold
        /// the object as that interface, so no separate query or cache is needed.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ILayersBridgeProtectedNonVirtuals()
        {
            // Queries the native object for the protected non-virtual interface by its IID. The
            // result is published with the same first-writer-wins CompareExchange, so repeated
            // reads share one reference even under contention.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ILayersBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILayersBridgeProtectedNonVirtuals), null);
            return ___objRef_global__gemini_uwp_bridge___ILayersBridgeProtectedNonVirtuals;
        }
        /// <summary>
        /// Returns the cached reference when it is present and calls the Make method only on first
        /// access, which keeps the query off the common path.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILayersBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___ILayersBridgeProtectedNonVirtuals is not null ? ___objRef_global__gemini_uwp_bridge___ILayersBridgeProtectedNonVirtuals : Make___objRef_global__gemini_uwp_bridge___ILayersBridgeProtectedNonVirtuals();
        private __ILayersBridgePublicNonVirtuals _default => null;
        /// <summary>
        /// Creates a new native layers object for the given document. The factory returns a raw
        /// pointer that carries a reference, and _inner is built from that pointer. The raw pointer
        /// is then released in a finally block, so from then on _inner alone keeps the native
        /// object alive for this wrapper.
        /// </summary>
        public LayersBridge(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            // CreateInstance throws when the native factory reports a failing HRESULT. In that
            // case nothing is wrapped and the registration below never runs.
            var ______retval = global::gemini_uwp_bridge.LayersBridge.___ILayersBridgeFactory.Instance.CreateInstance(docBridge);
            try
            {
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(______retval);
            }
            finally
            {
                // Runs even if GetObjectReferenceForInterface throws, so the pointer returned by
                // CreateInstance is released on the failure path too.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(______retval);
            }
            // Associates this managed instance with its native pointer, so that marshaling the
            // same pointer back, for example through FromAbi, can find this object instead of
            // building a second wrapper. It must come after _inner is assigned, because ThisPtr
            // reads _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Completes ComWrappers setup for the reference just stored. It runs last, after both
            // _inner and the registration exist.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>Returns an object for interop with the specified pointer.</summary>
        /// <param name="thisPtr">A pointer to a COM object.</param>
        /// <returns>An Object which wraps the passed in native pointer.</returns>
        public static global::gemini_uwp_bridge.LayersBridge FromAbi(global::System.IntPtr thisPtr)
            => thisPtr == default ? default : global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.LayersBridge>.FromAbi(thisPtr);
        /// <summary>
        /// Wraps an existing native object instead of creating one. The incoming reference is
        /// queried for the public non-virtual interface, so _inner always holds that interface
        /// whatever objRef started as. Unlike the public constructor, this path does not call
        /// RegisterObjectForInterface or ComWrappersHelper.Init.
        /// </summary>
        internal LayersBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__ILayersBridgePublicNonVirtuals);
        /// <summary>
        /// Identity comparison on native pointers, with a null operand counted as IntPtr.Zero. So
        /// null == null is true, null == x is false for any x with a live pointer, and two separate
        /// wrappers are equal when their _inner pointers hold the same value.
        /// </summary>
        public static bool operator ==(gemini_uwp_bridge.LayersBridge x, gemini_uwp_bridge.LayersBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        /// <summary>
        /// Defined as the negation of ==, so the two operators cannot disagree.
        /// </summary>
        public static bool operator !=(gemini_uwp_bridge.LayersBridge x, gemini_uwp_bridge.LayersBridge y) => !(x == y);
        /// <summary>
        /// The typed Equals defers to ==, so Equals(null) on a live instance compares a real
        /// pointer with zero and returns false.
        /// </summary>
        public bool Equals(gemini_uwp_bridge.LayersBridge other) => this == other;
        /// <summary>
        /// The object overload checks the runtime type first, so any argument that is not a
        /// LayersBridge, including null, is unequal before any pointer is read.
        /// </summary>
        public override bool Equals(object obj) => obj is gemini_uwp_bridge.LayersBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always produce the same hash
        /// code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Reports true, so the WinRT marshaling layer may hand out NativeObject directly when this
        /// instance is passed back to native code.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes _inner as the object's native reference. GetInterface below queries through this
        /// property.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Creates the QueryInterface cache with the same first-writer-wins publication. The
        /// property two lines down calls this method only while the field is still null.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same lazy, race-tolerant creation for the additional type data dictionary. A thread that
        /// loses the race simply returns the winner's dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns the cached IDisposable view or builds it; the tag argument only selects this
        /// overload and carries nothing.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Disposes through the IDisposable view, which the WinRT projection maps to the native
        /// object's close method. Nothing here clears _inner, the caches or the registration, so
        /// the managed wrapper still refers to the same native object afterwards.
        /// </summary>
        public void Dispose()
        {
            AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();
        }
        /// <summary>
        /// Forwards to the native object through _inner. The methods from here down share this
        /// shape: pass the arguments and the public interface reference to the matching static ABI
        /// helper, and return its result, with no checks, caching or state in between.
        /// </summary>
        public void ReleaseDocumentSession()
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Returns an int rather than a bool, passed through as-is, so callers interpret the number
        /// themselves.
        /// </summary>
        public int ShouldShowBackButton()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.ShouldShowBackButton(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Looks up a layer by its string identifier. The identifier is marshaled exactly as given,
        /// with no trimming, null check or validation on this side.
        /// </summary>
        public global::gemini_uwp_bridge.LayerBridge FindLayer(string layerIdentifier)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.FindLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerIdentifier);
        }
        /// <summary>
        /// Selection-wide queries take a LayerSelectionBridge, while the per-layer queries further
        /// down take a single LayerBridge. Both kinds of argument are marshaled as WinRT objects by
        /// the ABI helper.
        /// </summary>
        public int LayerSelectionBlendModeIndex(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.LayerSelectionBlendModeIndex(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection);
        }
        /// <summary>
        /// The isFrameOpacity flag is forwarded untouched, and the double comes back with no
        /// rounding or clamping here.
        /// </summary>
        public double LayerSelectionOpacity(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, bool isFrameOpacity)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.LayerSelectionOpacity(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection, isFrameOpacity);
        }
        /// <summary>
        /// Takes no arguments, so it answers for the whole document state that the native object
        /// holds, not for a particular layer or selection.
        /// </summary>
        public bool HasNonPDFBlendModes()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.HasNonPDFBlendModes(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// IsAncestorHidden works on one layer and IsLayerSelectionAncestorHidden on a selection.
        /// They are separate native calls, and neither result is derived from the other on this
        /// side.
        /// </summary>
        public bool IsAncestorHidden(global::gemini_uwp_bridge.LayerBridge layer)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.IsAncestorHidden(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layer);
        }
        public bool IsLayerSelectionAncestorHidden(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.IsLayerSelectionAncestorHidden(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection);
        }
        /// <summary>
        /// Per-layer capability query. The bool is read fresh on each call, so an answer taken
        /// before an edit is not updated by that edit.
        /// </summary>
        public bool CanTransform(global::gemini_uwp_bridge.LayerBridge layer)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanTransform(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layer);
        }
        /// <summary>
        /// Returns a LayerConversionType value for one layer. The enum comes straight from the ABI
        /// helper, with no mapping in this class.
        /// </summary>
        public global::gemini_uwp_bridge.LayerConversionType canConvertLayerConversionType(global::gemini_uwp_bridge.LayerBridge layer)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.canConvertLayerConversionType(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layer);
        }
        /// <summary>
        /// LayerAppearanceForLayer, LayerStatus and AdjustmentModeForLayer each return a value type
        /// for a single layer, one native round trip per call.
        /// </summary>
        public global::gemini_uwp_bridge.LayerAppearance LayerAppearanceForLayer(global::gemini_uwp_bridge.LayerBridge layer)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.LayerAppearanceForLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layer);
        }
        public global::gemini_uwp_bridge.LayerStatus LayerStatus(global::gemini_uwp_bridge.LayerBridge layer)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.LayerStatus(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layer);
        }
        public global::gemini_uwp_bridge.LayerAdjustmentMode AdjustmentModeForLayer(global::gemini_uwp_bridge.LayerBridge layer)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.AdjustmentModeForLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layer);
        }
        /// <summary>
        /// Each adjustment parameter call makes its own native round trip. This wrapper does no
        /// range checking, so a value outside the range reported by the minimum and maximum calls
        /// is still forwarded unchanged by ContinueAdjustmentParameterValueChange.
        /// </summary>
        public uint AdjustmentParameterCount(global::gemini_uwp_bridge.LayerAdjustmentMode adjustmentMode)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.AdjustmentParameterCount(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, adjustmentMode);
        }
        /// <summary>
        /// Minimum and maximum are keyed by adjustment mode and parameter rather than by layer, so
        /// they can be asked with only a LayerAdjustmentMode in hand.
        /// </summary>
        public int AdjustmentParameterMinimum(global::gemini_uwp_bridge.LayerAdjustmentMode adjustmentMode, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.AdjustmentParameterMinimum(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, adjustmentMode, parameter);
        }
        public int AdjustmentParameterMaximum(global::gemini_uwp_bridge.LayerAdjustmentMode adjustmentMode, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.AdjustmentParameterMaximum(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, adjustmentMode, parameter);
        }
        /// <summary>
        /// Reads the current value for a specific layer, unlike the two range queries above, which
        /// take a mode.
        /// </summary>
        public int AdjustmentParameterValueForLayer(global::gemini_uwp_bridge.LayerBridge layer, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.AdjustmentParameterValueForLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layer, parameter);
        }
        /// <summary>
        /// One of four calls forming a change sequence (Begin, Continue, Complete, Cancel) on the
        /// same selection and parameter. The order in which they are declared here means nothing.
        /// This class keeps no flag saying that a change is in progress, so nothing on this side
        /// stops Continue from being called without a Begin; the caller decides the sequence.
        /// </summary>
        public bool ContinueAdjustmentParameterValueChange(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter, int value)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.ContinueAdjustmentParameterValueChange(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection, parameter, value);
        }
        /// <summary>
        /// Each of the four returns the native bool directly. If Begin returns false, the wrapper
        /// does not block the later calls; it is up to the caller to react.
        /// </summary>
        public bool BeginAdjustmentParameterValueChange(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.BeginAdjustmentParameterValueChange(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection, parameter);
        }
        /// <summary>
        /// Complete and Cancel take only the selection and parameter, not a value, so the last
        /// value sent is whatever the most recent Continue call carried.
        /// </summary>
        public bool CompleteAdjustmentParameterValueChange(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CompleteAdjustmentParameterValueChange(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection, parameter);
        }
        public bool CancelAdjustmentParameterValueChange(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.LayerAdjustmentParameter parameter)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CancelAdjustmentParameterValueChange(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection, parameter);
        }
        /// <summary>
        /// Returns the child identifiers of the given parent as a plain string array, one native
        /// call per request.
        /// </summary>
        public string[] ChildIdentifiersInParent(global::gemini_uwp_bridge.LayerBridge parent)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.ChildIdentifiersInParent(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, parent);
        }
        /// <summary>
        /// Editability query for an explicit selection. It is independent of the Can* queries
        /// below, which take no arguments.
        /// </summary>
        public bool LayerPropertiesEditable(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.LayerPropertiesEditable(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection);
        }
        /// <summary>
        /// Takes an AnalyticsViewDataModel, like many of the mutating calls below. The model is
        /// forwarded as a WinRT object, and this class never reads or changes it.
        /// </summary>
        public void ToggleClippedLayers(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.ToggleClippedLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection, analyticsViewDataModel);
        }
        /// <summary>
        /// Per-layer counterpart to LayerSelectionBlendModeIndex, returning the native int
        /// unchanged.
        /// </summary>
        public int LayerBlendModeIndex(global::gemini_uwp_bridge.LayerBridge layer)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.LayerBlendModeIndex(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layer);
        }
        /// <summary>
        /// The CSSName flag is passed unchanged. The names come back typed as
        /// IReadOnlyList&lt;string&gt;, so callers cannot add or remove entries through that
        /// interface.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<string> AvailableBlendModeName(bool CSSName)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.AvailableBlendModeName(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, CSSName);
        }
        /// <summary>
        /// Selection changes take a SelectLayerCompletedHandler delegate, which is marshaled to
        /// native code along with the layer. The method returns void, so the handler is the only
        /// result channel this signature provides.
        /// </summary>
        public void SelectLayer(global::gemini_uwp_bridge.LayerBridge layer, global::gemini_uwp_bridge.SelectLayerCompletedHandler completionHandler, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.SelectLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layer, completionHandler, analyticsViewDataModel);
        }
        /// <summary>
        /// AddToSelection and RemoveFromSelection follow SelectLayer's pattern, with a completion
        /// handler, but take no AnalyticsViewDataModel.
        /// </summary>
        public void AddToSelection(global::gemini_uwp_bridge.LayerBridge layer, global::gemini_uwp_bridge.SelectLayerCompletedHandler completionHandler)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.AddToSelection(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layer, completionHandler);
        }
        public void RemoveFromSelection(global::gemini_uwp_bridge.LayerBridge layer, global::gemini_uwp_bridge.SelectLayerCompletedHandler completionHandler)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.RemoveFromSelection(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layer, completionHandler);
        }
        /// <summary>
        /// Getter and setter pair for the view mode. The getter asks the native side on every call
        /// rather than remembering the last value given to SetLayersViewMode.
        /// </summary>
        public global::gemini_uwp_bridge.LayersViewMode LayersViewMode()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.LayersViewMode(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public void SetLayersViewMode(global::gemini_uwp_bridge.LayersViewMode viewMode)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.SetLayersViewMode(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, viewMode);
        }
        /// <summary>
        /// SetFocusedGroup and IsLayerGroupFocused both take a group as a LayerBridge. The query is
        /// not answered from a managed copy of the last value set.
        /// </summary>
        public void SetFocusedGroup(global::gemini_uwp_bridge.LayerBridge group)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.SetFocusedGroup(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, group);
        }
        public bool IsLayerGroupFocused(global::gemini_uwp_bridge.LayerBridge group)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.IsLayerGroupFocused(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, group);
        }
        /// <summary>
        /// Returns an IAsyncOperation immediately; the PlatformImageBridge is available only once
        /// that operation completes, so callers await it. The Size struct is passed by value.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge> Thumbnail(string layerIdentifier, global::Windows.Foundation.Size size)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.Thumbnail(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerIdentifier, size);
        }
        /// <summary>
        /// Synchronous rendition: this call returns only after the native side hands back a
        /// PlatformImageBridge. CreateRenditionAsync below takes the same five kinds of value but
        /// returns an IAsyncOperation instead.
        /// </summary>
        public global::gemini_uwp_bridge.PlatformImageBridge CreateRendition(global::Windows.Foundation.Size size, System.Numerics.Matrix3x2 compositionTransform, float scale, bool interpolate, bool lighted)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CreateRendition(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, size, compositionTransform, scale, interpolate, lighted);
        }
        public global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge> CreateRenditionAsync(global::Windows.Foundation.Size size, System.Numerics.Matrix3x2 compositionTransform, float scale, bool interpolated, bool lighted)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CreateRenditionAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, size, compositionTransform, scale, interpolated, lighted);
        }
        /// <summary>
        /// The arguments go in the order height, then width, and are forwarded in that order, so
        /// swapping them at a call site silently changes the request. For a 1920 by 1080 view, the
        /// call is GetExportImage(scale, 1080, 1920).
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap> GetExportImage(float scale, int viewHeight, int viewWidth)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.GetExportImage(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, scale, viewHeight, viewWidth);
        }
        /// <summary>
        /// The Add*Layer calls report their outcome through a returned ErrorBridge object. Callers
        /// must inspect that object, because there is no bool to test.
        /// </summary>
        public global::gemini_uwp_bridge.ErrorBridge AddUntypedLayer(global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.AddUntypedLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, analyticsViewDataModel);
        }
        public global::gemini_uwp_bridge.ErrorBridge AddRasterLayer()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.AddRasterLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public global::gemini_uwp_bridge.ErrorBridge AddVectorLayer()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.AddVectorLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// The adjustment mode and the clipped flag are independent arguments, both forwarded
        /// unchanged.
        /// </summary>
        public global::gemini_uwp_bridge.ErrorBridge AddAdjustmentLayer(global::gemini_uwp_bridge.LayerAdjustmentMode adjustmentMode, bool clipped)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.AddAdjustmentLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, adjustmentMode, clipped);
        }
        /// <summary>
        /// Adds an image layer from a file path and pixel size, with an AsyncProgressBridge. The
        /// method itself returns nothing, so its progress and outcome are not visible through its
        /// return value.
        /// </summary>
        public void AddImageLayer(string path, uint width, uint height, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.AddImageLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, path, width, height, asyncProgressBridge);
        }
        /// <summary>
        /// The Can* queries from here to CanGroupSelectedLayers are independent round trips that
        /// read the current native state. The answers are not cached, so one taken before an edit
        /// can be out of date after it.
        /// </summary>
        public bool CanMergeSelectedLayers()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanMergeSelectedLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanUngroupLayers()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanUngroupLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// A few Can* queries return an ErrorBridge instead of a bool. Callers must read that
        /// object rather than test it as a boolean.
        /// </summary>
        public global::gemini_uwp_bridge.ErrorBridge CanDuplicateSelectedLayer()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanDuplicateSelectedLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanCopySelectedLayer()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanCopySelectedLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanCutSelectedLayer()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanCutSelectedLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Pasteboard state is read through the native object on each call; this class keeps no
        /// record of what was copied.
        /// </summary>
        public bool IsSelectionOnPasteboard()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.IsSelectionOnPasteboard(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public global::gemini_uwp_bridge.ErrorBridge CanPasteLayer()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanPasteLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanLockLayers()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanLockLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanSetReferenceLayer()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanSetReferenceLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// HasReferenceLayer and IsRasterReferenceLayer are separate calls. Neither one calls the
        /// other on this side.
        /// </summary>
        public bool HasReferenceLayer()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.HasReferenceLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool IsRasterReferenceLayer()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.IsRasterReferenceLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool ShouldAskUserForFillType()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.ShouldAskUserForFillType(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanHideSelectedLayers()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanHideSelectedLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanShowSelectedLayers()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanShowSelectedLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Returns a LayerVisibleStateType enum instead of a bool, so the answer is not limited to
        /// two values.
        /// </summary>
        public global::gemini_uwp_bridge.LayerVisibleStateType CanShowOrHideUnSelectedLayers()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanShowOrHideUnSelectedLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanLockLayerTransparency()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanLockLayerTransparency(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanUnLockLayerTransparency()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanUnLockLayerTransparency(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanClipLayers()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanClipLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool IsMultiLayerPPOSetClip()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.IsMultiLayerPPOSetClip(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Takes a layer identifier, unlike IsMultiLayerPPOSetClip just above, which has no
        /// argument.
        /// </summary>
        public bool IsMultiLayerPPO(string layerIdentifier)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.IsMultiLayerPPO(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerIdentifier);
        }
        public bool CanEnablelayerClip()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanEnablelayerClip(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool AllSelectedLayersClipped()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.AllSelectedLayersClipped(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanUnlockLayers()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanUnlockLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanLoadLayerAlphaAsSelection()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanLoadLayerAlphaAsSelection(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanLoadLayerLuminanceAsSelection()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanLoadLayerLuminanceAsSelection(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// CanAddLayer reports through an ErrorBridge, the same type the Add*Layer methods return.
        /// </summary>
        public global::gemini_uwp_bridge.ErrorBridge CanAddLayer()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanAddLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanClearLayer()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanClearLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanDeleteLayer()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanDeleteLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// CanSetOpacity, CanSetBlendMode and CanSetAdjustments take an explicit selection
        /// argument, matching the LayerSelection* queries near the top.
        /// </summary>
        public bool CanSetOpacity(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanSetOpacity(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection);
        }
        public bool CanSetBlendMode(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanSetBlendMode(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection);
        }
        public bool CanSetAdjustments(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanSetAdjustments(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection);
        }
        /// <summary>
        /// CanSetName and SetName take the same identifier and name, but SetName does not call
        /// CanSetName first. Callers who want the check must make both calls.
        /// </summary>
        public bool CanSetName(string layerIdentifier, string name)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanSetName(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerIdentifier, name);
        }
        public void SetName(string layerIdentifier, string name, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.SetName(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerIdentifier, name, analyticsViewDataModel);
        }
        /// <summary>
        /// The source list is marshaled as an IReadOnlyList&lt;string&gt; together with a
        /// destination identifier and an insertion index. The index is forwarded as a plain int
        /// with no range check.
        /// </summary>
        public bool CanMoveLayers(global::System.Collections.Generic.IReadOnlyList<string> srcLayerIdentifiers, string destLayerIdentifier, int toIndex)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanMoveLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, srcLayerIdentifiers, destLayerIdentifier, toIndex);
        }
        public bool CanAddLayersToGroup(global::System.Collections.Generic.IReadOnlyList<string> srcLayerIdentifiers, string destLayerIdentifier)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanAddLayersToGroup(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, srcLayerIdentifiers, destLayerIdentifier);
        }
        public bool CanGroupSelectedLayers()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanGroupSelectedLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// The mask capability queries each read native state afresh and take no arguments.
        /// </summary>
        public bool CanSetMaskDensity()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanSetMaskDensity(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanRemoveMask()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanRemoveMask(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanLinkMask()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanLinkMask(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Mask link queries come in two forms: CanLinkMask, with no argument, and
        /// CanLinkMaskWithLayerIdentifier, for a named layer.
        /// </summary>
        public bool CanLinkMaskWithLayerIdentifier(string layerIdentifier)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanLinkMaskWithLayerIdentifier(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerIdentifier);
        }
        public bool CanUnlinkMask()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanUnlinkMask(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// LinkMask, UnlinkMask and the transparency lock calls below take an
        /// AnalyticsViewDataModel and return nothing, so their effect can be seen only through
        /// later queries or events.
        /// </summary>
        public void LinkMask(global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.LinkMask(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, analyticsViewDataModel);
        }
        public void UnlinkMask(global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.UnlinkMask(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, analyticsViewDataModel);
        }
        public void LockLayerTransparency(global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.LockLayerTransparency(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, analyticsViewDataModel);
        }
        public void UnlockLayerTransparency(global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.UnlockLayerTransparency(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, analyticsViewDataModel);
        }
        /// <summary>
        /// Returns a count as an int with no conversion here.
        /// </summary>
        public int LayersToPaste()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.LayersToPaste(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Although its name starts with Can, this returns void and takes a progress bridge, so its
        /// answer cannot come back as a return value; the AsyncProgressBridge it receives is the
        /// channel this signature offers.
        /// </summary>
        public void CanPasteImageFromPasteboardAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanPasteImageFromPasteboardAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge);
        }
        /// <summary>
        /// Mask clipboard queries, read afresh on each call like the layer ones.
        /// </summary>
        public bool CanCopyMask()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanCopyMask(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanCutMask()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanCutMask(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanPasteMask()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanPasteMask(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// CanPasteMotionPaths, PasteBoardContainsMotionLayer and PasteBoardContainsLayerGroup are
        /// three separate native reads, none combined with another here.
        /// </summary>
        public bool CanPasteMotionPaths()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanPasteMotionPaths(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool PasteBoardContainsMotionLayer()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.PasteBoardContainsMotionLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool PasteBoardContainsLayerGroup()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.PasteBoardContainsLayerGroup(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Pasteboard operations with Async in their names return void and take an
        /// AsyncProgressBridge. This class starts them and returns, and does not wait on anything
        /// itself.
        /// </summary>
        public void CopyLayersToPasteboardAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CopyLayersToPasteboardAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge, analyticsViewDataModel);
        }
        /// <summary>
        /// Cut takes the identifier of one layer, while Copy above takes none.
        /// </summary>
        public void CutLayersToPasteboardAsync(string layerIdentifier, global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CutLayersToPasteboardAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerIdentifier, asyncProgressBridge, analyticsViewDataModel);
        }
        /// <summary>
        /// pasteType is a LayerPasteType forwarded unchanged, after the progress bridge and the
        /// analytics model.
        /// </summary>
        public void PasteLayersFromPasteboardAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel, global::gemini_uwp_bridge.LayerPasteType pasteType)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.PasteLayersFromPasteboardAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge, analyticsViewDataModel, pasteType);
        }
        /// <summary>
        /// The mask clipboard calls take only a progress bridge, with no analytics model.
        /// </summary>
        public void CutMaskAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CutMaskAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge);
        }
        public void CopyMaskAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CopyMaskAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge);
        }
        public void PasteMaskAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.PasteMaskAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge);
        }
        /// <summary>
        /// PasteMotionPaths is a plain synchronous call with no progress bridge, unlike the mask
        /// paste calls.
        /// </summary>
        public void PasteMotionPaths()
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.PasteMotionPaths(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Returns a bool synchronously even though the name ends in Async. The bool is whatever
        /// the native call returned when it came back.
        /// </summary>
        public bool RasterizeLayerAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.RasterizeLayerAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge, analyticsViewDataModel);
        }
        /// <summary>
        /// Same shape as RasterizeLayerAsync but without the analytics model.
        /// </summary>
        public bool vectorizeLayerAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.vectorizeLayerAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge);
        }
        public void RasterizeLayerAndPasteMaskAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.RasterizeLayerAndPasteMaskAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge);
        }
        /// <summary>
        /// Takes the layer identifier after the progress bridge and returns the native bool.
        /// </summary>
        public bool RasterizeLayerAndDoEditAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, string layerIdentifier)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.RasterizeLayerAndDoEditAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge, layerIdentifier);
        }
        public void PasteImageFromPasteboardAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.PasteImageFromPasteboardAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge);
        }
        /// <summary>
        /// Duplicate, merge and similar operations below follow the same pattern: start with a
        /// progress bridge and return void.
        /// </summary>
        public void DuplicateLayersAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.DuplicateLayersAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge, analyticsViewDataModel);
        }
        /// <summary>
        /// InvertMask and LoadLayerLuminanceAsSelection take no arguments at all and act on
        /// whatever the native object currently targets.
        /// </summary>
        public void InvertMask()
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.InvertMask(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public void LoadLayerAlphaAsSelection(global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.LoadLayerAlphaAsSelection(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, analyticsViewDataModel);
        }
        public void LoadLayerLuminanceAsSelection()
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.LoadLayerLuminanceAsSelection(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public void UngroupLayers(global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.UngroupLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, analyticsViewDataModel);
        }
        /// <summary>
        /// ClearLayer targets a layer by identifier, DeleteSelectedSingleLayer acts on the current
        /// selection, and DeleteLayers acts on an explicit LayerSelectionBridge.
        /// </summary>
        public void ClearLayer(string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.ClearLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerIdentifier, analyticsViewDataModel);
        }
        public void DeleteSelectedSingleLayer(global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.DeleteSelectedSingleLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, analyticsViewDataModel);
        }
        public void DeleteLayers(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.DeleteLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection);
        }
        /// <summary>
        /// Forwards the current Matrix3x2 transform and the x and y floats by value, together with
        /// a progress bridge; nothing is transformed on this side.
        /// </summary>
        public void PerformAutoSelectLayerOperation(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, System.Numerics.Matrix3x2 currentTransform, float x, float y)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.PerformAutoSelectLayerOperation(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge, currentTransform, x, y);
        }
        /// <summary>
        /// ToggleLayerVisibility works on one identifier and takes no analytics model, unlike the
        /// selected and unselected variants below.
        /// </summary>
        public void ToggleLayerVisibility(string layerIdentifier)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.ToggleLayerVisibility(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerIdentifier);
        }
        public void ToggleSelectedLayersVisibility(global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.ToggleSelectedLayersVisibility(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, analyticsViewDataModel);
        }
        /// <summary>
        /// Takes an explicit show flag along with the analytics model; the flag is sent exactly as
        /// given.
        /// </summary>
        public void ToggleUnSelectedLayersVisibility(bool show, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.ToggleUnSelectedLayersVisibility(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, show, analyticsViewDataModel);
        }
        public void ToggleSelectedLayersLocked(global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.ToggleSelectedLayersLocked(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, analyticsViewDataModel);
        }
        /// <summary>
        /// SetReferenceLayer names its layer by identifier, while the Can/Has/Is reference queries
        /// above take no argument.
        /// </summary>
        public void SetReferenceLayer(string layerIdentifier, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.SetReferenceLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerIdentifier, analyticsViewDataModel);
        }
        /// <summary>
        /// BeginMovingSelectedLayers and BeginMovingSelectedFrames each take the identifier of the
        /// dragged item. There is no matching End call in this class, and DidMoveLayers further
        /// down is the other drag-related method.
        /// </summary>
        public bool BeginMovingSelectedLayers(string draggedLayerIdentifier)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.BeginMovingSelectedLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, draggedLayerIdentifier);
        }
        public bool BeginMovingSelectedFrames(string draggedFrameIdentifier)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.BeginMovingSelectedFrames(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, draggedFrameIdentifier);
        }
        /// <summary>
        /// Returns an IReadOnlyList&lt;string&gt;; each call fetches a fresh answer from the native
        /// side.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<string> LayerDragDropDisallowedDropGaps()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.LayerDragDropDisallowedDropGaps(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// The destination is given as a group identifier plus the identifier of the layer below,
        /// not an index, unlike CanMoveLayers, which takes toIndex.
        /// </summary>
        public bool DidMoveLayers(global::System.Collections.Generic.IReadOnlyList<string> layerIdentifiers, string toGroupIdentifier, string identifierOfLayerBelow)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.DidMoveLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerIdentifiers, toGroupIdentifier, identifierOfLayerBelow);
        }
        /// <summary>
        /// fromDragAndDrop is forwarded unchanged along with the source identifiers, target group
        /// identifier and analytics model.
        /// </summary>
        public bool AddLayersToGroup(global::System.Collections.Generic.IReadOnlyList<string> srclayerIdentifiers, string toGroupIdentifer, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel, bool fromDragAndDrop)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.AddLayersToGroup(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, srclayerIdentifiers, toGroupIdentifer, analyticsViewDataModel, fromDragAndDrop);
        }
        /// <summary>
        /// GroupSelectedLayers returns the native bool and takes no analytics model, unlike
        /// UngroupLayers.
        /// </summary>
        public bool GroupSelectedLayers()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.GroupSelectedLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public void MergeLayersAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.MergeLayersAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge, analyticsViewDataModel);
        }
        public void MergeLayerGroup(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.MergeLayerGroup(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge, analyticsViewDataModel);
        }
        /// <summary>
        /// Opacity edits form another four-call sequence. isFrameOpacity is a parameter of every
        /// call rather than something Begin remembers on this side, so each call sends exactly the
        /// flag it is given. For example, BeginLayerOpacityValueChange(sel, true) followed by
        /// ContinueLayerOpacityValueChange(sel, 0.5, false) sends false on the second call.
        /// </summary>
        public bool ContinueLayerOpacityValueChange(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, double opacity, bool isFrameOpacity)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.ContinueLayerOpacityValueChange(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection, opacity, isFrameOpacity);
        }
        public bool BeginLayerOpacityValueChange(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, bool isFrameOpacity)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.BeginLayerOpacityValueChange(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection, isFrameOpacity);
        }
        /// <summary>
        /// Only Complete carries the analytics model in this sequence.
        /// </summary>
        public bool CompleteLayerOpacityValueChange(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel, bool isFrameOpacity)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CompleteLayerOpacityValueChange(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection, analyticsViewDataModel, isFrameOpacity);
        }
        public bool CancelLayerOpacityValueChange(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, bool isFrameOpacity)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CancelLayerOpacityValueChange(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection, isFrameOpacity);
        }
        /// <summary>
        /// selectedIndex is an int forwarded without any bounds check on this side.
        /// </summary>
        public bool SetBlendMode(global::gemini_uwp_bridge.LayerSelectionBridge layerSelection, int selectedIndex, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.SetBlendMode(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerSelection, selectedIndex, analyticsViewDataModel);
        }
        /// <summary>
        /// AbortLayerTransformMode is a plain call, while EndLayerTransformModeAsync takes a
        /// progress bridge and a restore flag.
        /// </summary>
        public void AbortLayerTransformMode()
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.AbortLayerTransformMode(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public void EndLayerTransformModeAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, bool restore)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.EndLayerTransformModeAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge, restore);
        }
        public void BeginTransformModeForLiquify()
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.BeginTransformModeForLiquify(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Converts a string to a LayerCropType by calling the native side, so there is no mapping
        /// table here. layerTransformCropType below returns a string asynchronously.
        /// </summary>
        public global::gemini_uwp_bridge.LayerCropType cropTypeFromString(string cropTypeString)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.cropTypeFromString(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, cropTypeString);
        }
        public global::Windows.Foundation.IAsyncOperation<string> layerTransformCropType()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.layerTransformCropType(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Each selection query is its own native call, and none is derived from another here, so
        /// IsSelectionVisible, DoesSelectionExist and SelectionIsValid can each be asked on its
        /// own.
        /// </summary>
        public bool IsSelectionVisible()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.IsSelectionVisible(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Returns a bool, not a numeric threshold.
        /// </summary>
        public bool SelectionThreshold()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.SelectionThreshold(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool SelectionThresholdDisabled()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.SelectionThresholdDisabled(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool DoesSelectionExist()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.DoesSelectionExist(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool SelectionIsValid()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.SelectionIsValid(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanDuplicateSelection()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanDuplicateSelection(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanCopySelection()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanCopySelection(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanCutSelection()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanCutSelection(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Two overloads share this name, one with no arguments and one taking a layer identifier.
        /// C# picks between them by argument count, and each calls the ABI helper with the same
        /// arguments it received.
        /// </summary>
        public bool HasNonGESupportedLayers()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.HasNonGESupportedLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool HasNonGESupportedLayers(string layerIdentifier)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.HasNonGESupportedLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerIdentifier);
        }
        public bool HasNonGESupportedMotionLayers()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.HasNonGESupportedMotionLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Returns an int array rather than a single count.
        /// </summary>
        public int[] NumberOfTransformedPPOs()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.NumberOfTransformedPPOs(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public int NumberOfReadOnlyTextLayersTransformed()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.NumberOfReadOnlyTextLayersTransformed(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool LayerSelectionContainsAnyAnimationFrames()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.LayerSelectionContainsAnyAnimationFrames(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public void DuplicateSelectionAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.DuplicateSelectionAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge, analyticsViewDataModel);
        }
        public void CopySelectionAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CopySelectionAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge, analyticsViewDataModel);
        }
        public void CutSelectionAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CutSelectionAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge, analyticsViewDataModel);
        }
        /// <summary>
        /// IsSessionValid is a plain query. Nothing in this class checks it before other calls, so
        /// callers that depend on a valid session must ask first.
        /// </summary>
        public bool IsSessionValid()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.IsSessionValid(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public global::gemini_uwp_bridge.ErrorBridge IsCurrentLayerContentsEditable()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.IsCurrentLayerContentsEditable(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// editIsErase is forwarded unchanged, and the result is an ErrorBridge rather than a bool.
        /// </summary>
        public global::gemini_uwp_bridge.ErrorBridge CanEditSelectionContents(bool editIsErase)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanEditSelectionContents(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, editIsErase);
        }
        public global::gemini_uwp_bridge.ErrorBridge CanBeginTransformMode()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanBeginTransformMode(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanMergeLayerGroup()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanMergeLayerGroup(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public void ChangeMaskStateForSelectedLayer()
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.ChangeMaskStateForSelectedLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Sets the editing target for a layer, given by its identifier and a LayerTarget value.
        /// </summary>
        public void SetEditingTargetForLayer(string layerIdentifier, global::gemini_uwp_bridge.LayerTarget layerTarget)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.SetEditingTargetForLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerIdentifier, layerTarget);
        }
        /// <summary>
        /// Returns a mutable IList&lt;Point&gt; type, unlike the read-only lists elsewhere in this
        /// class.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Windows.Foundation.Point> alignmentGuidePoints()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.alignmentGuidePoints(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// LayerBounds and SelectionBounds return Rect structs by value, so callers hold a snapshot
        /// that later native changes do not update.
        /// </summary>
        public global::Windows.Foundation.Rect LayerBounds(string layerIdentifier)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.LayerBounds(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerIdentifier);
        }
        public global::Windows.Foundation.Rect SelectionBounds()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.SelectionBounds(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// The mask creation calls differ only in their source and in whether they take an
        /// analytics model; all of them return void.
        /// </summary>
        public void CreateMaskForLayer(global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CreateMaskForLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, analyticsViewDataModel);
        }
        public void CreateMaskFromLayerContents(global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CreateMaskFromLayerContents(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, analyticsViewDataModel);
        }
        public void CreateLuminanceMaskFromLayerContents()
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CreateLuminanceMaskFromLayerContents(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public void CreateLayerMaskFromShapeContents()
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CreateLayerMaskFromShapeContents(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// The mask state queries read native state on each call, with no managed copy kept.
        /// </summary>
        public bool IsLayerMaskVisibleForSelectedLayer()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.IsLayerMaskVisibleForSelectedLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanViewMaskOnLayers()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanViewMaskOnLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanViewMaskOverlay()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanViewMaskOverlay(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool IsMaskEditingEnabled()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.IsMaskEditingEnabled(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool IsMaskErasing()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.IsMaskErasing(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public void ApplyLayerMaskToLayer(global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.ApplyLayerMaskToLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, analyticsViewDataModel);
        }
        /// <summary>
        /// DrySelectedLayer does not call CanDrySelectedLayer first; the check is a separate call.
        /// </summary>
        public bool CanDrySelectedLayer()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanDrySelectedLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public void DrySelectedLayer()
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.DrySelectedLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Same shape as RasterizeLayerAsync, returning a bool synchronously, with a MaskType
        /// argument in place of the analytics model.
        /// </summary>
        public bool RasterizeLayerAndCreateMaskAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge, global::gemini_uwp_bridge.MaskType maskType)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.RasterizeLayerAndCreateMaskAsync(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge, maskType);
        }
        /// <summary>
        /// longSideDimension is a double forwarded unchanged; the image arrives when the returned
        /// operation completes.
        /// </summary>
        public global::Windows.Foundation.IAsyncOperation<global::gemini_uwp_bridge.PlatformImageBridge> GetDocumentRendition(double longSideDimension)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.GetDocumentRendition(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, longSideDimension);
        }
        public global::gemini_uwp_bridge.ErrorBridge CanAddLayerMask()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanAddLayerMask(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool PasteMaskRequiresRasterization()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.PasteMaskRequiresRasterization(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Forwards the flip direction and analytics model and returns the native bool.
        /// </summary>
        public bool ApplyTargetFlip(global::gemini_uwp_bridge.DocumentSettingsFlipDirection documentSettingsFlipDirection, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel)
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.ApplyTargetFlip(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, documentSettingsFlipDirection, analyticsViewDataModel);
        }
        public bool CanRasterizeLayer()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanRasterizeLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool CanVectorizeLayer()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.CanVectorizeLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Takes only a progress bridge and returns void, like the other progress-driven
        /// operations.
        /// </summary>
        public void DiscardPendingAndFinishCurrentOperations(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.DiscardPendingAndFinishCurrentOperations(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge);
        }
        public void SimplifyVectorLayers(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.SimplifyVectorLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgressBridge);
        }
        /// <summary>
        /// The vector clean-up calls below take no arguments and return nothing.
        /// </summary>
        public void DeleteComplexVectorLayers()
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.DeleteComplexVectorLayers(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public void SimplifyVectorLayer()
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.SimplifyVectorLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public void RemoveRetrogradePathSegments()
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.RemoveRetrogradePathSegments(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public void ConvertSelectionToVectorLayer()
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.ConvertSelectionToVectorLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Getter and setter for the motion transform type. The getter is not answered from the
        /// last value passed to the setter.
        /// </summary>
        public global::gemini_uwp_bridge.MotionTransformType GetMotionTransformType()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.GetMotionTransformType(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public void SetMotionTransformType(global::gemini_uwp_bridge.MotionTransformType motionTransformType)
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.SetMotionTransformType(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, motionTransformType);
        }
        /// <summary>
        /// The returned IList&lt;string&gt; is whatever the native call produced. This class holds
        /// no cache of its own to clear; the call is a single forward like the rest.
        /// </summary>
        public global::System.Collections.Generic.IList<string> GetModifiedLayerGuidsAndClearCache()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.GetModifiedLayerGuidsAndClearCache(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public void EnsureSingleLayerSelected()
        {
            global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.EnsureSingleLayerSelected(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        public bool selectedVectorLayerWithPixelOnlySelection()
        {
            return global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.selectedVectorLayerWithPixelOnlySelection(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        }
        /// <summary>
        /// Each event accessor asks the ABI helper for an (add, remove) pair, passing both the
        /// interface reference and this, then calls Item1 to subscribe or Item2 to unsubscribe. The
        /// pair is fetched on every add and remove rather than being stored in a field here.
        /// </summary>
        public event global::gemini_uwp_bridge.LayersViewModeChangedHandler LayersViewModeChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.Get_LayersViewModeChangedEvent(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.Get_LayersViewModeChangedEvent(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.UpdateShowMaskOverlayHandler UpdateShowMaskOverlayEvent
        {
            add => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.Get_UpdateShowMaskOverlayEvent(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.Get_UpdateShowMaskOverlayEvent(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// The layer deletion and insertion events use the same add and remove pattern with their
        /// own handler types.
        /// </summary>
        public event global::gemini_uwp_bridge.LayerDeletionHandler LayerDeletedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.Get_LayerDeletedEvent(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.Get_LayerDeletedEvent(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.LayerAdditionHandler LayerInsertedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.Get_LayerInsertedEvent(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.Get_LayerInsertedEvent(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.LayerVisibilityChangedHandler LayerVisibilityChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.Get_LayerVisibilityChangedEvent(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.Get_LayerVisibilityChangedEvent(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.LayerContentOrMetadataChangedHandler LayerContentOrMetadataChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.Get_LayerContentOrMetadataChangedEvent(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.Get_LayerContentOrMetadataChangedEvent(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, this).Item2(value);
        }
        public event global::gemini_uwp_bridge.GroupFocussedHandler GroupFocussedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.Get_GroupFocussedEvent(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.Get_GroupFocussedEvent(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// LayerSelectionChangedEvent follows the same pattern; this class keeps no managed list of
        /// subscribers.
        /// </summary>
        public event global::gemini_uwp_bridge.LayerSelectionChangeHandler LayerSelectionChangedEvent
        {
            add => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.Get_LayerSelectionChangedEvent(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, this).Item1(value);
            remove => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.Get_LayerSelectionChangedEvent(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, this).Item2(value);
        }
        /// <summary>
        /// The properties from here on make a native round trip on every read, and nothing is
        /// cached. Reading SelectedLayer twice can give different results if the selection changed
        /// between the reads.
        /// </summary>
        public global::gemini_uwp_bridge.LayerBridge CurrentLayerGroup => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.get_CurrentLayerGroup(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.LayerBridge DrawingRoot => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.get_DrawingRoot(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.LayerSelectionBridge LayerSelection => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.get_LayerSelection(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        /// <summary>
        /// MultipleLayersSelected is read separately from LayerSelection, so the two can be out of
        /// step if the native state changes between the reads.
        /// </summary>
        public bool MultipleLayersSelected => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.get_MultipleLayersSelected(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        public global::gemini_uwp_bridge.LayerBridge SelectedLayer => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.get_SelectedLayer(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        /// <summary>
        /// The expression-bodied methods below forward exactly like the block-bodied ones above.
        /// </summary>
        public void FinishedCutAndPasteOperation() => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.FinishedCutAndPasteOperation(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        public void FinishMagicWand() => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.FinishMagicWand(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals);
        /// <summary>
        /// SetLayerBeingRenamed takes an integer index, not a string identifier like most calls
        /// here.
        /// </summary>
        public void SetLayerBeingRenamed(int layerIndex, bool isBeingRenamed) => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.SetLayerBeingRenamed(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, layerIndex, isBeingRenamed);
        public void FinishNudgeOperation(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgress) => global::ABI.gemini_uwp_bridge.__ILayersBridgePublicNonVirtualsMethods.FinishNudgeOperation(_objRef_global__gemini_uwp_bridge___ILayersBridgePublicNonVirtuals, asyncProgress);
        /// <summary>
        /// No interface is treated as overridable, so in GetInterface the only early NotHandled
        /// return is for IInspectable.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid)
            => false;
        /// <summary>Provides a custom query interface implementation for this runtimeclass.</summary>
        /// <param name="iid">A pointer to the IID of the requested interface.</param>
        /// <param name="ppv">A pointer to the instance of the requested interface, or `null` if <paramref name="iid"/> is not supported.</param>
        /// <returns>An HRESULT where `S_OK` means the interface is supported, `E_NOINTERFACE` means is not supported, or any other valid HRESULT error.</returns>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Zeroes ppv first, so the IInspectable branch returns with no pointer set.
            ppv = default;
            // IInspectable is left to the runtime's own handling by returning NotHandled, rather
            // than handing out the native object's IInspectable.
            if (IsOverridableInterface(iid)
                || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // Any other IID is asked of the native object. TryAs returns an HRESULT, and any
            // non-negative value counts as success, so S_OK (0) and S_FALSE (1) both lead to
            // Handled.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // A negative HRESULT, such as E_NOINTERFACE, returns NotHandled so the runtime can
            // continue its own lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }

        internal sealed partial class ___ILayersBridgeFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Calls the factory interface's first own method directly through its vtable. The
            /// function-pointer call needs an unsafe context.
            /// </summary>
            public unsafe nint CreateInstance(global::gemini_uwp_bridge.DocumentBridge docBridge)
            {
                // Declared before the try block so the finally block can reach it.
                global::WinRT.ObjectReferenceValue __docBridge = default;
                nint __retval = default;
                try
                {
                    // Marshals docBridge into an ABI reference, which is held in __docBridge until
                    // the finally block.
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    // Raw pointer of the factory interface; its first field points to the vtable.
                    nint __this = _obj.ThisPtr;
                    // Slot 6 is the first method after the six inherited from IInspectable: slots
                    // 0 to 2 are QueryInterface, AddRef and Release, and slots 3 to 5 are GetIids,
                    // GetRuntimeClassName and GetTrustLevel. The function takes this, the argument
                    // pointer and an out pointer, and returns an HRESULT. ThrowExceptionForHR
                    // turns a failure into an exception before __retval is returned.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    // The caller owns this pointer; the LayersBridge constructor releases it after
                    // wrapping it.
                    return __retval;
                }
                finally
                {
                    // Releases the argument reference taken by CreateMarshaler2, whether the
                    // native call succeeded or threw.
                    __docBridge.Dispose();
                }
            }
            /// <summary>
            /// Single shared factory instance, set once by the static constructor and returned
            /// through Instance.
            /// </summary>
            private static readonly global::gemini_uwp_bridge.LayersBridge.___ILayersBridgeFactory _instance;
            /// <summary>
            /// Activation factory reference, queried as the factory interface. It is readonly, so
            /// it never changes after construction.
            /// </summary>
            private readonly global::WinRT.IObjectReference _obj;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

            /// <summary>
            /// The static constructor runs once, before the class is first used, so the factory
            /// lookup happens once and every LayersBridge constructor reuses it. If the lookup
            /// throws, the type initializer fails, and every later use of Instance throws
            /// TypeInitializationException.
            /// </summary>
            static ___ILayersBridgeFactory()
            {
                _instance = new global::gemini_uwp_bridge.LayersBridge.___ILayersBridgeFactory();
            }

            public ___ILayersBridgeFactory()
            {
                // Gets the IID of the factory interface from its helper type and asks the
                // activation factory for that interface; _obj then holds it for CreateInstance.
                _obj = global::WinRT.ActivationFactory<global::gemini_uwp_bridge.LayersBridge>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(global::gemini_uwp_bridge.__ILayersBridgeFactory))));
            }

            internal static global::gemini_uwp_bridge.LayersBridge.___ILayersBridgeFactory Instance => _instance;

            private nint ThisPtr => _obj.ThisPtr;
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, the opposite of LayersBridge.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Same lazy, first-writer-wins caches as in LayersBridge, kept separately for the
            /// factory instance.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            /// <summary>
            /// A thread that loses the creation race returns the dictionary the winner stored, so
            /// all callers share one.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
