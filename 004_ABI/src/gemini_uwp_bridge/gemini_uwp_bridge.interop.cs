/*
 * Wraps a native Windows Runtime drawing-view object in a managed class so .NET code can call it
 * through the Windows Runtime ABI. The public constructor activates a new native instance, while
 * FromAbi and the internal constructor wrap an existing one. Both paths end with _inner holding a
 * reference to the object's default interface. Every public method, property and event forwards to
 * a static helper in the ABI namespace and hands it that same reference, so all calls reach one
 * native object. Identity, hashing and interface queries are answered from the native pointer, and
 * the caches behind IWinRTObject are created lazily and thread-safely on first use.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.DrawingViewBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(__IDrawingViewBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class DrawingViewBridge :  
        global::System.IDisposable,
        global::System.Runtime.InteropServices.ICustomQueryInterface,
        global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Reference to the native object's default interface. It is set once by the internal
        /// constructor and never reassigned in this class, and every forwarded call, the native
        /// pointer and the IWinRTObject.NativeObject view all come from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Empty marker type whose only role here is to pick an AsInternal overload by its type
        /// argument; callers pass default, so no value is ever read from it.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Raw interface pointer of the wrapped object, used for registration, equality and
        /// hashing. When _inner is set the fallback is not reached, and the fallback reads
        /// NativeObject, which in this class also returns _inner.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Holds the IDisposable view of the native object once it is built; it stays null until
        /// the first Dispose call reaches AsInternal.
        /// </summary>
        private global::System.IDisposable _lazy_global__System_IDisposable;

        /// <summary>
        /// Builds the IDisposable view at most once per stored value. CompareExchange writes only
        /// while the field is still null, so if two threads race, the loser's wrapper is discarded
        /// and both get the one that landed in the field.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // The wrapper exposes only IDisposable over the same native reference, so a dispose
            // call goes straight to the native object through that single interface.
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            // Returns the field rather than the freshly built object, so every caller gets the
            // instance that won any race.
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// The public non-virtual interface is the default interface, so it needs no separate query
        /// and reuses _inner directly.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals => _inner;

        /// <summary>
        /// Cached reference to the interface queried by IID below; it is filled on first access
        /// through the property that follows the factory method.
        /// </summary>
        private global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IDrawingViewBridgeProtectedNonVirtuals;

        /// <summary>
        /// Queries the native object for the interface with the given IID and stores the result
        /// only if no earlier call has done so; as with the IDisposable view, concurrent callers
        /// all end up with the stored reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IDrawingViewBridgeProtectedNonVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IDrawingViewBridgeProtectedNonVirtuals, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(new global::System.Guid("5f1a1845-7858-5e3d-939d-d3eee05a8107")), null);
            return ___objRef_global__gemini_uwp_bridge___IDrawingViewBridgeProtectedNonVirtuals;
        }

        /// <summary>
        /// Reads the cache first, so the interface query runs only while the field is still null.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IDrawingViewBridgeProtectedNonVirtuals => ___objRef_global__gemini_uwp_bridge___IDrawingViewBridgeProtectedNonVirtuals ?? Make___objRef_global__gemini_uwp_bridge___IDrawingViewBridgeProtectedNonVirtuals();

        private __IDrawingViewBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// Activates a fresh native instance through the class's activation factory as a plain
        /// IUnknown reference. It then hands that reference to the internal constructor, which
        /// narrows it to the default interface before this body runs.
        /// </summary>
        public DrawingViewBridge() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<DrawingViewBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registers this wrapper against the native pointer for later marshalling of the same
            // object. ThisPtr is usable here because the chained constructor has already set
            // _inner.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            // Completes the ComWrappers setup for the freshly activated reference, with the flag
            // argument passed as false.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer yields null without touching the marshaller; any other pointer is handed
        /// to MarshalInspectable to obtain a wrapper.
        /// </summary>
        public static DrawingViewBridge FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? default : global::WinRT.MarshalInspectable<DrawingViewBridge>.FromAbi(thisPtr);

        /// <summary>
        /// Queries the given reference for the default interface IID and keeps only that result;
        /// the incoming reference itself is not stored.
        /// </summary>
        internal DrawingViewBridge(global::WinRT.IObjectReference objRef) =>_inner = objRef.As(new global::System.Guid("42870012-f300-55d1-ac02-80e95f165cf2"));

        /// <summary>
        /// Equality is native pointer identity, with a null side counting as the zero pointer. Two
        /// nulls are equal, a null and a live wrapper are not, and two distinct wrappers over the
        /// same default-interface pointer compare equal.
        /// </summary>
        public static bool operator ==(DrawingViewBridge x, DrawingViewBridge y) => (x is null ? default : x.ThisPtr) == (y is null ? default : y.ThisPtr);
        public static bool operator !=(DrawingViewBridge x, DrawingViewBridge y) => !(x == y);
        /// <summary>
        /// Delegates to the operator, so typed, untyped and operator comparisons all agree.
        /// </summary>
        public bool Equals(DrawingViewBridge other) => this == other;
        /// <summary>
        /// Any object that is not a DrawingViewBridge, including null, is unequal.
        /// </summary>
        public override bool Equals(object obj) => obj is DrawingViewBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer that equality compares, so wrappers that compare equal always
        /// hash alike.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Exposes the same default-interface reference that the forwarded calls use.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;

        /// <summary>
        /// Per-instance cache of interface references keyed by managed type, created lazily by the
        /// method below.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;

        /// <summary>
        /// Uses the same publish-once pattern: a dictionary is allocated on each call that sees
        /// null, but only the first one stored is kept and returned.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        /// <summary>
        /// Reads the field first, so after the first access no further dictionaries are allocated.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();



        /// <summary>
        /// Per-instance storage for extra data keyed by type, lazily created on the same pattern as
        /// the interface cache.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Selected by the InterfaceTag argument; returns the cached IDisposable view or builds it
        /// on first use.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// The first Dispose call also builds the IDisposable view. Disposal itself happens on the
        /// native object, and the wrapper keeps _inner afterwards.
        /// </summary>
        public void Dispose() => AsInternal(default).Dispose();

        /// <summary>
        /// From here on, each member passes _inner to a static ABI helper that converts arguments
        /// and results across the boundary. The wrapper adds no checks of its own, so validation,
        /// the meaning of the returned bool and any ordering between calls are left to the helper
        /// or the native object.
        /// </summary>
        public unsafe bool AttachCanvasToSession(global::gemini_uwp_bridge.DocumentBridge docBridge) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.AttachCanvasToSession(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, docBridge);

        /// <summary>
        /// The colour is passed as given; Windows.UI.Color carries one byte each for alpha, red,
        /// green and blue, so every channel lies in 0 to 255.
        /// </summary>
        public unsafe void SetBackgroundColour(global::Windows.UI.Color clrToUse) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.SetBackgroundColour(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, clrToUse);

        public unsafe void SetDisplayTheme(bool isLightTheme) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.SetDisplayTheme(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, isLightTheme);

        public unsafe void ReleaseDocumentSession() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe void UpdateOutput() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.UpdateOutput(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        /// <summary>
        /// The WinUI SwapChainPanel is passed across the ABI as an object reference, not copied.
        /// </summary>
        public unsafe void IntializeDrawingView(global::Microsoft.UI.Xaml.Controls.SwapChainPanel swapChainPanel) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.IntializeDrawingView(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, swapChainPanel);

        public unsafe global::Microsoft.UI.Xaml.FrameworkElement GetFrameElement() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.GetFrameElement(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe void SetDrawingViewToDefaultTransform() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.SetDrawingViewToDefaultTransform(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        /// <summary>
        /// The count comes back as an unsigned 64-bit value. A caller comparing it with an int
        /// index, such as the one AddBrushOutlineOverlayAt takes, needs an explicit conversion; for
        /// example, 3UL cast to int gives 3.
        /// </summary>
        public unsafe ulong NumOverlays() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.NumOverlays(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        /// <summary>
        /// The two scale factors are passed separately, so a caller with a uniform composition
        /// scale passes the same value twice, for example 1.5f and 1.5f.
        /// </summary>
        public unsafe void CenterCanvasToScreen(float CompositionScaleX, float CompositionScaleY) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.CenterCanvasToScreen(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, CompositionScaleX, CompositionScaleY);

        public unsafe void SetIsTransforming(bool isTransforming) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.SetIsTransforming(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, isTransforming);

        public unsafe void BeginCanvasTransformation() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.BeginCanvasTransformation(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe void EndCanvasTransformation() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.EndCanvasTransformation(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        /// <summary>
        /// The Add, Get and Erase members for each overlay kind are independent calls on the same
        /// native object. This wrapper keeps no record of which overlays exist and does not check
        /// that one was added before it is fetched or erased.
        /// </summary>
        public unsafe void AddLayerBoundingBoxOverlay() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.AddLayerBoundingBoxOverlay(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge GetLayerBoundingBoxOverlay() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.GetLayerBoundingBoxOverlay(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe void AddShapeBoundingBoxOverlay() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.AddShapeBoundingBoxOverlay(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge GetShapeBoundingBoxOverlay() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.GetShapeBoundingBoxOverlay(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe void AddTextBoundingBoxOverlay() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.AddTextBoundingBoxOverlay(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe global::gemini_uwp_bridge.TextBoundingBoxOverlayBridge GetTextBoundingBoxOverlay() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.GetTextBoundingBoxOverlay(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe void EraseBoundingBoxOverlay() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.EraseBoundingBoxOverlay(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe void AddSelectionDrawingOverlay() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.AddSelectionDrawingOverlay(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe void EraseSelectionDrawingOverlay() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.EraseSelectionDrawingOverlay(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        /// <summary>
        /// The index is forwarded unchanged, with no range check on the managed side.
        /// </summary>
        public unsafe void AddBrushOutlineOverlayAt(int index) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.AddBrushOutlineOverlayAt(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, index);

        public unsafe void EraseBrushOutlineOverlay() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.EraseBrushOutlineOverlay(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe global::gemini_uwp_bridge.BrushOutlineOverlayBridge GetBrushOutlineOverlay() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.GetBrushOutlineOverlay(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe void UpdateBrushOutlineOverlayViewSize() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.UpdateBrushOutlineOverlayViewSize(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe void AddTextViewOverlay() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.AddTextViewOverlay(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe void RemoveTextViewOverlay() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.RemoveTextViewOverlay(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe void setSelectedLayer() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.setSelectedLayer(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe void BeginTransformMode() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.BeginTransformMode(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        /// <summary>
        /// The wrapper returns void and awaits nothing on the managed side; the passed progress
        /// bridge is the only object handed over for any later reporting.
        /// </summary>
        public unsafe void EndDocumentTransformModeAsync(global::gemini_uwp_bridge.AsyncProgressBridge asyncProgressBridge) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.EndDocumentTransformModeAsync(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, asyncProgressBridge);

        /// <summary>
        /// The bool result is whatever the native call returns; this wrapper does not interpret it.
        /// </summary>
        public unsafe bool ApplyDocumentFlip(global::gemini_uwp_bridge.DocumentSettingsFlipDirection documentSettingsFlipDirection) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.ApplyDocumentFlip(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, documentSettingsFlipDirection);

        public unsafe bool ApplyDocumentRotate(global::gemini_uwp_bridge.DocumentSettingsRotateDirection documentSettingsRotateDirection) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.ApplyDocumentRotate(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, documentSettingsRotateDirection);

        public unsafe global::gemini_uwp_bridge.SelectionDrawingOverlayBridge GetSelectionDrawingOverlayBridge() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.GetSelectionDrawingOverlayBridge(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe void SetSelectionAppearance(global::gemini_uwp_bridge.SelectionAppearance appearance) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.SetSelectionAppearance(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, appearance);

        public unsafe void SetSelectionThreshold(bool threshold) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.SetSelectionThreshold(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, threshold);

        public unsafe void setAnimating(bool animating) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.setAnimating(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, animating);

        public unsafe void notifyOnDisplayContentsInvalidated() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.notifyOnDisplayContentsInvalidated(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe void UpdateViewStateTransform(float compositionScaleX, float compositionScaleY) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.UpdateViewStateTransform(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, compositionScaleX, compositionScaleY);

        /// <summary>
        /// The file and script name are forwarded as given; the folder variant below takes a folder
        /// instead and no name.
        /// </summary>
        public unsafe void PlayFrescriptFile(global::Windows.Storage.StorageFile targetFile, string scriptName) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.PlayFrescriptFile(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, targetFile, scriptName);

        public unsafe void PlayFrescriptFilesFromFolder(global::Windows.Storage.StorageFolder targetFolder) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.PlayFrescriptFilesFromFolder(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, targetFolder);

        /// <summary>
        /// All three arguments are forwarded together in one call, with the two enum values passed
        /// by value.
        /// </summary>
        public unsafe void RunPerformanceBenchMark(global::gemini_uwp_bridge.BenchmarkShapeType benchmarkType, global::gemini_uwp_bridge.BenchmarkAction action, bool runAll) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.RunPerformanceBenchMark(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, benchmarkType, action, runAll);

        /// <summary>
        /// Rotation and scale are read from the native object on each call; nothing is cached here.
        /// </summary>
        public unsafe double getRotation() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.getRotation(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe double getScale() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.getScale(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);

        public unsafe void DrawForMotion(bool enabled) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.DrawForMotion(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, enabled);

        public unsafe void SetLiquifyOverlay(bool isLiquifyPreview) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.SetLiquifyOverlay(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, isLiquifyPreview);

        /// <summary>
        /// Each event accessor asks the helper for a pair of delegates, passing this wrapper along
        /// with _inner; Item1 subscribes the given handler and Item2 unsubscribes it. The pair is
        /// fetched again on every add and remove, so this class stores no subscription state.
        /// </summary>
        public event global::gemini_uwp_bridge.HideLoadingDialogEvent HideLoadingDialogEventHandler
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.Get_HideLoadingDialogEventHandler(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.Get_HideLoadingDialogEventHandler(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }

        /// <summary>
        /// Uses the same accessor pattern as the event above, with its own helper for this event.
        /// </summary>
        public event global::gemini_uwp_bridge.ShowLoadingDialogEvent ShowLoadingDialogEventHandler
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.Get_ShowLoadingDialogEventHandler(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.Get_ShowLoadingDialogEventHandler(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }

        /// <summary>
        /// The script-result, run and monitoring events below all follow this same add and remove
        /// pattern. Removing a handler that was never added is handled entirely by the delegate the
        /// helper returns.
        /// </summary>
        public event global::gemini_uwp_bridge.FrescriptResultsCompletedHandler FrescriptResultsCompletedEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.Get_FrescriptResultsCompletedEvent(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.Get_FrescriptResultsCompletedEvent(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.FrescriptRunCompletedHandler FrescriptRunCompletedEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.Get_FrescriptRunCompletedEvent(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.Get_FrescriptRunCompletedEvent(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.FrescriptRunInProgressHandler FrescriptRunInProgressEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.Get_FrescriptRunInProgressEvent(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.Get_FrescriptRunInProgressEvent(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.MonitorPerformanceBenchmarkHandler MonitorPerformanceBenchmarkEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.Get_MonitorPerformanceBenchmarkEvent(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.Get_MonitorPerformanceBenchmarkEvent(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }

        /// <summary>
        /// The same handler type is also taken as a plain argument by
        /// EndEffectiveTransformationBatch, which is separate from this event's subscriptions.
        /// </summary>
        public event global::gemini_uwp_bridge.DrawingScaleChangedHandler DrawingScaleChangedEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.Get_DrawingScaleChangedEvent(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.Get_DrawingScaleChangedEvent(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }

        public event global::gemini_uwp_bridge.MonitorFrameRateHandler MonitorFrameRateEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.Get_MonitorFrameRateEvent(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.Get_MonitorFrameRateEvent(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, this).Item2(value);
            }
        }

        /// <summary>
        /// Each read goes through the helper and crosses the ABI every time; no value is cached in
        /// the wrapper.
        /// </summary>
        public double CompositionScale => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.get_CompositionScale(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);
        public global::System.Numerics.Matrix3x2 DrawingViewDefaultTransform => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.get_DrawingViewDefaultTransform(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);
        /// <summary>
        /// This is the only read-write property here: the setter passes the whole Matrix3x2 to the
        /// native object, while DrawingViewDefaultTransform above is read-only.
        /// </summary>
        public global::System.Numerics.Matrix3x2 DrawingViewTransform { get => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.get_DrawingViewTransform(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals); set => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.set_DrawingViewTransform(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, value); }
        public global::System.Numerics.Vector2 PlatformViewScale => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.get_PlatformViewScale(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);
        /// <summary>
        /// The input source is typed as object, so any check on its actual type falls to the helper
        /// or the native side.
        /// </summary>
        public void SetInputSource(object inputSource) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.SetInputSource(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, inputSource);
        /// <summary>
        /// These three calls are separate forwards. The wrapper neither enforces that
        /// PopulateDrawingTransform falls between Begin and End nor holds any batch state, so calls
        /// from several threads have no managed-side guard.
        /// </summary>
        public void BeginEffectiveTransformationBatch() => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.BeginEffectiveTransformationBatch(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals);
        public void PopulateDrawingTransform(global::System.Numerics.Matrix3x2 transform) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.PopulateDrawingTransform(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, transform);
        /// <summary>
        /// The handler is passed as an argument to this call rather than subscribed through
        /// DrawingScaleChangedEvent.
        /// </summary>
        public void EndEffectiveTransformationBatch(global::gemini_uwp_bridge.DrawingScaleChangedHandler drawingScaleChangedHandler) => global::ABI.gemini_uwp_bridge.__IDrawingViewBridgePublicNonVirtualsMethods.EndEffectiveTransformationBatch(_objRef_global__gemini_uwp_bridge___IDrawingViewBridgePublicNonVirtuals, drawingScaleChangedHandler);

        
        /// <summary>
        /// Returns false for every IID, so no interface is treated as overridable and GetInterface
        /// below singles out only IInspectable.
        /// </summary>
        private bool IsOverridableInterface(in global::System.Guid iid)
        {
            return false;
        }

        /// <summary>
        /// Called by COM interop when native code queries this managed object; it forwards the
        /// query to the wrapped native object instead of answering from managed interfaces.
        /// </summary>
        unsafe global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // ppv must be assigned before any return, so it starts at zero.
            ppv = default;
            // IInspectable is declined so the runtime supplies its own implementation for this
            // wrapper.
            if (IsOverridableInterface(in iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // TryAs returns an HRESULT. A negative value yields NotHandled, so the runtime falls
            // back to its own lookup, while zero or above (for example S_OK, which is 0) yields
            // Handled with ppv holding the native object's interface pointer.
            return ((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) < 0
                ? global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled
                : global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
        }
    }
}
