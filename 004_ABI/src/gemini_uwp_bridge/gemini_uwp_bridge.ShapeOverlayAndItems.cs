/*
 * Wraps two native Windows Runtime classes as managed classes that hold a native object reference
 * in _inner and forward every member to native code. ShapeBoundingBoxOverlayBridge sends each
 * overlay call, query and event subscription through an IBoundingBoxOverlayBridge interface
 * reference that is fetched from _inner on first use and then reused. ShapeCollectionItemData
 * creates its native object through a nested factory singleton, and its four properties read and
 * write native state on every access. Both classes compare and hash by the raw native pointer,
 * build their caches lazily with Interlocked.CompareExchange so concurrent first callers share one
 * instance, and pass native interface queries to the wrapped object, except IInspectable. Nothing
 * here enforces an order of overlay calls; each call goes straight to the native side.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0219 // The variable 'xxx' is assigned but its value is never used
#pragma warning disable 0414 // The private field 'xxx' is assigned but its value is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value null

namespace gemini_uwp_bridge
{
#pragma warning disable CS0419 // Ambiguous reference in cref attribute
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__IShapeBoundingBoxOverlayBridgeProtectedVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class ShapeBoundingBoxOverlayBridge : global::System.IDisposable, IBoundingBoxOverlayBridge, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
#pragma warning restore CS0419 // Ambiguous reference in cref attribute
    {
        /// <summary>
        /// Cached IBoundingBoxOverlayBridge interface reference, null until the first overlay call.
        /// It is volatile so a reference published by CompareExchange on one thread is seen by
        /// readers on other threads.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge;
        /// <summary>
        /// Lazily built IDisposable view of the native object; Dispose is its only user.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Per-type interface cache handed out through IWinRTObject.QueryInterfaceCache; created on
        /// first request, never at construction.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Per-type side data handed out through IWinRTObject.AdditionalTypeData, created lazily
        /// like the interface cache.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The wrapped native object. Both constructors set it, and ThisPtr, NativeObject and all
        /// lazy views derive from it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Empty marker struct whose only job is to pick an AsInternal overload by type; passing
        /// default carries no data.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Builds the IDisposable wrapper over _inner, or over NativeObject when _inner is null.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            // CompareExchange stores the new wrapper only if the field is still null. A thread
            // that loses the race drops its own wrapper, and every caller returns the single
            // stored one.
            global::System.Threading.Interlocked.CompareExchange(ref this._lazy_global__System_IDisposable, (global::System.IDisposable)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((global::WinRT.IWinRTObject) this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }
        /// <summary>
        /// Queries the native object for the IID derived from IBoundingBoxOverlayBridge's helper
        /// type, then publishes the result the same way. If two threads race, the second query
        /// result is discarded.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this.___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, ((global::WinRT.IWinRTObject)this).NativeObject.As<global::WinRT.Interop.IUnknownVftbl>(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(IBoundingBoxOverlayBridge)))), null);
            return ___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge;
        }
        /// <summary>
        /// Fast path reads the cached field. The interface query runs only while it is still null,
        /// so the first overlay method, property or event accessor pays for it.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge => ___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge ?? Make___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge();
        /// <summary>
        /// Protected-virtuals interface reference, which is simply _inner as set by the internal
        /// constructor.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IShapeBoundingBoxOverlayBridgeProtectedVirtuals => _inner;        
        private __IShapeBoundingBoxOverlayBridgeProtectedVirtuals _default => null;
        /// <summary>Creates a projection with the default constructor of the Windows Runtime type.</summary>
        public ShapeBoundingBoxOverlayBridge() : this(global::WinRT.ActivationFactory<ShapeBoundingBoxOverlayBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Registers this wrapper against its native pointer. It must follow the chained
            // constructor, because ThisPtr reads _inner, which that constructor has just assigned.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);            
            // Completes interop setup of _inner after registration, with false as the second
            // argument; no other step in this constructor follows it.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Raw native pointer used by ==, Equals and GetHashCode. Two wrappers over the same native
        /// object pointer compare equal, and a null wrapper maps to IntPtr.Zero, so null == null is
        /// true while null == x is false for any x with a nonzero pointer.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>Creates a <see cref="ShapeBoundingBoxOverlayBridge"/> from the raw interop pointer.</summary>
        /// <param name="thisPtr">The raw interop pointer for the target <c>gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge</c> instance.</param>
        /// <returns>A <see cref="ShapeBoundingBoxOverlayBridge"/> instance.</returns>
        public static ShapeBoundingBoxOverlayBridge FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer yields null instead of a wrapper, so a native null stays null on the
            // managed side.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }

            // MarshalInspectable turns the pointer into a projected object; the cast expects it to
            // be this class.
            return (ShapeBoundingBoxOverlayBridge)global::WinRT.MarshalInspectable<ShapeBoundingBoxOverlayBridge>.FromAbi(thisPtr);
        }

        /// <summary>Creates a <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge"/> projected type from a managed object exposing an inspectable WinRT class.</summary>
        /// <param name="objRef">An object reference wrapping a WinRT object that is inspectable and reuses the natively defined runtime class name and <c>TrustLevel</c>.</param>
        internal ShapeBoundingBoxOverlayBridge(global::WinRT.IObjectReference objRef)
        {
            // Stores not objRef itself but the result of querying it for the protected-virtuals
            // interface IID. Every later call starts from that interface.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IShapeBoundingBoxOverlayBridgeProtectedVirtuals))));
        }
        /// <summary>Determines whether two interface instances are equal.</summary>
        /// <param name="x">The first interface to compare.</param>
        /// <param name="y">The second interface to compare.</param>
        public static bool operator ==(ShapeBoundingBoxOverlayBridge x, ShapeBoundingBoxOverlayBridge y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        /// <summary>Determines whether two interface instances are not equal.</summary>
        /// <param name="x">The first interface to compare.</param>
        /// <param name="y">The second interface to compare.</param>
        public static bool operator !=(ShapeBoundingBoxOverlayBridge x, ShapeBoundingBoxOverlayBridge y) => !(x == y);
        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <param name="other">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.</returns>
        public bool Equals(ShapeBoundingBoxOverlayBridge other) => this == other;
        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj) => obj is ShapeBoundingBoxOverlayBridge && this == (ShapeBoundingBoxOverlayBridge)obj;
        /// <summary>Returns a hash code for this instance.</summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures such as a hash table.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Reports that this wrapper holds a native object that the interop layer may take through
        /// NativeObject.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// NativeObject is _inner, so the fallbacks in ThisPtr and the IDisposable builder read
        /// this same field.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Same publish-once pattern as the other lazy members. Concurrent first callers each
        /// allocate a dictionary, but only the one stored by CompareExchange is returned and kept.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Returns the existing cache or builds it on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Lazily builds the side-data dictionary with the same CompareExchange race rule.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Returns the existing side-data dictionary or builds it on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Selected by the InterfaceTag&lt;IDisposable&gt; argument. It returns the cached
        /// IDisposable view, building it on the first call.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>Disposes the instance.</summary>
        public void Dispose()
        {
            // Forwards disposal to the native object through the single-interface wrapper.
            // Repeated Dispose calls reuse the same wrapper and each one calls the native side
            // again.
            AsInternal(default).Dispose();
        }
        /// <summary>
        /// Sends the rectangle to the native overlay. Like every forwarding method below, it
        /// triggers the interface query on first use.
        /// </summary>
        public void Init(global::Windows.Foundation.Rect rect)
        {
            ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Init(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, rect);
        }

        /// <summary>
        /// The explicit interface member calls the public one, so calls through
        /// IBoundingBoxOverlayBridge and through the class reach the same native method.
        /// </summary>
        void IBoundingBoxOverlayBridge.Init(global::Windows.Foundation.Rect rect) => Init(rect);
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.SetUpEvents" />.</summary>
        /// <returns>Returns void.</returns>
        public void SetUpEvents()
        {
            // Takes no arguments; only the interface reference crosses to native code.
            ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.SetUpEvents(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        void IBoundingBoxOverlayBridge.SetUpEvents() => SetUpEvents();
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.AttachToCanvasSession" />.</summary>
        /// <returns>Returns void.</returns>
        public void AttachToCanvasSession(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            // Hands the DocumentBridge object to the native overlay; how it is marshaled is up to
            // the helper method.
            ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.AttachToCanvasSession(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, docBridge);
        }

        void IBoundingBoxOverlayBridge.AttachToCanvasSession(global::gemini_uwp_bridge.DocumentBridge docBridge) => AttachToCanvasSession(docBridge);
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.UpdateRect" />.</summary>
        /// <returns>Returns void.</returns>
        public void UpdateRect(global::Windows.Foundation.Rect rect)
        {
            // Forwards the new rectangle unchanged; no validation or normalisation happens on the
            // managed side.
            ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.UpdateRect(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, rect);
        }

        void IBoundingBoxOverlayBridge.UpdateRect(global::Windows.Foundation.Rect rect) => UpdateRect(rect);
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.ContentChanging" />.</summary>
        /// <returns>Returns void.</returns>
        public void ContentChanging()
        {
            // Signal with no arguments and no result, forwarded as is.
            ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.ContentChanging(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        void IBoundingBoxOverlayBridge.ContentChanging() => ContentChanging();
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.DrawLine" />.</summary>
        /// <returns>Returns void.</returns>
        public void DrawLine(float x0, float y0, float x1, float y1, in global::Windows.UI.Color color, float strokeWidth)
        {
            // Color arrives by in reference, so the caller's struct is not copied at this
            // boundary. The coordinates and stroke width pass through unchanged.
            ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.DrawLine(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, x0, y0, x1, y1, color, strokeWidth);
        }

        void IBoundingBoxOverlayBridge.DrawLine(float x0, float y0, float x1, float y1, in global::Windows.UI.Color color, float strokeWidth) => DrawLine(x0, y0, x1, y1, color, strokeWidth);
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.DrawCircle" />.</summary>
        /// <returns>Returns void.</returns>
        public void DrawCircle(float x, float y, float radius, in global::Windows.UI.Color color, float strokeWidth)
        {
            // Centre, radius, color and stroke width pass through unchanged; no range check on
            // radius here.
            ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.DrawCircle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, x, y, radius, color, strokeWidth);
        }

        void IBoundingBoxOverlayBridge.DrawCircle(float x, float y, float radius, in global::Windows.UI.Color color, float strokeWidth) => DrawCircle(x, y, radius, color, strokeWidth);
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.FillCircle" />.</summary>
        /// <returns>Returns void.</returns>
        public void FillCircle(float x, float y, float radius, in global::Windows.UI.Color color)
        {
            // Same as DrawCircle without a stroke width.
            ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.FillCircle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, x, y, radius, color);
        }

        void IBoundingBoxOverlayBridge.FillCircle(float x, float y, float radius, in global::Windows.UI.Color color) => FillCircle(x, y, radius, color);
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.DrawImage" />.</summary>
        /// <returns>Returns void.</returns>
        public void DrawImage(in global::Windows.Foundation.Rect position, string path)
        {
            // The rectangle is taken by in reference, and the path string is left to the helper to
            // marshal.
            ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.DrawImage(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, position, path);
        }

        void IBoundingBoxOverlayBridge.DrawImage(in global::Windows.Foundation.Rect position, string path) => DrawImage(position, path);
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.GetSnappingAngle" />.</summary>
        /// <returns>Returns the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.GetSnappingAngle" />.</returns>
        public int GetSnappingAngle()
        {
            // Returns the native integer unchanged; the unit is whatever the native side uses.
            return ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetSnappingAngle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        int IBoundingBoxOverlayBridge.GetSnappingAngle() => GetSnappingAngle();
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.GetPrimaryModifierRotationSnappingAngle" />.</summary>
        /// <returns>Returns the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.GetPrimaryModifierRotationSnappingAngle" />.</returns>
        public int GetPrimaryModifierRotationSnappingAngle()
        {
            // Returns the native integer unchanged, with no managed cache, so each call crosses to
            // native code.
            return ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetPrimaryModifierRotationSnappingAngle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        int IBoundingBoxOverlayBridge.GetPrimaryModifierRotationSnappingAngle() => GetPrimaryModifierRotationSnappingAngle();
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.GetInProgressRotation" />.</summary>
        /// <returns>Returns the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.GetInProgressRotation" />.</returns>
        public double GetInProgressRotation()
        {
            // Returns the native double as is; repeated calls are repeated native calls.
            return ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetInProgressRotation(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        double IBoundingBoxOverlayBridge.GetInProgressRotation() => GetInProgressRotation();
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.GetContentTransform" />.</summary>
        /// <returns>Returns the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.GetContentTransform" />.</returns>
        public global::gemini_uwp_bridge.ProjectiveTransform GetContentTransform()
        {
            // ProjectiveTransform comes back by value from the helper.
            return ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetContentTransform(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        global::gemini_uwp_bridge.ProjectiveTransform IBoundingBoxOverlayBridge.GetContentTransform() => GetContentTransform();
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.HasPerspectiveTransform" />.</summary>
        /// <returns>Returns the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.HasPerspectiveTransform" />.</returns>
        public bool HasPerspectiveTransform()
        {
            // Native boolean returned as is.
            return ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.HasPerspectiveTransform(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        bool IBoundingBoxOverlayBridge.HasPerspectiveTransform() => HasPerspectiveTransform();
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.GetPerspectiveBounds" />.</summary>
        /// <returns>Returns the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.GetPerspectiveBounds" />.</returns>
        public global::Windows.Foundation.Rect GetPerspectiveBounds()
        {
            // Rect returned by value from native code.
            return ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetPerspectiveBounds(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        global::Windows.Foundation.Rect IBoundingBoxOverlayBridge.GetPerspectiveBounds() => GetPerspectiveBounds();
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.GetTransformConstraint" />.</summary>
        /// <returns>Returns the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.GetTransformConstraint" />.</returns>
        public global::gemini_uwp_bridge.BridgeTransformConstraint GetTransformConstraint()
        {
            // Returns the native enum or struct value unchanged.
            return ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetTransformConstraint(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        global::gemini_uwp_bridge.BridgeTransformConstraint IBoundingBoxOverlayBridge.GetTransformConstraint() => GetTransformConstraint();
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.Hidden" />.</summary>
        /// <returns>Returns the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.Hidden" />.</returns>
        public bool Hidden()
        {
            // A method rather than a property, so each check is a fresh native call.
            return ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Hidden(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        bool IBoundingBoxOverlayBridge.Hidden() => Hidden();
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.GetBounds" />.</summary>
        /// <returns>Returns the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.GetBounds" />.</returns>
        public global::Windows.Foundation.Rect GetBounds()
        {
            // Rect returned by value.
            return ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetBounds(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        global::Windows.Foundation.Rect IBoundingBoxOverlayBridge.GetBounds() => GetBounds();
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.BoundingBoxColor" />.</summary>
        /// <returns>Returns the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.BoundingBoxColor" />.</returns>
        public global::Windows.UI.Color BoundingBoxColor()
        {
            // Color returned by value from native code.
            return ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.BoundingBoxColor(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        global::Windows.UI.Color IBoundingBoxOverlayBridge.BoundingBoxColor() => BoundingBoxColor();
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.BoundingBoxTopLeftIconPath" />.</summary>
        /// <returns>Returns the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.BoundingBoxTopLeftIconPath" />.</returns>
        public string BoundingBoxTopLeftIconPath()
        {
            // The string is produced by the helper from the native string result.
            return ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.BoundingBoxTopLeftIconPath(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        string IBoundingBoxOverlayBridge.BoundingBoxTopLeftIconPath() => BoundingBoxTopLeftIconPath();
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.showRotationHandle" />.</summary>
        /// <returns>Returns the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.showRotationHandle" />.</returns>
        public bool showRotationHandle()
        {
            // Keeps the lowercase native name; returns the native boolean unchanged.
            return ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.showRotationHandle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        bool IBoundingBoxOverlayBridge.showRotationHandle() => showRotationHandle();
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.GetRotationAngleInDegrees" />.</summary>
        /// <returns>Returns the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.GetRotationAngleInDegrees" />.</returns>
        public double GetRotationAngleInDegrees()
        {
            // Degrees come back as a native double with no conversion.
            return ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetRotationAngleInDegrees(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        double IBoundingBoxOverlayBridge.GetRotationAngleInDegrees() => GetRotationAngleInDegrees();
        /// <summary>Performs the <see cref="global::gemini_uwp_bridge.ShapeBoundingBoxOverlayBridge.ReleaseDocumentSession" />.</summary>
        /// <returns>Returns void.</returns>
        public void ReleaseDocumentSession()
        {
            // Forwards the release request; this wrapper keeps _inner and the cached interface
            // reference afterwards.
            ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }

        void IBoundingBoxOverlayBridge.ReleaseDocumentSession() => ReleaseDocumentSession();
        /// <summary>Occurs when update events are triggered.</summary>
        public event global::gemini_uwp_bridge.UpdateEventHandler UpdateEvent
        {
            // The helper returns a pair of accessors bound to this object. Item1 subscribes the
            // handler and Item2 unsubscribes it, and each accessor call asks the helper for the
            // pair again.
            add => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_UpdateEvent(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_UpdateEvent(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, this).Item2(value);
        }
        /// <summary>
        /// Routes interface subscriptions through the public event so both paths share one native
        /// subscription mechanism.
        /// </summary>
        event global::gemini_uwp_bridge.UpdateEventHandler IBoundingBoxOverlayBridge.UpdateEvent { add => UpdateEvent += value; remove => UpdateEvent -= value; }
        /// <summary>Occurs when a draw event is triggered.</summary>
        public event global::gemini_uwp_bridge.DrawEventHandler DrawEvent
        {
            // Same accessor-pair scheme as UpdateEvent: Item1 subscribes and Item2 unsubscribes.
            add => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_DrawEvent(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, this).Item1(value);
            remove => ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_DrawEvent(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, this).Item2(value);
        }
        /// <summary>
        /// Explicit interface event forwarding to the public DrawEvent.
        /// </summary>
        event global::gemini_uwp_bridge.DrawEventHandler IBoundingBoxOverlayBridge.DrawEvent { add => DrawEvent += value; remove => DrawEvent -= value; }
        /// <summary>
        /// Always false, so in GetInterface only the IInspectable test can short-circuit.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Answers interface queries made on this managed object by native code.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // The out parameter must be set on every path, including the NotHandled returns.
            ppv = default;

            // IInspectable is left to the default handling rather than served by the wrapped
            // native object.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // TryAs returns an HRESULT; any value of zero or more is success under COM rules, and
            // ppv then holds the native interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            // On failure ppv comes from TryAs, and the runtime falls back to its own lookup.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }

#pragma warning disable CS0419 // Ambiguous reference in cref attribute
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.ShapeCollectionItemData))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(__IShapeCollectionItemDataPublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapperAttribute(nameof(_inner))]
    public sealed partial class ShapeCollectionItemData : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject
#pragma warning restore CS0419 // Ambiguous reference in cref attribute
    {
        /// <summary>
        /// Lazily built interface cache exposed through IWinRTObject.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        /// <summary>
        /// Lazily built side-data dictionary exposed through IWinRTObject.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// The wrapped native object, set by either constructor.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// The public-non-virtuals interface reference that every property accessor uses; it is
        /// _inner itself.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IShapeCollectionItemDataPublicNonVirtuals => _inner;        
        private __IShapeCollectionItemDataPublicNonVirtuals _default => null;
        /// <summary>
        /// Raw pointer behind ==, Equals and GetHashCode, with the same null-as-zero rule as the
        /// overlay class.
        /// </summary>
        private nint ThisPtr => _inner is not null ? _inner.ThisPtr : ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr;
        /// <summary>
        /// Creates a new native item from the four values through the factory singleton, then wraps
        /// it.
        /// </summary>
        public ShapeCollectionItemData(int numberOfShapes, string guid, string name, bool isShared)
        {
            // The factory returns a raw pointer that this constructor now owns and must release.
            nint instancePtr = global::gemini_uwp_bridge.ShapeCollectionItemData.___IShapeCollectionItemDataFactory.Instance.CreateInstance(numberOfShapes, guid, name, isShared);
            try
            {
                // Wraps the raw pointer in an object reference, which becomes the long-lived
                // holder of the native object.
                _inner = global::WinRT.ComWrappersSupport.GetObjectReferenceForInterface(instancePtr);
            }
            finally
            {
                // Releases the raw pointer from CreateInstance on every path, including when
                // wrapping throws. From here on _inner is what keeps the native object reachable.
                global::WinRT.MarshalInspectable<object>.DisposeAbi(instancePtr);
            }
            // Registration reads ThisPtr, so it must come after _inner is assigned above.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);            
            // Finishes interop setup of _inner after registration, as in the overlay constructor.
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>Creates a <see cref="ShapeCollectionItemData"/> from the raw interop pointer.</summary>
        /// <param name="thisPtr">The raw interop pointer for the target <c>gemini_uwp_bridge.ShapeCollectionItemData</c> instance.</param>
        /// <returns>A <see cref="ShapeCollectionItemData"/> instance.</returns>
        public static ShapeCollectionItemData FromAbi(global::System.IntPtr thisPtr)
        {
            // A zero pointer maps to null instead of a wrapper.
            if (thisPtr == global::System.IntPtr.Zero)
            {
                return null;
            }

            // MarshalInspectable produces the projected object for the pointer, and the cast
            // expects this class.
            return (ShapeCollectionItemData)global::WinRT.MarshalInspectable<ShapeCollectionItemData>.FromAbi(thisPtr);
        }

        /// <summary>Creates a <see cref="global::gemini_uwp_bridge.ShapeCollectionItemData"/> projected type from a managed object exposing an inspectable WinRT class.</summary>
        /// <param name="objRef">An object reference wrapping a WinRT object that is inspectable and reuses the natively defined runtime class name and <c>TrustLevel</c>.</param>
        internal ShapeCollectionItemData(global::WinRT.IObjectReference objRef)
        {
            // Queries objRef for the public-non-virtuals interface IID and keeps that result, so
            // every property call uses it.
            _inner = objRef.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IShapeCollectionItemDataPublicNonVirtuals))));
        }
        /// <summary>Determines whether two interface instances are equal.</summary>
        /// <param name="x">The first interface to compare.</param>
        /// <param name="y">The second interface to compare.</param>
        public static bool operator ==(ShapeCollectionItemData x, ShapeCollectionItemData y) => (x is not null ? x.ThisPtr : global::System.IntPtr.Zero) == (y is not null ? y.ThisPtr : global::System.IntPtr.Zero);
        /// <summary>Determines whether two interface instances are not equal.</summary>
        /// <param name="x">The first interface to compare.</param>
        /// <param name="y">The second interface to compare.</param>
        public static bool operator !=(ShapeCollectionItemData x, ShapeCollectionItemData y) => !(x == y);
        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <param name="other">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.</returns>
        public bool Equals(ShapeCollectionItemData other) => this == other;
        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <param name="obj">The object to compare with the current instance.</param>
        /// <returns><c>true</c> if the specified object is equal to the current object; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj) => obj is ShapeCollectionItemData && this == (ShapeCollectionItemData)obj;
        /// <summary>Returns a hash code for this instance.</summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures such as a hash table.</returns>
        public override int GetHashCode() => ThisPtr.GetHashCode();

        /// <summary>
        /// Lets the interop layer take the native object through NativeObject.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// Same field that ThisPtr and the property accessors use.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// Publish-once creation: only the dictionary stored by CompareExchange survives a race.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Returns the existing cache or builds it on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        /// <summary>
        /// Same lazy creation pattern for the side-data dictionary.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        /// <summary>
        /// Returns the existing dictionary or builds it on first access.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>Gets or sets the <see cref="string" />.</summary>
        /// <returns>Returns the <see cref="string" />.</returns>
        public string Guid
        {
            // Every read and write goes to the native object; nothing is cached here, so a value
            // set elsewhere on the native side is seen on the next read.
            get => ABI.gemini_uwp_bridge.__IShapeCollectionItemDataPublicNonVirtualsMethods.get_Guid(_objRef_global__gemini_uwp_bridge___IShapeCollectionItemDataPublicNonVirtuals);
            set => ABI.gemini_uwp_bridge.__IShapeCollectionItemDataPublicNonVirtualsMethods.set_Guid(_objRef_global__gemini_uwp_bridge___IShapeCollectionItemDataPublicNonVirtuals, value);
        }
        /// <summary>Gets or sets the <see cref="bool" />.</summary>
        /// <returns>Returns the <see cref="bool" />.</returns>
        public bool IsShared
        {
            // Native boolean read and written directly on each access.
            get => ABI.gemini_uwp_bridge.__IShapeCollectionItemDataPublicNonVirtualsMethods.get_IsShared(_objRef_global__gemini_uwp_bridge___IShapeCollectionItemDataPublicNonVirtuals);
            set => ABI.gemini_uwp_bridge.__IShapeCollectionItemDataPublicNonVirtualsMethods.set_IsShared(_objRef_global__gemini_uwp_bridge___IShapeCollectionItemDataPublicNonVirtuals, value);
        }
        /// <summary>Gets or sets the <see cref="string" />.</summary>
        /// <returns>Returns the <see cref="string" />.</returns>
        public string Name
        {
            // String marshaled by the helper on each get and set.
            get => ABI.gemini_uwp_bridge.__IShapeCollectionItemDataPublicNonVirtualsMethods.get_Name(_objRef_global__gemini_uwp_bridge___IShapeCollectionItemDataPublicNonVirtuals);
            set => ABI.gemini_uwp_bridge.__IShapeCollectionItemDataPublicNonVirtualsMethods.set_Name(_objRef_global__gemini_uwp_bridge___IShapeCollectionItemDataPublicNonVirtuals, value);
        }
        /// <summary>Gets or sets the <see cref="int" />.</summary>
        /// <returns>Returns the <see cref="int" />.</returns>
        public int NumberOfShapes
        {
            // Native integer read and written directly. The constructor's numberOfShapes is an
            // initial value that this setter can change later.
            get => ABI.gemini_uwp_bridge.__IShapeCollectionItemDataPublicNonVirtualsMethods.get_NumberOfShapes(_objRef_global__gemini_uwp_bridge___IShapeCollectionItemDataPublicNonVirtuals);
            set => ABI.gemini_uwp_bridge.__IShapeCollectionItemDataPublicNonVirtualsMethods.set_NumberOfShapes(_objRef_global__gemini_uwp_bridge___IShapeCollectionItemDataPublicNonVirtuals, value);
        }
        /// <summary>
        /// Always false, so only the IInspectable check can skip the native query.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;

        /// <summary>
        /// Same interface-query rules as the overlay class: IInspectable is not handled, and other
        /// IIDs go to the wrapped native object.
        /// </summary>
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out nint ppv)
        {
            // Set first so both NotHandled returns leave ppv defined.
            ppv = default;

            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }
            // A non-negative HRESULT means the native object supplied the interface in ppv.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
        internal sealed partial class ___IShapeCollectionItemDataFactory : global::WinRT.IWinRTObject
        {
            /// <summary>
            /// Marshals both strings to native handles and calls the factory's creation method. It
            /// returns the new object pointer, which the caller owns.
            /// </summary>
            public unsafe nint CreateInstance(int numberOfShapes, string guid, string name, bool isShared)
            {
                // All three handles start at default so the finally block can dispose whatever was
                // marshaled, even if an earlier step throws.
                nint __guid = default;
                nint __name = default;
                nint __retval = default;
                try
                {
                    __guid = global::WinRT.MarshalString.FromManaged(guid);
                    __name = global::WinRT.MarshalString.FromManaged(name);
                    // Raw factory interface pointer, whose first word is the vtable pointer
                    // dereferenced below.
                    nint __this = _obj.ThisPtr;
                    // Slot 6 is the first method after the three IUnknown and three IInspectable
                    // slots. The bool crosses as a byte (true becomes 1, false becomes 0), a
                    // failing HRESULT is turned into an exception, and the result is written into
                    // __retval.
                    global::WinRT.ExceptionHelpers.ThrowExceptionForHR((*(delegate* unmanaged[Stdcall]<nint, int, nint, nint, byte, nint*, int>**)__this)[6](__this, numberOfShapes, __guid, __name, (byte)(isShared ? 1 : 0), &__retval));
                    // Returns the raw pointer without wrapping it; the ShapeCollectionItemData
                    // constructor wraps and releases it.
                    return __retval;
                }
                finally
                {
                    // Both string handles are released whether the native call succeeded or threw,
                    // so none outlive the call.
                    global::WinRT.MarshalString.DisposeAbi(__guid);
                    global::WinRT.MarshalString.DisposeAbi(__name);
                }
            }
            /// <summary>
            /// Activation factory reference queried for the factory interface; CreateInstance reads
            /// its ThisPtr.
            /// </summary>
            private global::WinRT.IObjectReference _obj;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
            private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
            /// <summary>
            /// Raw factory pointer, the same value CreateInstance reads through _obj.
            /// </summary>
            private nint ThisPtr => _obj.ThisPtr;

            public ___IShapeCollectionItemDataFactory()
            {
                // Fetches the activation factory for ShapeCollectionItemData and queries it for
                // the IID of the factory interface's helper type.
                _obj = global::WinRT.ActivationFactory<ShapeCollectionItemData>.As(global::WinRT.GuidGenerator.GetIID(global::WinRT.TypeExtensions.GetHelperType(typeof(__IShapeCollectionItemDataFactory))));
            }

            /// <summary>
            /// Built once, by the static initializer on first use of this nested type; type
            /// initialization keeps that single. If activation throws here, the type initializer
            /// fails and later uses keep failing.
            /// </summary>
            internal static ___IShapeCollectionItemDataFactory Instance { get; } = new ___IShapeCollectionItemDataFactory();

            /// <summary>
            /// The factory reference is this object's native object.
            /// </summary>
            global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _obj;
            /// <summary>
            /// Unlike the item classes, this reports false, so the interop layer is not offered the
            /// factory's native object for unwrapping.
            /// </summary>
            bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => false;
            /// <summary>
            /// Publish-once cache creation, as in the outer classes.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
            {
                global::System.Threading.Interlocked.CompareExchange(ref this._queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
                return _queryInterfaceCache;
            }
            /// <summary>
            /// Returns the existing cache or builds it on first access.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
            /// <summary>
            /// Same lazy, race-tolerant creation for the side-data dictionary.
            /// </summary>
            private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
            {
                global::System.Threading.Interlocked.CompareExchange(ref this._additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
                return _additionalTypeData;
            }
            /// <summary>
            /// Returns the existing dictionary or builds it on first access.
            /// </summary>
            global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        }
    }
}
