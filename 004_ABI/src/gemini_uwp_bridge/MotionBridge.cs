/*
 * Wraps a native Windows Runtime motion object so managed UI code can drive animation playback,
 * frames, motion paths, motion-brush settings and export through ordinary C# methods and events.
 * The public constructor asks the class's activation factory, through the nested factory class, to
 * create the native object from a DocumentBridge. It then wraps the returned pointer in _inner and
 * registers the wrapper. Every instance method and event then forwards to static ABI helpers with
 * _inner as the target, while LayerForFrame and FrameForLayer use a statics reference fetched once
 * from the activation factory. Secondary references and caches are built lazily with
 * Interlocked.CompareExchange, and equality and hashing compare the native pointer, not the
 * managed wrapper.
 */
using ABI.gemini_uwp_bridge;
using ABI.Microsoft.UI.Xaml.Data;
using System;
using System.Runtime.CompilerServices; 
using WinRT;
using System.Runtime.InteropServices;
#nullable enable
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.MotionBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__IMotionBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper(nameof(_inner))]
    public sealed partial class MotionBridge : global::System.IDisposable, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Statics interface reference shared by all instances. It stays null until the first
        /// static call builds it, and it is volatile so a reference published by one thread is read
        /// fresh by others.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IMotionBridgeStatics;
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IMotionBridgeProtectedNonVirtuals;
        /// <summary>
        /// IDisposable view of the native object, built on the first Dispose call and reused after
        /// that.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Per-type cache of interface references used by the runtime's dynamic casting. It stays
        /// null until QueryInterfaceCache is first read.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-type side data exposed as AdditionalTypeData, created on first read in the same way
        /// as the query-interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Native reference for the public non-virtual interface. Either constructor sets it once,
        /// and every forwarder, ThisPtr, equality and hashing read it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Empty marker struct whose only job is to pick the matching AsInternal overload by type;
        /// for example, InterfaceTag&lt;IDisposable&gt; selects the IDisposable view. It carries no
        /// data.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Raw native pointer of this object. Both branches end at _inner, because NativeObject
        /// returns _inner, so the value is only usable once a constructor has assigned that field.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Builds the IDisposable view on demand as a SingleInterfaceOptimizedObject bound to the
        /// native reference. CompareExchange writes only while the field is still null, so if two
        /// threads race the first candidate is stored. Both threads then return the stored field
        /// rather than their own candidate, so every caller shares one view.
        /// </summary>
        private System.IDisposable Make__lazy_global__System_IDisposable()
        {
            System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// The public non-virtual interface is the one _inner was queried for, so instance calls
        /// reuse _inner directly with no further QueryInterface.
        /// </summary>
        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals => _inner;
        private WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IMotionBridgeProtectedNonVirtuals()
        {
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IMotionBridgeProtectedNonVirtuals, (global::WinRT.IObjectReference)((global::WinRT.IWinRTObject)this).NativeObject.As<WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.CreateIID(typeof(global::gemini_uwp_bridge.__IMotionBridgeProtectedNonVirtuals).GetHelperType())), null);
            return ___objRef_global__gemini_uwp_bridge___IMotionBridgeProtectedNonVirtuals;
        }
        private WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IMotionBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IMotionBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IMotionBridgeProtectedNonVirtuals();
        private global::gemini_uwp_bridge.__IMotionBridgePublicNonVirtuals? _default => null;

        /// <summary>
        /// Creates a new native object tied to docBridge through the shared factory instance, then
        /// wraps the object and registers the wrapper.
        /// </summary>
        public MotionBridge(DocumentBridge docBridge)
        {
            // The returned raw pointer carries a reference that the caller must release.
            // CreateInstance throws instead of returning when the native call reports a failure
            // HRESULT.
            nint instancePtr = ___IMotionBridgeFactory.Instance.CreateInstance(docBridge);
            try
            {
                // Wraps the raw pointer in an object reference, which becomes the target of every
                // instance member.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(instancePtr);
            }
            finally
            {
                // Placed in finally so the pointer returned by CreateInstance is released even
                // when wrapping throws. _inner keeps its own reference, so the native object stays
                // alive.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(instancePtr);
            }
            // Maps the native pointer to this wrapper, so marshaling the same pointer back, for
            // example through FromAbi, can yield this instance rather than a second wrapper. It
            // must come after _inner is assigned, because ThisPtr reads that field.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Finishes ComWrappers setup for _inner. It runs only after the wrapper is registered.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        public static I As<I>()
        {
            return global::WinRT.ActivationFactory<MotionBridge>.AsInterface<I>();
        }
        /// <summary>
        /// Obtains the statics interface from the activation factory, using the IID generated for
        /// its helper type. As with the other lazy fields, the first stored reference wins the race
        /// and is shared by all threads and instances.
        /// </summary>
        private static WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IMotionBridgeStatics()
        {
            System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IMotionBridgeStatics, global::WinRT.ActivationFactory<MotionBridge>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IMotionBridgeStatics).GetHelperType())), null);
            return ___objRef_global__gemini_uwp_bridge___IMotionBridgeStatics;
        }
        /// <summary>
        /// Returns the cached reference on the fast path. Only the first access, or accesses that
        /// race to be first, pay for the factory lookup.
        /// </summary>
        private static WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IMotionBridgeStatics => ___objRef_global__gemini_uwp_bridge___IMotionBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IMotionBridgeStatics();
        /// <summary>
        /// Static call needing no instance. It passes the given LayerBridge unchanged to the native
        /// statics interface and returns the LayerBridge that comes back.
        /// </summary>
        public static gemini_uwp_bridge.LayerBridge LayerForFrame(gemini_uwp_bridge.LayerBridge layerIdentifier)
        {
            return ABI.gemini_uwp_bridge.__IMotionBridgeStaticsMethods.LayerForFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgeStatics, layerIdentifier);
        }

        /// <summary>
        /// Counterpart of LayerForFrame over the same statics reference. Neither method caches
        /// results, so each call crosses to native code.
        /// </summary>
        public static gemini_uwp_bridge.LayerBridge FrameForLayer(gemini_uwp_bridge.LayerBridge layerIdentifier)
        {
            return ABI.gemini_uwp_bridge.__IMotionBridgeStaticsMethods.FrameForLayer(_objRef_global__gemini_uwp_bridge___IMotionBridgeStatics, layerIdentifier);
        }

        /// <summary>
        /// Turns a raw native pointer into a wrapper. A zero pointer yields null at once without
        /// touching the marshaler. Any other pointer is resolved by MarshalInspectable, which for a
        /// pointer registered by the public constructor can return that existing instance.
        /// </summary>
        public static gemini_uwp_bridge.MotionBridge FromAbi(global::System.IntPtr thisPtr)
        {
            return thisPtr == default ? default! : global::WinRT.MarshalInspectable<gemini_uwp_bridge.MotionBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Wraps an existing native object instead of creating one. It queries objRef for the
        /// public non-virtual interface and stores the result. Unlike the public constructor, it
        /// neither registers the wrapper nor calls ComWrappersHelper.Init.
        /// </summary>
        internal MotionBridge(WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IMotionBridgePublicNonVirtuals).GetHelperType()));
        }
        /// <summary>
        /// Identity is the native pointer, so two different managed wrappers around the same native
        /// object compare equal. A null side counts as pointer zero: null == null is true, and null
        /// == an instance with a nonzero pointer is false.
        /// </summary>
        public static bool operator ==(gemini_uwp_bridge.MotionBridge x, gemini_uwp_bridge.MotionBridge y)
        {
            return (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        }
        public static bool operator !=(gemini_uwp_bridge.MotionBridge x, gemini_uwp_bridge.MotionBridge y)
        {
            // Defined as the exact negation of ==, so the two operators can never disagree.
            return !(x == y);
        }
        /// <summary>
        /// Delegates to ==, so it keeps the same null handling; for example, Equals(null) on a live
        /// instance is false.
        /// </summary>
        public bool Equals(MotionBridge other)
        {
            return this == other;
        }
        public override bool Equals(object? obj)
        {
            // Any object that is not a MotionBridge, null included, is unequal. Otherwise the
            // pointer comparison decides.
            return obj is MotionBridge that && this == that;
        }

        /// <summary>
        /// Hashes the same native pointer that == compares, so wrappers that compare equal also
        /// hash equal and can serve as dictionary keys.
        /// </summary>
        public override int GetHashCode()
        {
            return ThisPtr.GetHashCode();
        }
        /// <summary>
        /// Reports true here, while the nested factory reports false. This marks _inner as this
        /// wrapper's own native identity for the runtime's marshaling.
        /// </summary>
        bool WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes _inner as the native object behind every dynamic cast and QueryInterface request
        /// in this class.
        /// </summary>
        WinRT.IObjectReference WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Creates the query-interface cache on first use. If two threads race, CompareExchange
        /// keeps the first dictionary, and the stored field is returned so no caller holds a
        /// discarded one.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Reads the cache without locking once it is set, and falls back to
        /// MakeQueryInterfaceCache only while the field is null.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Creates the additional-type-data dictionary lazily, handling a race between threads in
        /// the same way.
        /// </summary>
        private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Lock-free read after first creation, as with QueryInterfaceCache.
        /// </summary>
        System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns the cached IDisposable view, building it on the first call only.
        /// </summary>
        private System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Disposal goes through the IDisposable view of the native object. In the WinRT
        /// projection, IDisposable corresponds to Windows.Foundation.IClosable, so this reaches the
        /// native Close. It does not clear _inner, and the other members keep forwarding to it
        /// afterward.
        /// </summary>
        public void Dispose() => AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();

        /// <summary>
        /// From here on, each instance member forwards to the same-named static helper in
        /// __IMotionBridgePublicNonVirtualsMethods, passing _inner first and its own arguments
        /// unchanged. Return values come straight back, and nothing is cached or validated on the
        /// managed side.
        /// </summary>
        public void ReleaseDocumentSession() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// No managed counter or flag records whether AddWatchers has run, so RemoveWatchers
        /// forwards whether or not a matching add happened.
        /// </summary>
        public void AddWatchers() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.AddWatchers(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public void RemoveWatchers() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.RemoveWatchers(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// Getter and setter pairs such as AnimationEnabled and SetAnimationEnabled keep no managed
        /// copy of the value. Each read crosses to the native object and reflects any change made
        /// there.
        /// </summary>
        public bool AnimationEnabled() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.AnimationEnabled(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// The AnalyticsViewDataModel argument travels with the new value unchanged. This class
        /// neither reads nor stores it, and the same holds for every setter below that takes one.
        /// </summary>
        public void SetAnimationEnabled(bool animationEnabled, gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetAnimationEnabled(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, animationEnabled, analyticsViewDataModel);
        public bool MotionUINeedsShowing() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.MotionUINeedsShowing(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// The three playing queries are separate native calls. Reading them one after another is
        /// not atomic, so playback state can change between calls.
        /// </summary>
        public bool IsMotionPlayingAll() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.IsMotionPlayingAll(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public bool IsMotionPlayingSelection() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.IsMotionPlayingSelection(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public bool IsAnyMotionPlaying() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.IsAnyMotionPlaying(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// frameIndex and asMotionFrame go through unchecked. No range test against any frame count
        /// happens here.
        /// </summary>
        public void GoToFrame(int frameIndex, bool asMotionFrame) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.GoToFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, frameIndex, asMotionFrame);
        /// <summary>
        /// Pause and Play take the analytics model, while PauseSubAnimation and PlaySubAnimation
        /// take no arguments at all.
        /// </summary>
        public void Pause(gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Pause(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, analyticsViewDataModel);
        public void PauseSubAnimation() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.PauseSubAnimation(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public void Play(gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Play(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, analyticsViewDataModel);
        public void PlaySubAnimation() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.PlaySubAnimation(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// asMotionFrame is passed as given. This class keeps no rendered frame of its own.
        /// </summary>
        public void RenderCurrentFrame(bool asMotionFrame) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.RenderCurrentFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, asMotionFrame);
        public void RestartCurrentAnimation() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.RestartCurrentAnimation(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public void SetOnionSkinTimelines() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetOnionSkinTimelines(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// resetDocumentMotionTimelineList is forwarded as given. The managed side holds no
        /// timeline list of its own to reset.
        /// </summary>
        public void ClearTimelines(bool resetDocumentMotionTimelineList) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ClearTimelines(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, resetDocumentMotionTimelineList);
        public void RebuildAnimationFromLayers(gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.RebuildAnimationFromLayers(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, analyticsViewDataModel);
        public void RefreshChildTimelines() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.RefreshChildTimelines(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public void RefreshTimelinesWithoutChildren() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.RefreshTimelinesWithoutChildren(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// Like GoToFrame, this passes frameIndex straight through with no bounds check.
        /// </summary>
        public void SetCurrentFrame(int frameIndex) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetCurrentFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, frameIndex);
        /// <summary>
        /// The bool results of these update and validate calls come straight from the native side.
        /// This class does not act on them, so callers decide what a false result means.
        /// </summary>
        public bool UpdateSelectedTimelines() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.UpdateSelectedTimelines(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public bool UpdateAllTimelinesVisibility() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.UpdateAllTimelinesVisibility(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public void UpdateVisibilityOfAllLayers() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.UpdateVisibilityOfAllLayers(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public bool ValidateAndUpdateTimeline() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ValidateAndUpdateTimeline(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// Whole-cache invalidation, with per-frame and from-index variants just below. All three
        /// only forward, and this class holds no thumbnail cache itself.
        /// </summary>
        public void InvalidateThumbnailCache() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.InvalidateThumbnailCache(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public void InvalidateThumbnailCacheForFrame(int frameIndex) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.InvalidateThumbnailCacheForFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, frameIndex);
        /// <summary>
        /// startIndex is forwarded unchanged. No managed loop walks the later frames.
        /// </summary>
        public void InvalidateFramesStartingAtIndex(int startIndex) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.InvalidateFramesStartingAtIndex(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, startIndex);
        public void UpdateTimelineMapForThumbnails() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.UpdateTimelineMapForThumbnails(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// Returns a Windows.Foundation.IAsyncOperation, so the PlatformImageBridge result exists
        /// only once the operation completes. Callers await it or attach a completion handler
        /// instead of reading a result at once. renditionSize is a Size struct passed by value.
        /// </summary>
        public Windows.Foundation.IAsyncOperation<gemini_uwp_bridge.PlatformImageBridge> GoToFrameForRendition(string frameIdentifier, int frameIndex, Windows.Foundation.Size renditionSize, bool allowMotionBrush) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.GoToFrameForRendition(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, frameIdentifier, frameIndex, renditionSize, allowMotionBrush);
        /// <summary>
        /// Identifier strings are passed as they are. No null or format check happens here, for
        /// this method or the neighbouring identifier-based queries.
        /// </summary>
        public bool IsMotionGroup(string groupIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.IsMotionGroup(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, groupIdentifier);
        public bool IsNormalGroup(string groupIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.IsNormalGroup(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, groupIdentifier);
        public bool HasMotionBrush() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.HasMotionBrush(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public bool IsMotionFrame(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.IsMotionFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        public bool IsMotionBrushLayer(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.IsMotionBrushLayer(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        /// <summary>
        /// The document's selected frame can be read as an identifier string or as an index. The
        /// two come from separate native calls, so they are not read atomically together.
        /// </summary>
        public string DocumentSelectedFrameIdentifier() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.DocumentSelectedFrameIdentifier(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public int DocumentSelectedFrameIndex() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.DocumentSelectedFrameIndex(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// This and IndexForFrameIdentifier are independent calls. This class builds no mapping
        /// between indexes and identifiers.
        /// </summary>
        public string IdentifierForFrameAtIndex(int index) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.IdentifierForFrameAtIndex(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, index);
        public int IndexForFrameIdentifier(string frameId) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.IndexForFrameIdentifier(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, frameId);
        /// <summary>
        /// Returns a managed string array of frame identifiers for layerId, converted from the
        /// native result.
        /// </summary>
        public string[] FrameGuidsForMotionLayer(string layerId) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.FrameGuidsForMotionLayer(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerId);
        /// <summary>
        /// Converts a document-wide frame index into a local index through a native call. No
        /// arithmetic is done in managed code.
        /// </summary>
        public int LocalIndexForIndex(int documentIndex) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.LocalIndexForIndex(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, documentIndex);
        public int LengthOfLongestTimelineForDocument() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.LengthOfLongestTimelineForDocument(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public int NumberOfFramesInSelectedTimelines() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.NumberOfFramesInSelectedTimelines(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public int NumberOfFramesForIdentifier(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.NumberOfFramesForIdentifier(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        public string RootForLayer(string layerId) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.RootForLayer(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerId);
        /// <summary>
        /// Both scrolledIndex and prevIndex go to the native side, and the index it returns is
        /// passed back unchanged.
        /// </summary>
        public int SelectableIndexForScroll(int scrolledIndex, int prevIndex) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SelectableIndexForScroll(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, scrolledIndex, prevIndex);
        public string TimelineSelectedFrameIdentifier() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.TimelineSelectedFrameIdentifier(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// Timeline selection has its own identifier and index readers, separate from the
        /// document-selection pair above.
        /// </summary>
        public int TimelineSelectedFrameIndex() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.TimelineSelectedFrameIndex(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public bool ShouldHighlightAllFramesForTransform() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ShouldHighlightAllFramesForTransform(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// The Can* members return the native answer with no managed side effects. Callers still
        /// invoke the matching action member separately.
        /// </summary>
        public bool CanCopyFrame(int frameIndex) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.CanCopyFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, frameIndex);
        public bool CanDeleteFrame() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.CanDeleteFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public bool CanDuplicateFrame(int frameIndex) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.CanDuplicateFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, frameIndex);
        public bool CanPasteFrame(int frameIndex) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.CanPasteFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, frameIndex);
        public bool CanCopyMotionBrushPath() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.CanCopyMotionBrushPath(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public bool CanDeleteMotionBrushPath() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.CanDeleteMotionBrushPath(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// Unlike its neighbours, this returns an ErrorBridge object rather than a bool, so callers
        /// inspect that object for the outcome.
        /// </summary>
        public gemini_uwp_bridge.ErrorBridge CanSelectMotionFrame(int frameIndex) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.CanSelectMotionFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, frameIndex);
        public bool CanTransformMotionBrushPath() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.CanTransformMotionBrushPath(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public void ClearMotionPaths() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ClearMotionPaths(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// The three ShouldAsk queries share the same layerChanged and layerIdentifier parameters
        /// and differ only in which native method they reach.
        /// </summary>
        public bool ShouldAskToTransformAllMotionFrames(bool layerChanged, string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ShouldAskToTransformAllMotionFrames(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerChanged, layerIdentifier);
        public bool ShouldAskToTransformPathsAndAllMotionFrames(bool layerChanged, string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ShouldAskToTransformPathsAndAllMotionFrames(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerChanged, layerIdentifier);
        public bool ShouldAskToTransformPathsAndSingleMotionFrames(bool layerChanged, string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ShouldAskToTransformPathsAndSingleMotionFrames(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerChanged, layerIdentifier);
        public bool ShouldHideMotionTimelines() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ShouldHideMotionTimelines(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public bool CanAddBlankFrame() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.CanAddBlankFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// Adds a frame at index and returns a string from the native side. duplicate is forwarded
        /// as given, and the analytics model goes along with it.
        /// </summary>
        public string AddMotionFrame(int index, bool duplicate, gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.AddMotionFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, index, duplicate, analyticsViewDataModel);
        /// <summary>
        /// CopyFrame and PasteFrame hand their AsyncProgressBridge to the native call. This class
        /// neither observes it nor waits on it, and both return void.
        /// </summary>
        public void CopyFrame(string frameIdentifier, gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.CopyFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, frameIdentifier, asyncProgressBridge);
        public void DeleteMotionFrame(int index) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.DeleteMotionFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, index);
        public void ClearMotionFrame(int index) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ClearMotionFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, index);
        /// <summary>
        /// droppedIdentifier, dragIndex and dropIndex all go through unchanged. Nothing here checks
        /// that the indexes agree with the identifier.
        /// </summary>
        public void MoveMotionFrame(string droppedIdentifier, int dragIndex, int dropIndex) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.MoveMotionFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, droppedIdentifier, dragIndex, dropIndex);
        public void PasteFrame(string motionLayerIdentifier, int index, gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.PasteFrame(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, motionLayerIdentifier, index, asyncProgressBridge);
        /// <summary>
        /// MotionPathEnabled pairs with SetMotionPathEnabled. Unlike most setters in this class,
        /// SetMotionPathEnabled takes no analytics model.
        /// </summary>
        public bool MotionPathEnabled() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.MotionPathEnabled(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public bool CanEnterPathMode() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.CanEnterPathMode(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public void SetMotionPathEnabled(bool motionPathEnabled) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetMotionPathEnabled(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, motionPathEnabled);
        public void EndMotionPathMode() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.EndMotionPathMode(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public bool HasPaths() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.HasPaths(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// TransformMotionPaths and TransformPaths reach separate native methods, although both
        /// take no arguments.
        /// </summary>
        public void TransformMotionPaths() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.TransformMotionPaths(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public bool PathGestureInProgress() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.PathGestureInProgress(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public bool SelectedLayerHasASinglePathInPlace() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SelectedLayerHasASinglePathInPlace(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public bool CanAddMotionPath(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.CanAddMotionPath(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        public void CopyPaths() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.CopyPaths(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public void DeletePaths() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.DeletePaths(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public void TransformPaths() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.TransformPaths(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// Returns a Windows.Foundation.Size by value.
        /// </summary>
        public Windows.Foundation.Size BoundingBoxPaddingForPaths() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.BoundingBoxPaddingForPaths(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public double FramesPerSecond() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.FramesPerSecond(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// Setters that return SetStatus pass that status straight back. This class does not turn a
        /// rejected status into an exception, so callers must check it.
        /// </summary>
        public gemini_uwp_bridge.SetStatus SetFramesPerSecond(double framesPerSecond, gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetFramesPerSecond(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, framesPerSecond, analyticsViewDataModel);
        /// <summary>
        /// PlaybackType returns the MotionPlaybackType enum, and SetPlaybackType takes the same
        /// enum type back.
        /// </summary>
        public gemini_uwp_bridge.MotionPlaybackType PlaybackType() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.PlaybackType(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public void SetPlaybackType(gemini_uwp_bridge.MotionPlaybackType playbackType, gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetPlaybackType(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, playbackType, analyticsViewDataModel);
        public bool OnionSkinEnabled() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.OnionSkinEnabled(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public void SetOnionSkinEnabled(bool onionSkinEnabled, gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetOnionSkinEnabled(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, onionSkinEnabled, analyticsViewDataModel);
        /// <summary>
        /// The onion-skin frame count is a uint, so negative counts cannot be expressed. Any upper
        /// limit is not checked here.
        /// </summary>
        public uint OnionSkinFrames() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.OnionSkinFrames(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public gemini_uwp_bridge.SetStatus SetOnionSkinFrames(uint onionSkinFrames, gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetOnionSkinFrames(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, onionSkinFrames, analyticsViewDataModel);
        public double OnionSkinAlpha() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.OnionSkinAlpha(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// Like SetFramesPerSecond, this reports through SetStatus instead of throwing.
        /// </summary>
        public gemini_uwp_bridge.SetStatus SetOnionSkinAlpha(double onionSkinAlpha, gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetOnionSkinAlpha(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, onionSkinAlpha, analyticsViewDataModel);
        public bool DocumentTimelineEnabled() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.DocumentTimelineEnabled(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public void SetDocumentTimelineEnabled(bool documentTimelineEnabled, gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetDocumentTimelineEnabled(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, documentTimelineEnabled, analyticsViewDataModel);
        public bool ShowPathFrames() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ShowPathFrames(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public void SetShowPathFrames(bool showPathFrames, gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetShowPathFrames(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, showPathFrames, analyticsViewDataModel);
        /// <summary>
        /// Per-layer motion-brush readers each take a layer identifier and return the native value
        /// for that layer. Nothing is cached per layer.
        /// </summary>
        public double Velocity(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Velocity(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        public double AlignToPath(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.AlignToPath(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        /// <summary>
        /// Per-layer setters take the value first, then the layer identifier, then the analytics
        /// model, and forward them in that order.
        /// </summary>
        public void SetAlignToPath(double value, string layerIdentifier, gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetAlignToPath(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, value, layerIdentifier, analyticsViewDataModel);
        public double PerlinNoise(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.PerlinNoise(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        public double Oscillation(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Oscillation(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        public bool RippleEnabled(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.RippleEnabled(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        public void SetRippleEnabled(bool rippleEnabled, string layerIdentifier, gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetRippleEnabled(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, rippleEnabled, layerIdentifier, analyticsViewDataModel);
        public double Rippling(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Rippling(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        public uint RippleCount(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.RippleCount(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        public double Scatter(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Scatter(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        public uint SpriteNumber(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SpriteNumber(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        /// <summary>
        /// SpeedOption returns a plain int, while SetSpeedOption takes MotionSpeedOption, so
        /// round-tripping a value needs a cast. RotateOption and SetRotateOption have the same
        /// shape.
        /// </summary>
        public int SpeedOption(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SpeedOption(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        public void SetSpeedOption(gemini_uwp_bridge.MotionSpeedOption speedOption, string layerIdentifier, gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetSpeedOption(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, speedOption, layerIdentifier, analyticsViewDataModel);
        public bool EaseInOutEnabled(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.EaseInOutEnabled(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        public void SetEaseInOutEnabled(bool easeInOut, string layerIdentifier, gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetEaseInOutEnabled(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, easeInOut, layerIdentifier, analyticsViewDataModel);
        public bool RotateEnabled(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.RotateEnabled(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        public void SetRotateEnabled(bool rotateEnabled, string layerIdentifier, gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetRotateEnabled(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, rotateEnabled, layerIdentifier, analyticsViewDataModel);
        public int RotateOption(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.RotateOption(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        public void SetRotateOption(gemini_uwp_bridge.MotionRotateOption rotateOption, string layerIdentifier, gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetRotateOption(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, rotateOption, layerIdentifier, analyticsViewDataModel);
        public bool CounterclockwiseEnabled(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.CounterclockwiseEnabled(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        public void SetCounterclockwiseEnabled(bool counterclockwiseEnabled, string layerIdentifier, gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetCounterclockwiseEnabled(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, counterclockwiseEnabled, layerIdentifier, analyticsViewDataModel);
        public uint OscillationCount(string layerIdentifier) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.OscillationCount(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, layerIdentifier);
        /// <summary>
        /// No managed state links BeginMotionBrushPropertyChange, ContinueMotionBrushPropertyChange
        /// and EndMotionBrushPropertyChange. Each forwards on its own, so whatever order the native
        /// side expects has to be kept by the caller.
        /// </summary>
        public bool BeginMotionBrushPropertyChange() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.BeginMotionBrushPropertyChange(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// Each property and value pair is forwarded directly, and a SetStatus comes back per call.
        /// </summary>
        public gemini_uwp_bridge.SetStatus ContinueMotionBrushPropertyChange(gemini_uwp_bridge.MotionBrushProperty motionBrushProperty, double value) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ContinueMotionBrushPropertyChange(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, motionBrushProperty, value);
        /// <summary>
        /// End takes the property and the analytics model but no value, and returns the native bool
        /// unchanged.
        /// </summary>
        public bool EndMotionBrushPropertyChange(gemini_uwp_bridge.MotionBrushProperty motionBrushProperty, gemini_uwp_bridge.AnalyticsViewDataModel analyticsViewDataModel) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.EndMotionBrushPropertyChange(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, motionBrushProperty, analyticsViewDataModel);
        public bool IsAnimationAvailable() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.IsAnimationAvailable(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public void DeleteExportFiles() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.DeleteExportFiles(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// The export size depends on both exportFormat and preset, which are passed unchanged.
        /// ExportedFileDimensions below takes no arguments.
        /// </summary>
        public Windows.Foundation.Size DocumentExportSize(gemini_uwp_bridge.ExportFormat exportFormat, gemini_uwp_bridge.Preset preset) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.DocumentExportSize(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, exportFormat, preset);
        public Windows.Foundation.Size ExportedFileDimensions() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ExportedFileDimensions(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public double ExportedFramesPerSecond() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ExportedFramesPerSecond(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// withLoops is forwarded to choose which video path comes back. This class builds no file
        /// paths itself.
        /// </summary>
        public string VideoFilePath(bool withLoops) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.VideoFilePath(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, withLoops);
        public string GIFFilePath() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.GIFFilePath(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public string PNGSetFolderPath() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.PNGSetFolderPath(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        public string PNGZipFilePath() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.PNGZipFilePath(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// numberOfLoops is an int here, while ExportMotion and PrepareExportFromCache take it as a
        /// uint.
        /// </summary>
        public double ExpectedMP4DurationForExport(int numberOfLoops) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ExpectedMP4DurationForExport(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, numberOfLoops);
        /// <summary>
        /// Forwards all six export arguments in order and returns void. Progress reaches the caller
        /// only through asyncProgressBridge.
        /// </summary>
        public void ExportMotion(bool whiteTransparentGIFBackground, gemini_uwp_bridge.ExportFormat exportFormat, gemini_uwp_bridge.Preset preset, string exportFilename, uint numberOfLoops, gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ExportMotion(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, whiteTransparentGIFBackground, exportFormat, preset, exportFilename, numberOfLoops, asyncProgressBridge);
        /// <summary>
        /// shouldAbort is forwarded as given, and this class keeps no copy of it.
        /// </summary>
        public void SetShouldAbortExport(bool shouldAbort) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetShouldAbortExport(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, shouldAbort);
        /// <summary>
        /// Takes the same three export settings that PrepareExportFromCache takes, in the same
        /// order.
        /// </summary>
        public bool HasCachedMotionFrames(gemini_uwp_bridge.ExportFormat exportFormat, gemini_uwp_bridge.Preset preset, bool whiteTransparentGIFBackground) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.HasCachedMotionFrames(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, exportFormat, preset, whiteTransparentGIFBackground);
        public void PrepareExportFromCache(gemini_uwp_bridge.ExportFormat exportFormat, gemini_uwp_bridge.Preset preset, bool whiteTransparentGIFBackground, uint numberOfLoops) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.PrepareExportFromCache(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, exportFormat, preset, whiteTransparentGIFBackground, numberOfLoops);
        public void ClearExportedFramesCache() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ClearExportedFramesCache(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// Returns the native float as is, with no clamping on the managed side.
        /// </summary>
        public float ProgressBarRatio() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.ProgressBarRatio(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// Hands a progress bridge to the native object without storing it in this class.
        /// </summary>
        public void SetAsyncProgress(gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.SetAsyncProgress(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, asyncProgressBridge);
        public bool CanDisplayMotionPathProperties() => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.CanDisplayMotionPathProperties(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals);
        /// <summary>
        /// closeDoc is forwarded unchanged through the same helper class as the members above.
        /// </summary>
        public void OnCloseDoc(bool closeDoc) => global::ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.OnCloseDoc(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, closeDoc);

        /// <summary>
        /// Each add or remove calls Get_UndoRedoEvent again with _inner and this wrapper. Item1 of
        /// the returned pair subscribes the handler, and Item2 unsubscribes it. Every event below
        /// follows the same pattern with its own Get_ helper.
        /// </summary>
        public event gemini_uwp_bridge.UndoRedoEventHandler UndoRedoEvent { add => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_UndoRedoEvent(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_UndoRedoEvent(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item2(value); }
        public event gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler ShowMixedStateForMotionBrushPropertyEvent { add => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_ShowMixedStateForMotionBrushPropertyEvent(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_ShowMixedStateForMotionBrushPropertyEvent(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item2(value); }
        public event gemini_uwp_bridge.PlusButtonEnableEventHandler PlusButtonEnabledChanged { add => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_PlusButtonEnabledChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_PlusButtonEnabledChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item2(value); }
        public event gemini_uwp_bridge.MotionTimelineListChangedEventHandler MotionTimelineListChanged { add => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_MotionTimelineListChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_MotionTimelineListChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item2(value); }
        public event gemini_uwp_bridge.MotionFrameChangedEventHandler MotionFrameChanged { add => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_MotionFrameChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_MotionFrameChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item2(value); }
        public event gemini_uwp_bridge.MotionPlayStateThumbnailInvalidationEventHandler RequestThumbnailUpdate { add => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_RequestThumbnailUpdate(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_RequestThumbnailUpdate(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item2(value); }
        /// <summary>
        /// Play-state subscriptions go through the same per-call pair lookup, so no handler list is
        /// stored in this class.
        /// </summary>
        public event gemini_uwp_bridge.MotionPlayStateChangedEventHandler MotionPlayStateChanged { add => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_MotionPlayStateChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_MotionPlayStateChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item2(value); }
        public event gemini_uwp_bridge.MotionPathGestureChangedEventHandler MotionPathGestureChanged { add => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_MotionPathGestureChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_MotionPathGestureChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item2(value); }
        public event gemini_uwp_bridge.MotionPathEnabledChangedEventHandler MotionPathEnabledChanged { add => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_MotionPathEnabledChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_MotionPathEnabledChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item2(value); }
        public event gemini_uwp_bridge.MotionEnabledChangedEventHandler MotionEnabledChanged { add => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_MotionEnabledChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_MotionEnabledChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item2(value); }
        public event gemini_uwp_bridge.IncludePathsAsFramesChangedEventHandler IncludePathsAsFramesChanged { add => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_IncludePathsAsFramesChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_IncludePathsAsFramesChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item2(value); }
        public event gemini_uwp_bridge.EditStateChangedEventHandler EditStateChangedEvent { add => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_EditStateChangedEvent(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_EditStateChangedEvent(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item2(value); }
        /// <summary>
        /// Subscriptions to the document-timeline toggle follow the same add and remove pattern as
        /// the events above.
        /// </summary>
        public event gemini_uwp_bridge.DocumentTimelineEnabledChangedEventHandler DocumentTimelineEnabledChanged { add => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_DocumentTimelineEnabledChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item1(value); remove => ABI.gemini_uwp_bridge.__IMotionBridgePublicNonVirtualsMethods.Get_DocumentTimelineEnabledChanged(_objRef_global__gemini_uwp_bridge___IMotionBridgePublicNonVirtuals, this).Item2(value); }
        /// <summary>
        /// Returns false for every IID, so GetInterface below never treats an interface as
        /// overridable.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Answers native QueryInterface requests that arrive at this managed object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // An out parameter must be assigned on every path, and zero tells the caller that no
            // interface was supplied on the NotHandled paths.
            ppv = default;
            // IInspectable is declined so the runtime supplies its own. Because
            // IsOverridableInterface is always false, only the IID test decides this branch.
            if (this.IsOverridableInterface(iid) || iid == WinRT.InterfaceIIDs.IInspectable_IID)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Any other IID is requested from the native object. TryAs returns an HRESULT, and any
            // value of zero or above, such as S_OK (0) or S_FALSE (1), counts as success with ppv
            // filled in.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // The native object lacks the interface, so NotHandled lets the runtime continue its
            // own lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class ___IMotionBridgeFactory : global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
        {
            /// <summary>
            /// Marshals docBridge into an ABI reference, calls the factory's create method through
            /// its vtable slot, and returns the new object's raw pointer. The caller owns that
            /// pointer and must release it, as the MotionBridge constructor does.
            /// </summary>
            public unsafe nint CreateInstance(DocumentBridge docBridge)
            {
                // Declared with default before the try so the finally can dispose it even when
                // CreateMarshaler2 throws.
                global::WinRT.ObjectReferenceValue __docBridge = default;
                nint __retval = default;
                try
                {
                    // The marshaler keeps docBridge's native form alive for the duration of the
                    // native call.
                    __docBridge = global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.DocumentBridge>.CreateMarshaler2(docBridge);
                    // The factory interface pointer is read from _obj on every call.
                    nint __this = _obj.ThisPtr;
                    // Slot 6 is the first entry after the three IUnknown and three IInspectable
                    // methods that every WinRT interface begins with. The arguments are the
                    // factory pointer, the docBridge ABI pointer and the address of __retval. A
                    // failure HRESULT becomes an exception, so __retval is returned only on
                    // success.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, nint, nint*, int>**)__this)[6](__this, __docBridge.GetAbi(), &__retval));
                    // Returning inside the try still runs the finally before control leaves.
                    return __retval;
                }
                finally
                {
                    // Releases the marshaled docBridge reference on every path, success or
                    // failure.
                    __docBridge.Dispose();
                }
            }
            /// <summary>
            /// Factory interface reference obtained once in the constructor and used by
            /// CreateInstance.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            /// <summary>
            /// The single shared factory, assigned by the static constructor.
            /// </summary>
            private static ___IMotionBridgeFactory _instance;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            private nint ThisPtr => _obj.ThisPtr;
            /// <summary>
            /// Queries the class's activation factory for the factory interface, using the IID
            /// generated for its helper type.
            /// </summary>
            public ___IMotionBridgeFactory()
            {
                _obj = global::WinRT.ActivationFactory<MotionBridge>.As(global::WinRT.GuidGenerator.GetIID(typeof(global::gemini_uwp_bridge.__IMotionBridgeFactory).GetHelperType()));
            }

            /// <summary>
            /// Runs once, before Instance is first read, so every MotionBridge construction uses
            /// the same factory object. If the factory lookup throws here, .NET reports a
            /// TypeInitializationException on later uses of this type.
            /// </summary>
            static ___IMotionBridgeFactory()
            {
                _instance = new ___IMotionBridgeFactory();
            }

            /// <summary>
            /// Returns the shared instance without creating or locking anything.
            /// </summary>
            internal static ___IMotionBridgeFactory Instance => _instance;

            WinRT.IObjectReference IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Reports false, unlike MotionBridge, so the factory reference is not marked as the
            /// factory's own native identity.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Lazy, race-tolerant cache creation, matching the pattern in MotionBridge: the first
            /// dictionary stored wins, and the stored field is returned.
            /// </summary>
            private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, WinRT.IObjectReference> WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            /// <summary>
            /// Creates additional type data lazily for the factory, with the same first-writer-wins
            /// handling.
            /// </summary>
            private System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
#nullable restore
#pragma warning restore CS0108
#pragma warning restore CS1591
#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS8981
