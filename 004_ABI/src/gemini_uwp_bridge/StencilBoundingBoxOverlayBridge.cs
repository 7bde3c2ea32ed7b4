/*
 * Wraps a native Windows Runtime stencil bounding-box overlay so managed code can drive it through
 * IBoundingBoxOverlayBridge as well as through the class's own public methods. The default
 * reference, _inner, comes from activation or from FromAbi. Overlay calls and both events travel
 * on a second reference to the interface, which is queried from the native object on first use and
 * then cached. Explicit interface members forward to the public ones, so a caller holding either
 * the class or the interface reaches the same native code. Equality, Dispose and COM interface
 * queries work on the native pointer, as in StampPreviewBridge.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ABI.gemini_uwp_bridge;
#pragma warning disable 67

#nullable enable

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(ABI.gemini_uwp_bridge.StencilBoundingBoxOverlayBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__IStencilBoundingBoxOverlayBridgeProtectedVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute("_inner")]
    public sealed class StencilBoundingBoxOverlayBridge : global::System.IDisposable, IBoundingBoxOverlayBridge, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private struct InterfaceTag<I> { }

        /// <summary>
        /// Holds the native instance as the class's public non-virtuals interface. NativeObject and
        /// ThisPtr read it, and the overlay-interface query in
        /// Make___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge starts from it.
        /// </summary>
        private global::WinRT.IObjectReference? _inner = null;
        private global::System.IDisposable? _lazy_global__System_IDisposable;
        /// <summary>
        /// Stays null until the first overlay method or event accessor runs; after that, every such
        /// call reuses this single reference instead of querying the native object again.
        /// </summary>
        private global::WinRT.IObjectReference? ___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>? _queryInterfaceCache;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>? _additionalTypeData;

        /// <summary>
        /// When _inner is set its pointer is used directly; otherwise the pointer comes from
        /// NativeObject, which returns _inner as well.
        /// </summary>
        private nint ThisPtr
        {
            get
            {
                if ((object?)_inner != null)
                {
                    return _inner.ThisPtr;
                }
                return ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
            }
        }

        /// <summary>
        /// Only the first wrapper stored by CompareExchange survives a race, so every Dispose call
        /// uses the same IDisposable view.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange<global::System.IDisposable?>(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable!;
        }

        /// <summary>
        /// Queries the native object for IBoundingBoxOverlayBridge by IID and stores the result
        /// only if the field is still null. A thread that loses the race discards its own reference
        /// and returns the stored one, so all callers share one reference.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge()
        {
            global::System.Threading.Interlocked.CompareExchange<global::WinRT.IObjectReference?>(ref ___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::ABI.gemini_uwp_bridge.InterfaceIIDs.IBoundingBoxOverlayBridge), null);
            return ___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge!;
        }

        /// <summary>
        /// Reading this property is what triggers the lazy query: the first overlay call pays for
        /// it and later calls return the cached field.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge => ___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge ?? Make___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge();

        /// <summary>
        /// The default-interface reference is _inner itself, so it needs no separate query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IStencilBoundingBoxOverlayBridgeProtectedVirtuals => _inner!;

        private __IStencilBoundingBoxOverlayBridgeProtectedVirtuals? _default => null;

        /// <summary>
        /// Activates a new native instance and has the internal constructor narrow it. It then
        /// registers the wrapper under the native pointer and initialises the COM wrapper state.
        /// This order matters because registration needs ThisPtr, which depends on _inner.
        /// </summary>
        public StencilBoundingBoxOverlayBridge() : this((global::WinRT.IObjectReference)global::WinRT.ActivationFactory<StencilBoundingBoxOverlayBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// A zero pointer returns null; any other pointer is handed to MarshalInspectable to obtain
        /// the managed projection.
        /// </summary>
        public static StencilBoundingBoxOverlayBridge? FromAbi(nint thisPtr)
        {
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }
            return global::WinRT.MarshalInspectable<StencilBoundingBoxOverlayBridge>.FromAbi(thisPtr);
        }

        /// <summary>
        /// Only the default interface is queried here. The overlay interface is fetched later, on
        /// first use, so building a wrapper costs one interface query.
        /// </summary>
        internal StencilBoundingBoxOverlayBridge(global::WinRT.IObjectReference objRef)
        {
            _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IStencilBoundingBoxOverlayBridgePublicNonVirtuals);
        }

        /// <summary>
        /// Two wrappers are equal when they hold the same native pointer. Null counts as pointer
        /// zero, so two nulls compare equal and null never equals a live instance.
        /// </summary>
        public static bool operator ==(StencilBoundingBoxOverlayBridge? x, StencilBoundingBoxOverlayBridge? y) =>
            ((object?)x != null ? x.ThisPtr : global::System.IntPtr.Zero) == ((object?)y != null ? y.ThisPtr : global::System.IntPtr.Zero);

        public static bool operator !=(StencilBoundingBoxOverlayBridge? x, StencilBoundingBoxOverlayBridge? y) => !(x == y);

        public bool Equals(StencilBoundingBoxOverlayBridge? other) => this == other;

        public override bool Equals(object? obj)
        {
            StencilBoundingBoxOverlayBridge? that = obj as StencilBoundingBoxOverlayBridge;
            return (object?)that != null && this == that;
        }

        /// <summary>
        /// Hashing the native pointer matches the pointer-based equality, so equal wrappers share a
        /// hash code.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;

        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner!;

        /// <summary>
        /// Created lazily with a first-writer-wins CompareExchange; the same pattern builds the
        /// additional-type-data dictionary below.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();

        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }

        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();

        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> tag) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();

        /// <summary>
        /// Dispose goes through the lazily built single-interface wrapper rather than through the
        /// overlay interface.
        /// </summary>
        public void Dispose() => AsInternal(default(InterfaceTag<global::System.IDisposable>)).Dispose();

        /// <summary>
        /// Each overlay method forwards to the static IBoundingBoxOverlayBridgeMethods helper with
        /// the lazily queried interface reference, so whichever of them is called first triggers
        /// that query.
        /// </summary>
        public void Init(global::Windows.Foundation.Rect rect) => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Init(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, rect);
        /// <summary>
        /// Routing the explicit member back to the public method keeps one call path for
        /// class-typed and interface-typed callers.
        /// </summary>
        void IBoundingBoxOverlayBridge.Init(global::Windows.Foundation.Rect rect) => Init(rect);

        public void SetUpEvents() => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.SetUpEvents(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        void IBoundingBoxOverlayBridge.SetUpEvents() => SetUpEvents();

        /// <summary>
        /// The DocumentBridge wrapper is marshalled by the ABI helper and passed to the native side
        /// unchanged; this class does not keep it.
        /// </summary>
        public void AttachToCanvasSession(DocumentBridge docBridge) => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.AttachToCanvasSession(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, docBridge);
        void IBoundingBoxOverlayBridge.AttachToCanvasSession(DocumentBridge docBridge) => AttachToCanvasSession(docBridge);

        public void UpdateRect(global::Windows.Foundation.Rect rect) => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.UpdateRect(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, rect);
        void IBoundingBoxOverlayBridge.UpdateRect(global::Windows.Foundation.Rect rect) => UpdateRect(rect);

        public void ContentChanging() => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.ContentChanging(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        void IBoundingBoxOverlayBridge.ContentChanging() => ContentChanging();

        /// <summary>
        /// Endpoints, colour and stroke width go straight to the native side. The colour is passed
        /// with in, i.e. by read-only reference, and reaches the helper the same way.
        /// </summary>
        public void DrawLine(float x0, float y0, float x1, float y1, in global::Windows.UI.Color color, float strokeWidth) => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.DrawLine(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, x0, y0, x1, y1, in color, strokeWidth);
        void IBoundingBoxOverlayBridge.DrawLine(float x0, float y0, float x1, float y1, in global::Windows.UI.Color color, float strokeWidth) => DrawLine(x0, y0, x1, y1, in color, strokeWidth);

        /// <summary>
        /// Outline and filled circles take the same centre, radius and read-only colour arguments;
        /// only the outline variant also takes a stroke width.
        /// </summary>
        public void DrawCircle(float x, float y, float radius, in global::Windows.UI.Color color, float strokeWidth) => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.DrawCircle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, x, y, radius, in color, strokeWidth);
        void IBoundingBoxOverlayBridge.DrawCircle(float x, float y, float radius, in global::Windows.UI.Color color, float strokeWidth) => DrawCircle(x, y, radius, in color, strokeWidth);

        public void FillCircle(float x, float y, float radius, in global::Windows.UI.Color color) => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.FillCircle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, x, y, radius, in color);
        void IBoundingBoxOverlayBridge.FillCircle(float x, float y, float radius, in global::Windows.UI.Color color) => FillCircle(x, y, radius, in color);

        /// <summary>
        /// The rectangle is passed by read-only reference and the path string is marshalled by the
        /// helper; neither value is checked in managed code.
        /// </summary>
        public void DrawImage(in global::Windows.Foundation.Rect position, string path) => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.DrawImage(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, in position, path);
        void IBoundingBoxOverlayBridge.DrawImage(in global::Windows.Foundation.Rect position, string path) => DrawImage(in position, path);

        /// <summary>
        /// Both snapping-angle getters return the native int as is, with no range check or
        /// conversion here.
        /// </summary>
        public int GetSnappingAngle() => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetSnappingAngle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        int IBoundingBoxOverlayBridge.GetSnappingAngle() => GetSnappingAngle();

        public int GetPrimaryModifierRotationSnappingAngle() => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetPrimaryModifierRotationSnappingAngle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        int IBoundingBoxOverlayBridge.GetPrimaryModifierRotationSnappingAngle() => GetPrimaryModifierRotationSnappingAngle();

        public double GetInProgressRotation() => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetInProgressRotation(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        double IBoundingBoxOverlayBridge.GetInProgressRotation() => GetInProgressRotation();

        /// <summary>
        /// ProjectiveTransform, bounds and BridgeTransformConstraint results are marshalled back by
        /// the helper; the wrapper adds no conversion or caching, so each call goes to the native
        /// object again.
        /// </summary>
        public ProjectiveTransform GetContentTransform() => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetContentTransform(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        ProjectiveTransform IBoundingBoxOverlayBridge.GetContentTransform() => GetContentTransform();

        public bool HasPerspectiveTransform() => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.HasPerspectiveTransform(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        bool IBoundingBoxOverlayBridge.HasPerspectiveTransform() => HasPerspectiveTransform();

        public global::Windows.Foundation.Rect GetPerspectiveBounds() => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetPerspectiveBounds(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        global::Windows.Foundation.Rect IBoundingBoxOverlayBridge.GetPerspectiveBounds() => GetPerspectiveBounds();

        public BridgeTransformConstraint GetTransformConstraint() => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetTransformConstraint(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        BridgeTransformConstraint IBoundingBoxOverlayBridge.GetTransformConstraint() => GetTransformConstraint();

        public bool Hidden() => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Hidden(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        bool IBoundingBoxOverlayBridge.Hidden() => Hidden();

        public global::Windows.Foundation.Rect GetBounds() => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetBounds(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        global::Windows.Foundation.Rect IBoundingBoxOverlayBridge.GetBounds() => GetBounds();

        public global::Windows.UI.Color BoundingBoxColor() => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.BoundingBoxColor(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        global::Windows.UI.Color IBoundingBoxOverlayBridge.BoundingBoxColor() => BoundingBoxColor();

        public string BoundingBoxTopLeftIconPath() => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.BoundingBoxTopLeftIconPath(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        string IBoundingBoxOverlayBridge.BoundingBoxTopLeftIconPath() => BoundingBoxTopLeftIconPath();

        /// <summary>
        /// The lowercase name is kept as it stands because it has to match the interface member
        /// declared in IBoundingBoxOverlayBridge.
        /// </summary>
        public bool showRotationHandle() => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.showRotationHandle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        bool IBoundingBoxOverlayBridge.showRotationHandle() => showRotationHandle();

        public double GetRotationAngleInDegrees() => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetRotationAngleInDegrees(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        double IBoundingBoxOverlayBridge.GetRotationAngleInDegrees() => GetRotationAngleInDegrees();

        /// <summary>
        /// Forwards to the native object like the other members; whatever the native side releases
        /// is outside this wrapper's own state.
        /// </summary>
        public void ReleaseDocumentSession() => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        void IBoundingBoxOverlayBridge.ReleaseDocumentSession() => ReleaseDocumentSession();

        /// <summary>
        /// Get_UpdateEvent returns a pair of accessors for the native event, and is called with the
        /// interface reference and this instance. Item1 is invoked to add a handler and Item2 to
        /// remove one.
        /// </summary>
        public event UpdateEventHandler UpdateEvent
        {
            add => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_UpdateEvent(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, this).Item1.Invoke(value);
            remove => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_UpdateEvent(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, this).Item2.Invoke(value);
        }
        /// <summary>
        /// The explicit event re-enters the public accessors, so a handler added through the
        /// interface gets the same native registration as one added on the class.
        /// </summary>
        event UpdateEventHandler IBoundingBoxOverlayBridge.UpdateEvent
        {
            add => UpdateEvent += value;
            remove => UpdateEvent -= value;
        }

        /// <summary>
        /// Follows the UpdateEvent pattern: Get_DrawEvent supplies the add and remove accessors,
        /// and they are invoked with the caller's handler.
        /// </summary>
        public event DrawEventHandler DrawEvent
        {
            add => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_DrawEvent(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, this).Item1.Invoke(value);
            remove => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_DrawEvent(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, this).Item2.Invoke(value);
        }
        event DrawEventHandler IBoundingBoxOverlayBridge.DrawEvent
        {
            add => DrawEvent += value;
            remove => DrawEvent -= value;
        }

        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// IInspectable is left NotHandled, because IsOverridableInterface never claims an IID. Any
        /// other IID is asked of the native object through TryAs. A non-negative HRESULT means ppv
        /// now holds that interface and the query is reported Handled.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            ppv = global::System.IntPtr.Zero;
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
}
