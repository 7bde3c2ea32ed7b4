/*
 * Wraps a native Windows Runtime bounding-box overlay object in a sealed .NET class, so managed
 * code can call it through ordinary methods and events. The wrapper holds one reference, _inner,
 * to the object's default interface. Each IBoundingBoxOverlayBridge member lazily queries a second
 * reference from _inner and passes it, with the arguments, to a static helper on
 * IBoundingBoxOverlayBridgeMethods. SetError instead goes through _inner directly. Lazily built
 * references, the IDisposable view and the two runtime dictionaries are each stored at most once
 * per instance with Interlocked.CompareExchange.
 */
using System;
using System.Runtime.InteropServices;
using WinRT;
using WinRT.Interop;

namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.LayerBoundingBoxOverlayBridge))]
    [global::WinRT.ProjectedRuntimeClass(typeof(global::gemini_uwp_bridge.__ILayerBoundingBoxOverlayBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class LayerBoundingBoxOverlayBridge : global::System.IDisposable, global::gemini_uwp_bridge.IBoundingBoxOverlayBridge, global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___ILayerBoundingBoxOverlayBridgeProtectedVirtuals;
        /// <summary>
        /// These lazily filled fields are volatile, so a thread reading them without a lock sees
        /// the value published by the matching Make method's CompareExchange rather than a stale
        /// null.
        /// </summary>
        private volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge;
        /// <summary>
        /// Default interface of the native object, set by the internal constructor. Identity,
        /// hashing, SetError and every lazily queried reference are derived from it, so it has to
        /// be set before any other member is used.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Null until the first Dispose call, then reused for later calls.
        /// </summary>
        private volatile global::System.IDisposable _lazy_global__System_IDisposable;
        /// <summary>
        /// Per-instance dictionaries handed to the runtime through IWinRTObject; each stays null
        /// until first requested.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Empty marker type whose only role is to select an AsInternal overload by its type
        /// argument; it carries no data.
        /// </summary>
        private struct InterfaceTag<I> { };
        /// <summary>
        /// Native pointer used for equality and hashing. The fallback goes through NativeObject,
        /// which returns the same _inner field.
        /// </summary>
        private nint ThisPtr => _inner?.ThisPtr ?? ((IWinRTObject)this).NativeObject.ThisPtr;

        /// <summary>
        /// Builds an IDisposable view over the native object and stores it only if the field is
        /// still null. If threads A and B both see null, A's CompareExchange stores A's object and
        /// B's leaves it in place, so both return A's object and B's is dropped.
        /// </summary>
        private global::System.IDisposable Make__lazy_global__System_IDisposable()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _lazy_global__System_IDisposable, (global::System.IDisposable)(object)(object)new global::WinRT.SingleInterfaceOptimizedObject(typeof(global::System.IDisposable), _inner ?? ((IWinRTObject)this).NativeObject), null);
            return _lazy_global__System_IDisposable;
        }

        /// <summary>
        /// Queries the native object for the interface with this IID and publishes the result once.
        /// Later reads through the property below return the stored reference without querying
        /// again.
        /// </summary>
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, ((IWinRTObject)this).NativeObject.As<IUnknownVftbl>(new global::System.Guid("3D183626-F72E-431E-99F3-E16F45A0ABE7")), null);
            return ___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge;
        }

        /// <summary>
        /// Every IBoundingBoxOverlayBridge method and event below reads this property, so only the
        /// first such call on an instance pays for the interface query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge => ___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge ?? Make___objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge();

        /// <summary>
        /// This reference is _inner itself, the interface taken in the internal constructor, so
        /// SetError needs no further query.
        /// </summary>
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILayerBoundingBoxOverlayBridgePublicNonVirtuals => _inner;
        private global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___ILayerBoundingBoxOverlayBridgeProtectedVirtuals()
        {
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___ILayerBoundingBoxOverlayBridgeProtectedVirtuals, ((IWinRTObject)this).NativeObject.As<IUnknownVftbl>(new global::System.Guid("7A604974-9DF6-54CD-A2E1-52BD04C91287")), null);
            return ___objRef_global__gemini_uwp_bridge___ILayerBoundingBoxOverlayBridgeProtectedVirtuals;
        }
        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___ILayerBoundingBoxOverlayBridgeProtectedVirtuals => ___objRef_global__gemini_uwp_bridge___ILayerBoundingBoxOverlayBridgeProtectedVirtuals ?? Make___objRef_global__gemini_uwp_bridge___ILayerBoundingBoxOverlayBridgeProtectedVirtuals();

        private global::gemini_uwp_bridge.__ILayerBoundingBoxOverlayBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// Activates a new native instance and passes its IUnknown reference to the internal
        /// constructor, which sets _inner. The body then registers this wrapper against ThisPtr;
        /// that has to come after the constructor chain, because ThisPtr reads _inner.
        /// </summary>
        public LayerBoundingBoxOverlayBridge() : this(global::WinRT.ActivationFactory<LayerBoundingBoxOverlayBridge>.ActivateInstance<IUnknownVftbl>())
        {
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }
        /// <summary>Returns a <c>LayerBoundingBoxOverlayBridge</c> from a native pointer to an object or interface implemented by the object.</summary>
        /// <param name="thisPtr">The object to wrap.</param>
        /// <returns>The LayerBoundingBoxOverlayBridge instance if the object is an instance of the class,
        /// otherwise a new instance that wraps the object.</returns>
        public static global::gemini_uwp_bridge.LayerBoundingBoxOverlayBridge FromAbi(global::System.IntPtr thisPtr)
            => thisPtr == default ? null : MarshalInspectable<LayerBoundingBoxOverlayBridge>.FromAbi(thisPtr);
        /// <summary>
        /// Queries the given reference for this class's interface by IID and keeps only the queried
        /// result, not objRef itself.
        /// </summary>
        internal LayerBoundingBoxOverlayBridge(global::WinRT.IObjectReference objRef) { _inner = objRef.As(new global::System.Guid("BFB40311-FAEF-52BC-90C0-A24B2D172AA3")); }
        /// <summary>
        /// Wrappers are equal when they hold the same native pointer, even if they are different
        /// managed objects. A null wrapper counts as pointer zero, so null == null is true, and
        /// null == x is false for any x with a non-zero pointer.
        /// </summary>
        public static bool operator ==(LayerBoundingBoxOverlayBridge x, LayerBoundingBoxOverlayBridge y) => (x?.ThisPtr ?? global::System.IntPtr.Zero) == (y?.ThisPtr ?? global::System.IntPtr.Zero);
        public static bool operator !=(LayerBoundingBoxOverlayBridge x, LayerBoundingBoxOverlayBridge y) => !(x == y);
        public bool Equals(gemini_uwp_bridge.LayerBoundingBoxOverlayBridge other) => this == other;
        public override bool Equals(object obj) => obj is LayerBoundingBoxOverlayBridge that && this == that;
        /// <summary>
        /// Hashes the same pointer that == compares, so equal wrappers always produce equal hashes.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        /// <summary>
        /// The runtime's casting and query helpers reach the native object through this property,
        /// which is the same _inner reference.
        /// </summary>
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        /// <summary>
        /// A dictionary is allocated on every racing call, but only the first one to reach
        /// CompareExchange is kept and returned to all callers.
        /// </summary>
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// The null check skips the allocation and CompareExchange once the dictionary exists.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Returns the stored IDisposable view, building it on first use. The tag argument exists
        /// only to pick this overload.
        /// </summary>
        private global::System.IDisposable AsInternal(InterfaceTag<global::System.IDisposable> _) => _lazy_global__System_IDisposable ?? Make__lazy_global__System_IDisposable();
        /// <summary>
        /// Disposes through the IDisposable view of the native object. Repeated calls reuse the
        /// same view object instead of building a new one.
        /// </summary>
        public void Dispose()
        {
            AsInternal(new InterfaceTag<global::System.IDisposable>()).Dispose();
        }
        /// <summary>
        /// Forwards the rectangle to the native overlay through the lazily queried interface
        /// reference.
        /// </summary>
        public void Init(global::Windows.Foundation.Rect rect)
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Init(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, rect);
        }
        /// <summary>
        /// Explicit interface members route back to the public methods, so a caller holding
        /// IBoundingBoxOverlayBridge and a caller holding this class reach the same native call.
        /// </summary>
        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.Init(global::Windows.Foundation.Rect rect)
        {
            Init(rect);
        }
        public void SetUpEvents()
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.SetUpEvents(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }
        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.SetUpEvents()
        {
            SetUpEvents();
        }
        /// <summary>
        /// The DocumentBridge wrapper is passed unchanged to the helper, which marshals it for the
        /// native call. No null check is made here.
        /// </summary>
        public void AttachToCanvasSession(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.AttachToCanvasSession(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, docBridge);
        }
        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.AttachToCanvasSession(global::gemini_uwp_bridge.DocumentBridge docBridge)
        {
            AttachToCanvasSession(docBridge);
        }
        public void UpdateRect(global::Windows.Foundation.Rect rect)
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.UpdateRect(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, rect);
        }
        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.UpdateRect(global::Windows.Foundation.Rect rect)
        {
            UpdateRect(rect);
        }
        public void ContentChanging()
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.ContentChanging(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }
        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.ContentChanging()
        {
            ContentChanging();
        }
        /// <summary>
        /// Color goes as an in reference, so the struct is passed read-only without a copy at this
        /// level; coordinates and stroke width go by value.
        /// </summary>
        public void DrawLine(float x0, float y0, float x1, float y1, in global::Windows.UI.Color color, float strokeWidth)
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.DrawLine(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, x0, y0, x1, y1, in color, strokeWidth);
        }
        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.DrawLine(float x0, float y0, float x1, float y1, in global::Windows.UI.Color color, float strokeWidth)
        {
            DrawLine(x0, y0, x1, y1, in color, strokeWidth);
        }
        public void DrawCircle(float x, float y, float radius, in global::Windows.UI.Color color, float strokeWidth)
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.DrawCircle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, x, y, radius, in color, strokeWidth);
        }
        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.DrawCircle(float x, float y, float radius, in global::Windows.UI.Color color, float strokeWidth)
        {
            DrawCircle(x, y, radius, in color, strokeWidth);
        }
        public void FillCircle(float x, float y, float radius, in global::Windows.UI.Color color)
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.FillCircle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, x, y, radius, in color);
        }
        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.FillCircle(float x, float y, float radius, in global::Windows.UI.Color color)
        {
            FillCircle(x, y, radius, in color);
        }
        /// <summary>
        /// Both the in-referenced rectangle and the path string are handed unchanged to the helper,
        /// with no check on path here.
        /// </summary>
        public void DrawImage(in global::Windows.Foundation.Rect position, string path)
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.DrawImage(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, in position, path);
        }
        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.DrawImage(in global::Windows.Foundation.Rect position, string path)
        {
            DrawImage(in position, path);
        }
        /// <summary>
        /// This getter and the ones below return whatever the helper marshals back. Nothing is
        /// cached, so each call crosses to native code again.
        /// </summary>
        public int GetSnappingAngle()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetSnappingAngle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }
        int global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetSnappingAngle()
        {
            return GetSnappingAngle();
        }
        public int GetPrimaryModifierRotationSnappingAngle()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetPrimaryModifierRotationSnappingAngle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }
        int global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetPrimaryModifierRotationSnappingAngle()
        {
            return GetPrimaryModifierRotationSnappingAngle();
        }
        public double GetInProgressRotation()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetInProgressRotation(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }
        double global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetInProgressRotation()
        {
            return GetInProgressRotation();
        }
        /// <summary>
        /// The ProjectiveTransform result is converted from its native form by the helper on every
        /// call.
        /// </summary>
        public global::gemini_uwp_bridge.ProjectiveTransform GetContentTransform()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetContentTransform(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }
        global::gemini_uwp_bridge.ProjectiveTransform global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetContentTransform()
        {
            return GetContentTransform();
        }
        public bool HasPerspectiveTransform()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.HasPerspectiveTransform(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }
        bool global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.HasPerspectiveTransform()
        {
            return HasPerspectiveTransform();
        }
        public global::Windows.Foundation.Rect GetPerspectiveBounds()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetPerspectiveBounds(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }
        global::Windows.Foundation.Rect global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetPerspectiveBounds()
        {
            return GetPerspectiveBounds();
        }
        /// <summary>
        /// As with the other getters, the constraint value is read fresh on each call; a caller
        /// that needs a stable value during one operation should hold the returned copy.
        /// </summary>
        public global::gemini_uwp_bridge.BridgeTransformConstraint GetTransformConstraint()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetTransformConstraint(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }
        global::gemini_uwp_bridge.BridgeTransformConstraint global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetTransformConstraint()
        {
            return GetTransformConstraint();
        }
        public bool Hidden()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Hidden(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }
        bool global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.Hidden()
        {
            return Hidden();
        }
        public global::Windows.Foundation.Rect GetBounds()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetBounds(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }
        global::Windows.Foundation.Rect global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetBounds()
        {
            return GetBounds();
        }
        public global::Windows.UI.Color BoundingBoxColor()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.BoundingBoxColor(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }
        global::Windows.UI.Color global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.BoundingBoxColor()
        {
            return BoundingBoxColor();
        }
        public string BoundingBoxTopLeftIconPath()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.BoundingBoxTopLeftIconPath(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }
        string global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.BoundingBoxTopLeftIconPath()
        {
            return BoundingBoxTopLeftIconPath();
        }
        public bool showRotationHandle()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.showRotationHandle(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }
        bool global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.showRotationHandle()
        {
            return showRotationHandle();
        }
        public double GetRotationAngleInDegrees()
        {
            return global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.GetRotationAngleInDegrees(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }
        double global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.GetRotationAngleInDegrees()
        {
            return GetRotationAngleInDegrees();
        }
        /// <summary>
        /// Only forwards the call. No managed field, such as the queried interface reference or the
        /// IDisposable view, is cleared here.
        /// </summary>
        public void ReleaseDocumentSession()
        {
            global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.ReleaseDocumentSession(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge);
        }
        void global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.ReleaseDocumentSession()
        {
            ReleaseDocumentSession();
        }
        /// <summary>
        /// The helper returns a pair of delegates for this wrapper: Item1 subscribes a handler and
        /// Item2 unsubscribes it. The helper is called again on each add or remove, and it receives
        /// this wrapper as well as the interface reference.
        /// </summary>
        public event global::gemini_uwp_bridge.UpdateEventHandler UpdateEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_UpdateEvent(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_UpdateEvent(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, this).Item2(value);
            }
        }
        /// <summary>
        /// Adding or removing through the interface re-enters the public event, so both paths end
        /// in the same helper call.
        /// </summary>
        event global::gemini_uwp_bridge.UpdateEventHandler global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.UpdateEvent
        {
            add
            {
                UpdateEvent += value;
            }
            remove
            {
                UpdateEvent -= value;
            }
        }
        /// <summary>
        /// Same add/remove pair as UpdateEvent, taken from Get_DrawEvent instead.
        /// </summary>
        public event global::gemini_uwp_bridge.DrawEventHandler DrawEvent
        {
            add
            {
                global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_DrawEvent(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, this).Item1(value);
            }
            remove
            {
                global::ABI.gemini_uwp_bridge.IBoundingBoxOverlayBridgeMethods.Get_DrawEvent(_objRef_global__gemini_uwp_bridge_IBoundingBoxOverlayBridge, this).Item2(value);
            }
        }
        event global::gemini_uwp_bridge.DrawEventHandler global::gemini_uwp_bridge.IBoundingBoxOverlayBridge.DrawEvent
        {
            add
            {
                DrawEvent += value;
            }
            remove
            {
                DrawEvent -= value;
            }
        }
        /// <summary>
        /// Not part of IBoundingBoxOverlayBridge. It calls a different helper type, through the
        /// class's own default interface held in _inner.
        /// </summary>
        public void SetError(gemini_uwp_bridge.ErrorBridge error)
        {
            global::ABI.gemini_uwp_bridge.__ILayerBoundingBoxOverlayBridgePublicNonVirtualsMethods.SetError(_objRef_global__gemini_uwp_bridge___ILayerBoundingBoxOverlayBridgePublicNonVirtuals, error);
        }
        /// <summary>
        /// Always false, so GetInterface never leaves an IID to a managed override.
        /// </summary>
        private bool IsOverridableInterface(Guid iid)
        {
            return false;
        }
        /// <summary>
        /// Answers QueryInterface requests made on this managed wrapper. IInspectable is answered
        /// NotHandled, so the runtime supplies it. Any other IID is forwarded to the native object,
        /// and a non-negative HRESULT from TryAs (S_OK is 0) means success with ppv set.
        /// </summary>
        unsafe CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref Guid iid, out IntPtr ppv)
        {
            // Zeroed first, so the early NotHandled return for IInspectable hands back a null
            // pointer.
            ppv = IntPtr.Zero;
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
                return CustomQueryInterfaceResult.NotHandled;
            if (((IWinRTObject)this).NativeObject.TryAs(iid, out ppv)>= 0)
                return CustomQueryInterfaceResult.Handled;
            return CustomQueryInterfaceResult.NotHandled;
        }
    }
}
