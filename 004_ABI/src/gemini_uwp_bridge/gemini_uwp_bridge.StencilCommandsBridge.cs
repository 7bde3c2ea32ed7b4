/*
 * Exposes a Windows Runtime class to C#. Its static stencil commands forward to a statics
 * interface that is fetched from the activation factory on first use and then cached for all later
 * calls. Each instance holds one native reference, `_inner`, which supplies its raw pointer,
 * equality, hashing and interface queries. Shared caches, both the static statics reference and
 * the per-instance dictionaries, are created lazily with `Interlocked.CompareExchange`, so
 * concurrent first callers all end up using one stored object.
 */
#pragma warning disable 0169 // The field 'xxx' is never used
#pragma warning disable 0649 // Field 'xxx' is never assigned to, and will always have its default value
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member 'Type_Name'
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeTypeAttribute("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperTypeAttribute(typeof(global::ABI.gemini_uwp_bridge.StencilCommandsBridge))]
    [global::WinRT.ProjectedRuntimeClassAttribute(typeof(global::gemini_uwp_bridge.__IStencilCommandsBridgePublicNonVirtuals))]
    [global::WinRT.ObjectReferenceWrapper("_inner")]
    public sealed partial class StencilCommandsBridge : global::System.Runtime.InteropServices.ICustomQueryInterface, global::WinRT.IWinRTObject, global::System.Runtime.InteropServices.IDynamicInterfaceCastable
    {
        /// <summary>
        /// Null until the first static call; `volatile` makes a reference published by one thread
        /// visible to readers on other threads.
        /// </summary>
        private static volatile global::WinRT.IObjectReference ___objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics;
        /// <summary>
        /// Native reference, narrowed to the public non-virtuals interface by the internal
        /// constructor; equality, hashing, `NativeObject` and `GetInterface` all go through it.
        /// </summary>
        private global::WinRT.IObjectReference _inner;
        /// <summary>
        /// Created on first read of `QueryInterfaceCache`, not in the constructor, so instances
        /// that never need it never allocate one.
        /// </summary>
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> _queryInterfaceCache;
        private volatile global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> _additionalTypeData;
        /// <summary>
        /// Raw native pointer used for registration in the public constructor, for `==` and for
        /// `GetHashCode`.
        /// </summary>
        private System.IntPtr ThisPtr => _inner is null ? ((global::WinRT.IWinRTObject)this).NativeObject.ThisPtr : _inner.ThisPtr;

        private global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IStencilCommandsBridgePublicNonVirtuals => _inner;

        private __IStencilCommandsBridgePublicNonVirtuals _default => null;

        /// <summary>
        /// Activates a new native instance as IUnknown and passes it to the internal constructor,
        /// which sets `_inner`. The body runs only after that, so `ThisPtr` is already valid when
        /// it is read.
        /// </summary>
        public StencilCommandsBridge() : this(global::WinRT.ActivationFactory<StencilCommandsBridge>.ActivateInstance<global::WinRT.Interop.IUnknownVftbl>())
        {
            // Associates this managed wrapper with its native pointer, so that later marshaling of
            // that pointer can find this object.
            global::WinRT.ComWrappersSupport.RegisterObjectForInterface(this, ThisPtr);
            global::WinRT.ComWrappersHelper.Init(_inner, false);
        }

        /// <summary>
        /// Queries the activation factory itself, not any instance, so `I` must be an interface the
        /// factory implements.
        /// </summary>
        public static I As<I>() => global::WinRT.ActivationFactory<StencilCommandsBridge>.AsInterface<I>();
        private static global::WinRT.IObjectReference Make___objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics()
        {
            // Stores the fetched reference only if the field is still null. If two threads race,
            // both fetch a reference, but both return whichever one was stored first, and the
            // other is discarded.
            global::System.Threading.Interlocked.CompareExchange(ref ___objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics, global::WinRT.ActivationFactory<StencilCommandsBridge>.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IStencilCommandsBridgeStatics), null);
            return ___objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics;
        }
        /// <summary>
        /// Fast path: once the field is set, no factory query or interlocked operation happens
        /// again.
        /// </summary>
        private static global::WinRT.IObjectReference _objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics => ___objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics ?? Make___objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics();

        /// <summary>
        /// Every static command passes the cached statics reference first and then its own
        /// arguments unchanged. No argument is checked here, so null handling is left to the ABI
        /// layer and the native side.
        /// </summary>
        public static void SelectStraightEdge(global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData) => global::ABI.gemini_uwp_bridge.__IStencilCommandsBridgeStaticsMethods.SelectStraightEdge(_objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics, documentBridge, analyticsData);
        public static void SelectSquare(global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData) => global::ABI.gemini_uwp_bridge.__IStencilCommandsBridgeStaticsMethods.SelectSquare(_objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics, documentBridge, analyticsData);
        public static void SelectEllipse(global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData) => global::ABI.gemini_uwp_bridge.__IStencilCommandsBridgeStaticsMethods.SelectEllipse(_objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics, documentBridge, analyticsData);
        public static void SelectPolygon(global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData) => global::ABI.gemini_uwp_bridge.__IStencilCommandsBridgeStaticsMethods.SelectPolygon(_objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics, documentBridge, analyticsData);
        public static void DeactivateStencil(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__IStencilCommandsBridgeStaticsMethods.DeactivateStencil(_objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics, documentBridge);
        /// <summary>
        /// The `paths` array is handed on as given. Whether null or empty arrays are accepted is
        /// decided beyond this method.
        /// </summary>
        public static void SetStencilPath(global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.PathPointsArrayBridge[] paths) => global::ABI.gemini_uwp_bridge.__IStencilCommandsBridgeStaticsMethods.SetStencilPath(_objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics, documentBridge, paths);
        public static void SetStencilDrawingMode(global::gemini_uwp_bridge.DocumentBridge documentBridge, global::gemini_uwp_bridge.StencilDrawingMode stencilDrawingMode, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData) => global::ABI.gemini_uwp_bridge.__IStencilCommandsBridgeStaticsMethods.SetStencilDrawingMode(_objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics, documentBridge, stencilDrawingMode, analyticsData);
        /// <summary>
        /// `count` is forwarded as is. This method applies no range check, even to zero or negative
        /// values.
        /// </summary>
        public static void SetPolygonStencilVerticesCount(global::gemini_uwp_bridge.DocumentBridge documentBridge, int count, global::gemini_uwp_bridge.AnalyticsViewDataModel analyticsData) => global::ABI.gemini_uwp_bridge.__IStencilCommandsBridgeStaticsMethods.SetPolygonStencilVerticesCount(_objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics, documentBridge, count, analyticsData);
        /// <summary>
        /// The result comes straight from the native call. This method keeps no cached copy, so
        /// each call asks again.
        /// </summary>
        public static bool CanChangePerspectiveProjectionPlane(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__IStencilCommandsBridgeStaticsMethods.CanChangePerspectiveProjectionPlane(_objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics, documentBridge);
        public static void ChangePerspectiveProjectionPlane(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__IStencilCommandsBridgeStaticsMethods.ChangePerspectiveProjectionPlane(_objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics, documentBridge);
        public static bool StencilMaxLimitReached(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__IStencilCommandsBridgeStaticsMethods.StencilMaxLimitReached(_objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics, documentBridge);
        public static bool StencilLimitProjectionPlane(global::gemini_uwp_bridge.DocumentBridge documentBridge) => global::ABI.gemini_uwp_bridge.__IStencilCommandsBridgeStaticsMethods.StencilLimitProjectionPlane(_objRef_global__gemini_uwp_bridge___IStencilCommandsBridgeStatics, documentBridge);

        /// <summary>
        /// A zero pointer maps to null without touching the marshaler. Any other pointer is
        /// resolved through `MarshalInspectable` and cast to this class.
        /// </summary>
        public static global::gemini_uwp_bridge.StencilCommandsBridge FromAbi(global::System.IntPtr thisPtr) => thisPtr == default ? default : (global::gemini_uwp_bridge.StencilCommandsBridge)global::WinRT.MarshalInspectable<global::gemini_uwp_bridge.StencilCommandsBridge>.FromAbi(thisPtr);
        /// <summary>
        /// Narrows `objRef` to the public non-virtuals interface and keeps only that narrowed
        /// reference.
        /// </summary>
        internal StencilCommandsBridge(global::WinRT.IObjectReference objRef) => _inner = objRef.As(global::ABI.gemini_uwp_bridge.InterfaceIIDs.__IStencilCommandsBridgePublicNonVirtuals);
        /// <summary>
        /// Identity is the native pointer, and null is treated as pointer zero. Two null operands
        /// compare equal, and null against a live instance with a nonzero pointer compares unequal.
        /// Two wrappers for the same native pointer compare equal even when they are different
        /// managed objects.
        /// </summary>
        public static bool operator ==(StencilCommandsBridge x, StencilCommandsBridge y) => (x?.ThisPtr ?? (global::System.IntPtr)0) == (y?.ThisPtr ?? (global::System.IntPtr)0);
        public static bool operator !=(StencilCommandsBridge x, StencilCommandsBridge y) => !(x == y);
        public bool Equals(StencilCommandsBridge other) => this == other;
        /// <summary>
        /// Any object that is not a `StencilCommandsBridge`, null included, is unequal.
        /// </summary>
        public override bool Equals(object obj) => obj is StencilCommandsBridge other && this == other;
        /// <summary>
        /// Hashes the same pointer that `==` compares, so wrappers that are equal also hash equal.
        /// </summary>
        public override int GetHashCode() => ThisPtr.GetHashCode();
        /// <summary>
        /// Always true: callers may unwrap this object to its native reference.
        /// </summary>
        bool global::WinRT.IWinRTObject.HasUnwrappableNativeObject => true;
        global::WinRT.IObjectReference global::WinRT.IWinRTObject.NativeObject => _inner;
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> MakeQueryInterfaceCache()
        {
            // Same lazy pattern as the statics field: whichever dictionary is stored first wins,
            // and later or losing allocations are dropped.
            global::System.Threading.Interlocked.CompareExchange(ref _queryInterfaceCache, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference>(), null);
            return _queryInterfaceCache;
        }
        /// <summary>
        /// Every caller after the first gets the same dictionary instance.
        /// </summary>
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, global::WinRT.IObjectReference> global::WinRT.IWinRTObject.QueryInterfaceCache => _queryInterfaceCache ?? MakeQueryInterfaceCache();
        private global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> MakeAdditionalTypeData()
        {
            // Same race handling as for the query-interface cache.
            global::System.Threading.Interlocked.CompareExchange(ref _additionalTypeData, new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object>(), null);
            return _additionalTypeData;
        }
        global::System.Collections.Concurrent.ConcurrentDictionary<global::System.RuntimeTypeHandle, object> global::WinRT.IWinRTObject.AdditionalTypeData => _additionalTypeData ?? MakeAdditionalTypeData();
        /// <summary>
        /// Always false, so no interface ID is treated as overridable in `GetInterface`.
        /// </summary>
        private bool IsOverridableInterface(global::System.Guid iid) => false;
        global::System.Runtime.InteropServices.CustomQueryInterfaceResult global::System.Runtime.InteropServices.ICustomQueryInterface.GetInterface(ref global::System.Guid iid, out global::System.IntPtr ppv)
        {
            // `ppv` is cleared first so that every `NotHandled` path returns a zero pointer.
            ppv = default;

            // IInspectable is not served here. `NotHandled` lets the runtime's default handling
            // answer that request.
            if (IsOverridableInterface(iid) || global::WinRT.InterfaceIIDs.IInspectable_IID == iid)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
            }

            // Forwards the request to the native object. An HRESULT of zero or above means
            // success, and `ppv` then holds the interface pointer.
            if (((global::WinRT.IWinRTObject)this).NativeObject.TryAs(iid, out ppv) >= 0)
            {
                return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.Handled;
            }

            // The native object rejected the ID. `ppv` stays zero and the runtime continues with
            // its default handling.
            return global::System.Runtime.InteropServices.CustomQueryInterfaceResult.NotHandled;
        }
    }
}
#pragma warning restore 0169
#pragma warning restore 0649
#pragma warning restore 1591
